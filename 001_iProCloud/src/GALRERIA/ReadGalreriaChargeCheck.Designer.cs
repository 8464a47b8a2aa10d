namespace iProCloud.GALRERIA
{
    partial class ReadGalreriaChargeCheck
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn188 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn189 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn190 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.pnlAutoSearchTopTopLeft = new DevExpress.XtraEditors.SidePanel();
            this.btnReLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.rdoU15 = new System.Windows.Forms.RadioButton();
            this.rdoSc = new System.Windows.Forms.RadioButton();
            this.colGongDan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSC = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sidePanel4 = new DevExpress.XtraEditors.SidePanel();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sidePanel5 = new DevExpress.XtraEditors.SidePanel();
            this.rdoMedicine = new System.Windows.Forms.RadioButton();
            this.rdoMaterial = new System.Windows.Forms.RadioButton();
            this.rdoAct = new System.Windows.Forms.RadioButton();
            this.rdoDCode = new System.Windows.Forms.RadioButton();
            this.txtSearch = new DevExpress.XtraEditors.ButtonEdit();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel3 = new DevExpress.XtraEditors.SidePanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel6 = new DevExpress.XtraEditors.SidePanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel7 = new DevExpress.XtraEditors.SidePanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel8 = new DevExpress.XtraEditors.SidePanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel9 = new DevExpress.XtraEditors.SidePanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeft = new DevExpress.XtraEditors.SimpleButton();
            this.dteVisit = new System.Windows.Forms.DateTimePicker();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rdoGongdan = new System.Windows.Forms.RadioButton();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contTreat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.환자선택ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.보험입력ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.전자차트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdList.Name = "grdList";
            this.gridView14.Name = "gridView14";
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.sidePanel1.Name = "sidePanel1";
            this.pnlAutoSearchTopTopLeft.Name = "pnlAutoSearchTopTopLeft";
            this.btnReLoad.Name = "btnReLoad";
            this.btnClose.Name = "btnClose";
            this.rdoU15.Name = "rdoU15";
            this.rdoSc.Name = "rdoSc";
            this.btnSC.Name = "btnSC";
            this.gridControl1.Name = "gridControl1";
            this.gridView1.Name = "gridView1";
            this.sidePanel4.Name = "sidePanel4";
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.gridControl2.Name = "gridControl2";
            this.gridView2.Name = "gridView2";
            this.sidePanel5.Name = "sidePanel5";
            this.rdoMedicine.Name = "rdoMedicine";
            this.rdoMaterial.Name = "rdoMaterial";
            this.rdoAct.Name = "rdoAct";
            this.rdoDCode.Name = "rdoDCode";
            this.txtSearch.Name = "txtSearch";
            this.sidePanel2.Name = "sidePanel2";
            this.labelControl1.Name = "labelControl1";
            this.sidePanel3.Name = "sidePanel3";
            this.labelControl2.Name = "labelControl2";
            this.sidePanel6.Name = "sidePanel6";
            this.labelControl3.Name = "labelControl3";
            this.sidePanel7.Name = "sidePanel7";
            this.labelControl4.Name = "labelControl4";
            this.sidePanel8.Name = "sidePanel8";
            this.labelControl5.Name = "labelControl5";
            this.sidePanel9.Name = "sidePanel9";
            this.labelControl6.Name = "labelControl6";
            this.checkEdit1.Name = "checkEdit1";
            this.labelControl7.Name = "labelControl7";
            this.btnRight.Name = "btnRight";
            this.btnLeft.Name = "btnLeft";
            this.dteVisit.Name = "dteVisit";
            this.rdoGongdan.Name = "rdoGongdan";
            this.labelControl8.Name = "labelControl8";
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.contTreat.Name = "contTreat";
            this.환자선택ToolStripMenuItem.Name = "환자선택ToolStripMenuItem";
            this.보험입력ToolStripMenuItem.Name = "보험입력ToolStripMenuItem";
            this.전자차트ToolStripMenuItem.Name = "전자차트ToolStripMenuItem";
            this.grdList.MainView = this.gridView14;
            this.gridView14.GridControl = this.grdList;
            this.gridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn188, this.gridColumn189, this.gridColumn190, this.colNote, this.colGongDan, this.gridColumn16, this.gridColumn17, this.gridColumn18, this.gridColumn19, this.gridColumn20, this.gridColumn21 });
            this.gridView14.OptionsBehavior.Editable = false;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            this.gridView14.Click += new System.EventHandler(this.gridView14_Click);
            this.gridView14.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);
            this.gridView14.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            // 진료일 · 차트번호 · 이름 · 점검내용 · 공단(조회) · 항목 · 담당의, 그리고 보이지 않는 키
            SetColumns(new[] { this.gridColumn188, this.gridColumn189, this.gridColumn190, this.colNote, this.colGongDan, this.gridColumn16, this.gridColumn17, this.gridColumn18, this.gridColumn19, this.gridColumn20, this.gridColumn21 },
                new[] { "TreatDate", "ChartID", "Name", "Remark", "GongDan", "ItemsName", "DoctorId", "ID", "GalreriaDayID", "UnionType", "ItemsCode" },
                new[] { "진료일", "차트번호", "이름", "점검내용", "공단", "항목", "담당의", "ID", "GalreriaDayID", "UnionType", "ItemsCode" },
                new[] { 90, 80, 80, 520, 60, 220, 80, 0, 0, 0, 0 });
            this.colGongDan.ColumnEdit = this.repositoryItemButtonEdit1;
            this.repositoryItemButtonEdit1.NullText = "조회";
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4 });
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            SetColumns(new[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4 },
                new[] { "ItemsCode", "ItemsName", "Cnt", "InsuranceDiv" }, new[] { "코드", "명칭", "건수", "구분" }, new[] { 90, 220, 60, 0 });
            this.gridControl2.MainView = this.gridView2;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14, this.gridColumn15 });
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.DoubleClick += new System.EventHandler(this.grdView_DoubleClick);
            this.gridView2.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            SetColumns(new[] { this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14, this.gridColumn15 },
                new[] { "TreatDate", "ChartID", "PatientName", "Doctor", "TreatDiv", "Tooth", "DCode", "DName", "Name", "Pres", "TreatNote" },
                new[] { "진료일", "차트번호", "이름", "의사", "초/재진", "치아", "상병", "상병명", "항목", "처방", "내역설명" },
                new[] { 90, 80, 80, 70, 60, 80, 90, 160, 200, 40, 200 });
            this.grdList.RepositoryItems.Add(this.repositoryItemButtonEdit1);
            this.grdList.ContextMenuStrip = this.contTreat;
            this.contTreat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.환자선택ToolStripMenuItem, this.보험입력ToolStripMenuItem, this.전자차트ToolStripMenuItem });
            this.환자선택ToolStripMenuItem.Text = "환자선택";
            this.보험입력ToolStripMenuItem.Text = "보험입력";
            this.전자차트ToolStripMenuItem.Text = "전자차트";
            this.환자선택ToolStripMenuItem.Click += new System.EventHandler(this.환자선택ToolStripMenuItem_Click);
            this.보험입력ToolStripMenuItem.Click += new System.EventHandler(this.보험입력ToolStripMenuItem_Click);
            this.전자차트ToolStripMenuItem.Click += new System.EventHandler(this.전자차트ToolStripMenuItem_Click);
            this.xtraTabPage1.Text = "";
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage2.Text = "청구오류";
            this.xtraTabPage3.Text = "진료확인";
            this.xtraTabPage4.Text = "상병확인";
            this.xtraTabPage5.Text = "입력누락점검";
            this.xtraTabPage6.Text = "공단등록확인";
            this.xtraTabPage7.Text = "내역설명";
            this.xtraTabPage8.Text = "상병/행위/재료/약제";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage4, this.xtraTabPage5, this.xtraTabPage6, this.xtraTabPage7, this.xtraTabPage8, this.xtraTabPage1 });
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 상병/행위/재료/약제: 검색줄, 왼쪽 코드별 건수, 오른쪽 그 코드의 진료 내역
            this.xtraTabPage8.Controls.AddRange(new System.Windows.Forms.Control[] { this.gridControl2, this.gridControl1, this.sidePanel5 });
            this.sidePanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel5.Height = 34;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl1.Width = 400;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanel5.Controls.AddRange(new System.Windows.Forms.Control[] { this.rdoDCode, this.rdoAct, this.rdoMedicine, this.rdoMaterial, this.txtSearch });
            System.Windows.Forms.RadioButton[] kinds = { this.rdoDCode, this.rdoAct, this.rdoMedicine, this.rdoMaterial };
            string[] kindTexts = { "상병", "행위", "약제", "재료" };
            this.rdoDCode.Checked = true;
            for (int i = 0; i < kinds.Length; i++)
            {
                kinds[i].Text = kindTexts[i];
                kinds[i].SetBounds(8 + i * 64, 7, 60, 20);
                kinds[i].CheckedChanged += new System.EventHandler(this.rdoGubun_CheckedChanged);
            }
            this.txtSearch.SetBounds(270, 6, 220, 22);
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            // 공단등록확인: 전체 · 치석제거 · 틀니유지관리 필터와 치석제거 등록 화면
            this.xtraTabPage6.Controls.AddRange(new System.Windows.Forms.Control[] { this.rdoGongdan, this.rdoSc, this.rdoU15, this.btnSC });
            this.rdoGongdan.Text = "전체";
            this.rdoGongdan.SetBounds(8, 7, 60, 20);
            this.rdoGongdan.Checked = true;
            this.rdoSc.Text = "치석제거(전악)";
            this.rdoSc.SetBounds(72, 7, 170, 20);
            this.rdoU15.Text = "틀니유지관리";
            this.rdoU15.SetBounds(246, 7, 170, 20);
            this.btnSC.Text = "치석제거 등록";
            this.btnSC.SetBounds(424, 4, 110, 26);
            this.rdoGongdan.CheckedChanged += new System.EventHandler(this.rdoGongdan_CheckedChanged);
            this.rdoSc.CheckedChanged += new System.EventHandler(this.rdoGongdan_CheckedChanged);
            this.rdoU15.CheckedChanged += new System.EventHandler(this.rdoGongdan_CheckedChanged);
            this.btnSC.Click += new System.EventHandler(this.btnSC_Click);
            // 윗줄: 날짜 ◀ ▶ 와 재조회(메인 메뉴에서 열 때만 보인다), 닫기
            this.pnlAutoSearchTopTopLeft.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnLeft, this.dteVisit, this.btnRight, this.btnReLoad });
            this.pnlAutoSearchTopTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAutoSearchTopTopLeft.Width = 330;
            this.btnLeft.Text = "◀";
            this.btnLeft.SetBounds(8, 7, 28, 26);
            this.dteVisit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteVisit.SetBounds(40, 9, 120, 22);
            this.btnRight.Text = "▶";
            this.btnRight.SetBounds(164, 7, 28, 26);
            this.btnReLoad.Text = "재조회";
            this.btnReLoad.SetBounds(200, 7, 80, 26);
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnReLoad.Click += new System.EventHandler(this.btnReLoad_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Width = 80;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.sidePanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnlAutoSearchTopTopLeft, this.btnClose });
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel1.Height = 40;
            // The list lies over the tab pages below the tab headers (frmGalreriaCheck_SizeChanged
            // keeps its size); 상병/행위/재료/약제 hides it to show the page's own grids.
            this.grdList.Location = new System.Drawing.Point(0, 102);
            this.grdList.Size = new System.Drawing.Size(1200, 598);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdList, this.xtraTabControl1, this.sidePanel1 });
            this.grdList.BringToFront();
            this.Text = "청구자료점검";
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Name = "ReadGalreriaChargeCheck";
            this.SizeChanged += new System.EventHandler(this.frmGalreriaCheck_SizeChanged);
        }

        private static void SetColumns(DevExpress.XtraGrid.Columns.GridColumn[] columns, string[] fields, string[] captions, int[] widths)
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
