namespace iProCloud.LX
{
    partial class ReadCraftPaper
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.dteSearch = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.plSearchDate = new DevExpress.XtraEditors.PanelControl();
            this.rdo_Issue = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdo_Appoint = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdo_send = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdo_Receive = new iProCloud.iProControl.ComControl.IRadioButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnColumnChoice = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboCompany = new iProCloud.iProControl.ucCombo();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cboDoc = new iProCloud.iProControl.ucDoctorCombo();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cboNurse = new iProCloud.iProControl.ucDoctorCombo();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ucTextHelpPatient1 = new iProCloud.iProControl.ComControl.ucTextHelpPatient();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCraft = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboGubun = new iProCloud.iProControl.ucCombo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBigo = new DevExpress.XtraEditors.TextEdit();
            this.grdGubun = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.grdState = new DevExpress.XtraGrid.GridControl();
            this.tileView2 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.grdCraft = new DevExpress.XtraGrid.GridControl();
            this.tileView3 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn7 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn8 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn9 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.grdPaperList = new DevExpress.XtraGrid.GridControl();
            this.grdPaperListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CraftNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColGoldUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColGoldQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColGoldQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.item_Patient = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl7.SuspendLayout();
            this.plSearchDate.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.dteSearch);
            this.panelControl7.Controls.Add(this.plSearchDate);
            this.panelControl7.Controls.Add(this.btnView);
            this.panelControl7.Controls.Add(this.btnNew);
            this.panelControl7.Controls.Add(this.btnExcel);
            this.panelControl7.Controls.Add(this.btnColumnChoice);
            this.panelControl7.Controls.Add(this.labelControl4);
            this.panelControl7.Controls.Add(this.cboCompany);
            this.panelControl7.Controls.Add(this.labelControl5);
            this.panelControl7.Controls.Add(this.cboDoc);
            this.panelControl7.Controls.Add(this.labelControl8);
            this.panelControl7.Controls.Add(this.cboNurse);
            this.panelControl7.Controls.Add(this.labelControl6);
            this.panelControl7.Controls.Add(this.ucTextHelpPatient1);
            this.panelControl7.Controls.Add(this.labelControl7);
            this.panelControl7.Controls.Add(this.txtCraft);
            this.panelControl7.Controls.Add(this.labelControl2);
            this.panelControl7.Controls.Add(this.cboGubun);
            this.panelControl7.Controls.Add(this.labelControl1);
            this.panelControl7.Controls.Add(this.txtBigo);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1400, 80);
            // 
            // dteSearch
            // 
            this.dteSearch.Location = new System.Drawing.Point(6, 5);
            this.dteSearch.BtnAllVisible = true;
            this.dteSearch.BtnDayVisible = true;
            this.dteSearch.BtnMonthVisible = true;
            this.dteSearch.BtnWeekVisible = true;
            this.dteSearch.BtnYearVisible = true;
            this.dteSearch.Name = "dteSearch";
            this.dteSearch.Size = new System.Drawing.Size(560, 34);
            this.dteSearch.DTDateChanged += new ixriZo.Control.ucSearchDate.KEventHandleChangedDate(this.dteSearch_DTDateChanged);
            // 
            // plSearchDate
            // 
            this.plSearchDate.Controls.Add(this.rdo_Issue);
            this.plSearchDate.Controls.Add(this.rdo_Appoint);
            this.plSearchDate.Controls.Add(this.rdo_send);
            this.plSearchDate.Controls.Add(this.rdo_Receive);
            this.plSearchDate.Location = new System.Drawing.Point(572, 7);
            this.plSearchDate.Name = "plSearchDate";
            this.plSearchDate.Size = new System.Drawing.Size(380, 30);
            // 
            // rdo_Issue
            // 
            this.rdo_Issue.Checked = true;
            this.rdo_Issue.Location = new System.Drawing.Point(6, 4);
            this.rdo_Issue.Name = "rdo_Issue";
            this.rdo_Issue.Size = new System.Drawing.Size(80, 22);
            this.rdo_Issue.Text = "발행일자";
            // 
            // rdo_Appoint
            // 
            this.rdo_Appoint.Location = new System.Drawing.Point(88, 4);
            this.rdo_Appoint.Name = "rdo_Appoint";
            this.rdo_Appoint.Size = new System.Drawing.Size(108, 22);
            this.rdo_Appoint.Text = "납품요구일자";
            // 
            // rdo_send
            // 
            this.rdo_send.Location = new System.Drawing.Point(198, 4);
            this.rdo_send.Name = "rdo_send";
            this.rdo_send.Size = new System.Drawing.Size(80, 22);
            this.rdo_send.Text = "전달일자";
            // 
            // rdo_Receive
            // 
            this.rdo_Receive.Location = new System.Drawing.Point(282, 4);
            this.rdo_Receive.Name = "rdo_Receive";
            this.rdo_Receive.Size = new System.Drawing.Size(80, 22);
            this.rdo_Receive.Text = "완성일자";
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(960, 7);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(70, 30);
            this.btnView.Text = "조회";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(1034, 7);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(70, 30);
            this.btnNew.Text = "신규";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(1108, 7);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(70, 30);
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnColumnChoice
            // 
            this.btnColumnChoice.Location = new System.Drawing.Point(1182, 7);
            this.btnColumnChoice.Name = "btnColumnChoice";
            this.btnColumnChoice.Size = new System.Drawing.Size(70, 30);
            this.btnColumnChoice.Text = "컬럼선택";
            this.btnColumnChoice.Click += new System.EventHandler(this.btnColumnChoice_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "기공소";
            // 
            // cboCompany
            // 
            this.cboCompany.Location = new System.Drawing.Point(50, 46);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.ComboTextEdit = false;
            this.cboCompany.Size = new System.Drawing.Size(120, 24);
            this.cboCompany.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboCompany_DTComboSelectedValue);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(180, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "의사";
            // 
            // cboDoc
            // 
            this.cboDoc.Location = new System.Drawing.Point(212, 46);
            this.cboDoc.Name = "cboDoc";
            this.cboDoc.Size = new System.Drawing.Size(100, 24);
            this.cboDoc.DTComboSelectedValue += new iProCloud.iProControl.ucDoctorCombo.ComboBoxEventHandler(this.cboDoc_DTComboSelectedValue);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(322, 50);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "담당자";
            // 
            // cboNurse
            // 
            this.cboNurse.Location = new System.Drawing.Point(366, 46);
            this.cboNurse.Name = "cboNurse";
            this.cboNurse.Size = new System.Drawing.Size(100, 24);
            this.cboNurse.DTComboSelectedValue += new iProCloud.iProControl.ucDoctorCombo.ComboBoxEventHandler(this.cboNurse_DTComboSelectedValue);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(476, 50);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "환자";
            // 
            // ucTextHelpPatient1
            // 
            this.ucTextHelpPatient1.Location = new System.Drawing.Point(508, 46);
            this.ucTextHelpPatient1.Name = "ucTextHelpPatient1";
            this.ucTextHelpPatient1.Size = new System.Drawing.Size(150, 24);
            this.ucTextHelpPatient1.DTSelectedValue += new iProCloud.iProControl.ComControl.ucTextHelpPatient.PatientHelpEventHandler(this.ucTextHelpPatient1_DTSelectedValue);
            this.ucTextHelpPatient1.DTUnSelected += new iProCloud.iProControl.ComControl.ucTextHelpPatient.PatientHelpEventHandler(this.ucTextHelpPatient1_DTUnSelected);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(668, 50);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "작업명";
            // 
            // txtCraft
            // 
            this.txtCraft.Location = new System.Drawing.Point(712, 46);
            this.txtCraft.Name = "txtCraft";
            this.txtCraft.Size = new System.Drawing.Size(110, 24);
            this.txtCraft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCraft_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(832, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "구분";
            // 
            // cboGubun
            // 
            this.cboGubun.Location = new System.Drawing.Point(864, 46);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.ComboTextEdit = false;
            this.cboGubun.Size = new System.Drawing.Size(100, 24);
            this.cboGubun.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboGubun_DTComboSelectedValue);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(974, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "비고";
            // 
            // txtBigo
            // 
            this.txtBigo.Location = new System.Drawing.Point(1006, 46);
            this.txtBigo.Name = "txtBigo";
            this.txtBigo.Size = new System.Drawing.Size(140, 24);
            this.txtBigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCraft_KeyDown);
            // 
            // grdGubun
            // 
            this.grdGubun.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdGubun.MainView = this.tileView1;
            this.grdGubun.Name = "grdGubun";
            this.grdGubun.Size = new System.Drawing.Size(130, 720);
            this.grdGubun.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.tileView1 });
            // 
            // tileView1
            // 
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.tileViewColumn1, this.tileViewColumn2, this.tileViewColumn3 });
            this.tileView1.GridControl = this.grdGubun;
            this.tileView1.Name = "tileView1";
            this.tileView1.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.Gubun_Click);
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.Caption = "구분";
            this.tileViewColumn1.FieldName = "Gubun";
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 0;
            this.tileViewColumn1.Width = 80;
            // 
            // tileViewColumn2
            // 
            this.tileViewColumn2.Caption = "건수";
            this.tileViewColumn2.FieldName = "Cnt";
            this.tileViewColumn2.Name = "tileViewColumn2";
            this.tileViewColumn2.Visible = true;
            this.tileViewColumn2.VisibleIndex = 1;
            this.tileViewColumn2.Width = 45;
            // 
            // tileViewColumn3
            // 
            this.tileViewColumn3.FieldName = "Code";
            this.tileViewColumn3.Name = "tileViewColumn3";
            // 
            // grdState
            // 
            this.grdState.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdState.MainView = this.tileView2;
            this.grdState.Name = "grdState";
            this.grdState.Size = new System.Drawing.Size(130, 720);
            this.grdState.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.tileView2 });
            // 
            // tileView2
            // 
            this.tileView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.tileViewColumn4, this.tileViewColumn5, this.tileViewColumn6 });
            this.tileView2.GridControl = this.grdState;
            this.tileView2.Name = "tileView2";
            this.tileView2.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.State_Click);
            // 
            // tileViewColumn4
            // 
            this.tileViewColumn4.Caption = "상태";
            this.tileViewColumn4.FieldName = "state";
            this.tileViewColumn4.Name = "tileViewColumn4";
            this.tileViewColumn4.Visible = true;
            this.tileViewColumn4.VisibleIndex = 0;
            this.tileViewColumn4.Width = 80;
            // 
            // tileViewColumn5
            // 
            this.tileViewColumn5.Caption = "건수";
            this.tileViewColumn5.FieldName = "Cnt";
            this.tileViewColumn5.Name = "tileViewColumn5";
            this.tileViewColumn5.Visible = true;
            this.tileViewColumn5.VisibleIndex = 1;
            this.tileViewColumn5.Width = 45;
            // 
            // tileViewColumn6
            // 
            this.tileViewColumn6.FieldName = "code";
            this.tileViewColumn6.Name = "tileViewColumn6";
            // 
            // grdCraft
            // 
            this.grdCraft.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdCraft.MainView = this.tileView3;
            this.grdCraft.Name = "grdCraft";
            this.grdCraft.Size = new System.Drawing.Size(130, 720);
            this.grdCraft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.tileView3 });
            // 
            // tileView3
            // 
            this.tileView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.tileViewColumn7, this.tileViewColumn8, this.tileViewColumn9 });
            this.tileView3.GridControl = this.grdCraft;
            this.tileView3.Name = "tileView3";
            this.tileView3.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.Craft_Click);
            // 
            // tileViewColumn7
            // 
            this.tileViewColumn7.Caption = "종류";
            this.tileViewColumn7.FieldName = "craft";
            this.tileViewColumn7.Name = "tileViewColumn7";
            this.tileViewColumn7.Visible = true;
            this.tileViewColumn7.VisibleIndex = 0;
            this.tileViewColumn7.Width = 80;
            // 
            // tileViewColumn8
            // 
            this.tileViewColumn8.Caption = "건수";
            this.tileViewColumn8.FieldName = "Cnt";
            this.tileViewColumn8.Name = "tileViewColumn8";
            this.tileViewColumn8.Visible = true;
            this.tileViewColumn8.VisibleIndex = 1;
            this.tileViewColumn8.Width = 45;
            // 
            // tileViewColumn9
            // 
            this.tileViewColumn9.FieldName = "code";
            this.tileViewColumn9.Name = "tileViewColumn9";
            // 
            // grdPaperList
            // 
            this.grdPaperList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPaperList.MainView = this.grdPaperListView;
            this.grdPaperList.Name = "grdPaperList";
            this.grdPaperList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdPaperListView });
            // 
            // grdPaperListView
            // 
            this.grdPaperListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CraftNo,
            this.ChartID,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn29,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn20,
            this.gridColumn27,
            this.gridColumn7,
            this.ColTooth,
            this.gridColumn15,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.ColUnitPrice,
            this.ColCount,
            this.ColPrice,
            this.gridColumn30,
            this.ColGoldUnitPrice,
            this.ColGoldQuantity,
            this.gridColumn8,
            this.gridColumn11,
            this.gridColumn28,
            this.gridColumn12,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn21,
            this.ColGoldQuantity2,
            this.colSelectTooth,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40});
            this.grdPaperListView.GridControl = this.grdPaperList;
            this.grdPaperListView.Name = "grdPaperListView";
            this.grdPaperListView.OptionsBehavior.Editable = false;
            this.grdPaperListView.OptionsView.AllowCellMerge = true;
            this.grdPaperListView.RowHeight = 34;
            this.grdPaperListView.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.grdPaperListView_CellMerge);
            this.grdPaperListView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.grdPaperListView.ShowCustomizationForm += new System.EventHandler(this.gridView1_ShowCustomizationForm);
            this.grdPaperListView.HideCustomizationForm += new System.EventHandler(this.grdPaperListView_HideCustomizationForm);
            this.grdPaperListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdPaperListView_MouseUp);
            this.grdPaperListView.DoubleClick += new System.EventHandler(this.grdPaperListView_DoubleClick);
            // 
            // CraftNo
            // 
            this.CraftNo.Caption = "기공번호";
            this.CraftNo.FieldName = "CraftNo";
            this.CraftNo.Name = "CraftNo";
            this.CraftNo.Visible = true;
            this.CraftNo.VisibleIndex = 0;
            this.CraftNo.Width = 100;
            // 
            // ChartID
            // 
            this.ChartID.Caption = "차트번호";
            this.ChartID.FieldName = "ChartID";
            this.ChartID.Name = "ChartID";
            this.ChartID.Visible = true;
            this.ChartID.VisibleIndex = 1;
            this.ChartID.Width = 70;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "환자명";
            this.gridColumn3.FieldName = "PatientName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "의사";
            this.gridColumn4.FieldName = "DoctorName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 70;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "담당자";
            this.gridColumn29.FieldName = "NurseName";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 4;
            this.gridColumn29.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "기공소";
            this.gridColumn5.FieldName = "CraftCenterName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 90;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "구분";
            this.gridColumn6.FieldName = "Type";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 60;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "기공구분";
            this.gridColumn20.FieldName = "Gubun";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 7;
            this.gridColumn20.Width = 70;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "종류";
            this.gridColumn27.FieldName = "CraftType";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 8;
            this.gridColumn27.Width = 60;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "기공물";
            this.gridColumn7.FieldName = "CraftArticleName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 120;
            // 
            // ColTooth
            // 
            this.ColTooth.Caption = "치아";
            this.ColTooth.FieldName = "Tooth";
            this.ColTooth.Name = "ColTooth";
            this.ColTooth.Visible = true;
            this.ColTooth.VisibleIndex = 10;
            this.ColTooth.Width = 120;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Shade1";
            this.gridColumn15.FieldName = "ShadeType1";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 11;
            this.gridColumn15.Width = 60;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Shade2";
            this.gridColumn17.FieldName = "ShadeType2";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 12;
            this.gridColumn17.Width = 60;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Shade3";
            this.gridColumn18.FieldName = "ShadeType3";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 13;
            this.gridColumn18.Width = 60;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Layer";
            this.gridColumn19.FieldName = "LayerType";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 14;
            this.gridColumn19.Width = 70;
            // 
            // ColUnitPrice
            // 
            this.ColUnitPrice.Caption = "단가";
            this.ColUnitPrice.DisplayFormat.FormatString = "#,##0";
            this.ColUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColUnitPrice.FieldName = "UnitPrice";
            this.ColUnitPrice.Name = "ColUnitPrice";
            this.ColUnitPrice.Visible = true;
            this.ColUnitPrice.VisibleIndex = 15;
            this.ColUnitPrice.Width = 70;
            // 
            // ColCount
            // 
            this.ColCount.Caption = "수량";
            this.ColCount.DisplayFormat.FormatString = "#,##0";
            this.ColCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColCount.FieldName = "Count";
            this.ColCount.Name = "ColCount";
            this.ColCount.Visible = true;
            this.ColCount.VisibleIndex = 16;
            this.ColCount.Width = 45;
            // 
            // ColPrice
            // 
            this.ColPrice.Caption = "금액";
            this.ColPrice.DisplayFormat.FormatString = "#,##0";
            this.ColPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColPrice.FieldName = "Price";
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.Visible = true;
            this.ColPrice.VisibleIndex = 17;
            this.ColPrice.Width = 80;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Gold";
            this.gridColumn30.FieldName = "GoldName";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 18;
            this.gridColumn30.Width = 70;
            // 
            // ColGoldUnitPrice
            // 
            this.ColGoldUnitPrice.Caption = "Gold단가";
            this.ColGoldUnitPrice.DisplayFormat.FormatString = "#,##0";
            this.ColGoldUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColGoldUnitPrice.FieldName = "GoldUnitPrice";
            this.ColGoldUnitPrice.Name = "ColGoldUnitPrice";
            this.ColGoldUnitPrice.Visible = true;
            this.ColGoldUnitPrice.VisibleIndex = 19;
            this.ColGoldUnitPrice.Width = 70;
            // 
            // ColGoldQuantity
            // 
            this.ColGoldQuantity.Caption = "Gold량";
            this.ColGoldQuantity.FieldName = "GoldQuantity";
            this.ColGoldQuantity.Name = "ColGoldQuantity";
            this.ColGoldQuantity.Visible = true;
            this.ColGoldQuantity.VisibleIndex = 20;
            this.ColGoldQuantity.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "발행일자";
            this.gridColumn8.FieldName = "IssueDate";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 21;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "전달일자";
            this.gridColumn11.FieldName = "SendDate";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 22;
            this.gridColumn11.Width = 80;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "납품요구일자";
            this.gridColumn28.FieldName = "AppointmentDate";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 23;
            this.gridColumn28.Width = 85;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "완성일자";
            this.gridColumn12.FieldName = "ReceiveDate";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 24;
            this.gridColumn12.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "부착일자";
            this.gridColumn9.FieldName = "TreatDate";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 25;
            this.gridColumn9.Width = 80;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "예약일자";
            this.gridColumn10.FieldName = "AppDate";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 26;
            this.gridColumn10.Width = 80;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "비고";
            this.gridColumn21.FieldName = "Bigo";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 27;
            this.gridColumn21.Width = 150;
            // 
            // ColGoldQuantity2
            // 
            this.ColGoldQuantity2.Caption = "Gold량2";
            this.ColGoldQuantity2.FieldName = "GoldQuantity2";
            this.ColGoldQuantity2.Name = "ColGoldQuantity2";
            this.ColGoldQuantity2.Width = 60;
            // 
            // colSelectTooth
            // 
            this.colSelectTooth.Caption = "치아번호";
            this.colSelectTooth.FieldName = "Tooths";
            this.colSelectTooth.Name = "colSelectTooth";
            this.colSelectTooth.Width = 100;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "환자ID";
            this.gridColumn22.FieldName = "PatientID";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Width = 80;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "TXKey";
            this.gridColumn23.FieldName = "TXKey";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Width = 60;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "내원유형";
            this.gridColumn31.FieldName = "SogaeType2";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Width = 80;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "고객분류";
            this.gridColumn32.FieldName = "CrmGubun";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Width = 80;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "성향";
            this.gridColumn33.FieldName = "tendency";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Width = 80;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "상담구분";
            this.gridColumn34.FieldName = "CounselFlag";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Width = 80;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "고객구분1";
            this.gridColumn35.FieldName = "SpecialType1";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Width = 80;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "고객구분2";
            this.gridColumn36.FieldName = "SpecialType2";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Width = 80;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "고객구분3";
            this.gridColumn37.FieldName = "SpecialType3";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Width = 80;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "고객구분4";
            this.gridColumn38.FieldName = "SpecialType4";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Width = 80;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "고객구분5";
            this.gridColumn39.FieldName = "SpecialType5";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Width = 80;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "고객구분6";
            this.gridColumn40.FieldName = "SpecialType6";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Width = 80;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.item_Patient });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // item_Patient
            // 
            this.item_Patient.Name = "item_Patient";
            this.item_Patient.Text = "환자 선택";
            this.item_Patient.Click += new System.EventHandler(this.item_Patient_Click);
            // 
            // ReadCraftPaper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 800);
            this.Controls.Add(this.grdPaperList);
            this.Controls.Add(this.grdCraft);
            this.Controls.Add(this.grdState);
            this.Controls.Add(this.grdGubun);
            this.Controls.Add(this.panelControl7);
            this.Name = "ReadCraftPaper";
            this.Text = "기공";
            this.Shown += new System.EventHandler(this.ReadCraftPaper_Shown);
            this.panelControl7.ResumeLayout(false);
            this.plSearchDate.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
