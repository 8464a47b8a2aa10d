namespace iProCloud.XRay
{
    partial class EditXray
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
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel1 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel2 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel3 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel4 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel5 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel6 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditXray));
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel7 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel8 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlAngle = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnRollback = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.chkAngle = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAngle = new System.Windows.Forms.Label();
            this.trcAngle = new DevExpress.XtraEditors.TrackBarControl();
            this.picPreview = new DevExpress.XtraEditors.PictureEdit();
            this.lblContrast = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trcBright = new DevExpress.XtraEditors.TrackBarControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCut = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipH = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRoatateM90 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRoatate90 = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.trcThreshold = new DevExpress.XtraEditors.TrackBarControl();
            this.spinBrightValue = new DevExpress.XtraEditors.SpinEdit();
            this.spinContrastValue = new DevExpress.XtraEditors.SpinEdit();
            this.pnlMain.SuspendLayout();
            this.pnlAngle.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trcBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcBright.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcThreshold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBrightValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinContrastValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.picPreview);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(2, 68);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1221, 840);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlAngle
            // 
            this.pnlAngle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.pnlAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAngle.Controls.Add(this.panel3);
            this.pnlAngle.Controls.Add(this.label1);
            this.pnlAngle.Controls.Add(this.lblAngle);
            this.pnlAngle.Controls.Add(this.trcAngle);
            this.pnlAngle.Location = new System.Drawing.Point(831, 2);
            this.pnlAngle.Name = "pnlAngle";
            this.pnlAngle.Size = new System.Drawing.Size(343, 101);
            this.pnlAngle.TabIndex = 15;
            this.pnlAngle.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnRollback);
            this.panel3.Controls.Add(this.btnConfirm);
            this.panel3.Controls.Add(this.chkAngle);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 67);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(341, 32);
            this.panel3.TabIndex = 1213;
            // 
            // btnRollback
            // 
            this.btnRollback.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRollback.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnRollback.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRollback.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRollback.Appearance.Options.UseBorderColor = true;
            this.btnRollback.Appearance.Options.UseFont = true;
            this.btnRollback.Appearance.Options.UseForeColor = true;
            this.btnRollback.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnRollback.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnRollback.Location = new System.Drawing.Point(279, 2);
            this.btnRollback.Name = "btnRollback";
            this.btnRollback.Size = new System.Drawing.Size(57, 27);
            this.btnRollback.TabIndex = 1207;
            this.btnRollback.Text = "취소";
            this.btnRollback.Click += new System.EventHandler(this.btnRollback_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnConfirm.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnConfirm.Appearance.Options.UseBorderColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Appearance.Options.UseForeColor = true;
            this.btnConfirm.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnConfirm.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnConfirm.Location = new System.Drawing.Point(220, 2);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(57, 27);
            this.btnConfirm.TabIndex = 1206;
            this.btnConfirm.Text = "확인";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // chkAngle
            // 
            this.chkAngle.Location = new System.Drawing.Point(5, 5);
            this.chkAngle.Name = "chkAngle";
            this.chkAngle.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAngle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAngle.Properties.Appearance.Options.UseFont = true;
            this.chkAngle.Properties.Appearance.Options.UseForeColor = true;
            this.chkAngle.Properties.AutoWidth = true;
            this.chkAngle.Properties.Caption = "±45도 범위";
            this.chkAngle.Size = new System.Drawing.Size(90, 21);
            this.chkAngle.TabIndex = 0;
            this.chkAngle.CheckedChanged += new System.EventHandler(this.chkAngle_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 17);
            this.label1.TabIndex = 1212;
            this.label1.Text = "회전 각도 지정";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAngle
            // 
            this.lblAngle.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAngle.ForeColor = System.Drawing.Color.Black;
            this.lblAngle.Location = new System.Drawing.Point(299, 2);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(63, 24);
            this.lblAngle.TabIndex = 1209;
            this.lblAngle.Text = "0";
            this.lblAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAngle.Visible = false;
            // 
            // trcAngle
            // 
            this.trcAngle.Location = new System.Drawing.Point(2, 23);
            this.trcAngle.Name = "trcAngle";
            this.trcAngle.Properties.LabelAppearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.trcAngle.Properties.LabelAppearance.Options.UseFont = true;
            this.trcAngle.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trcAngle.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = "-10도";
            trackBarLabel1.Value = -10;
            trackBarLabel2.Label = "10도";
            trackBarLabel2.Value = 10;
            trackBarLabel3.Label = "-45도";
            trackBarLabel3.Value = -45;
            trackBarLabel3.Visible = false;
            trackBarLabel4.Label = "45도";
            trackBarLabel4.Value = 45;
            trackBarLabel4.Visible = false;
            this.trcAngle.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel1,
            trackBarLabel2,
            trackBarLabel3,
            trackBarLabel4});
            this.trcAngle.Properties.Minimum = -10;
            this.trcAngle.Properties.ShowLabels = true;
            this.trcAngle.Size = new System.Drawing.Size(340, 76);
            this.trcAngle.TabIndex = 1211;
            this.trcAngle.Value = 0;
            this.trcAngle.EditValueChanged += new System.EventHandler(this.trcAngle_EditValueChanged);
            // 
            // picPreview
            // 
            this.picPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picPreview.Cursor = System.Windows.Forms.Cursors.Cross;
            this.picPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPreview.Location = new System.Drawing.Point(0, 0);
            this.picPreview.Name = "picPreview";
            this.picPreview.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.picPreview.Properties.Appearance.Options.UseBackColor = true;
            this.picPreview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPreview.Size = new System.Drawing.Size(1221, 840);
            this.picPreview.TabIndex = 14;
            this.picPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.picPreview_Paint);
            this.picPreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPreview_MouseDown);
            this.picPreview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picPreview_MouseMove);
            this.picPreview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPreview_MouseUp);
            // 
            // lblContrast
            // 
            this.lblContrast.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblContrast.ForeColor = System.Drawing.Color.Black;
            this.lblContrast.Location = new System.Drawing.Point(297, 8);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Size = new System.Drawing.Size(62, 30);
            this.lblContrast.TabIndex = 26;
            this.lblContrast.Text = "대조";
            this.lblContrast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.spinContrastValue);
            this.panel1.Controls.Add(this.spinBrightValue);
            this.panel1.Controls.Add(this.trcThreshold);
            this.panel1.Controls.Add(this.trcBright);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.btnCut);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnFlipH);
            this.panel1.Controls.Add(this.btnFlipV);
            this.panel1.Controls.Add(this.btnRoatateM90);
            this.panel1.Controls.Add(this.btnRoatate90);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblContrast);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1221, 66);
            this.panel1.TabIndex = 27;
            // 
            // trcBright
            // 
            this.trcBright.Location = new System.Drawing.Point(48, 10);
            this.trcBright.Name = "trcBright";
            this.trcBright.Properties.LabelAppearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.trcBright.Properties.LabelAppearance.Options.UseFont = true;
            this.trcBright.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trcBright.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel5.Label = "-100";
            trackBarLabel5.Value = -100;
            trackBarLabel6.Label = "100";
            trackBarLabel6.Value = 100;
            this.trcBright.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel5,
            trackBarLabel6});
            this.trcBright.Properties.Maximum = 100;
            this.trcBright.Properties.Minimum = -100;
            this.trcBright.Properties.ShowLabels = true;
            this.trcBright.Size = new System.Drawing.Size(250, 76);
            this.trcBright.TabIndex = 1212;
            this.trcBright.Value = 0;
            this.trcBright.EditValueChanged += new System.EventHandler(this.trcBright_EditValueChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.rotate;
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.simpleButton1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.simpleButton1.Location = new System.Drawing.Point(789, 13);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(32, 32);
            this.simpleButton1.TabIndex = 1207;
            this.simpleButton1.ToolTip = "기울기조정";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnCut
            // 
            this.btnCut.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCut.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCut.Appearance.Options.UseFont = true;
            this.btnCut.Appearance.Options.UseForeColor = true;
            this.btnCut.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCut.ImageOptions.SvgImage")));
            this.btnCut.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnCut.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnCut.Location = new System.Drawing.Point(605, 13);
            this.btnCut.Name = "btnCut";
            this.btnCut.Size = new System.Drawing.Size(32, 32);
            this.btnCut.TabIndex = 1206;
            this.btnCut.ToolTip = "자르기";
            this.btnCut.Click += new System.EventHandler(this.btnCut_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnClose.Location = new System.Drawing.Point(1136, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 42);
            this.btnClose.TabIndex = 1205;
            this.btnClose.Text = "저장/닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnFlipH
            // 
            this.btnFlipH.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFlipH.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipH.Appearance.Options.UseFont = true;
            this.btnFlipH.Appearance.Options.UseForeColor = true;
            this.btnFlipH.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFlipH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFlipH.ImageOptions.SvgImage")));
            this.btnFlipH.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnFlipH.Location = new System.Drawing.Point(678, 13);
            this.btnFlipH.Name = "btnFlipH";
            this.btnFlipH.Size = new System.Drawing.Size(32, 32);
            this.btnFlipH.TabIndex = 1203;
            this.btnFlipH.ToolTip = "좌우 반전";
            this.btnFlipH.Click += new System.EventHandler(this.btnFlipH_Click);
            // 
            // btnFlipV
            // 
            this.btnFlipV.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlipV.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFlipV.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipV.Appearance.Options.UseBorderColor = true;
            this.btnFlipV.Appearance.Options.UseFont = true;
            this.btnFlipV.Appearance.Options.UseForeColor = true;
            this.btnFlipV.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFlipV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFlipV.ImageOptions.SvgImage")));
            this.btnFlipV.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnFlipV.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnFlipV.Location = new System.Drawing.Point(641, 13);
            this.btnFlipV.Name = "btnFlipV";
            this.btnFlipV.Size = new System.Drawing.Size(32, 32);
            this.btnFlipV.TabIndex = 1202;
            this.btnFlipV.ToolTip = "상하 반전";
            this.btnFlipV.Click += new System.EventHandler(this.btnFlipV_Click);
            // 
            // btnRoatateM90
            // 
            this.btnRoatateM90.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRoatateM90.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRoatateM90.Appearance.Options.UseFont = true;
            this.btnRoatateM90.Appearance.Options.UseForeColor = true;
            this.btnRoatateM90.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRoatateM90.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRoatateM90.ImageOptions.SvgImage")));
            this.btnRoatateM90.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnRoatateM90.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnRoatateM90.Location = new System.Drawing.Point(752, 13);
            this.btnRoatateM90.Name = "btnRoatateM90";
            this.btnRoatateM90.Size = new System.Drawing.Size(32, 32);
            this.btnRoatateM90.TabIndex = 1201;
            this.btnRoatateM90.ToolTip = "왼쪽 90도 회전";
            this.btnRoatateM90.Click += new System.EventHandler(this.btnRoatateM90_Click);
            // 
            // btnRoatate90
            // 
            this.btnRoatate90.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRoatate90.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRoatate90.Appearance.Options.UseFont = true;
            this.btnRoatate90.Appearance.Options.UseForeColor = true;
            this.btnRoatate90.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRoatate90.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRoatate90.ImageOptions.SvgImage")));
            this.btnRoatate90.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnRoatate90.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnRoatate90.Location = new System.Drawing.Point(715, 13);
            this.btnRoatate90.Name = "btnRoatate90";
            this.btnRoatate90.Size = new System.Drawing.Size(32, 32);
            this.btnRoatate90.TabIndex = 1200;
            this.btnRoatate90.ToolTip = "오른쪽 90도 회전";
            this.btnRoatate90.Click += new System.EventHandler(this.btnRoatate90_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(1, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 30);
            this.label2.TabIndex = 29;
            this.label2.Text = "밝기";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trcThreshold
            // 
            this.trcThreshold.Location = new System.Drawing.Point(343, 10);
            this.trcThreshold.Name = "trcThreshold";
            this.trcThreshold.Properties.LabelAppearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.trcThreshold.Properties.LabelAppearance.Options.UseFont = true;
            this.trcThreshold.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trcThreshold.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel7.Label = "-100";
            trackBarLabel7.Value = -100;
            trackBarLabel8.Label = "100";
            trackBarLabel8.Value = 100;
            this.trcThreshold.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel7,
            trackBarLabel8});
            this.trcThreshold.Properties.Maximum = 100;
            this.trcThreshold.Properties.Minimum = -100;
            this.trcThreshold.Properties.ShowLabels = true;
            this.trcThreshold.Size = new System.Drawing.Size(250, 76);
            this.trcThreshold.TabIndex = 1215;
            this.trcThreshold.Value = 0;
            this.trcThreshold.EditValueChanged += new System.EventHandler(this.trcThreshold_EditValueChanged);
            // 
            // spinBrightValue
            // 
            this.spinBrightValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinBrightValue.Location = new System.Drawing.Point(143, 38);
            this.spinBrightValue.Name = "spinBrightValue";
            this.spinBrightValue.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinBrightValue.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinBrightValue.Properties.Appearance.Options.UseFont = true;
            this.spinBrightValue.Properties.Appearance.Options.UseForeColor = true;
            this.spinBrightValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBrightValue.Size = new System.Drawing.Size(58, 24);
            this.spinBrightValue.TabIndex = 1216;
            this.spinBrightValue.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinBrightValue_Spin);
            this.spinBrightValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spinBrightValue_KeyUp);
            // 
            // spinContrastValue
            // 
            this.spinContrastValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinContrastValue.Location = new System.Drawing.Point(438, 38);
            this.spinContrastValue.Name = "spinContrastValue";
            this.spinContrastValue.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.spinContrastValue.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinContrastValue.Properties.Appearance.Options.UseFont = true;
            this.spinContrastValue.Properties.Appearance.Options.UseForeColor = true;
            this.spinContrastValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinContrastValue.Size = new System.Drawing.Size(58, 24);
            this.spinContrastValue.TabIndex = 1217;
            this.spinContrastValue.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spinContrastValue_Spin);
            this.spinContrastValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spinContrastValue_KeyUp);
            // 
            // EditXray
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1225, 910);
            this.Controls.Add(this.pnlAngle);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel1);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "EditXray";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "이미지편집";
            this.Shown += new System.EventHandler(this.EditXray_Shown);
            this.pnlMain.ResumeLayout(false);
            this.pnlAngle.ResumeLayout(false);
            this.pnlAngle.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trcBright.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcThreshold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBrightValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinContrastValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblContrast;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.PictureEdit picPreview;
        private DevExpress.XtraEditors.SimpleButton btnFlipH;
        private DevExpress.XtraEditors.SimpleButton btnFlipV;
        private DevExpress.XtraEditors.SimpleButton btnRoatateM90;
        private DevExpress.XtraEditors.SimpleButton btnRoatate90;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnCut;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label lblAngle;
        private System.Windows.Forms.Panel pnlAngle;
        private DevExpress.XtraEditors.TrackBarControl trcAngle;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnRollback;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.CheckEdit chkAngle;
        private DevExpress.XtraEditors.TrackBarControl trcBright;
        private DevExpress.XtraEditors.TrackBarControl trcThreshold;
        private DevExpress.XtraEditors.SpinEdit spinBrightValue;
        private DevExpress.XtraEditors.SpinEdit spinContrastValue;
    }
}
