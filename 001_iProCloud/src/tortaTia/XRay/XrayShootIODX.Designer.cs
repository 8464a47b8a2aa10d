namespace iProCloud.XRay
{
    partial class XrayShootIODX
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
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.btnFileSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblViewer = new DevExpress.XtraEditors.GroupControl();
            this._browser = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.btnAllDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectDevice = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAquire = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotate90 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotate270 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipVertical = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipHorizontal = new DevExpress.XtraEditors.SimpleButton();
            this.picPreview = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewer)).BeginInit();
            this.lblViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).BeginInit();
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
            // btnFileSave
            // 
            this.btnFileSave.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            this.btnFileSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnFileSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnFileSave.Appearance.Options.UseBackColor = true;
            this.btnFileSave.Appearance.Options.UseBorderColor = true;
            this.btnFileSave.Appearance.Options.UseFont = true;
            this.btnFileSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFileSave.Location = new System.Drawing.Point(846, 5);
            this.btnFileSave.Name = "btnFileSave";
            this.btnFileSave.Size = new System.Drawing.Size(75, 23);
            this.btnFileSave.TabIndex = 5;
            this.btnFileSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(846, 34);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Visible = false;
            // 
            // lblViewer
            // 
            this.lblViewer.AppearanceCaption.Options.UseTextOptions = true;
            this.lblViewer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblViewer.Controls.Add(this._browser);
            this.lblViewer.Location = new System.Drawing.Point(650, 5);
            this.lblViewer.Name = "lblViewer";
            this.lblViewer.Size = new System.Drawing.Size(190, 464);
            this.lblViewer.TabIndex = 7;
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
            // 
            // btnAllDelete
            // 
            this.btnAllDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnAllDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnAllDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAllDelete.Appearance.Options.UseBackColor = true;
            this.btnAllDelete.Appearance.Options.UseBorderColor = true;
            this.btnAllDelete.Appearance.Options.UseFont = true;
            this.btnAllDelete.Appearance.Options.UseForeColor = true;
            this.btnAllDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAllDelete.Location = new System.Drawing.Point(920, 380);
            this.btnAllDelete.Name = "btnAllDelete";
            this.btnAllDelete.Size = new System.Drawing.Size(72, 40);
            this.btnAllDelete.TabIndex = 8;
            this.btnAllDelete.Text = "전체삭제";
            this.btnAllDelete.Click += new System.EventHandler(this.btnAllDelete_Click);
            // 
            // btnSelectDevice
            // 
            this.btnSelectDevice.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            this.btnSelectDevice.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSelectDevice.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelectDevice.Appearance.Options.UseBackColor = true;
            this.btnSelectDevice.Appearance.Options.UseBorderColor = true;
            this.btnSelectDevice.Appearance.Options.UseFont = true;
            this.btnSelectDevice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSelectDevice.Location = new System.Drawing.Point(850, 63);
            this.btnSelectDevice.Name = "btnSelectDevice";
            this.btnSelectDevice.Size = new System.Drawing.Size(68, 29);
            this.btnSelectDevice.TabIndex = 0;
            this.btnSelectDevice.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseBorderColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Location = new System.Drawing.Point(845, 380);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 40);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Diagram;
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(845, 426);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(147, 41);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "확인";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAquire
            // 
            this.btnAquire.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnAquire.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnAquire.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAquire.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAquire.Appearance.Options.UseBackColor = true;
            this.btnAquire.Appearance.Options.UseBorderColor = true;
            this.btnAquire.Appearance.Options.UseFont = true;
            this.btnAquire.Appearance.Options.UseForeColor = true;
            this.btnAquire.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAquire.Location = new System.Drawing.Point(845, 223);
            this.btnAquire.Name = "btnAquire";
            this.btnAquire.Size = new System.Drawing.Size(147, 54);
            this.btnAquire.TabIndex = 12;
            this.btnAquire.Text = "촬영";
            this.btnAquire.Click += new System.EventHandler(this.btnAquire_Click);
            // 
            // btnRotate90
            // 
            this.btnRotate90.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRotate90.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnRotate90.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRotate90.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRotate90.Appearance.Options.UseBackColor = true;
            this.btnRotate90.Appearance.Options.UseBorderColor = true;
            this.btnRotate90.Appearance.Options.UseFont = true;
            this.btnRotate90.Appearance.Options.UseForeColor = true;
            this.btnRotate90.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRotate90.Location = new System.Drawing.Point(920, 288);
            this.btnRotate90.Name = "btnRotate90";
            this.btnRotate90.Size = new System.Drawing.Size(72, 40);
            this.btnRotate90.TabIndex = 3;
            this.btnRotate90.Text = "90º";
            this.btnRotate90.Click += new System.EventHandler(this.btnRotate90_Click);
            // 
            // btnRotate270
            // 
            this.btnRotate270.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRotate270.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnRotate270.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRotate270.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRotate270.Appearance.Options.UseBackColor = true;
            this.btnRotate270.Appearance.Options.UseBorderColor = true;
            this.btnRotate270.Appearance.Options.UseFont = true;
            this.btnRotate270.Appearance.Options.UseForeColor = true;
            this.btnRotate270.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRotate270.Location = new System.Drawing.Point(845, 288);
            this.btnRotate270.Name = "btnRotate270";
            this.btnRotate270.Size = new System.Drawing.Size(72, 40);
            this.btnRotate270.TabIndex = 4;
            this.btnRotate270.Text = "-90º";
            this.btnRotate270.Click += new System.EventHandler(this.btnRotate270_Click);
            // 
            // btnFlipVertical
            // 
            this.btnFlipVertical.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnFlipVertical.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnFlipVertical.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFlipVertical.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipVertical.Appearance.Options.UseBackColor = true;
            this.btnFlipVertical.Appearance.Options.UseBorderColor = true;
            this.btnFlipVertical.Appearance.Options.UseFont = true;
            this.btnFlipVertical.Appearance.Options.UseForeColor = true;
            this.btnFlipVertical.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFlipVertical.Location = new System.Drawing.Point(920, 334);
            this.btnFlipVertical.Name = "btnFlipVertical";
            this.btnFlipVertical.Size = new System.Drawing.Size(72, 40);
            this.btnFlipVertical.TabIndex = 1;
            this.btnFlipVertical.Text = "상하대칭";
            this.btnFlipVertical.Click += new System.EventHandler(this.btnFlipVertical_Click);
            // 
            // btnFlipHorizontal
            // 
            this.btnFlipHorizontal.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnFlipHorizontal.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnFlipHorizontal.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFlipHorizontal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipHorizontal.Appearance.Options.UseBackColor = true;
            this.btnFlipHorizontal.Appearance.Options.UseBorderColor = true;
            this.btnFlipHorizontal.Appearance.Options.UseFont = true;
            this.btnFlipHorizontal.Appearance.Options.UseForeColor = true;
            this.btnFlipHorizontal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFlipHorizontal.Location = new System.Drawing.Point(845, 334);
            this.btnFlipHorizontal.Name = "btnFlipHorizontal";
            this.btnFlipHorizontal.Size = new System.Drawing.Size(72, 40);
            this.btnFlipHorizontal.TabIndex = 2;
            this.btnFlipHorizontal.Text = "좌우대칭";
            this.btnFlipHorizontal.Click += new System.EventHandler(this.btnFlipHorizontal_Click);
            // 
            // picPreview
            // 
            this.picPreview.Location = new System.Drawing.Point(4, 5);
            this.picPreview.Name = "picPreview";
            this.picPreview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPreview.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picPreview.Size = new System.Drawing.Size(640, 464);
            this.picPreview.TabIndex = 27;
            // 
            // XrayShootIODX
            // 
            this.AcceptButton = this.btnSave;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(994, 474);
            this.Controls.Add(this.btnSelectDevice);
            this.Controls.Add(this.btnFlipVertical);
            this.Controls.Add(this.btnFlipHorizontal);
            this.Controls.Add(this.btnRotate90);
            this.Controls.Add(this.btnRotate270);
            this.Controls.Add(this.btnFileSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblViewer);
            this.Controls.Add(this.btnAllDelete);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAquire);
            this.Controls.Add(this.picPreview);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XrayShootIODX";
            this.Text = "구강카메라";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XrayShootIOHD_FormClosing);
            this.Load += new System.EventHandler(this.XrayShootIOHD_Load);
            this.Shown += new System.EventHandler(this.XrayShootIOHD_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XrayShoorIODX_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewer)).EndInit();
            this.lblViewer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        protected DevExpress.XtraEditors.SimpleButton btnFileSave;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.GroupControl lblViewer;
        protected DevExpress.XtraEditors.SimpleButton btnAllDelete;
        protected DevExpress.XtraEditors.SimpleButton btnSelectDevice;
        protected DevExpress.XtraEditors.SimpleButton btnDelete;
        protected DevExpress.XtraEditors.SimpleButton btnSave;
        protected DevExpress.XtraEditors.SimpleButton btnAquire;
        protected DevExpress.XtraEditors.SimpleButton btnRotate90;
        protected DevExpress.XtraEditors.SimpleButton btnRotate270;
        protected DevExpress.XtraEditors.SimpleButton btnFlipVertical;
        protected DevExpress.XtraEditors.SimpleButton btnFlipHorizontal;
        private DevExpress.XtraEditors.PictureEdit picPreview;
        private DevExpress.XtraGrid.GridControl _browser;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    }
}
