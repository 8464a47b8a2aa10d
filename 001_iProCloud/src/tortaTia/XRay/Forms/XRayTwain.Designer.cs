namespace iProCloud.XRay.Forms
{
    partial class XRayTwain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.btnFlipVertical = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipHorizontal = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotate90 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotate270 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblViewer = new DevExpress.XtraEditors.GroupControl();
            this._browser = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.btnAllDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAquire = new DevExpress.XtraEditors.SimpleButton();
            this.picPreview = new DevExpress.XtraEditors.PictureEdit();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.twain321 = new Saraff.Twain.Twain32(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.치아번호ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewer)).BeginInit();
            this.lblViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tileViewColumn1.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.tileViewColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.tileViewColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.tileViewColumn1.AppearanceHeader.Options.UseFont = true;
            this.tileViewColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.tileViewColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.tileViewColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileViewColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn1.Caption = "Thumb";
            this.tileViewColumn1.ColumnEdit = this.repositoryItemPictureEdit1;
            this.tileViewColumn1.FieldName = "Thumb";
            this.tileViewColumn1.MinWidth = 23;
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.OptionsColumn.AllowEdit = false;
            this.tileViewColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 0;
            this.tileViewColumn1.Width = 120;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // tileViewColumn3
            // 
            this.tileViewColumn3.Caption = "Title";
            this.tileViewColumn3.FieldName = "Title";
            this.tileViewColumn3.Name = "tileViewColumn3";
            this.tileViewColumn3.Visible = true;
            this.tileViewColumn3.VisibleIndex = 1;
            // 
            // btnFlipVertical
            // 
            this.btnFlipVertical.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnFlipVertical.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnFlipVertical.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFlipVertical.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipVertical.Appearance.Options.UseBackColor = true;
            this.btnFlipVertical.Appearance.Options.UseBorderColor = true;
            this.btnFlipVertical.Appearance.Options.UseFont = true;
            this.btnFlipVertical.Appearance.Options.UseForeColor = true;
            this.btnFlipVertical.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFlipVertical.Location = new System.Drawing.Point(920, 339);
            this.btnFlipVertical.Name = "btnFlipVertical";
            this.btnFlipVertical.Size = new System.Drawing.Size(72, 40);
            this.btnFlipVertical.TabIndex = 29;
            this.btnFlipVertical.Text = "상하대칭";
            this.btnFlipVertical.Click += new System.EventHandler(this.btnFlipVertical_Click);
            // 
            // btnFlipHorizontal
            // 
            this.btnFlipHorizontal.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnFlipHorizontal.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnFlipHorizontal.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFlipHorizontal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipHorizontal.Appearance.Options.UseBackColor = true;
            this.btnFlipHorizontal.Appearance.Options.UseBorderColor = true;
            this.btnFlipHorizontal.Appearance.Options.UseFont = true;
            this.btnFlipHorizontal.Appearance.Options.UseForeColor = true;
            this.btnFlipHorizontal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFlipHorizontal.Location = new System.Drawing.Point(845, 339);
            this.btnFlipHorizontal.Name = "btnFlipHorizontal";
            this.btnFlipHorizontal.Size = new System.Drawing.Size(72, 40);
            this.btnFlipHorizontal.TabIndex = 30;
            this.btnFlipHorizontal.Text = "좌우대칭";
            this.btnFlipHorizontal.Click += new System.EventHandler(this.btnFlipHorizontal_Click);
            // 
            // btnRotate90
            // 
            this.btnRotate90.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRotate90.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnRotate90.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRotate90.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRotate90.Appearance.Options.UseBackColor = true;
            this.btnRotate90.Appearance.Options.UseBorderColor = true;
            this.btnRotate90.Appearance.Options.UseFont = true;
            this.btnRotate90.Appearance.Options.UseForeColor = true;
            this.btnRotate90.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRotate90.Location = new System.Drawing.Point(920, 293);
            this.btnRotate90.Name = "btnRotate90";
            this.btnRotate90.Size = new System.Drawing.Size(72, 40);
            this.btnRotate90.TabIndex = 31;
            this.btnRotate90.Text = "90º";
            this.btnRotate90.Click += new System.EventHandler(this.btnRotate90_Click);
            // 
            // btnRotate270
            // 
            this.btnRotate270.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRotate270.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnRotate270.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRotate270.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRotate270.Appearance.Options.UseBackColor = true;
            this.btnRotate270.Appearance.Options.UseBorderColor = true;
            this.btnRotate270.Appearance.Options.UseFont = true;
            this.btnRotate270.Appearance.Options.UseForeColor = true;
            this.btnRotate270.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRotate270.Location = new System.Drawing.Point(845, 293);
            this.btnRotate270.Name = "btnRotate270";
            this.btnRotate270.Size = new System.Drawing.Size(72, 40);
            this.btnRotate270.TabIndex = 32;
            this.btnRotate270.Text = "-90º";
            this.btnRotate270.Click += new System.EventHandler(this.btnRotate270_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(848, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Visible = false;
            // 
            // lblViewer
            // 
            this.lblViewer.AppearanceCaption.Options.UseTextOptions = true;
            this.lblViewer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblViewer.Controls.Add(this._browser);
            this.lblViewer.Location = new System.Drawing.Point(652, 10);
            this.lblViewer.Name = "lblViewer";
            this.lblViewer.Size = new System.Drawing.Size(190, 464);
            this.lblViewer.TabIndex = 35;
            // 
            // _browser
            // 
            this._browser.AccessibleRole = System.Windows.Forms.AccessibleRole.WhiteSpace;
            this._browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._browser.Location = new System.Drawing.Point(2, 27);
            this._browser.MainView = this.tileView1;
            this._browser.Name = "_browser";
            this._browser.Size = new System.Drawing.Size(186, 435);
            this._browser.TabIndex = 1194;
            this._browser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // tileView1
            // 
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1,
            this.tileViewColumn3});
            this.tileView1.DetailHeight = 375;
            this.tileView1.GridControl = this._browser;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsTiles.ColumnCount = 1;
            this.tileView1.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView1.OptionsTiles.IndentBetweenItems = 0;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(180, 115);
            this.tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(2);
            this.tileView1.SynchronizeClones = false;
            tableRowDefinition1.Length.Value = 95D;
            tableRowDefinition2.Length.Value = 32D;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            tileViewItemElement1.Column = this.tileViewColumn1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.Text = "tileViewColumn1";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.tileViewColumn3;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "tileViewColumn3";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.Click += new System.EventHandler(this.tileView1_Click);
            // 
            // btnAllDelete
            // 
            this.btnAllDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnAllDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnAllDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAllDelete.Appearance.Options.UseBackColor = true;
            this.btnAllDelete.Appearance.Options.UseBorderColor = true;
            this.btnAllDelete.Appearance.Options.UseFont = true;
            this.btnAllDelete.Appearance.Options.UseForeColor = true;
            this.btnAllDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAllDelete.Location = new System.Drawing.Point(920, 385);
            this.btnAllDelete.Name = "btnAllDelete";
            this.btnAllDelete.Size = new System.Drawing.Size(72, 40);
            this.btnAllDelete.TabIndex = 36;
            this.btnAllDelete.Text = "전체삭제";
            this.btnAllDelete.Click += new System.EventHandler(this.btnAllDelete_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseBorderColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Location = new System.Drawing.Point(845, 385);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 40);
            this.btnDelete.TabIndex = 38;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Diagram;
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(845, 431);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(147, 41);
            this.btnSave.TabIndex = 39;
            this.btnSave.Text = "확인";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAquire
            // 
            this.btnAquire.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnAquire.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnAquire.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnAquire.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAquire.Appearance.Options.UseBackColor = true;
            this.btnAquire.Appearance.Options.UseBorderColor = true;
            this.btnAquire.Appearance.Options.UseFont = true;
            this.btnAquire.Appearance.Options.UseForeColor = true;
            this.btnAquire.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAquire.Location = new System.Drawing.Point(845, 249);
            this.btnAquire.Name = "btnAquire";
            this.btnAquire.Size = new System.Drawing.Size(147, 41);
            this.btnAquire.TabIndex = 40;
            this.btnAquire.Text = "촬영";
            this.btnAquire.Click += new System.EventHandler(this.btnAquire_Click);
            // 
            // picPreview
            // 
            this.picPreview.Location = new System.Drawing.Point(6, 10);
            this.picPreview.Name = "picPreview";
            this.picPreview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPreview.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picPreview.Size = new System.Drawing.Size(640, 464);
            this.picPreview.TabIndex = 41;
            // 
            // btnSelect
            // 
            this.btnSelect.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSelect.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSelect.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Appearance.Options.UseBorderColor = true;
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Appearance.Options.UseForeColor = true;
            this.btnSelect.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSelect.Location = new System.Drawing.Point(845, 213);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(147, 32);
            this.btnSelect.TabIndex = 1147;
            this.btnSelect.Text = "Twain 장비선택";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // twain321
            // 
            this.twain321.AppProductName = "Saraff.Twain.NET";
            this.twain321.IsTwain2Enable = true;
            this.twain321.Language = Saraff.Twain.TwLanguage.KOREAN;
            this.twain321.Parent = null;
            this.twain321.AcquireCompleted += new System.EventHandler(this.twain321_AcquireCompleted);
            this.twain321.XferDone += new System.EventHandler<Saraff.Twain.Twain32.XferDoneEventArgs>(this.twain321_XferDone);
            this.twain321.TwainStateChanged += new System.EventHandler<Saraff.Twain.Twain32.TwainStateEventArgs>(this.twain321_TwainStateChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.치아번호ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 28);
            // 
            // 치아번호ToolStripMenuItem
            // 
            this.치아번호ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.치아번호ToolStripMenuItem.Name = "치아번호ToolStripMenuItem";
            this.치아번호ToolStripMenuItem.Size = new System.Drawing.Size(136, 24);
            this.치아번호ToolStripMenuItem.Text = "치아번호";
            this.치아번호ToolStripMenuItem.Click += new System.EventHandler(this.치아번호ToolStripMenuItem_Click);
            // 
            // XRayTwain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(994, 484);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnFlipVertical);
            this.Controls.Add(this.btnFlipHorizontal);
            this.Controls.Add(this.btnRotate90);
            this.Controls.Add(this.btnRotate270);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblViewer);
            this.Controls.Add(this.btnAllDelete);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAquire);
            this.Controls.Add(this.picPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XRayTwain";
            this.Text = "XRayTwain";
            this.Load += new System.EventHandler(this.XRayTwain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewer)).EndInit();
            this.lblViewer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.SimpleButton btnFlipVertical;
        protected DevExpress.XtraEditors.SimpleButton btnFlipHorizontal;
        protected DevExpress.XtraEditors.SimpleButton btnRotate90;
        protected DevExpress.XtraEditors.SimpleButton btnRotate270;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.GroupControl lblViewer;
        private DevExpress.XtraGrid.GridControl _browser;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        protected DevExpress.XtraEditors.SimpleButton btnAllDelete;
        protected DevExpress.XtraEditors.SimpleButton btnDelete;
        protected DevExpress.XtraEditors.SimpleButton btnSave;
        protected DevExpress.XtraEditors.SimpleButton btnAquire;
        private DevExpress.XtraEditors.PictureEdit picPreview;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private Saraff.Twain.Twain32 twain321;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 치아번호ToolStripMenuItem;
    }
}
