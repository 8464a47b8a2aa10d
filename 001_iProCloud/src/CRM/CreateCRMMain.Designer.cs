namespace iProCloud.CRM
{
    partial class CreateCRMMain
    {
        #region 코드생성

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabCRM = new DevExpress.XtraTab.XtraTabControl();
            tabCRMpage1 = new DevExpress.XtraTab.XtraTabPage();
            tabCRMpage2 = new DevExpress.XtraTab.XtraTabPage();
            tabCRMpage3 = new DevExpress.XtraTab.XtraTabPage();
            tabCRMpageRecall = new DevExpress.XtraTab.XtraTabPage();
            tabCRMpageHappyCall = new DevExpress.XtraTab.XtraTabPage();
            tabCRMpageCustomerOpnion = new DevExpress.XtraTab.XtraTabPage();
            tabCRMpageCID = new DevExpress.XtraTab.XtraTabPage();
            tabCRMpageSMS = new DevExpress.XtraTab.XtraTabPage();
            pnlCommonBottom = new DevExpress.XtraEditors.SidePanel();
            pnlAutoSearchTopTop = new DevExpress.XtraEditors.SidePanel();
            pnlAutoSearchTopTopLeft = new DevExpress.XtraEditors.SidePanel();
            pnlAutoSearchTopTopLeft2 = new DevExpress.XtraEditors.SidePanel();
            pnlCRMSaveTop = new DevExpress.XtraEditors.SidePanel();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnCreateRecall = new DevExpress.XtraEditors.SimpleButton();
            btnCreateRecall2 = new DevExpress.XtraEditors.SimpleButton();
            btnCreateHappyCall = new DevExpress.XtraEditors.SimpleButton();
            btnCreateCustomerOpnion = new DevExpress.XtraEditors.SimpleButton();
            btnSendSMS = new DevExpress.XtraEditors.SimpleButton();
            btnUnComfirm = new DevExpress.XtraEditors.SimpleButton();
            btnComfirm = new DevExpress.XtraEditors.SimpleButton();
            btnExcel = new DevExpress.XtraEditors.SimpleButton();
            btnOpen = new DevExpress.XtraEditors.SimpleButton();
            btnCrmOpen = new DevExpress.XtraEditors.SimpleButton();
            btnExcel2 = new DevExpress.XtraEditors.SimpleButton();
            ucCrmPatientInfo1 = new iProCloud.iProControl.CrmControl.ucCrmPatientInfo();
            grdSum = new DevExpress.XtraGrid.GridControl();
            tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            grdAutoSearch = new DevExpress.XtraGrid.GridControl();
            grdAutoSearchView = new DevExpress.XtraGrid.Views.Grid.GridView();
            grdCrm = new DevExpress.XtraGrid.GridControl();
            grdCrmView = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            cboDoc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            cboDoc2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            cboConfirmID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            cboConfirmID2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            ucApplyDate = new iProCloud.iProControl.ComControl.ucSearchDate2();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            rdoAll = new System.Windows.Forms.RadioButton();
            rdoConfirmN = new System.Windows.Forms.RadioButton();
            rdoConfirmY = new System.Windows.Forms.RadioButton();
            ucDoctorCombo1 = new iProCloud.iProControl.ucDoctorCombo();
            cboConfirm = new iProCloud.iProControl.ucCombo();
            ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            txtName2 = new DevExpress.XtraEditors.TextEdit();
            txtMemo = new DevExpress.XtraEditors.TextEdit();
            ucDoctorCombo2 = new iProCloud.iProControl.ucDoctorCombo();
            cboConfirm2 = new iProCloud.iProControl.ucCombo();
            cboGubun = new System.Windows.Forms.ComboBox();
            chkAll = new DevExpress.XtraEditors.CheckEdit();
            chkRecall = new DevExpress.XtraEditors.CheckEdit();
            chkHappy = new DevExpress.XtraEditors.CheckEdit();
            chkVoc = new DevExpress.XtraEditors.CheckEdit();
            chkSMS = new DevExpress.XtraEditors.CheckEdit();
            chkC = new DevExpress.XtraEditors.CheckEdit();
            chkU = new DevExpress.XtraEditors.CheckEdit();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            item_Patient = new System.Windows.Forms.ToolStripMenuItem();
            item_Recall = new System.Windows.Forms.ToolStripMenuItem();
            item_Happy = new System.Windows.Forms.ToolStripMenuItem();
            item_Customer = new System.Windows.Forms.ToolStripMenuItem();
            item_SMS = new System.Windows.Forms.ToolStripMenuItem();
            item_Check = new System.Windows.Forms.ToolStripMenuItem();
            item_UnCheck = new System.Windows.Forms.ToolStripMenuItem();
            item_Patient2 = new System.Windows.Forms.ToolStripMenuItem();
            item_Recall2 = new System.Windows.Forms.ToolStripMenuItem();
            item_Happy2 = new System.Windows.Forms.ToolStripMenuItem();
            item_Customer2 = new System.Windows.Forms.ToolStripMenuItem();
            item_SMS2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(tabCRM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdAutoSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdAutoSearchView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdCrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdCrmView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboDoc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboConfirmID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboConfirmID2)).BeginInit();
            tabCRM.SuspendLayout();
            SuspendLayout();
            // 
            // tabCRM
            // 
            tabCRM.Dock = System.Windows.Forms.DockStyle.Fill;
            tabCRM.Name = "tabCRM";
            tabCRM.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabCRMpage1, tabCRMpage2, tabCRMpage3, tabCRMpageRecall, tabCRMpageHappyCall, tabCRMpageCustomerOpnion, tabCRMpageCID, tabCRMpageSMS });
            tabCRM.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabCRM_SelectedPageChanged);
            // 
            // tabCRMpage1
            // 
            tabCRMpage1.Name = "tabCRMpage1";
            tabCRMpage1.Text = "CRM 대상 자동조회";
            // 
            // tabCRMpage2
            // 
            tabCRMpage2.Name = "tabCRMpage2";
            tabCRMpage2.Text = "CRM 등록내역";
            // 
            // tabCRMpage3
            // 
            tabCRMpage3.Name = "tabCRMpage3";
            tabCRMpage3.Text = "환자 상세검색";
            // 
            // tabCRMpageRecall
            // 
            tabCRMpageRecall.Name = "tabCRMpageRecall";
            tabCRMpageRecall.Text = "리콜";
            // 
            // tabCRMpageHappyCall
            // 
            tabCRMpageHappyCall.Name = "tabCRMpageHappyCall";
            tabCRMpageHappyCall.Text = "해피콜";
            // 
            // tabCRMpageCustomerOpnion
            // 
            tabCRMpageCustomerOpnion.Name = "tabCRMpageCustomerOpnion";
            tabCRMpageCustomerOpnion.Text = "고객신문고";
            // 
            // tabCRMpageCID
            // 
            tabCRMpageCID.Name = "tabCRMpageCID";
            tabCRMpageCID.Text = "CID";
            // 
            // tabCRMpageSMS
            // 
            tabCRMpageSMS.Name = "tabCRMpageSMS";
            tabCRMpageSMS.Text = "문자";
            tabCRMpage1.Controls.Add(grdAutoSearch);
            tabCRMpage1.Controls.Add(grdSum);
            tabCRMpage1.Controls.Add(pnlAutoSearchTopTop);
            tabCRMpage2.Controls.Add(grdCrm);
            tabCRMpage2.Controls.Add(pnlCRMSaveTop);
            // 
            // pnlAutoSearchTopTop
            // 
            pnlAutoSearchTopTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlAutoSearchTopTop.Size = new System.Drawing.Size(900, 36);
            pnlAutoSearchTopTop.Controls.Add(pnlAutoSearchTopTopLeft2);
            pnlAutoSearchTopTop.Controls.Add(pnlAutoSearchTopTopLeft);
            // 
            // pnlAutoSearchTopTopLeft
            // 
            pnlAutoSearchTopTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            pnlAutoSearchTopTopLeft.Size = new System.Drawing.Size(330, 36);
            labelControl1.Location = new System.Drawing.Point(6, 6);
            labelControl1.Size = new System.Drawing.Size(50, 24);
            labelControl1.Name = "labelControl1";
            pnlAutoSearchTopTopLeft.Controls.Add(labelControl1);
            ucApplyDate.Location = new System.Drawing.Point(60, 6);
            ucApplyDate.Size = new System.Drawing.Size(190, 24);
            ucApplyDate.Name = "ucApplyDate";
            pnlAutoSearchTopTopLeft.Controls.Add(ucApplyDate);
            btnOpen.Location = new System.Drawing.Point(254, 6);
            btnOpen.Size = new System.Drawing.Size(70, 24);
            btnOpen.Name = "btnOpen";
            pnlAutoSearchTopTopLeft.Controls.Add(btnOpen);
            labelControl1.Text = "적용일";
            btnOpen.Text = "조 회";
            btnOpen.Click += new System.EventHandler(btnAdd_Click);
            // 
            // pnlAutoSearchTopTopLeft2
            // 
            pnlAutoSearchTopTopLeft2.Dock = System.Windows.Forms.DockStyle.Fill;
            rdoAll.Location = new System.Drawing.Point(6, 6);
            rdoAll.Size = new System.Drawing.Size(60, 24);
            rdoAll.Name = "rdoAll";
            pnlAutoSearchTopTopLeft2.Controls.Add(rdoAll);
            rdoConfirmN.Location = new System.Drawing.Point(70, 6);
            rdoConfirmN.Size = new System.Drawing.Size(70, 24);
            rdoConfirmN.Name = "rdoConfirmN";
            pnlAutoSearchTopTopLeft2.Controls.Add(rdoConfirmN);
            rdoConfirmY.Location = new System.Drawing.Point(144, 6);
            rdoConfirmY.Size = new System.Drawing.Size(70, 24);
            rdoConfirmY.Name = "rdoConfirmY";
            pnlAutoSearchTopTopLeft2.Controls.Add(rdoConfirmY);
            labelControl11.Location = new System.Drawing.Point(218, 6);
            labelControl11.Size = new System.Drawing.Size(50, 24);
            labelControl11.Name = "labelControl11";
            pnlAutoSearchTopTopLeft2.Controls.Add(labelControl11);
            ucDoctorCombo1.Location = new System.Drawing.Point(272, 6);
            ucDoctorCombo1.Size = new System.Drawing.Size(110, 24);
            ucDoctorCombo1.Name = "ucDoctorCombo1";
            pnlAutoSearchTopTopLeft2.Controls.Add(ucDoctorCombo1);
            cboConfirm.Location = new System.Drawing.Point(386, 6);
            cboConfirm.Size = new System.Drawing.Size(110, 24);
            cboConfirm.Name = "cboConfirm";
            cboConfirm.ComboTextEdit = false;
            pnlAutoSearchTopTopLeft2.Controls.Add(cboConfirm);
            rdoAll.Text = "전체";
            rdoAll.Checked = true;
            rdoConfirmN.Text = "미확인";
            rdoConfirmY.Text = "확인";
            labelControl11.Text = "의료진";
            rdoAll.CheckedChanged += new System.EventHandler(rdoAll_CheckedChanged);
            rdoConfirmN.CheckedChanged += new System.EventHandler(rdoAll_CheckedChanged);
            rdoConfirmY.CheckedChanged += new System.EventHandler(rdoAll_CheckedChanged);
            // 
            // grdSum
            // 
            grdSum.Dock = System.Windows.Forms.DockStyle.Top;
            grdSum.Size = new System.Drawing.Size(900, 62);
            grdSum.MainView = tileView1;
            grdSum.Name = "grdSum";
            grdSum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { tileView1 });
            tileView1.GridControl = grdSum;
            tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { tileViewColumn1, tileViewColumn3 });
            tileViewColumn1.FieldName = "Gubun";
            tileViewColumn1.Visible = true;
            tileViewColumn3.FieldName = "Cnt";
            tileViewColumn3.Visible = true;
            // 
            // grdAutoSearch
            // 
            grdAutoSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            grdAutoSearch.MainView = grdAutoSearchView;
            grdAutoSearch.Name = "grdAutoSearch";
            grdAutoSearch.ContextMenuStrip = contextMenuStrip1;
            grdAutoSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1, cboConfirmID, cboDoc });
            grdAutoSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdAutoSearchView });
            // 
            // grdAutoSearchView
            // 
            grdAutoSearchView.GridControl = grdAutoSearch;
            grdAutoSearchView.Name = "grdAutoSearchView";
            grdAutoSearchView.OptionsView.ShowGroupPanel = false;
            grdAutoSearchView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumn14, gridColumn15 });
            gridColumn1.Caption = "선택";
            gridColumn1.FieldName = "Chk";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 40;
            gridColumn1.ColumnEdit = repositoryItemCheckEdit1;
            gridColumn2.Caption = "구분";
            gridColumn2.FieldName = "Gubun";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 70;
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn3.Caption = "환자명";
            gridColumn3.FieldName = "Name";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 80;
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn4.Caption = "차트번호";
            gridColumn4.FieldName = "ChartID";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 80;
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn5.Caption = "휴대폰";
            gridColumn5.FieldName = "CellPhone";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 100;
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn6.Caption = "담당의";
            gridColumn6.FieldName = "DoctorID";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 80;
            gridColumn6.ColumnEdit = cboDoc;
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn7.Caption = "최종내원일";
            gridColumn7.FieldName = "LastDate";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            gridColumn7.Width = 85;
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn8.Caption = "적용일";
            gridColumn8.FieldName = "ApplyDate";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 7;
            gridColumn8.Width = 85;
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn9.Caption = "다음예약";
            gridColumn9.FieldName = "NextApp";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 8;
            gridColumn9.Width = 85;
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn10.Caption = "다음리콜";
            gridColumn10.FieldName = "NextRecall";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 9;
            gridColumn10.Width = 85;
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn11.Caption = "내용";
            gridColumn11.FieldName = "Remark";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 10;
            gridColumn11.Width = 150;
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn12.Caption = "확인";
            gridColumn12.FieldName = "ConfirmYN";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 11;
            gridColumn12.Width = 50;
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn13.Caption = "확인자";
            gridColumn13.FieldName = "ConfirmID";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 12;
            gridColumn13.Width = 80;
            gridColumn13.ColumnEdit = cboConfirmID;
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn14.Caption = "확인일";
            gridColumn14.FieldName = "ConfirmDate";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 13;
            gridColumn14.Width = 85;
            gridColumn14.OptionsColumn.AllowEdit = false;
            gridColumn15.Caption = "생년월일";
            gridColumn15.FieldName = "BirthDate";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 14;
            gridColumn15.Width = 85;
            gridColumn15.OptionsColumn.AllowEdit = false;
            grdAutoSearchView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(grdAutoSearchView_CustomDrawRowIndicator);
            grdAutoSearchView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdAutoSearchView_FocusedRowChanged);
            grdAutoSearchView.Click += new System.EventHandler(grdAutoSearchView_Click);
            grdAutoSearchView.DoubleClick += new System.EventHandler(grdAutoSearchView_DoubleClick);
            // 
            // grdCrm
            // 
            grdCrm.Dock = System.Windows.Forms.DockStyle.Fill;
            grdCrm.MainView = grdCrmView;
            grdCrm.Name = "grdCrm";
            grdCrm.ContextMenuStrip = contextMenuStrip2;
            grdCrm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1, cboConfirmID2, cboDoc2 });
            grdCrm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdCrmView });
            // 
            // grdCrmView
            // 
            grdCrmView.GridControl = grdCrm;
            grdCrmView.Name = "grdCrmView";
            grdCrmView.OptionsView.ShowGroupPanel = false;
            grdCrmView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn28, gridColumn29, gridColumn30, gridColumn31, gridColumn32, gridColumn33, gridColumn34, gridColumn35, gridColumn36, gridColumn37, gridColumn38, gridColumn39 });
            gridColumn28.Caption = "선택";
            gridColumn28.FieldName = "Chk";
            gridColumn28.Name = "gridColumn28";
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 0;
            gridColumn28.Width = 40;
            gridColumn28.ColumnEdit = repositoryItemCheckEdit1;
            gridColumn29.Caption = "구분";
            gridColumn29.FieldName = "ConfirmType";
            gridColumn29.Name = "gridColumn29";
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 1;
            gridColumn29.Width = 70;
            gridColumn29.OptionsColumn.AllowEdit = false;
            gridColumn30.Caption = "환자명";
            gridColumn30.FieldName = "Name";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 2;
            gridColumn30.Width = 80;
            gridColumn30.OptionsColumn.AllowEdit = false;
            gridColumn31.Caption = "차트번호";
            gridColumn31.FieldName = "ChartID";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 3;
            gridColumn31.Width = 80;
            gridColumn31.OptionsColumn.AllowEdit = false;
            gridColumn32.Caption = "휴대폰";
            gridColumn32.FieldName = "CellPhone";
            gridColumn32.Name = "gridColumn32";
            gridColumn32.Visible = true;
            gridColumn32.VisibleIndex = 4;
            gridColumn32.Width = 100;
            gridColumn32.OptionsColumn.AllowEdit = false;
            gridColumn33.Caption = "담당의";
            gridColumn33.FieldName = "DoctorID";
            gridColumn33.Name = "gridColumn33";
            gridColumn33.Visible = true;
            gridColumn33.VisibleIndex = 5;
            gridColumn33.Width = 80;
            gridColumn33.ColumnEdit = cboDoc2;
            gridColumn33.OptionsColumn.AllowEdit = false;
            gridColumn34.Caption = "최종내원일";
            gridColumn34.FieldName = "LastDate";
            gridColumn34.Name = "gridColumn34";
            gridColumn34.Visible = true;
            gridColumn34.VisibleIndex = 6;
            gridColumn34.Width = 85;
            gridColumn34.OptionsColumn.AllowEdit = false;
            gridColumn35.Caption = "적용일";
            gridColumn35.FieldName = "ApplyDate";
            gridColumn35.Name = "gridColumn35";
            gridColumn35.Visible = true;
            gridColumn35.VisibleIndex = 7;
            gridColumn35.Width = 85;
            gridColumn35.OptionsColumn.AllowEdit = false;
            gridColumn36.Caption = "등록일";
            gridColumn36.FieldName = "ConfirmDate";
            gridColumn36.Name = "gridColumn36";
            gridColumn36.Visible = true;
            gridColumn36.VisibleIndex = 8;
            gridColumn36.Width = 85;
            gridColumn36.OptionsColumn.AllowEdit = false;
            gridColumn37.Caption = "등록자";
            gridColumn37.FieldName = "ConfirmID";
            gridColumn37.Name = "gridColumn37";
            gridColumn37.Visible = true;
            gridColumn37.VisibleIndex = 9;
            gridColumn37.Width = 80;
            gridColumn37.ColumnEdit = cboConfirmID2;
            gridColumn37.OptionsColumn.AllowEdit = false;
            gridColumn38.Caption = "다음예약";
            gridColumn38.FieldName = "NextApp";
            gridColumn38.Name = "gridColumn38";
            gridColumn38.Visible = true;
            gridColumn38.VisibleIndex = 10;
            gridColumn38.Width = 85;
            gridColumn38.OptionsColumn.AllowEdit = false;
            gridColumn39.Caption = "다음리콜";
            gridColumn39.FieldName = "NextRecall";
            gridColumn39.Name = "gridColumn39";
            gridColumn39.Visible = true;
            gridColumn39.VisibleIndex = 11;
            gridColumn39.Width = 85;
            gridColumn39.OptionsColumn.AllowEdit = false;
            grdCrmView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdCrmView_FocusedRowChanged);
            grdCrmView.DoubleClick += new System.EventHandler(grdCrmView_DoubleClick);
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.ValueChecked = "True";
            repositoryItemCheckEdit1.ValueUnchecked = "False";
            repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(chkMain_CheckedChanged);
            // 
            // pnlCRMSaveTop
            // 
            pnlCRMSaveTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlCRMSaveTop.Size = new System.Drawing.Size(900, 36);
            labelControl13.Location = new System.Drawing.Point(6, 6);
            labelControl13.Size = new System.Drawing.Size(40, 24);
            labelControl13.Name = "labelControl13";
            pnlCRMSaveTop.Controls.Add(labelControl13);
            ucSearchDate1.Location = new System.Drawing.Point(50, 6);
            ucSearchDate1.Size = new System.Drawing.Size(220, 24);
            ucSearchDate1.BtnAllVisible = true;
            ucSearchDate1.BtnDayVisible = true;
            ucSearchDate1.BtnMonthVisible = true;
            ucSearchDate1.BtnWeekVisible = true;
            ucSearchDate1.BtnYearVisible = true;
            ucSearchDate1.Name = "ucSearchDate1";
            pnlCRMSaveTop.Controls.Add(ucSearchDate1);
            labelControl26.Location = new System.Drawing.Point(274, 6);
            labelControl26.Size = new System.Drawing.Size(40, 24);
            labelControl26.Name = "labelControl26";
            pnlCRMSaveTop.Controls.Add(labelControl26);
            cboGubun.Location = new System.Drawing.Point(318, 6);
            cboGubun.Size = new System.Drawing.Size(80, 24);
            cboGubun.Name = "cboGubun";
            pnlCRMSaveTop.Controls.Add(cboGubun);
            labelControl27.Location = new System.Drawing.Point(402, 6);
            labelControl27.Size = new System.Drawing.Size(40, 24);
            labelControl27.Name = "labelControl27";
            pnlCRMSaveTop.Controls.Add(labelControl27);
            ucDoctorCombo2.Location = new System.Drawing.Point(446, 6);
            ucDoctorCombo2.Size = new System.Drawing.Size(100, 24);
            ucDoctorCombo2.Name = "ucDoctorCombo2";
            pnlCRMSaveTop.Controls.Add(ucDoctorCombo2);
            labelControl28.Location = new System.Drawing.Point(550, 6);
            labelControl28.Size = new System.Drawing.Size(40, 24);
            labelControl28.Name = "labelControl28";
            pnlCRMSaveTop.Controls.Add(labelControl28);
            cboConfirm2.Location = new System.Drawing.Point(594, 6);
            cboConfirm2.Size = new System.Drawing.Size(90, 24);
            cboConfirm2.Name = "cboConfirm2";
            cboConfirm2.ComboTextEdit = false;
            pnlCRMSaveTop.Controls.Add(cboConfirm2);
            labelControl31.Location = new System.Drawing.Point(688, 6);
            labelControl31.Size = new System.Drawing.Size(40, 24);
            labelControl31.Name = "labelControl31";
            pnlCRMSaveTop.Controls.Add(labelControl31);
            txtName2.Location = new System.Drawing.Point(732, 6);
            txtName2.Size = new System.Drawing.Size(80, 24);
            txtName2.Name = "txtName2";
            pnlCRMSaveTop.Controls.Add(txtName2);
            txtMemo.Location = new System.Drawing.Point(816, 6);
            txtMemo.Size = new System.Drawing.Size(100, 24);
            txtMemo.Name = "txtMemo";
            pnlCRMSaveTop.Controls.Add(txtMemo);
            chkAll.Location = new System.Drawing.Point(920, 6);
            chkAll.Size = new System.Drawing.Size(50, 24);
            chkAll.Name = "chkAll";
            pnlCRMSaveTop.Controls.Add(chkAll);
            chkRecall.Location = new System.Drawing.Point(974, 6);
            chkRecall.Size = new System.Drawing.Size(50, 24);
            chkRecall.Name = "chkRecall";
            pnlCRMSaveTop.Controls.Add(chkRecall);
            chkHappy.Location = new System.Drawing.Point(1028, 6);
            chkHappy.Size = new System.Drawing.Size(60, 24);
            chkHappy.Name = "chkHappy";
            pnlCRMSaveTop.Controls.Add(chkHappy);
            chkVoc.Location = new System.Drawing.Point(1092, 6);
            chkVoc.Size = new System.Drawing.Size(80, 24);
            chkVoc.Name = "chkVoc";
            pnlCRMSaveTop.Controls.Add(chkVoc);
            chkSMS.Location = new System.Drawing.Point(1176, 6);
            chkSMS.Size = new System.Drawing.Size(50, 24);
            chkSMS.Name = "chkSMS";
            pnlCRMSaveTop.Controls.Add(chkSMS);
            chkC.Location = new System.Drawing.Point(1230, 6);
            chkC.Size = new System.Drawing.Size(50, 24);
            chkC.Name = "chkC";
            pnlCRMSaveTop.Controls.Add(chkC);
            chkU.Location = new System.Drawing.Point(1284, 6);
            chkU.Size = new System.Drawing.Size(60, 24);
            chkU.Name = "chkU";
            pnlCRMSaveTop.Controls.Add(chkU);
            btnCrmOpen.Location = new System.Drawing.Point(1348, 6);
            btnCrmOpen.Size = new System.Drawing.Size(60, 24);
            btnCrmOpen.Name = "btnCrmOpen";
            pnlCRMSaveTop.Controls.Add(btnCrmOpen);
            btnExcel2.Location = new System.Drawing.Point(1412, 6);
            btnExcel2.Size = new System.Drawing.Size(60, 24);
            btnExcel2.Name = "btnExcel2";
            pnlCRMSaveTop.Controls.Add(btnExcel2);
            labelControl13.Text = "기간";
            labelControl26.Text = "구분";
            labelControl27.Text = "의료진";
            labelControl28.Text = "결과";
            labelControl31.Text = "환자/내용";
            chkAll.Text = "전체";
            chkRecall.Text = "리콜";
            chkHappy.Text = "해피콜";
            chkVoc.Text = "고객신문고";
            chkSMS.Text = "문자";
            chkC.Text = "확인";
            chkU.Text = "미확인";
            btnCrmOpen.Text = "조 회";
            btnExcel2.Text = "엑 셀";
            chkAll.Checked = true;
            chkAll.CheckedChanged += new System.EventHandler(chkAll_CheckedChanged);
            chkRecall.CheckedChanged += new System.EventHandler(chkAll_CheckedChanged);
            chkHappy.CheckedChanged += new System.EventHandler(chkAll_CheckedChanged);
            chkVoc.CheckedChanged += new System.EventHandler(chkAll_CheckedChanged);
            chkSMS.CheckedChanged += new System.EventHandler(chkAll_CheckedChanged);
            chkC.CheckedChanged += new System.EventHandler(chkAll_CheckedChanged);
            chkU.CheckedChanged += new System.EventHandler(chkAll_CheckedChanged);
            cboGubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGubun.SelectedIndexChanged += new System.EventHandler(cboGubun_SelectedIndexChanged);
            ucDoctorCombo2.DTComboSelectedValue += new iProCloud.iProControl.ucDoctorCombo.ComboBoxEventHandler(ucDoctorCombo2_DTComboSelectedValue);
            cboConfirm2.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(cboConfirm2_DTComboSelectedValue);
            txtName2.EditValueChanged += new System.EventHandler(txtName2_EditValueChanged);
            txtMemo.EditValueChanged += new System.EventHandler(txtName2_EditValueChanged);
            btnCrmOpen.Click += new System.EventHandler(btnCrmOpen_Click);
            btnExcel2.Click += new System.EventHandler(btnExcel_Click);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { item_Patient, item_Recall, item_Happy, item_Customer, item_SMS, item_Check, item_UnCheck });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);
            item_Patient.Name = "item_Patient";
            item_Patient.Text = "환자 선택";
            item_Patient.Click += new System.EventHandler(item_Click);
            item_Recall.Name = "item_Recall";
            item_Recall.Text = "리콜 등록";
            item_Recall.Click += new System.EventHandler(item_Click);
            item_Happy.Name = "item_Happy";
            item_Happy.Text = "해피콜 등록";
            item_Happy.Click += new System.EventHandler(item_Click);
            item_Customer.Name = "item_Customer";
            item_Customer.Text = "고객신문고 등록";
            item_Customer.Click += new System.EventHandler(item_Click);
            item_SMS.Name = "item_SMS";
            item_SMS.Text = "문자 발송";
            item_SMS.Click += new System.EventHandler(item_Click);
            item_Check.Name = "item_Check";
            item_Check.Text = "확인";
            item_Check.Click += new System.EventHandler(item_Click);
            item_UnCheck.Name = "item_UnCheck";
            item_UnCheck.Text = "미확인";
            item_UnCheck.Click += new System.EventHandler(item_Click);
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { item_Patient2, item_Recall2, item_Happy2, item_Customer2, item_SMS2 });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip2_Opening);
            item_Patient2.Name = "item_Patient2";
            item_Patient2.Text = "환자 선택";
            item_Patient2.Click += new System.EventHandler(item_Click);
            item_Recall2.Name = "item_Recall2";
            item_Recall2.Text = "리콜 등록";
            item_Recall2.Click += new System.EventHandler(item_Click);
            item_Happy2.Name = "item_Happy2";
            item_Happy2.Text = "해피콜 등록";
            item_Happy2.Click += new System.EventHandler(item_Click);
            item_Customer2.Name = "item_Customer2";
            item_Customer2.Text = "고객신문고 등록";
            item_Customer2.Click += new System.EventHandler(item_Click);
            item_SMS2.Name = "item_SMS2";
            item_SMS2.Text = "문자 발송";
            item_SMS2.Click += new System.EventHandler(item_Click);
            // 
            // pnlCommonBottom
            // 
            pnlCommonBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlCommonBottom.Size = new System.Drawing.Size(900, 36);
            btnExcel.Location = new System.Drawing.Point(6, 6);
            btnExcel.Size = new System.Drawing.Size(80, 25);
            btnExcel.Name = "btnExcel";
            btnExcel.Text = "엑 셀";
            btnExcel.Click += new System.EventHandler(btnExcel_Click);
            pnlCommonBottom.Controls.Add(btnExcel);
            btnDelete.Location = new System.Drawing.Point(90, 6);
            btnDelete.Size = new System.Drawing.Size(80, 25);
            btnDelete.Name = "btnDelete";
            btnDelete.Text = "삭 제";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            pnlCommonBottom.Controls.Add(btnDelete);
            btnCreateRecall.Location = new System.Drawing.Point(174, 6);
            btnCreateRecall.Size = new System.Drawing.Size(80, 25);
            btnCreateRecall.Name = "btnCreateRecall";
            btnCreateRecall.Text = "리콜 등록";
            btnCreateRecall.Click += new System.EventHandler(btnCreateRecall_Click);
            pnlCommonBottom.Controls.Add(btnCreateRecall);
            btnCreateRecall2.Location = new System.Drawing.Point(258, 6);
            btnCreateRecall2.Size = new System.Drawing.Size(80, 25);
            btnCreateRecall2.Name = "btnCreateRecall2";
            btnCreateRecall2.Text = "리콜 결과";
            btnCreateRecall2.Click += new System.EventHandler(btnCreateRecall2_Click);
            pnlCommonBottom.Controls.Add(btnCreateRecall2);
            btnCreateHappyCall.Location = new System.Drawing.Point(342, 6);
            btnCreateHappyCall.Size = new System.Drawing.Size(80, 25);
            btnCreateHappyCall.Name = "btnCreateHappyCall";
            btnCreateHappyCall.Text = "해피콜";
            btnCreateHappyCall.Click += new System.EventHandler(btnCreateHappyCall_Click);
            pnlCommonBottom.Controls.Add(btnCreateHappyCall);
            btnCreateCustomerOpnion.Location = new System.Drawing.Point(426, 6);
            btnCreateCustomerOpnion.Size = new System.Drawing.Size(80, 25);
            btnCreateCustomerOpnion.Name = "btnCreateCustomerOpnion";
            btnCreateCustomerOpnion.Text = "고객신문고";
            btnCreateCustomerOpnion.Click += new System.EventHandler(btnCreateCustomerOpnion_Click);
            pnlCommonBottom.Controls.Add(btnCreateCustomerOpnion);
            btnSendSMS.Location = new System.Drawing.Point(510, 6);
            btnSendSMS.Size = new System.Drawing.Size(80, 25);
            btnSendSMS.Name = "btnSendSMS";
            btnSendSMS.Text = "문자 발송";
            btnSendSMS.Click += new System.EventHandler(btnSendSMS_Click);
            pnlCommonBottom.Controls.Add(btnSendSMS);
            btnUnComfirm.Location = new System.Drawing.Point(594, 6);
            btnUnComfirm.Size = new System.Drawing.Size(80, 25);
            btnUnComfirm.Name = "btnUnComfirm";
            btnUnComfirm.Text = "미확인";
            btnUnComfirm.Click += new System.EventHandler(btnComfirm_Click);
            pnlCommonBottom.Controls.Add(btnUnComfirm);
            btnComfirm.Location = new System.Drawing.Point(678, 6);
            btnComfirm.Size = new System.Drawing.Size(80, 25);
            btnComfirm.Name = "btnComfirm";
            btnComfirm.Text = "확 인";
            btnComfirm.Click += new System.EventHandler(btnComfirm_Click);
            pnlCommonBottom.Controls.Add(btnComfirm);
            // 
            // ucCrmPatientInfo1
            // 
            ucCrmPatientInfo1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucCrmPatientInfo1.Name = "ucCrmPatientInfo1";
            ucCrmPatientInfo1.Size = new System.Drawing.Size(1240, 203);
            // 
            // CreateCRMMain
            // 
            Controls.Add(tabCRM);
            Controls.Add(ucCrmPatientInfo1);
            Controls.Add(pnlCommonBottom);
            Name = "CreateCRMMain";
            Size = new System.Drawing.Size(1240, 760);
            Load += new System.EventHandler(CreateCRMMain_Load);
            ((System.ComponentModel.ISupportInitialize)(tabCRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdAutoSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdAutoSearchView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdCrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdCrmView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboDoc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboConfirmID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboConfirmID2)).EndInit();
            tabCRM.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
