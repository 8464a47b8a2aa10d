namespace iProCloud.iProControl.TxControl
{
    partial class ucTxTree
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTxTree));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlTree = new DevExpress.XtraEditors.PanelControl();
            this.TabGroup = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage16 = new DevExpress.XtraTab.XtraTabPage();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlTreatKind = new System.Windows.Forms.Panel();
            this.listTreatKind = new DevExpress.XtraEditors.ListBoxControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grdAdaList = new DevExpress.XtraGrid.GridControl();
            this.grdAdaListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPluse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdBPlus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colMinus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdBMinus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAdaDetail = new DevExpress.XtraGrid.GridControl();
            this.grdAdaDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rBtnPlus2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rBtnMinus2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tileBar = new DevExpress.XtraBars.Navigation.TileBar();
            this.pnlMemo = new System.Windows.Forms.Panel();
            this.txtMemo = new iProCloud.iProControl.ComControl.ucRichText();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnInputTablet = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTxName = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ucMiniTeeth1 = new ucMiniTeeth();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.케이스삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTree)).BeginInit();
            this.pnlTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabGroup)).BeginInit();
            this.TabGroup.SuspendLayout();
            this.xtraTabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.pnlTreatKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listTreatKind)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnPlus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnMinus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.pnlMemo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTree
            // 
            this.pnlTree.Controls.Add(this.TabGroup);
            this.pnlTree.Controls.Add(this.pnlTreatKind);
            this.pnlTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTree.Location = new System.Drawing.Point(0, 150);
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.pnlTree.Size = new System.Drawing.Size(400, 550);
            this.pnlTree.TabIndex = 5;
            // 
            // TabGroup
            // 
            this.TabGroup.Appearance.BackColor = System.Drawing.Color.White;
            this.TabGroup.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.TabGroup.Appearance.Options.UseBackColor = true;
            this.TabGroup.Appearance.Options.UseFont = true;
            this.TabGroup.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            this.TabGroup.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabGroup.AppearancePage.Header.ForeColor = System.Drawing.Color.Black;
            this.TabGroup.AppearancePage.Header.Options.UseBackColor = true;
            this.TabGroup.AppearancePage.Header.Options.UseFont = true;
            this.TabGroup.AppearancePage.Header.Options.UseForeColor = true;
            this.TabGroup.AppearancePage.Header.Options.UseTextOptions = true;
            this.TabGroup.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabGroup.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.TabGroup.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.TabGroup.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.White;
            this.TabGroup.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.TabGroup.AppearancePage.HeaderActive.Options.UseFont = true;
            this.TabGroup.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.TabGroup.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.TabGroup.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.TabGroup.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.TabGroup.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.TabGroup.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.TabGroup.AppearancePage.PageClient.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.TabGroup.AppearancePage.PageClient.Options.UseBackColor = true;
            this.TabGroup.AppearancePage.PageClient.Options.UseFont = true;
            this.TabGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabGroup.Location = new System.Drawing.Point(4, 36);
            this.TabGroup.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.TabGroup.Name = "TabGroup";
            this.TabGroup.SelectedTabPage = this.xtraTabPage16;
            this.TabGroup.Size = new System.Drawing.Size(392, 510);
            this.TabGroup.TabIndex = 1186;
            this.TabGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage16});
            // 
            // xtraTabPage16
            // 
            this.xtraTabPage16.Controls.Add(this.treeList1);
            this.xtraTabPage16.Name = "xtraTabPage16";
            this.xtraTabPage16.Size = new System.Drawing.Size(390, 477);
            this.xtraTabPage16.Text = "진료";
            // 
            // treeList1
            // 
            this.treeList1.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.treeList1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.treeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeList1.ImageIndexFieldName = "GroupCd";
            this.treeList1.KeyFieldName = "GroupId";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeList1.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Padding = new System.Windows.Forms.Padding(2);
            this.treeList1.ParentFieldName = "UpperGroupId";
            this.treeList1.SelectImageList = this.imageList1;
            this.treeList1.Size = new System.Drawing.Size(390, 477);
            this.treeList1.TabIndex = 6;
            this.treeList1.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeList1_NodeCellStyle);
            this.treeList1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeListColumn1.AppearanceCell.Options.UseFont = true;
            this.treeListColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeListColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.treeListColumn1.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.treeListColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn1.Caption = "진료명";
            this.treeListColumn1.FieldName = "GroupName";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeListColumn2.AppearanceCell.Options.UseFont = true;
            this.treeListColumn2.Caption = "UpperGroupId";
            this.treeListColumn2.FieldName = "UpperGroupId";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeListColumn3.AppearanceCell.Options.UseFont = true;
            this.treeListColumn3.Caption = "GroupId";
            this.treeListColumn3.FieldName = "GroupId";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeListColumn4.AppearanceCell.Options.UseFont = true;
            this.treeListColumn4.Caption = "TxKey";
            this.treeListColumn4.FieldName = "TxKey";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeListColumn5.AppearanceCell.Options.UseFont = true;
            this.treeListColumn5.Caption = "TxName";
            this.treeListColumn5.FieldName = "TxName";
            this.treeListColumn5.Name = "treeListColumn5";
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeListColumn6.AppearanceCell.Options.UseFont = true;
            this.treeListColumn6.Caption = "Clause";
            this.treeListColumn6.FieldName = "Clause";
            this.treeListColumn6.Name = "treeListColumn6";
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeListColumn7.AppearanceCell.Options.UseFont = true;
            this.treeListColumn7.Caption = "GroupCd";
            this.treeListColumn7.FieldName = "GroupCd";
            this.treeListColumn7.Name = "treeListColumn7";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // pnlTreatKind
            // 
            this.pnlTreatKind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(85)))));
            this.pnlTreatKind.Controls.Add(this.listTreatKind);
            this.pnlTreatKind.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreatKind.Location = new System.Drawing.Point(4, 2);
            this.pnlTreatKind.Margin = new System.Windows.Forms.Padding(1);
            this.pnlTreatKind.Name = "pnlTreatKind";
            this.pnlTreatKind.Size = new System.Drawing.Size(392, 34);
            this.pnlTreatKind.TabIndex = 7;
            // 
            // listTreatKind
            // 
            this.listTreatKind.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.listTreatKind.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listTreatKind.Appearance.ForeColor = System.Drawing.Color.White;
            this.listTreatKind.Appearance.Options.UseBackColor = true;
            this.listTreatKind.Appearance.Options.UseFont = true;
            this.listTreatKind.Appearance.Options.UseForeColor = true;
            this.listTreatKind.Appearance.Options.UseTextOptions = true;
            this.listTreatKind.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.listTreatKind.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.listTreatKind.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(200)))), ((int)(((byte)(52)))));
            this.listTreatKind.AppearanceSelected.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.listTreatKind.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.listTreatKind.AppearanceSelected.Options.UseBackColor = true;
            this.listTreatKind.AppearanceSelected.Options.UseFont = true;
            this.listTreatKind.AppearanceSelected.Options.UseForeColor = true;
            this.listTreatKind.AppearanceSelected.Options.UseTextOptions = true;
            this.listTreatKind.AppearanceSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.listTreatKind.AppearanceSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.listTreatKind.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listTreatKind.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.listTreatKind.ItemHeight = 29;
            this.listTreatKind.ItemPadding = new System.Windows.Forms.Padding(5);
            this.listTreatKind.Items.AddRange(new object[] {
            "TX"});
            this.listTreatKind.Location = new System.Drawing.Point(0, 0);
            this.listTreatKind.LookAndFeel.UseDefaultLookAndFeel = false;
            this.listTreatKind.MultiColumn = true;
            this.listTreatKind.Name = "listTreatKind";
            this.listTreatKind.Size = new System.Drawing.Size(492, 30);
            this.listTreatKind.TabIndex = 1169;
            this.listTreatKind.SelectedIndexChanged += new System.EventHandler(this.listTreatKind_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.grdAdaList);
            this.panel1.Controls.Add(this.grdAdaDetail);
            this.panel1.Controls.Add(this.tileBar);
            this.panel1.Controls.Add(this.pnlMemo);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(400, 150);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 550);
            this.panel1.TabIndex = 6;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAdd.Location = new System.Drawing.Point(1, 70);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAdd.Size = new System.Drawing.Size(27, 27);
            this.btnAdd.TabIndex = 1202;
            this.btnAdd.ToolTip = "현재 선택된 항목을 새로운 케이스로 저장";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdAdaList
            // 
            this.grdAdaList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAdaList.Location = new System.Drawing.Point(0, 68);
            this.grdAdaList.MainView = this.grdAdaListView;
            this.grdAdaList.Name = "grdAdaList";
            this.grdAdaList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.grdBPlus,
            this.grdBMinus});
            this.grdAdaList.Size = new System.Drawing.Size(400, 152);
            this.grdAdaList.TabIndex = 1199;
            this.grdAdaList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdAdaListView});
            // 
            // grdAdaListView
            // 
            this.grdAdaListView.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaListView.Appearance.FocusedCell.BorderColor = System.Drawing.Color.Transparent;
            this.grdAdaListView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdAdaListView.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.grdAdaListView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaListView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Transparent;
            this.grdAdaListView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdAdaListView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grdAdaListView.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaListView.Appearance.Row.Options.UseBackColor = true;
            this.grdAdaListView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaListView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdAdaListView.ColumnPanelRowHeight = 20;
            this.grdAdaListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colCount,
            this.colPluse,
            this.colMinus,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.grdAdaListView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdAdaListView.GridControl = this.grdAdaList;
            this.grdAdaListView.Name = "grdAdaListView";
            this.grdAdaListView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grdAdaListView.OptionsDetail.EnableMasterViewMode = false;
            this.grdAdaListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdAdaListView.OptionsView.ColumnAutoWidth = false;
            this.grdAdaListView.OptionsView.RowAutoHeight = true;
            this.grdAdaListView.OptionsView.ShowGroupPanel = false;
            this.grdAdaListView.OptionsView.ShowIndicator = false;
            this.grdAdaListView.RowHeight = 23;
            this.grdAdaListView.SynchronizeClones = false;
            this.grdAdaListView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grdAdaListView_RowCellClick);
            this.grdAdaListView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdAdaListView_RowStyle);
            this.grdAdaListView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GrdAdaListView_FocusedRowChanged);
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.colDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceCell.Options.UseFont = true;
            this.colDate.AppearanceCell.Options.UseForeColor = true;
            this.colDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.colDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceHeader.Options.UseFont = true;
            this.colDate.AppearanceHeader.Options.UseForeColor = true;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDate.Caption = "진료명";
            this.colDate.FieldName = "TXName";
            this.colDate.MinWidth = 19;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDate.OptionsColumn.AllowMove = false;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 250;
            // 
            // colCount
            // 
            this.colCount.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.colCount.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCount.AppearanceCell.Options.UseFont = true;
            this.colCount.AppearanceCell.Options.UseForeColor = true;
            this.colCount.AppearanceCell.Options.UseTextOptions = true;
            this.colCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCount.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colCount.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.colCount.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colCount.AppearanceHeader.Options.UseFont = true;
            this.colCount.AppearanceHeader.Options.UseForeColor = true;
            this.colCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCount.Caption = "횟수";
            this.colCount.FieldName = "Cnt";
            this.colCount.MinWidth = 19;
            this.colCount.Name = "colCount";
            this.colCount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCount.OptionsColumn.AllowMove = false;
            this.colCount.OptionsColumn.FixedWidth = true;
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 1;
            this.colCount.Width = 55;
            // 
            // colPluse
            // 
            this.colPluse.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.colPluse.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPluse.AppearanceCell.Options.UseFont = true;
            this.colPluse.AppearanceCell.Options.UseForeColor = true;
            this.colPluse.AppearanceCell.Options.UseTextOptions = true;
            this.colPluse.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPluse.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPluse.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.colPluse.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colPluse.AppearanceHeader.Options.UseFont = true;
            this.colPluse.AppearanceHeader.Options.UseForeColor = true;
            this.colPluse.AppearanceHeader.Options.UseTextOptions = true;
            this.colPluse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPluse.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPluse.Caption = "+";
            this.colPluse.ColumnEdit = this.grdBPlus;
            this.colPluse.MinWidth = 19;
            this.colPluse.Name = "colPluse";
            this.colPluse.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPluse.OptionsColumn.AllowMove = false;
            this.colPluse.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPluse.OptionsColumn.FixedWidth = true;
            this.colPluse.Width = 30;
            // 
            // grdBPlus
            // 
            this.grdBPlus.AutoHeight = false;
            this.grdBPlus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "+", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.grdBPlus.Name = "grdBPlus";
            this.grdBPlus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colMinus
            // 
            this.colMinus.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.colMinus.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colMinus.AppearanceCell.Options.UseFont = true;
            this.colMinus.AppearanceCell.Options.UseForeColor = true;
            this.colMinus.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.colMinus.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colMinus.AppearanceHeader.Options.UseFont = true;
            this.colMinus.AppearanceHeader.Options.UseForeColor = true;
            this.colMinus.AppearanceHeader.Options.UseTextOptions = true;
            this.colMinus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMinus.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMinus.Caption = "-";
            this.colMinus.ColumnEdit = this.grdBMinus;
            this.colMinus.MinWidth = 19;
            this.colMinus.Name = "colMinus";
            this.colMinus.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMinus.OptionsColumn.AllowMove = false;
            this.colMinus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMinus.OptionsColumn.FixedWidth = true;
            this.colMinus.Width = 30;
            // 
            // grdBMinus
            // 
            this.grdBMinus.AutoHeight = false;
            this.grdBMinus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "-", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.grdBMinus.Name = "grdBMinus";
            this.grdBMinus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn26.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceCell.Options.UseFont = true;
            this.gridColumn26.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceHeader.Options.UseFont = true;
            this.gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn26.Caption = "AdaCode";
            this.gridColumn26.FieldName = "DetailTXKey";
            this.gridColumn26.MinWidth = 19;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowMove = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn27.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn27.Caption = "Valid";
            this.gridColumn27.FieldName = "Valid";
            this.gridColumn27.MinWidth = 19;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowMove = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "메모";
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn1.FieldName = "DetailMemo";
            this.gridColumn1.MinWidth = 19;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 150;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.Click += new System.EventHandler(this.repositoryItemTextEdit1_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.Caption = "선택셀렉션";
            this.gridColumn2.FieldName = "DetailCode";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.Caption = "선텍셀렉션명";
            this.gridColumn3.FieldName = "DetailName";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "AddTreat";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // grdAdaDetail
            // 
            this.grdAdaDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdAdaDetail.Location = new System.Drawing.Point(0, 220);
            this.grdAdaDetail.MainView = this.grdAdaDetailView;
            this.grdAdaDetail.Name = "grdAdaDetail";
            this.grdAdaDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.rBtnMinus2,
            this.rBtnPlus2});
            this.grdAdaDetail.Size = new System.Drawing.Size(400, 155);
            this.grdAdaDetail.TabIndex = 1200;
            this.grdAdaDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdAdaDetailView});
            // 
            // grdAdaDetailView
            // 
            this.grdAdaDetailView.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaDetailView.Appearance.FocusedCell.BorderColor = System.Drawing.Color.Transparent;
            this.grdAdaDetailView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdAdaDetailView.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.grdAdaDetailView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaDetailView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Transparent;
            this.grdAdaDetailView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdAdaDetailView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grdAdaDetailView.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaDetailView.Appearance.Row.Options.UseBackColor = true;
            this.grdAdaDetailView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaDetailView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdAdaDetailView.ColumnPanelRowHeight = 20;
            this.grdAdaDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn12,
            this.gridColumn16});
            this.grdAdaDetailView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdAdaDetailView.GridControl = this.grdAdaDetail;
            this.grdAdaDetailView.Name = "grdAdaDetailView";
            this.grdAdaDetailView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdAdaDetailView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdAdaDetailView.OptionsView.ShowGroupPanel = false;
            this.grdAdaDetailView.OptionsView.ShowIndicator = false;
            this.grdAdaDetailView.RowHeight = 23;
            this.grdAdaDetailView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grdAdaDetailView_RowClick);
            this.grdAdaDetailView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grdAdaDetailView_RowCellClick);
            this.grdAdaDetailView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdAdaDetailView_RowStyle);
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "부가정보";
            this.gridColumn5.FieldName = "TXName";
            this.gridColumn5.MinWidth = 19;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 281;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "횟수";
            this.gridColumn6.FieldName = "Cnt";
            this.gridColumn6.MinWidth = 19;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 55;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "+";
            this.gridColumn7.ColumnEdit = this.rBtnPlus2;
            this.gridColumn7.MinWidth = 19;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.Width = 30;
            // 
            // rBtnPlus2
            // 
            this.rBtnPlus2.AutoHeight = false;
            editorButtonImageOptions3.EnableTransparency = false;
            serializableAppearanceObject9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject9.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject9.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject9.Options.UseBackColor = true;
            serializableAppearanceObject9.Options.UseBorderColor = true;
            serializableAppearanceObject9.Options.UseFont = true;
            serializableAppearanceObject10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject10.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject10.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject10.Options.UseBackColor = true;
            serializableAppearanceObject10.Options.UseBorderColor = true;
            serializableAppearanceObject10.Options.UseFont = true;
            serializableAppearanceObject11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject11.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject11.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject11.Options.UseBackColor = true;
            serializableAppearanceObject11.Options.UseBorderColor = true;
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject12.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject12.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject12.Options.UseBackColor = true;
            serializableAppearanceObject12.Options.UseBorderColor = true;
            serializableAppearanceObject12.Options.UseFont = true;
            this.rBtnPlus2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rBtnPlus2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rBtnPlus2.Name = "rBtnPlus2";
            this.rBtnPlus2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "-";
            this.gridColumn8.ColumnEdit = this.rBtnMinus2;
            this.gridColumn8.MinWidth = 19;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.Width = 30;
            // 
            // rBtnMinus2
            // 
            this.rBtnMinus2.AutoHeight = false;
            editorButtonImageOptions4.EnableTransparency = false;
            serializableAppearanceObject13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject13.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject13.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject13.Options.UseBackColor = true;
            serializableAppearanceObject13.Options.UseBorderColor = true;
            serializableAppearanceObject13.Options.UseFont = true;
            serializableAppearanceObject14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject14.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject14.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject14.Options.UseBackColor = true;
            serializableAppearanceObject14.Options.UseBorderColor = true;
            serializableAppearanceObject14.Options.UseFont = true;
            serializableAppearanceObject15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject15.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject15.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject15.Options.UseBackColor = true;
            serializableAppearanceObject15.Options.UseBorderColor = true;
            serializableAppearanceObject15.Options.UseFont = true;
            serializableAppearanceObject16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject16.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject16.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject16.Options.UseBackColor = true;
            serializableAppearanceObject16.Options.UseBorderColor = true;
            serializableAppearanceObject16.Options.UseFont = true;
            this.rBtnMinus2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rBtnMinus2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rBtnMinus2.Name = "rBtnMinus2";
            this.rBtnMinus2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.Caption = "TxCode";
            this.gridColumn12.FieldName = "DetailTXKey";
            this.gridColumn12.MinWidth = 19;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowMove = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceCell.Options.UseFont = true;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.Caption = "Use";
            this.gridColumn16.FieldName = "Valid";
            this.gridColumn16.MinWidth = 19;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowMove = false;
            this.gridColumn16.Width = 43;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // tileBar
            // 
            this.tileBar.AllowGlyphSkinning = true;
            this.tileBar.AllowSelectedItem = true;
            this.tileBar.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.tileBar.AppearanceGroupText.Options.UseForeColor = true;
            this.tileBar.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.AppearanceItem.Hovered.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.White;
            this.tileBar.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileBar.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileBar.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileBar.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.AppearanceItem.Normal.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileBar.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBar.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBar.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileBar.AppearanceItem.Pressed.BackColor = System.Drawing.Color.White;
            this.tileBar.AppearanceItem.Pressed.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileBar.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileBar.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileBar.AppearanceItem.Selected.BackColor = System.Drawing.Color.White;
            this.tileBar.AppearanceItem.Selected.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceItem.Selected.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileBar.AppearanceItem.Selected.Options.UseFont = true;
            this.tileBar.AppearanceItem.Selected.Options.UseForeColor = true;
            this.tileBar.AppearanceText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceText.Options.UseFont = true;
            this.tileBar.AppearanceText.Options.UseTextOptions = true;
            this.tileBar.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBar.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileBar.BackColor = System.Drawing.Color.White;
            this.tileBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBar.DropDownButtonWidth = 30;
            this.tileBar.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar.IndentBetweenGroups = 5;
            this.tileBar.IndentBetweenItems = 3;
            this.tileBar.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileBar.ItemSize = 30;
            this.tileBar.Location = new System.Drawing.Point(0, 27);
            this.tileBar.Margin = new System.Windows.Forms.Padding(2);
            this.tileBar.MaxId = 5;
            this.tileBar.Name = "tileBar";
            this.tileBar.Padding = new System.Windows.Forms.Padding(11, 0, 11, 0);
            this.tileBar.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileBar.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.UseItemBackColor;
            this.tileBar.ShowGroupText = false;
            this.tileBar.Size = new System.Drawing.Size(400, 41);
            this.tileBar.TabIndex = 1198;
            this.tileBar.Text = "tileBar1";
            this.tileBar.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.tileBar.WideTileWidth = 110;
            // 
            // pnlMemo
            // 
            this.pnlMemo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlMemo.Controls.Add(this.txtMemo);
            this.pnlMemo.Controls.Add(this.panel3);
            this.pnlMemo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMemo.Location = new System.Drawing.Point(0, 375);
            this.pnlMemo.Name = "pnlMemo";
            this.pnlMemo.Size = new System.Drawing.Size(400, 175);
            this.pnlMemo.TabIndex = 1201;
            // 
            // txtMemo
            // 
            this.txtMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMemo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtMemo.DoctorID = "";
            this.txtMemo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtMemo.Location = new System.Drawing.Point(0, 2);
            this.txtMemo.Modified = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ReadOnly = false;
            this.txtMemo.Size = new System.Drawing.Size(316, 173);
            this.txtMemo.TabIndex = 1175;
            this.txtMemo.TextRtf = "";
            this.txtMemo.TreatDoctor = null;
            this.txtMemo.TreatKind = null;
            this.txtMemo.UseDefaultSetting = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.btnInputTablet);
            this.panel3.Controls.Add(this.btnInsert);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(316, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(84, 175);
            this.panel3.TabIndex = 1178;
            // 
            // btnInputTablet
            // 
            this.btnInputTablet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInputTablet.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnInputTablet.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnInputTablet.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInputTablet.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnInputTablet.Appearance.Options.UseBackColor = true;
            this.btnInputTablet.Appearance.Options.UseBorderColor = true;
            this.btnInputTablet.Appearance.Options.UseFont = true;
            this.btnInputTablet.Appearance.Options.UseForeColor = true;
            this.btnInputTablet.Location = new System.Drawing.Point(4, 6);
            this.btnInputTablet.Name = "btnInputTablet";
            this.btnInputTablet.Size = new System.Drawing.Size(76, 39);
            this.btnInputTablet.TabIndex = 22;
            this.btnInputTablet.Text = "타블렛";
            this.btnInputTablet.Click += new System.EventHandler(this.btnInputTablet_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnInsert.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnInsert.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.btnInsert.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Appearance.Options.UseBackColor = true;
            this.btnInsert.Appearance.Options.UseBorderColor = true;
            this.btnInsert.Appearance.Options.UseFont = true;
            this.btnInsert.Appearance.Options.UseForeColor = true;
            this.btnInsert.Location = new System.Drawing.Point(4, 52);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(76, 61);
            this.btnInsert.TabIndex = 21;
            this.btnInsert.Text = "저장[F8]";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblTxName);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 27);
            this.panel2.TabIndex = 1204;
            // 
            // lblTxName
            // 
            this.lblTxName.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.lblTxName.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTxName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblTxName.Appearance.Options.UseBackColor = true;
            this.lblTxName.Appearance.Options.UseFont = true;
            this.lblTxName.Appearance.Options.UseForeColor = true;
            this.lblTxName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTxName.Location = new System.Drawing.Point(0, 0);
            this.lblTxName.Name = "lblTxName";
            this.lblTxName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblTxName.Size = new System.Drawing.Size(317, 27);
            this.lblTxName.TabIndex = 1204;
            this.lblTxName.Text = "{0} 상세";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 8F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(317, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.label2.Size = new System.Drawing.Size(83, 23);
            this.label2.TabIndex = 1192;
            this.label2.Text = "우클릭 : 횟수-1";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.ucMiniTeeth1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(800, 150);
            this.pnlTop.TabIndex = 7;
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.White;
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(0, 0);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(800, 150);
            this.ucMiniTeeth1.TabIndex = 1190;
            this.ucMiniTeeth1.Tooth1 = "";
            this.ucMiniTeeth1.Tooth2 = "";
            this.ucMiniTeeth1.Tooth3 = "";
            this.ucMiniTeeth1.Tooth4 = "";
            this.ucMiniTeeth1.ToothPlan1 = null;
            this.ucMiniTeeth1.ToothPlan2 = null;
            this.ucMiniTeeth1.ToothPlan3 = null;
            this.ucMiniTeeth1.ToothPlan4 = null;
            this.ucMiniTeeth1.TreatDoctor = null;
            this.ucMiniTeeth1.TreatPlanStatus = null;
            this.ucMiniTeeth1.TreatPlanStatusMode = false;
            this.ucMiniTeeth1.UseTeethStateChangeMenu = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.케이스삭제ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(159, 28);
            // 
            // 케이스삭제ToolStripMenuItem
            // 
            this.케이스삭제ToolStripMenuItem.Name = "케이스삭제ToolStripMenuItem";
            this.케이스삭제ToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.케이스삭제ToolStripMenuItem.Text = "케이스 삭제";
            this.케이스삭제ToolStripMenuItem.Click += new System.EventHandler(this.케이스삭제ToolStripMenuItem_Click_1);
            // 
            // ucTxTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(228)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTree);
            this.Controls.Add(this.pnlTop);
            this.Name = "ucTxTree";
            this.Size = new System.Drawing.Size(800, 700);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTree)).EndInit();
            this.pnlTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabGroup)).EndInit();
            this.TabGroup.ResumeLayout(false);
            this.xtraTabPage16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.pnlTreatKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listTreatKind)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnPlus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnMinus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.pnlMemo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTree;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private System.Windows.Forms.Panel pnlTreatKind;
        private DevExpress.XtraEditors.ListBoxControl listTreatKind;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTab.XtraTabControl TabGroup;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage16;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlTop;
        private ucMiniTeeth ucMiniTeeth1;
        private DevExpress.XtraGrid.GridControl grdAdaList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAdaListView;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPluse;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdBPlus;
        private DevExpress.XtraGrid.Columns.GridColumn colMinus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdBMinus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.GridControl grdAdaDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAdaDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rBtnPlus2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rBtnMinus2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.Windows.Forms.Panel pnlMemo;
        private iProCloud.iProControl.ComControl.ucRichText txtMemo;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btnInputTablet;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 케이스삭제ToolStripMenuItem;
        private DevExpress.XtraBars.Navigation.TileBar tileBar;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl lblTxName;
        private System.Windows.Forms.Label label2;
    }
}
