namespace iProCloud.TX
{
    partial class ReadScan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadScan));
            this.PicMain = new DevExpress.XtraEditors.PictureEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlPreview = new DevExpress.XtraEditors.PanelControl();
            this.chkpreview = new DevExpress.XtraEditors.CheckEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoteSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.PnlTreatKind = new System.Windows.Forms.Panel();
            this.cboTreatCode = new System.Windows.Forms.ComboBox();
            this.lblTreatKind = new DevExpress.XtraEditors.LabelControl();
            this.grdDate = new DevExpress.XtraGrid.GridControl();
            this.grdDateView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlScanEdit = new System.Windows.Forms.Panel();
            this.btnR3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnR2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnR = new DevExpress.XtraEditors.SimpleButton();
            this.lblZoom10 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom9 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom8 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom7 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom6 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom5 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom4 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom3 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom2 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom1 = new DevExpress.XtraEditors.LabelControl();
            this.lblZoom0 = new DevExpress.XtraEditors.LabelControl();
            this.BarZoom = new DevExpress.XtraEditors.TrackBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.PicMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreview)).BeginInit();
            this.pnlPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkpreview.Properties)).BeginInit();
            this.PnlTreatKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDateView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.pnlScanEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarZoom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PicMain
            // 
            this.PicMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PicMain.Location = new System.Drawing.Point(4, 4);
            this.PicMain.Margin = new System.Windows.Forms.Padding(4);
            this.PicMain.Name = "PicMain";
            this.PicMain.Properties.NullText = "이미지 서버에서 데이터를 받아오는중입니다.\r\n잠시만 기다려 주세요.";
            this.PicMain.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.PicMain.Size = new System.Drawing.Size(648, 688);
            this.PicMain.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.EditValue = "";
            this.txtNote.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtNote.Location = new System.Drawing.Point(219, 0);
            this.txtNote.Margin = new System.Windows.Forms.Padding(4);
            this.txtNote.Name = "txtNote";
            this.txtNote.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txtNote.Properties.Appearance.Options.UseFont = true;
            this.txtNote.Properties.LinesCount = 1;
            this.txtNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNote.Properties.WordWrap = false;
            this.txtNote.Size = new System.Drawing.Size(727, 51);
            this.txtNote.TabIndex = 1;
            this.txtNote.Visible = false;
            this.txtNote.EditValueChanged += new System.EventHandler(this.txtNote_EditValueChanged);
            this.txtNote.Enter += new System.EventHandler(this.txtNote_Enter);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.pnlPreview);
            this.panelControl1.Controls.Add(this.txtNote);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnNoteSave);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.PnlTreatKind);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 855);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1234, 51);
            this.panelControl1.TabIndex = 2;
            // 
            // pnlPreview
            // 
            this.pnlPreview.Controls.Add(this.chkpreview);
            this.pnlPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPreview.Location = new System.Drawing.Point(850, 0);
            this.pnlPreview.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(96, 51);
            this.pnlPreview.TabIndex = 6;
            // 
            // chkpreview
            // 
            this.chkpreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkpreview.Location = new System.Drawing.Point(2, 2);
            this.chkpreview.Margin = new System.Windows.Forms.Padding(4);
            this.chkpreview.Name = "chkpreview";
            this.chkpreview.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.chkpreview.Properties.Appearance.Options.UseBackColor = true;
            this.chkpreview.Properties.Caption = "미리보기";
            this.chkpreview.Size = new System.Drawing.Size(92, 47);
            this.chkpreview.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseBorderColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Location = new System.Drawing.Point(946, 0);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(96, 51);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "출력";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnNoteSave
            // 
            this.btnNoteSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnNoteSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnNoteSave.Appearance.Options.UseBorderColor = true;
            this.btnNoteSave.Appearance.Options.UseFont = true;
            this.btnNoteSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNoteSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNoteSave.Location = new System.Drawing.Point(1042, 0);
            this.btnNoteSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnNoteSave.Name = "btnNoteSave";
            this.btnNoteSave.Size = new System.Drawing.Size(96, 51);
            this.btnNoteSave.TabIndex = 2;
            this.btnNoteSave.Text = "메모 수정";
            this.btnNoteSave.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(1138, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 51);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PnlTreatKind
            // 
            this.PnlTreatKind.Controls.Add(this.cboTreatCode);
            this.PnlTreatKind.Controls.Add(this.lblTreatKind);
            this.PnlTreatKind.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlTreatKind.Location = new System.Drawing.Point(0, 0);
            this.PnlTreatKind.Margin = new System.Windows.Forms.Padding(4);
            this.PnlTreatKind.Name = "PnlTreatKind";
            this.PnlTreatKind.Size = new System.Drawing.Size(219, 51);
            this.PnlTreatKind.TabIndex = 1;
            // 
            // cboTreatCode
            // 
            this.cboTreatCode.FormattingEnabled = true;
            this.cboTreatCode.Location = new System.Drawing.Point(83, 13);
            this.cboTreatCode.Name = "cboTreatCode";
            this.cboTreatCode.Size = new System.Drawing.Size(127, 28);
            this.cboTreatCode.TabIndex = 1205;
            // 
            // lblTreatKind
            // 
            this.lblTreatKind.Location = new System.Drawing.Point(17, 15);
            this.lblTreatKind.Margin = new System.Windows.Forms.Padding(4);
            this.lblTreatKind.Name = "lblTreatKind";
            this.lblTreatKind.Size = new System.Drawing.Size(60, 20);
            this.lblTreatKind.TabIndex = 127;
            this.lblTreatKind.Text = "진료구분";
            // 
            // grdDate
            // 
            this.grdDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDate.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grdDate.Location = new System.Drawing.Point(0, 0);
            this.grdDate.MainView = this.grdDateView;
            this.grdDate.Margin = new System.Windows.Forms.Padding(4);
            this.grdDate.MinimumSize = new System.Drawing.Size(100, 425);
            this.grdDate.Name = "grdDate";
            this.grdDate.Size = new System.Drawing.Size(120, 855);
            this.grdDate.TabIndex = 10;
            this.grdDate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdDateView});
            this.grdDate.Visible = false;
            // 
            // grdDateView
            // 
            this.grdDateView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grdDateView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdDateView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn67,
            this.gridColumn1,
            this.gridColumn120,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.grdDateView.DetailHeight = 496;
            this.grdDateView.GridControl = this.grdDate;
            this.grdDateView.Name = "grdDateView";
            this.grdDateView.OptionsBehavior.Editable = false;
            this.grdDateView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdDateView.OptionsView.ShowGroupPanel = false;
            this.grdDateView.OptionsView.ShowIndicator = false;
            this.grdDateView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdDateView_FocusedRowChanged);
            // 
            // gridColumn67
            // 
            this.gridColumn67.AppearanceCell.Options.UseFont = true;
            this.gridColumn67.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn67.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn67.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn67.AppearanceHeader.Options.UseFont = true;
            this.gridColumn67.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn67.Caption = "날짜";
            this.gridColumn67.FieldName = "Date";
            this.gridColumn67.MinWidth = 26;
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn67.OptionsColumn.FixedWidth = true;
            this.gridColumn67.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn67.OptionsFilter.AllowFilter = false;
            this.gridColumn67.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 0;
            this.gridColumn67.Width = 110;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.Caption = "메모";
            this.gridColumn1.FieldName = "Memo";
            this.gridColumn1.MinWidth = 26;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 200;
            // 
            // gridColumn120
            // 
            this.gridColumn120.AppearanceCell.Options.UseFont = true;
            this.gridColumn120.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn120.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn120.AppearanceHeader.Options.UseFont = true;
            this.gridColumn120.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn120.Caption = "이미지키";
            this.gridColumn120.FieldName = "ImageKey";
            this.gridColumn120.MinWidth = 26;
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.Width = 96;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.Caption = "TX키";
            this.gridColumn2.FieldName = "TxKey";
            this.gridColumn2.MinWidth = 26;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 96;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "미리보기";
            this.gridColumn3.FieldName = "ScanPreView";
            this.gridColumn3.MinWidth = 26;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 96;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "C91";
            this.gridColumn4.FieldName = "C91";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "SaveGubun";
            this.gridColumn5.FieldName = "C94";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.grdDate);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.panel1);
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom10);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom9);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom8);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom7);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom6);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom5);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom4);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom3);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom2);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom1);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblZoom0);
            this.splitContainerControl1.Panel2.Controls.Add(this.BarZoom);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1234, 855);
            this.splitContainerControl1.SplitterPosition = 120;
            this.splitContainerControl1.TabIndex = 11;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.PicMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 87);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1104, 768);
            this.panel1.TabIndex = 2;
            // 
            // pnlEdit
            // 
            this.pnlEdit.BackColor = System.Drawing.Color.White;
            this.pnlEdit.Controls.Add(this.pnlScanEdit);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Location = new System.Drawing.Point(0, 45);
            this.pnlEdit.Margin = new System.Windows.Forms.Padding(4);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(1104, 42);
            this.pnlEdit.TabIndex = 6;
            // 
            // pnlScanEdit
            // 
            this.pnlScanEdit.Controls.Add(this.btnR3);
            this.pnlScanEdit.Controls.Add(this.btnR2);
            this.pnlScanEdit.Controls.Add(this.btnR);
            this.pnlScanEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlScanEdit.Location = new System.Drawing.Point(950, 0);
            this.pnlScanEdit.Margin = new System.Windows.Forms.Padding(4);
            this.pnlScanEdit.Name = "pnlScanEdit";
            this.pnlScanEdit.Size = new System.Drawing.Size(154, 42);
            this.pnlScanEdit.TabIndex = 3;
            // 
            // btnR3
            // 
            this.btnR3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnR3.ImageOptions.SvgImage")));
            this.btnR3.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnR3.Location = new System.Drawing.Point(106, 10);
            this.btnR3.Name = "btnR3";
            this.btnR3.Size = new System.Drawing.Size(33, 27);
            this.btnR3.TabIndex = 1198;
            this.btnR3.Click += new System.EventHandler(this.RotateH180_Click);
            // 
            // btnR2
            // 
            this.btnR2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnR2.ImageOptions.SvgImage")));
            this.btnR2.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnR2.Location = new System.Drawing.Point(71, 10);
            this.btnR2.Name = "btnR2";
            this.btnR2.Size = new System.Drawing.Size(33, 27);
            this.btnR2.TabIndex = 1197;
            this.btnR2.ToolTip = "왼쪽 90도 회전";
            this.btnR2.Click += new System.EventHandler(this.RotateR90_Click);
            // 
            // btnR
            // 
            this.btnR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnR.ImageOptions.SvgImage")));
            this.btnR.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnR.Location = new System.Drawing.Point(36, 10);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(33, 27);
            this.btnR.TabIndex = 1196;
            this.btnR.ToolTip = "오른쪽 90도 회전";
            this.btnR.Click += new System.EventHandler(this.RotateL90_Click);
            // 
            // lblZoom10
            // 
            this.lblZoom10.Location = new System.Drawing.Point(1085, 27);
            this.lblZoom10.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom10.Name = "lblZoom10";
            this.lblZoom10.Size = new System.Drawing.Size(16, 20);
            this.lblZoom10.TabIndex = 3;
            this.lblZoom10.Text = "10";
            // 
            // lblZoom9
            // 
            this.lblZoom9.Location = new System.Drawing.Point(987, 27);
            this.lblZoom9.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom9.Name = "lblZoom9";
            this.lblZoom9.Size = new System.Drawing.Size(8, 20);
            this.lblZoom9.TabIndex = 3;
            this.lblZoom9.Text = "9";
            // 
            // lblZoom8
            // 
            this.lblZoom8.Location = new System.Drawing.Point(878, 27);
            this.lblZoom8.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom8.Name = "lblZoom8";
            this.lblZoom8.Size = new System.Drawing.Size(8, 20);
            this.lblZoom8.TabIndex = 3;
            this.lblZoom8.Text = "8";
            // 
            // lblZoom7
            // 
            this.lblZoom7.Location = new System.Drawing.Point(770, 27);
            this.lblZoom7.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom7.Name = "lblZoom7";
            this.lblZoom7.Size = new System.Drawing.Size(8, 20);
            this.lblZoom7.TabIndex = 3;
            this.lblZoom7.Text = "7";
            // 
            // lblZoom6
            // 
            this.lblZoom6.Location = new System.Drawing.Point(661, 27);
            this.lblZoom6.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom6.Name = "lblZoom6";
            this.lblZoom6.Size = new System.Drawing.Size(8, 20);
            this.lblZoom6.TabIndex = 3;
            this.lblZoom6.Text = "6";
            // 
            // lblZoom5
            // 
            this.lblZoom5.Location = new System.Drawing.Point(553, 27);
            this.lblZoom5.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom5.Name = "lblZoom5";
            this.lblZoom5.Size = new System.Drawing.Size(8, 20);
            this.lblZoom5.TabIndex = 3;
            this.lblZoom5.Text = "5";
            // 
            // lblZoom4
            // 
            this.lblZoom4.Location = new System.Drawing.Point(444, 27);
            this.lblZoom4.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom4.Name = "lblZoom4";
            this.lblZoom4.Size = new System.Drawing.Size(8, 20);
            this.lblZoom4.TabIndex = 3;
            this.lblZoom4.Text = "4";
            // 
            // lblZoom3
            // 
            this.lblZoom3.Location = new System.Drawing.Point(334, 27);
            this.lblZoom3.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom3.Name = "lblZoom3";
            this.lblZoom3.Size = new System.Drawing.Size(8, 20);
            this.lblZoom3.TabIndex = 3;
            this.lblZoom3.Text = "3";
            // 
            // lblZoom2
            // 
            this.lblZoom2.Location = new System.Drawing.Point(225, 27);
            this.lblZoom2.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom2.Name = "lblZoom2";
            this.lblZoom2.Size = new System.Drawing.Size(8, 20);
            this.lblZoom2.TabIndex = 3;
            this.lblZoom2.Text = "2";
            // 
            // lblZoom1
            // 
            this.lblZoom1.Location = new System.Drawing.Point(116, 27);
            this.lblZoom1.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom1.Name = "lblZoom1";
            this.lblZoom1.Size = new System.Drawing.Size(8, 20);
            this.lblZoom1.TabIndex = 3;
            this.lblZoom1.Text = "1";
            // 
            // lblZoom0
            // 
            this.lblZoom0.Location = new System.Drawing.Point(8, 27);
            this.lblZoom0.Margin = new System.Windows.Forms.Padding(4);
            this.lblZoom0.Name = "lblZoom0";
            this.lblZoom0.Size = new System.Drawing.Size(8, 20);
            this.lblZoom0.TabIndex = 3;
            this.lblZoom0.Text = "0";
            // 
            // BarZoom
            // 
            this.BarZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.BarZoom.EditValue = 5;
            this.BarZoom.Location = new System.Drawing.Point(0, 0);
            this.BarZoom.Margin = new System.Windows.Forms.Padding(4);
            this.BarZoom.Name = "BarZoom";
            this.BarZoom.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.BarZoom.Properties.Appearance.Options.UseBackColor = true;
            this.BarZoom.Size = new System.Drawing.Size(1104, 45);
            this.BarZoom.TabIndex = 1;
            this.BarZoom.Value = 5;
            this.BarZoom.EditValueChanged += new System.EventHandler(this.BarZoom_EditValueChanged);
            // 
            // ReadScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1234, 906);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.Name = "ReadScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "X-Ray 보기";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReadScan_FormClosing);
            this.Load += new System.EventHandler(this.ReadScan_Load);
            this.Shown += new System.EventHandler(this.ReadScan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadScan_KeyDown);
            this.Resize += new System.EventHandler(this.ReadScan_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.PicMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreview)).EndInit();
            this.pnlPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkpreview.Properties)).EndInit();
            this.PnlTreatKind.ResumeLayout(false);
            this.PnlTreatKind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDateView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            this.splitContainerControl1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.pnlScanEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BarZoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarZoom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit PicMain;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnNoteSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdDate;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDateView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TrackBarControl BarZoom;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl lblZoom0;
        private DevExpress.XtraEditors.LabelControl lblZoom10;
        private DevExpress.XtraEditors.LabelControl lblZoom9;
        private DevExpress.XtraEditors.LabelControl lblZoom8;
        private DevExpress.XtraEditors.LabelControl lblZoom7;
        private DevExpress.XtraEditors.LabelControl lblZoom6;
        private DevExpress.XtraEditors.LabelControl lblZoom5;
        private DevExpress.XtraEditors.LabelControl lblZoom4;
        private DevExpress.XtraEditors.LabelControl lblZoom3;
        private DevExpress.XtraEditors.LabelControl lblZoom2;
        private DevExpress.XtraEditors.LabelControl lblZoom1;
        private System.Windows.Forms.Panel PnlTreatKind;
        private DevExpress.XtraEditors.LabelControl lblTreatKind;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlScanEdit;
        private DevExpress.XtraEditors.PanelControl pnlPreview;
        private DevExpress.XtraEditors.CheckEdit chkpreview;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.ComboBox cboTreatCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton btnR2;
        private DevExpress.XtraEditors.SimpleButton btnR;
        private DevExpress.XtraEditors.SimpleButton btnR3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    }
}
