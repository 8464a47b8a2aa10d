namespace iProCloud.XRay
{
    partial class ThumbnailBrower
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThumbnailBrower));
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this._pbLoading = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnLoadThumbnail = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemDel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemunity = new System.Windows.Forms.ToolStripMenuItem();
            this.전자차트로보내기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.이미지편집ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbLoading.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("tileViewColumn1.AppearanceCell.Font")));
            this.tileViewColumn1.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.tileViewColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn1.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("tileViewColumn1.AppearanceHeader.Font")));
            this.tileViewColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.tileViewColumn1.AppearanceHeader.Options.UseFont = true;
            this.tileViewColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.tileViewColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.tileViewColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileViewColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.tileViewColumn1, "tileViewColumn1");
            this.tileViewColumn1.ColumnEdit = this.repositoryItemPictureEdit1;
            this.tileViewColumn1.FieldName = "Thumb";
            this.tileViewColumn1.MinWidth = 23;
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.OptionsColumn.AllowEdit = false;
            this.tileViewColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // tileViewColumn3
            // 
            resources.ApplyResources(this.tileViewColumn3, "tileViewColumn3");
            this.tileViewColumn3.FieldName = "Title";
            this.tileViewColumn3.Name = "tileViewColumn3";
            // 
            // _pbLoading
            // 
            resources.ApplyResources(this._pbLoading, "_pbLoading");
            this._pbLoading.Name = "_pbLoading";
            this._pbLoading.Properties.DisplayFormat.FormatString = "#\'%\'";
            this._pbLoading.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._pbLoading.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this._pbLoading.Properties.ShowTitle = true;
            this._pbLoading.Properties.Step = 1;
            // 
            // btnLoadThumbnail
            // 
            resources.ApplyResources(this.btnLoadThumbnail, "btnLoadThumbnail");
            this.btnLoadThumbnail.Name = "btnLoadThumbnail";
            this.btnLoadThumbnail.Click += new System.EventHandler(this.btnLoadThumbnail_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemDel,
            this.ToolStripMenuItemCopy,
            this.ToolStripMenuItemunity,
            this.전자차트로보내기ToolStripMenuItem,
            this.toolStripSeparator1,
            this.이미지편집ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // ToolStripMenuItemDel
            // 
            resources.ApplyResources(this.ToolStripMenuItemDel, "ToolStripMenuItemDel");
            this.ToolStripMenuItemDel.Name = "ToolStripMenuItemDel";
            this.ToolStripMenuItemDel.Click += new System.EventHandler(this.ToolStripMenuItemDel_Click);
            // 
            // ToolStripMenuItemCopy
            // 
            resources.ApplyResources(this.ToolStripMenuItemCopy, "ToolStripMenuItemCopy");
            this.ToolStripMenuItemCopy.Name = "ToolStripMenuItemCopy";
            this.ToolStripMenuItemCopy.Click += new System.EventHandler(this.ToolStripMenuItemCopy_Click);
            // 
            // ToolStripMenuItemunity
            // 
            resources.ApplyResources(this.ToolStripMenuItemunity, "ToolStripMenuItemunity");
            this.ToolStripMenuItemunity.Name = "ToolStripMenuItemunity";
            this.ToolStripMenuItemunity.Click += new System.EventHandler(this.ToolStripMenuItemUnity_Click);
            // 
            // 전자차트로보내기ToolStripMenuItem
            // 
            resources.ApplyResources(this.전자차트로보내기ToolStripMenuItem, "전자차트로보내기ToolStripMenuItem");
            this.전자차트로보내기ToolStripMenuItem.Name = "전자차트로보내기ToolStripMenuItem";
            this.전자차트로보내기ToolStripMenuItem.Click += new System.EventHandler(this.전자차트로보내기ToolStripMenuItem_Click);
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            // 
            // grdList
            // 
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.MainView = this.tileView1;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // tileView1
            // 
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1,
            this.tileViewColumn3});
            this.tileView1.DetailHeight = 375;
            this.tileView1.GridControl = this.grdList;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsTiles.ColumnCount = 12;
            this.tileView1.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView1.OptionsTiles.IndentBetweenItems = 0;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(180, 115);
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(2);
            this.tileView1.SynchronizeClones = false;
            tableRowDefinition1.Length.Value = 95D;
            tableRowDefinition2.Length.Value = 32D;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            tileViewItemElement1.Column = this.tileViewColumn1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            resources.ApplyResources(tileViewItemElement1, "tileViewItemElement1");
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.tileViewColumn3;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.RowIndex = 1;
            resources.ApplyResources(tileViewItemElement2, "tileViewItemElement2");
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // 이미지편집ToolStripMenuItem
            // 
            this.이미지편집ToolStripMenuItem.Name = "이미지편집ToolStripMenuItem";
            resources.ApplyResources(this.이미지편집ToolStripMenuItem, "이미지편집ToolStripMenuItem");
            this.이미지편집ToolStripMenuItem.Click += new System.EventHandler(this.이미지편집ToolStripMenuItem_Click);
            // 
            // ThumbnailBrower
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ThumbnailBrower.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this._pbLoading);
            this.Controls.Add(this.btnLoadThumbnail);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Name = "ThumbnailBrower";
            this.Load += new System.EventHandler(this.ThumbnailBrower_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbLoading.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ProgressBarControl _pbLoading;
        public DevExpress.XtraEditors.SimpleButton btnLoadThumbnail;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDel;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCopy;
        public DevExpress.XtraEditors.SimpleButton simpleButton1;
        public DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemunity;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.ToolStripMenuItem 전자차트로보내기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 이미지편집ToolStripMenuItem;
    }
}
