namespace iProCloud.GALRERIA
{
    partial class CreateGalreriaBundleConfig
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dragPage = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.grdPrice = new DevExpress.XtraGrid.GridControl();
            this.grdPriceView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDiseaseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDiseaseDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDisease = new DevExpress.XtraGrid.GridControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdNote = new DevExpress.XtraGrid.GridControl();
            this.grdNoteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMemoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMemo = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbBtnProp = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.chkTxName = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkDisease = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkNote = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkMemo = new iProCloud.iProControl.ComControl.ICheckBox();
            this.memToolTip = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.grdPriceDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.dragDropEvents2 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.dragDropEvents4 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.dragDropEvents3 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdNoteDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdMemoDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdDisDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdSugaDel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SmallItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SmallItem_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.SmallItem_Change = new System.Windows.Forms.ToolStripMenuItem();
            this.SmallItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.SmallItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.SmallItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.tabBundle = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.MiddleItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MiddleItem_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleItem_Change = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleItem_BtnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.LargeItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LargeItem_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.LargeItem_Change = new System.Windows.Forms.ToolStripMenuItem();
            this.LargeItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.LargeItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.LargeItem_BtnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.LargeItem_All = new System.Windows.Forms.ToolStripMenuItem();
            this.LargeItem_G = new System.Windows.Forms.ToolStripMenuItem();
            this.LargeItem_C = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleItem_All = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleItem_G = new System.Windows.Forms.ToolStripMenuItem();
            this.MiddleItem_C = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDown = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BackColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.txtBtnName = new DevExpress.XtraEditors.TextEdit();
            this.txtTxName = new DevExpress.XtraEditors.TextEdit();
            this.FontColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.cboDept = new iProCloud.iProControl.ucCombo();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CancelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CancelItem_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelItem_Front = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelItem_Back = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelMiddle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CancelMiddle_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelMiddle_Front = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelMiddle_Back = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelMiddle_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelLarge = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CancelLarge_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelLarge_Front = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelLarge_Back = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelLarge_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrice = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnChange = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemo = new DevExpress.XtraEditors.SimpleButton();
            this.btnNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnDisease = new DevExpress.XtraEditors.SimpleButton();
            this.btnProp = new DevExpress.XtraEditors.SimpleButton();
            this.ucDefaultDoctorCombo1 = new iProCloud.iProControl.ComControl.ucDefaultDoctorCombo();
            this.contItemList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.시점수정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.시점추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.비급여적용ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMediPayDiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.dragPage.Name = "dragPage";
            this.panelControl1.Name = "panelControl1";
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.panelControl4.Name = "panelControl4";
            this.grdPrice.Name = "grdPrice";
            this.grdPriceView.Name = "grdPriceView";
            this.grdDiseaseView.Name = "grdDiseaseView";
            this.grdDiseaseDel.Name = "grdDiseaseDel";
            this.grdDisease.Name = "grdDisease";
            this.panelControl2.Name = "panelControl2";
            this.grdNote.Name = "grdNote";
            this.grdNoteView.Name = "grdNoteView";
            this.grdMemoView.Name = "grdMemoView";
            this.grdMemo.Name = "grdMemo";
            this.gridView5.Name = "gridView5";
            this.panelControl3.Name = "panelControl3";
            this.panelControl5.Name = "panelControl5";
            this.panelControl6.Name = "panelControl6";
            this.panelControl8.Name = "panelControl8";
            this.panelControl7.Name = "panelControl7";
            this.labelControl1.Name = "labelControl1";
            this.lbBtnProp.Name = "lbBtnProp";
            this.labelControl3.Name = "labelControl3";
            this.labelControl2.Name = "labelControl2";
            this.labelControl10.Name = "labelControl10";
            this.chkTxName.Name = "chkTxName";
            this.chkDisease.Name = "chkDisease";
            this.chkNote.Name = "chkNote";
            this.chkMemo.Name = "chkMemo";
            this.memToolTip.Name = "memToolTip";
            this.gridControl2.Name = "gridControl2";
            this.gridView6.Name = "gridView6";
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.lbTitle.Name = "lbTitle";
            this.panelControl9.Name = "panelControl9";
            this.grdPriceDel.Name = "grdPriceDel";
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.grdNoteDel.Name = "grdNoteDel";
            this.grdMemoDel.Name = "grdMemoDel";
            this.grdDisDel.Name = "grdDisDel";
            this.grdSugaDel.Name = "grdSugaDel";
            this.SmallItemMenu.Name = "SmallItemMenu";
            this.SmallItem_Add.Name = "SmallItem_Add";
            this.SmallItem_Change.Name = "SmallItem_Change";
            this.SmallItem_Delete.Name = "SmallItem_Delete";
            this.SmallItem_Cut.Name = "SmallItem_Cut";
            this.SmallItem_Copy.Name = "SmallItem_Copy";
            this.tabBundle.Name = "tabBundle";
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.MiddleItemMenu.Name = "MiddleItemMenu";
            this.MiddleItem_Add.Name = "MiddleItem_Add";
            this.MiddleItem_Change.Name = "MiddleItem_Change";
            this.MiddleItem_Delete.Name = "MiddleItem_Delete";
            this.MiddleItem_Cut.Name = "MiddleItem_Cut";
            this.MiddleItem_Copy.Name = "MiddleItem_Copy";
            this.MiddleItem_BtnAdd.Name = "MiddleItem_BtnAdd";
            this.LargeItemMenu.Name = "LargeItemMenu";
            this.LargeItem_Add.Name = "LargeItem_Add";
            this.LargeItem_Change.Name = "LargeItem_Change";
            this.LargeItem_Delete.Name = "LargeItem_Delete";
            this.LargeItem_Copy.Name = "LargeItem_Copy";
            this.LargeItem_BtnAdd.Name = "LargeItem_BtnAdd";
            this.LargeItem_All.Name = "LargeItem_All";
            this.LargeItem_G.Name = "LargeItem_G";
            this.LargeItem_C.Name = "LargeItem_C";
            this.MiddleItem_All.Name = "MiddleItem_All";
            this.MiddleItem_G.Name = "MiddleItem_G";
            this.MiddleItem_C.Name = "MiddleItem_C";
            this.lblDown.Name = "lblDown";
            this.labelControl7.Name = "labelControl7";
            this.labelControl6.Name = "labelControl6";
            this.labelControl5.Name = "labelControl5";
            this.BackColor.Name = "BackColor";
            this.txtBtnName.Name = "txtBtnName";
            this.txtTxName.Name = "txtTxName";
            this.FontColor.Name = "FontColor";
            this.cboDept.Name = "cboDept";
            this.cboDept.ComboTextEdit = false;
            this.labelControl4.Name = "labelControl4";
            this.CancelMenu.Name = "CancelMenu";
            this.CancelItem_Cancel.Name = "CancelItem_Cancel";
            this.CancelItem_Paste.Name = "CancelItem_Paste";
            this.CancelItem_Front.Name = "CancelItem_Front";
            this.CancelItem_Back.Name = "CancelItem_Back";
            this.CancelMiddle.Name = "CancelMiddle";
            this.CancelMiddle_Paste.Name = "CancelMiddle_Paste";
            this.CancelMiddle_Front.Name = "CancelMiddle_Front";
            this.CancelMiddle_Back.Name = "CancelMiddle_Back";
            this.CancelMiddle_Cancel.Name = "CancelMiddle_Cancel";
            this.CancelLarge.Name = "CancelLarge";
            this.CancelLarge_Paste.Name = "CancelLarge_Paste";
            this.CancelLarge_Front.Name = "CancelLarge_Front";
            this.CancelLarge_Back.Name = "CancelLarge_Back";
            this.CancelLarge_Cancel.Name = "CancelLarge_Cancel";
            this.labelControl8.Name = "labelControl8";
            this.btnClose.Name = "btnClose";
            this.btnPrice.Name = "btnPrice";
            this.btnSave.Name = "btnSave";
            this.btnChange.Name = "btnChange";
            this.btnMemo.Name = "btnMemo";
            this.btnNote.Name = "btnNote";
            this.btnDisease.Name = "btnDisease";
            this.btnProp.Name = "btnProp";
            this.ucDefaultDoctorCombo1.Name = "ucDefaultDoctorCombo1";
            this.contItemList.Name = "contItemList";
            this.시점수정ToolStripMenuItem.Name = "시점수정ToolStripMenuItem";
            this.시점추가ToolStripMenuItem.Name = "시점추가ToolStripMenuItem";
            this.비급여적용ToolStripMenuItem.Name = "비급여적용ToolStripMenuItem";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.btnAdd.Name = "btnAdd";
            this.grdPrice.MainView = this.grdPriceView;
            this.behaviorManager1.SetBehaviors(this.grdPriceView, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)))});
            this.behaviorManager1.SetBehaviors(this.grdDiseaseView, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents2)))});
            this.behaviorManager1.SetBehaviors(this.grdNoteView, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents3)))});
            this.behaviorManager1.SetBehaviors(this.grdMemoView, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents4)))});
            this.grdPriceView.GridControl = this.grdPrice;
            this.grdPriceView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdPriceView_CellValueChanged);
            this.grdPriceView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdPriceView_PopupMenuShowing);
            this.grdDisease.MainView = this.grdDiseaseView;
            this.grdDiseaseView.GridControl = this.grdDisease;
            this.grdNote.MainView = this.grdNoteView;
            this.grdNoteView.GridControl = this.grdNote;
            this.grdMemo.MainView = this.grdMemoView;
            this.grdMemoView.GridControl = this.grdMemo;
            this.gridControl2.MainView = this.gridView6;
            this.gridView6.GridControl = this.gridControl2;
            this.tabBundle.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.tabBundle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBundle.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabBundle_SelectedPageChanged);
            this.tabBundle.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tabBundle_CustomHeaderButtonClick);
            this.tabBundle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabBundle_MouseClick);
            this.chkTxName.CheckedChanged += new System.EventHandler(this.chkTxName_CheckedChanged);
            this.btnAdd.Click += new System.EventHandler(this.btnButtonAdd_Click);
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            this.SmallItem_Copy.Click += new System.EventHandler(this.SmallItem_Copy_Click);
            this.SmallItem_Cut.Click += new System.EventHandler(this.SmallItem_Copy_Click);
            this.MiddleItem_Copy.Click += new System.EventHandler(this.MiddleItem_Copy_Click);
            this.MiddleItem_Cut.Click += new System.EventHandler(this.MiddleItem_Copy_Click);
            this.LargeItem_Copy.Click += new System.EventHandler(this.LargeItem_Copy_Click);
            // 위: 의사, 분류/버튼 추가(글은 고른 것에 따라 바뀐다), 일괄 변경, 저장, 닫기
            this.panelControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.ucDefaultDoctorCombo1, this.btnAdd, this.btnChange, this.btnSave, this.btnClose });
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 40;
            this.ucDefaultDoctorCombo1.Location = new System.Drawing.Point(8, 7);
            Place(this.btnAdd, "추가", 350, 6, 110);   // 대분류·중분류·묶음버튼 추가: 탭, 제목, 버튼을 고르면 그 글로 바뀐다
            Place(this.btnChange, "일괄 변경", 466, 6, 90);
            Place(this.btnSave, "저장", 600, 6, 90);
            Place(this.btnClose, "닫기", 696, 6, 90);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabBundle, this.panelControl1 });
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Name = "CreateGalreriaBundleConfig";
            this.Load += new System.EventHandler(this.CreateGalreriaBundleConfig_Load);
            this.btnClose.Click += new System.EventHandler(this.btnEvent_Click);
            this.btnPrice.Click += new System.EventHandler(this.btnEvent_Click);
            this.btnDisease.Click += new System.EventHandler(this.btnEvent_Click);
            this.btnNote.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnMemo.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnProp.Click += new System.EventHandler(this.btnEvent_Click);
            this.btnSave.Click += new System.EventHandler(this.btnEvent_Click);
            this.SmallItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.SmallItem_Add, this.SmallItem_Change, this.SmallItem_Delete, this.SmallItem_Cut, this.SmallItem_Copy });
            this.MiddleItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MiddleItem_Add, this.MiddleItem_Change, this.MiddleItem_Delete, this.MiddleItem_Cut, this.MiddleItem_Copy, this.MiddleItem_BtnAdd, this.MiddleItem_All, this.MiddleItem_G, this.MiddleItem_C });
            this.LargeItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.LargeItem_Add, this.LargeItem_Change, this.LargeItem_Delete, this.LargeItem_Copy, this.LargeItem_BtnAdd, this.LargeItem_All, this.LargeItem_G, this.LargeItem_C });
            foreach (System.Windows.Forms.ToolStripItem tsi in new System.Windows.Forms.ToolStripItem[] { this.SmallItem_Add, this.SmallItem_Change, this.SmallItem_Delete, this.MiddleItem_Add, this.MiddleItem_Change, this.MiddleItem_Delete, this.MiddleItem_BtnAdd, this.MiddleItem_All, this.MiddleItem_G, this.MiddleItem_C, this.LargeItem_Add, this.LargeItem_Change, this.LargeItem_Delete, this.LargeItem_BtnAdd, this.LargeItem_All, this.LargeItem_G, this.LargeItem_C })
                tsi.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            this.CancelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CancelItem_Cancel, this.CancelItem_Paste, this.CancelItem_Front, this.CancelItem_Back });
            this.CancelMiddle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CancelMiddle_Cancel, this.CancelMiddle_Paste, this.CancelMiddle_Front, this.CancelMiddle_Back });
            this.CancelLarge.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CancelLarge_Cancel, this.CancelLarge_Paste, this.CancelLarge_Front, this.CancelLarge_Back });
            this.CancelMenu.ItemClicked += (s, e) => this.CancelMenuItem_Click(e.ClickedItem, e);
            this.CancelMiddle.ItemClicked += (s, e) => this.CancelMiddle_Click(e.ClickedItem, e);
            this.CancelLarge.ItemClicked += (s, e) => this.CancelLarge_Click(e.ClickedItem, e);
            this.contItemList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.시점수정ToolStripMenuItem, this.시점추가ToolStripMenuItem, this.비급여적용ToolStripMenuItem });
            this.grdPrice.ContextMenuStrip = this.contItemList;
            this.시점수정ToolStripMenuItem.Click += new System.EventHandler(this.비보험ToolStripMenuItem_Click);
            this.시점추가ToolStripMenuItem.Click += new System.EventHandler(this.비보험ToolStripMenuItem_Click);
            this.비급여적용ToolStripMenuItem.Click += new System.EventHandler(this.비급여적용ToolStripMenuItem_Click);
            this.grdPriceView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn8, this.colMediPayDiv, this.gridColumn12, this.gridColumn13, this.colNote });
            this.grdDiseaseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn6, this.gridColumn7, this.gridColumn10, this.gridColumn11 });
            this.grdNoteView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn18, this.gridColumn20, this.gridColumn21 });
            this.grdMemoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn14, this.gridColumn16, this.gridColumn17 });
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn15, this.gridColumn9 });
            this.grdPrice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.grdPriceDel, this.repositoryItemSpinEdit1 });
            this.grdDisease.RepositoryItems.Add(this.grdDiseaseDel);
            this.grdNote.RepositoryItems.Add(this.grdNoteDel);
            this.grdMemo.RepositoryItems.Add(this.grdMemoDel);
            foreach (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rb in new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit[] { this.grdPriceDel, this.grdDiseaseDel, this.grdNoteDel, this.grdMemoDel })
                rb.Click += new System.EventHandler(this.grdDel_Click);
            foreach (DevExpress.XtraGrid.Views.Grid.GridView gv in new DevExpress.XtraGrid.Views.Grid.GridView[] { this.grdPriceView, this.grdDiseaseView, this.grdNoteView, this.grdMemoView })
            {
                gv.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.grdView_ShowingPopupEditForm);
                gv.EditFormHidden += new DevExpress.XtraGrid.Views.Grid.EditFormHiddenEventHandler(this.grdView_EditFormHidden);
                gv.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdView_ValidateRow);
            }
            this.panelControl4.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdPrice, this.grdDisease, this.grdNote, this.grdMemo, this.btnPrice, this.btnDisease, this.btnNote, this.btnMemo, this.btnProp, this.chkTxName, this.chkDisease, this.chkNote, this.chkMemo, this.txtBtnName, this.txtTxName, this.BackColor, this.FontColor, this.cboDept, this.memToolTip, this.lbTitle, this.lbBtnProp });
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Width = 440;
            this.Controls.Add(this.panelControl4);
            this.panelControl1.SendToBack();   // the top bar spans the whole width, the detail panel sits below it
            // 오른쪽: 고른 묶음버튼의 상세정보 — 이름, 진료명, 진료과, 색, 툴팁, 속성, 수가·상병·내역설명·진료메모 목록
            this.lbTitle.Location = new System.Drawing.Point(8, 8);
            this.lbTitle.Text = "상세정보";
            System.Windows.Forms.Control[,] rows = {
                { this.labelControl1, this.txtBtnName }, { this.chkTxName, this.txtTxName }, { this.labelControl2, this.cboDept },
                { this.labelControl3, this.BackColor }, { this.labelControl4, this.FontColor }, { this.labelControl5, this.memToolTip } };
            string[] rowTexts = { "버튼명", "진료명", "진료과", "배경색", "글자색", "툴팁" };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                rows[i, 0].Text = rowTexts[i];
                rows[i, 0].Location = new System.Drawing.Point(8, 36 + i * 28);
                rows[i, 0].Size = new System.Drawing.Size(80, 22);
                rows[i, 1].Location = new System.Drawing.Point(92, 34 + i * 28);
                rows[i, 1].Size = new System.Drawing.Size(i == 5 ? 336 : 200, 24);
                this.panelControl4.Controls.Add(rows[i, 0]);
            }
            this.memToolTip.Height = 48;
            Place(this.btnProp, "속성", 8, 220, 80);
            this.lbBtnProp.Location = new System.Drawing.Point(92, 224);
            // 수가, 상병, 내역설명, 진료메모: 추가 단추, 팝업 여부, 목록
            object[,] lists = {
                { this.btnPrice, "수가 추가", null, "", this.grdPrice }, { this.btnDisease, "상병 추가", this.chkDisease, "입력 때 상병 묻기", this.grdDisease },
                { this.btnNote, "내역설명 추가", this.chkNote, "입력 때 내역설명 묻기", this.grdNote }, { this.btnMemo, "진료메모 추가", this.chkMemo, "입력 때 진료메모 묻기", this.grdMemo } };
            for (int i = 0; i < lists.GetLength(0); i++)
            {
                int y = 252 + i * 130;
                Place((DevExpress.XtraEditors.SimpleButton)lists[i, 0], (string)lists[i, 1], 8, y, 110);
                if (lists[i, 2] is System.Windows.Forms.Control chk)
                {
                    chk.Text = (string)lists[i, 3];
                    chk.Location = new System.Drawing.Point(126, y + 3);
                    chk.Size = new System.Drawing.Size(200, 22);
                }
                var grd = (DevExpress.XtraGrid.GridControl)lists[i, 4];
                grd.Location = new System.Drawing.Point(8, y + 30);
                grd.Size = new System.Drawing.Size(420, 94);
            }
            // 목록의 칸: 지우기 단추 칸은 그 목록의 지우기 단추(grdDel_Click)
            Column(this.gridColumn1, "InsuranceDiv", "구분", 0, 40);
            Column(this.gridColumn2, "ItemsCode", "코드", 1, 70);
            Column(this.colNote, "ItemsName", "명칭", 2, 120);
            Column(this.gridColumn3, "Count", "횟수", 3, 40);
            Column(this.gridColumn4, "Days", "일수", 4, 40);
            Column(this.gridColumn5, "OneTimeMediDose", "1회량", -1, 40);
            Column(this.gridColumn8, "Price", "단가", 5, 60);
            Column(this.colMediPayDiv, "MediPayDiv", "급여", -1, 40);
            Column(this.gridColumn12, "AUD", "AUD", -1, 40);
            Column(this.gridColumn13, "Del", "", 6, 30);
            Column(this.gridColumn6, "DCode", "상병코드", 0, 80);
            Column(this.gridColumn7, "KoreanName", "상병명", 1, 270);
            Column(this.gridColumn11, "Seq", "Seq", -1, 40);
            Column(this.gridColumn10, "Del", "", 2, 30);
            Column(this.gridColumn18, "Note", "내역설명", 0, 360);
            Column(this.gridColumn20, "Seq", "Seq", -1, 40);
            Column(this.gridColumn21, "Del", "", 1, 30);
            Column(this.gridColumn14, "Memo", "진료메모", 0, 360);
            Column(this.gridColumn16, "Seq", "Seq", -1, 40);
            Column(this.gridColumn17, "Del", "", 1, 30);
            this.gridColumn3.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn13.ColumnEdit = this.grdPriceDel;
            this.gridColumn10.ColumnEdit = this.grdDiseaseDel;
            this.gridColumn21.ColumnEdit = this.grdNoteDel;
            this.gridColumn17.ColumnEdit = this.grdMemoDel;
            foreach (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rb in new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit[] { this.grdPriceDel, this.grdDiseaseDel, this.grdNoteDel, this.grdMemoDel })
            {
                rb.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                rb.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            }
            foreach (DevExpress.XtraGrid.Views.Grid.GridView gv in new DevExpress.XtraGrid.Views.Grid.GridView[] { this.grdPriceView, this.grdDiseaseView, this.grdNoteView, this.grdMemoView })
            {
                gv.OptionsView.ShowGroupPanel = false;
                gv.OptionsView.ColumnAutoWidth = false;
            }
            // 내역설명과 진료메모는 팝업 편집 창에서 쓰고 고친다(grdView_ShowingPopupEditForm, ValidateRow).
            this.grdNoteView.OptionsBehavior.EditingMode = this.grdMemoView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.grdDiseaseView.OptionsBehavior.Editable = this.grdNoteView.OptionsBehavior.Editable = this.grdMemoView.OptionsBehavior.Editable = true;
            // 오른쪽 단추 메뉴의 글
            System.Windows.Forms.ToolStripItem[] items = { this.SmallItem_Add, this.SmallItem_Change, this.SmallItem_Delete, this.SmallItem_Cut, this.SmallItem_Copy,
                this.MiddleItem_Add, this.MiddleItem_Change, this.MiddleItem_Delete, this.MiddleItem_Cut, this.MiddleItem_Copy, this.MiddleItem_BtnAdd, this.MiddleItem_All, this.MiddleItem_G, this.MiddleItem_C,
                this.LargeItem_Add, this.LargeItem_Change, this.LargeItem_Delete, this.LargeItem_Copy, this.LargeItem_BtnAdd, this.LargeItem_All, this.LargeItem_G, this.LargeItem_C,
                this.CancelItem_Cancel, this.CancelItem_Paste, this.CancelItem_Front, this.CancelItem_Back, this.CancelMiddle_Cancel, this.CancelMiddle_Paste, this.CancelMiddle_Front, this.CancelMiddle_Back,
                this.CancelLarge_Cancel, this.CancelLarge_Paste, this.CancelLarge_Front, this.CancelLarge_Back,
                this.시점수정ToolStripMenuItem, this.시점추가ToolStripMenuItem, this.비급여적용ToolStripMenuItem };
            string[] itemTexts = { "버튼 추가", "버튼 수정", "버튼 삭제", "잘라내기", "복사",
                "중분류 추가", "중분류 수정", "중분류 삭제", "잘라내기", "복사", "버튼 추가", "전체", "건강보험", "자동차/산재",
                "대분류 추가", "대분류 수정", "대분류 삭제", "복사", "중분류 추가", "전체", "건강보험", "자동차/산재",
                "취소", "붙여넣기", "앞에 붙여넣기", "뒤에 붙여넣기", "취소", "붙여넣기", "앞에 붙여넣기", "뒤에 붙여넣기",
                "취소", "붙여넣기", "앞에 붙여넣기", "뒤에 붙여넣기",
                "시점수정", "시점추가", "비급여적용" };
            for (int i = 0; i < items.Length; i++) items[i].Text = itemTexts[i];
            this.Text = "묶음버튼 설정";
        }

        private static void Place(DevExpress.XtraEditors.SimpleButton b, string text, int x, int y, int w)
        {
            b.Text = text;
            b.Location = new System.Drawing.Point(x, y);
            b.Size = new System.Drawing.Size(w, 26);
        }

        private static void Column(DevExpress.XtraGrid.Columns.GridColumn c, string field, string caption, int index, int width)
        {
            c.FieldName = field;
            c.Caption = caption;
            c.Visible = index >= 0;
            c.VisibleIndex = index;
            c.Width = width;
        }
    }
}
