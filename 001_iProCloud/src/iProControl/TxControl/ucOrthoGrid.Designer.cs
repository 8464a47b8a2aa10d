namespace iProCloud.iProControl.TxControl
{
    partial class ucOrthoGrid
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
            this.grdTxList = new DevExpress.XtraGrid.GridControl();
            this.grdTxListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTxName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colNewTxName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.용어추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblAdd = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdTxList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTxListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDelete)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdTxList
            // 
            this.grdTxList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTxList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTxList.Location = new System.Drawing.Point(0, 0);
            this.grdTxList.MainView = this.grdTxListView;
            this.grdTxList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTxList.Name = "grdTxList";
            this.grdTxList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.gridDelete});
            this.grdTxList.Size = new System.Drawing.Size(447, 379);
            this.grdTxList.TabIndex = 9;
            this.grdTxList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTxListView});
            // 
            // grdTxListView
            // 
            this.behaviorManager1.SetBehaviors(this.grdTxListView, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)))});
            this.grdTxListView.ColumnPanelRowHeight = 27;
            this.grdTxListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChk,
            this.colTxName,
            this.gridColumn26,
            this.colDel,
            this.colNewTxName});
            this.grdTxListView.DetailHeight = 467;
            this.grdTxListView.GridControl = this.grdTxList;
            this.grdTxListView.Name = "grdTxListView";
            this.grdTxListView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grdTxListView.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.grdTxListView.OptionsDetail.EnableMasterViewMode = false;
            this.grdTxListView.OptionsEditForm.EditFormColumnCount = 1;
            this.grdTxListView.OptionsView.AllowCellMerge = true;
            this.grdTxListView.OptionsView.RowAutoHeight = true;
            this.grdTxListView.OptionsView.ShowGroupPanel = false;
            this.grdTxListView.OptionsView.ShowIndicator = false;
            this.grdTxListView.RowHeight = 23;
            this.grdTxListView.SynchronizeClones = false;
            this.grdTxListView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grdTxListView_RowCellClick);
            this.grdTxListView.EditFormPrepared += new DevExpress.XtraGrid.Views.Grid.EditFormPreparedEventHandler(this.grdTxListView_EditFormPrepared);
            this.grdTxListView.ShowingPopupEditForm += new DevExpress.XtraGrid.Views.Grid.ShowingPopupEditFormEventHandler(this.grdTxListView_ShowingPopupEditForm);
            this.grdTxListView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grdTxListView_InitNewRow);
            this.grdTxListView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdTxListView_CellValueChanged);
            this.grdTxListView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdTxListView_ValidateRow);
            this.grdTxListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdTxListView_MouseDown);
            // 
            // colChk
            // 
            this.colChk.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colChk.AppearanceCell.Options.UseFont = true;
            this.colChk.AppearanceCell.Options.UseTextOptions = true;
            this.colChk.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colChk.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colChk.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colChk.AppearanceHeader.Options.UseFont = true;
            this.colChk.AppearanceHeader.Options.UseTextOptions = true;
            this.colChk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChk.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colChk.Caption = " ";
            this.colChk.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colChk.FieldName = "Chk";
            this.colChk.MinWidth = 26;
            this.colChk.Name = "colChk";
            this.colChk.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colChk.OptionsColumn.AllowMove = false;
            this.colChk.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colChk.OptionsColumn.FixedWidth = true;
            this.colChk.OptionsColumn.ShowInCustomizationForm = false;
            this.colChk.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colChk.Visible = true;
            this.colChk.VisibleIndex = 0;
            this.colChk.Width = 28;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemCheckEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit1.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // colTxName
            // 
            this.colTxName.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.colTxName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTxName.AppearanceCell.Options.UseFont = true;
            this.colTxName.AppearanceCell.Options.UseForeColor = true;
            this.colTxName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTxName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colTxName.AppearanceHeader.Options.UseFont = true;
            this.colTxName.AppearanceHeader.Options.UseForeColor = true;
            this.colTxName.AppearanceHeader.Options.UseTextOptions = true;
            this.colTxName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTxName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTxName.Caption = "진료명";
            this.colTxName.FieldName = "TxName";
            this.colTxName.MinWidth = 26;
            this.colTxName.Name = "colTxName";
            this.colTxName.OptionsColumn.AllowEdit = false;
            this.colTxName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTxName.OptionsColumn.AllowMove = false;
            this.colTxName.OptionsEditForm.Caption = "진 료 명";
            this.colTxName.Visible = true;
            this.colTxName.VisibleIndex = 1;
            this.colTxName.Width = 367;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn26.AppearanceHeader.Options.UseFont = true;
            this.gridColumn26.Caption = "TXKey";
            this.gridColumn26.FieldName = "TxKey";
            this.gridColumn26.MinWidth = 26;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowMove = false;
            this.gridColumn26.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn26.Width = 97;
            // 
            // colDel
            // 
            this.colDel.Caption = " ";
            this.colDel.ColumnEdit = this.gridDelete;
            this.colDel.FieldName = "Del";
            this.colDel.MinWidth = 22;
            this.colDel.Name = "colDel";
            this.colDel.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDel.OptionsColumn.AllowMove = false;
            this.colDel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDel.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 2;
            this.colDel.Width = 50;
            // 
            // gridDelete
            // 
            this.gridDelete.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.gridDelete.Appearance.ForeColor = System.Drawing.Color.Red;
            this.gridDelete.Appearance.Options.UseFont = true;
            this.gridDelete.Appearance.Options.UseForeColor = true;
            this.gridDelete.AutoHeight = false;
            this.gridDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.gridDelete.Name = "gridDelete";
            this.gridDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gridDelete.Click += new System.EventHandler(this.gridDelete_Click);
            // 
            // colNewTxName
            // 
            this.colNewTxName.Caption = "진료명";
            this.colNewTxName.FieldName = "gridColumn1";
            this.colNewTxName.MinWidth = 22;
            this.colNewTxName.Name = "colNewTxName";
            this.colNewTxName.OptionsColumn.AllowMove = false;
            this.colNewTxName.OptionsColumn.ShowInCustomizationForm = false;
            this.colNewTxName.OptionsEditForm.Caption = "진 료 명";
            this.colNewTxName.UnboundDataType = typeof(string);
            this.colNewTxName.Width = 84;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.용어추가ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 28);
            // 
            // 용어추가ToolStripMenuItem
            // 
            this.용어추가ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.용어추가ToolStripMenuItem.Name = "용어추가ToolStripMenuItem";
            this.용어추가ToolStripMenuItem.Size = new System.Drawing.Size(136, 24);
            this.용어추가ToolStripMenuItem.Text = "용어추가";
            // 
            // lblAdd
            // 
            this.lblAdd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAdd.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.actions_add;
            this.lblAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.lblAdd.Location = new System.Drawing.Point(5, 5);
            this.lblAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(20, 24);
            this.lblAdd.TabIndex = 1195;
            this.lblAdd.ToolTip = "용어추가";
            this.lblAdd.Click += new System.EventHandler(this.lblAdd_Click);
            // 
            // ucOrthoGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblAdd);
            this.Controls.Add(this.grdTxList);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucOrthoGrid";
            this.Size = new System.Drawing.Size(447, 379);
            this.Load += new System.EventHandler(this.ucOrthoGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTxList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTxListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDelete)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdTxList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTxListView;
        private DevExpress.XtraGrid.Columns.GridColumn colChk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTxName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 용어추가ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colNewTxName;
        private DevExpress.XtraEditors.LabelControl lblAdd;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
    }
}
