namespace iProCloud.XRay
{
    partial class XRayMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XRayMain));
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblChart = new DevExpress.XtraEditors.LabelControl();
            this.btnAquire = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpB = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpU = new DevExpress.XtraEditors.SimpleButton();
            this.BtnVisit = new DevExpress.XtraEditors.SimpleButton();
            this.btnYellow = new DevExpress.XtraEditors.CheckButton();
            this.btnAlbum = new DevExpress.XtraEditors.SimpleButton();
            this.btnRuler = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnRed = new DevExpress.XtraEditors.CheckButton();
            this.btnBlue = new DevExpress.XtraEditors.CheckButton();
            this.btnColor = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipH = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRoatateM90 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRoatate90 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalibrate = new DevExpress.XtraEditors.SimpleButton();
            this.btnPan = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoomOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoom = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLine1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPen = new DevExpress.XtraEditors.SimpleButton();
            this.cboSplit = new System.Windows.Forms.ComboBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.스캔ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.구강카메라ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEyefi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEzSensor = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnVisitSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnRefresh);
            this.panel2.Controls.Add(this.btnVisitSetting);
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Controls.Add(this.lblChart);
            this.panel2.Controls.Add(this.btnAquire);
            this.panel2.Controls.Add(this.btnImpB);
            this.panel2.Controls.Add(this.btnImpU);
            this.panel2.Controls.Add(this.BtnVisit);
            this.panel2.Controls.Add(this.btnYellow);
            this.panel2.Controls.Add(this.btnAlbum);
            this.panel2.Controls.Add(this.btnRuler);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnRed);
            this.panel2.Controls.Add(this.btnBlue);
            this.panel2.Controls.Add(this.btnColor);
            this.panel2.Controls.Add(this.btnImport);
            this.panel2.Controls.Add(this.btnFlipH);
            this.panel2.Controls.Add(this.btnFlipV);
            this.panel2.Controls.Add(this.btnRoatateM90);
            this.panel2.Controls.Add(this.btnRoatate90);
            this.panel2.Controls.Add(this.btnCalibrate);
            this.panel2.Controls.Add(this.btnPan);
            this.panel2.Controls.Add(this.btnZoomOut);
            this.panel2.Controls.Add(this.btnZoom);
            this.panel2.Controls.Add(this.btnSelect);
            this.panel2.Controls.Add(this.btnLine3);
            this.panel2.Controls.Add(this.btnLine2);
            this.panel2.Controls.Add(this.btnLine1);
            this.panel2.Controls.Add(this.btnPen);
            this.panel2.Controls.Add(this.cboSplit);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1400, 74);
            this.panel2.TabIndex = 3;
            // 
            // lblChart
            // 
            this.lblChart.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblChart.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblChart.Appearance.Options.UseFont = true;
            this.lblChart.Appearance.Options.UseForeColor = true;
            this.lblChart.Location = new System.Drawing.Point(77, 49);
            this.lblChart.Name = "lblChart";
            this.lblChart.Size = new System.Drawing.Size(12, 15);
            this.lblChart.TabIndex = 1210;
            this.lblChart.Text = "   ";
            // 
            // btnAquire
            // 
            this.btnAquire.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnAquire.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnAquire.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAquire.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAquire.Appearance.Options.UseBackColor = true;
            this.btnAquire.Appearance.Options.UseBorderColor = true;
            this.btnAquire.Appearance.Options.UseFont = true;
            this.btnAquire.Appearance.Options.UseForeColor = true;
            this.btnAquire.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnAquire.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnAquire.Location = new System.Drawing.Point(1181, 15);
            this.btnAquire.Name = "btnAquire";
            this.btnAquire.Size = new System.Drawing.Size(63, 45);
            this.btnAquire.TabIndex = 1209;
            this.btnAquire.Text = "촬영";
            this.btnAquire.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAquire_MouseUp);
            // 
            // btnImpB
            // 
            this.btnImpB.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnImpB.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnImpB.Appearance.Options.UseFont = true;
            this.btnImpB.Appearance.Options.UseForeColor = true;
            this.btnImpB.Location = new System.Drawing.Point(698, 38);
            this.btnImpB.Name = "btnImpB";
            this.btnImpB.Size = new System.Drawing.Size(63, 21);
            this.btnImpB.TabIndex = 1208;
            this.btnImpB.Text = "하악임플";
            this.btnImpB.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnImpU
            // 
            this.btnImpU.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnImpU.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnImpU.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnImpU.Appearance.Options.UseBorderColor = true;
            this.btnImpU.Appearance.Options.UseFont = true;
            this.btnImpU.Appearance.Options.UseForeColor = true;
            this.btnImpU.Location = new System.Drawing.Point(698, 15);
            this.btnImpU.Name = "btnImpU";
            this.btnImpU.Size = new System.Drawing.Size(63, 21);
            this.btnImpU.TabIndex = 1207;
            this.btnImpU.Text = "상악임플";
            this.btnImpU.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // BtnVisit
            // 
            this.BtnVisit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnVisit.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnVisit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnVisit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnVisit.Appearance.Options.UseBackColor = true;
            this.BtnVisit.Appearance.Options.UseBorderColor = true;
            this.BtnVisit.Appearance.Options.UseFont = true;
            this.BtnVisit.Appearance.Options.UseForeColor = true;
            this.BtnVisit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnVisit.Location = new System.Drawing.Point(290, 15);
            this.BtnVisit.Name = "BtnVisit";
            this.BtnVisit.Size = new System.Drawing.Size(72, 45);
            this.BtnVisit.TabIndex = 1206;
            this.BtnVisit.TabStop = false;
            this.BtnVisit.Text = "접수목록";
            this.BtnVisit.Click += new System.EventHandler(this.BtnVisit_Click);
            // 
            // btnYellow
            // 
            this.btnYellow.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnYellow.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnYellow.Appearance.Options.UseFont = true;
            this.btnYellow.Appearance.Options.UseForeColor = true;
            this.btnYellow.Location = new System.Drawing.Point(229, -5);
            this.btnYellow.Name = "btnYellow";
            this.btnYellow.Size = new System.Drawing.Size(63, 13);
            this.btnYellow.TabIndex = 1202;
            this.btnYellow.Tag = "5";
            this.btnYellow.Text = "노랑";
            this.btnYellow.Visible = false;
            this.btnYellow.CheckedChanged += new System.EventHandler(this.btnYellow_CheckedChanged);
            // 
            // btnAlbum
            // 
            this.btnAlbum.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnAlbum.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnAlbum.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAlbum.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAlbum.Appearance.Options.UseBackColor = true;
            this.btnAlbum.Appearance.Options.UseBorderColor = true;
            this.btnAlbum.Appearance.Options.UseFont = true;
            this.btnAlbum.Appearance.Options.UseForeColor = true;
            this.btnAlbum.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnAlbum.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnAlbum.Location = new System.Drawing.Point(1055, 15);
            this.btnAlbum.Name = "btnAlbum";
            this.btnAlbum.Size = new System.Drawing.Size(59, 45);
            this.btnAlbum.TabIndex = 1205;
            this.btnAlbum.Text = "앨범저장";
            this.btnAlbum.Click += new System.EventHandler(this.btnAlbum_Click);
            // 
            // btnRuler
            // 
            this.btnRuler.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRuler.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRuler.Appearance.Options.UseFont = true;
            this.btnRuler.Appearance.Options.UseForeColor = true;
            this.btnRuler.Location = new System.Drawing.Point(764, 38);
            this.btnRuler.Name = "btnRuler";
            this.btnRuler.Size = new System.Drawing.Size(63, 21);
            this.btnRuler.TabIndex = 1192;
            this.btnRuler.Text = "길이측정";
            this.btnRuler.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnClose.Location = new System.Drawing.Point(1317, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(44, 45);
            this.btnClose.TabIndex = 1204;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRed
            // 
            this.btnRed.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRed.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRed.Appearance.Options.UseFont = true;
            this.btnRed.Appearance.Options.UseForeColor = true;
            this.btnRed.Location = new System.Drawing.Point(96, -4);
            this.btnRed.Name = "btnRed";
            this.btnRed.Size = new System.Drawing.Size(63, 13);
            this.btnRed.TabIndex = 1200;
            this.btnRed.Tag = "1";
            this.btnRed.Text = "빨강";
            this.btnRed.Visible = false;
            this.btnRed.CheckedChanged += new System.EventHandler(this.btnRed_CheckedChanged);
            // 
            // btnBlue
            // 
            this.btnBlue.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBlue.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnBlue.Appearance.Options.UseFont = true;
            this.btnBlue.Appearance.Options.UseForeColor = true;
            this.btnBlue.Location = new System.Drawing.Point(162, -5);
            this.btnBlue.Name = "btnBlue";
            this.btnBlue.Size = new System.Drawing.Size(63, 13);
            this.btnBlue.TabIndex = 1201;
            this.btnBlue.Tag = "3";
            this.btnBlue.Text = "파랑";
            this.btnBlue.Visible = false;
            this.btnBlue.CheckedChanged += new System.EventHandler(this.btnBlue_CheckedChanged);
            // 
            // btnColor
            // 
            this.btnColor.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnColor.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnColor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnColor.Appearance.Options.UseBorderColor = true;
            this.btnColor.Appearance.Options.UseFont = true;
            this.btnColor.Appearance.Options.UseForeColor = true;
            this.btnColor.Appearance.Options.UseTextOptions = true;
            this.btnColor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnColor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnColor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnColor.ImageOptions.SvgImage")));
            this.btnColor.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnColor.Location = new System.Drawing.Point(646, 15);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(47, 45);
            this.btnColor.TabIndex = 1203;
            this.btnColor.Text = "색";
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnImport
            // 
            this.btnImport.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnImport.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnImport.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnImport.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnImport.Appearance.Options.UseBackColor = true;
            this.btnImport.Appearance.Options.UseBorderColor = true;
            this.btnImport.Appearance.Options.UseFont = true;
            this.btnImport.Appearance.Options.UseForeColor = true;
            this.btnImport.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnImport.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnImport.Location = new System.Drawing.Point(1116, 15);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(63, 45);
            this.btnImport.TabIndex = 1198;
            this.btnImport.Text = "가져오기";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnFlipH
            // 
            this.btnFlipH.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFlipH.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipH.Appearance.Options.UseFont = true;
            this.btnFlipH.Appearance.Options.UseForeColor = true;
            this.btnFlipH.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFlipH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFlipH.ImageOptions.SvgImage")));
            this.btnFlipH.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnFlipH.Location = new System.Drawing.Point(1023, 38);
            this.btnFlipH.Name = "btnFlipH";
            this.btnFlipH.Size = new System.Drawing.Size(27, 21);
            this.btnFlipH.TabIndex = 1197;
            this.btnFlipH.ToolTip = "좌우 반전";
            this.btnFlipH.Click += new System.EventHandler(this.btnFlipH_Click);
            // 
            // btnFlipV
            // 
            this.btnFlipV.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFlipV.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipV.Appearance.Options.UseFont = true;
            this.btnFlipV.Appearance.Options.UseForeColor = true;
            this.btnFlipV.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFlipV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFlipV.ImageOptions.SvgImage")));
            this.btnFlipV.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnFlipV.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnFlipV.Location = new System.Drawing.Point(1023, 15);
            this.btnFlipV.Name = "btnFlipV";
            this.btnFlipV.Size = new System.Drawing.Size(27, 21);
            this.btnFlipV.TabIndex = 1196;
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
            this.btnRoatateM90.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnRoatateM90.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnRoatateM90.Location = new System.Drawing.Point(993, 38);
            this.btnRoatateM90.Name = "btnRoatateM90";
            this.btnRoatateM90.Size = new System.Drawing.Size(27, 21);
            this.btnRoatateM90.TabIndex = 1195;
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
            this.btnRoatate90.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnRoatate90.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnRoatate90.Location = new System.Drawing.Point(993, 15);
            this.btnRoatate90.Name = "btnRoatate90";
            this.btnRoatate90.Size = new System.Drawing.Size(27, 21);
            this.btnRoatate90.TabIndex = 1194;
            this.btnRoatate90.ToolTip = "오른쪽 90도 회전";
            this.btnRoatate90.Click += new System.EventHandler(this.btnRoatate90_Click);
            // 
            // btnCalibrate
            // 
            this.btnCalibrate.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCalibrate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCalibrate.Appearance.Options.UseFont = true;
            this.btnCalibrate.Appearance.Options.UseForeColor = true;
            this.btnCalibrate.Location = new System.Drawing.Point(1055, -4);
            this.btnCalibrate.Name = "btnCalibrate";
            this.btnCalibrate.Size = new System.Drawing.Size(63, 21);
            this.btnCalibrate.TabIndex = 1193;
            this.btnCalibrate.Text = "길이설정";
            this.btnCalibrate.Visible = false;
            this.btnCalibrate.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnPan
            // 
            this.btnPan.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPan.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPan.Appearance.Options.UseFont = true;
            this.btnPan.Appearance.Options.UseForeColor = true;
            this.btnPan.Location = new System.Drawing.Point(764, 15);
            this.btnPan.Name = "btnPan";
            this.btnPan.Size = new System.Drawing.Size(63, 21);
            this.btnPan.TabIndex = 1191;
            this.btnPan.Text = "끌기";
            this.btnPan.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnZoomOut.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnZoomOut.Appearance.Options.UseFont = true;
            this.btnZoomOut.Appearance.Options.UseForeColor = true;
            this.btnZoomOut.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZoomOut.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.zoomout;
            this.btnZoomOut.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnZoomOut.Location = new System.Drawing.Point(963, 38);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(27, 21);
            this.btnZoomOut.TabIndex = 1190;
            this.btnZoomOut.ToolTip = "축소";
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoom
            // 
            this.btnZoom.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnZoom.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnZoom.Appearance.Options.UseFont = true;
            this.btnZoom.Appearance.Options.UseForeColor = true;
            this.btnZoom.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZoom.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.zoomin;
            this.btnZoom.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnZoom.Location = new System.Drawing.Point(963, 15);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(27, 21);
            this.btnZoom.TabIndex = 1189;
            this.btnZoom.ToolTip = "확대";
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSelect.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelect.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Appearance.Options.UseBorderColor = true;
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Appearance.Options.UseForeColor = true;
            this.btnSelect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSelect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelect.ImageOptions.SvgImage")));
            this.btnSelect.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSelect.Location = new System.Drawing.Point(548, 15);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(47, 45);
            this.btnSelect.TabIndex = 1187;
            this.btnSelect.Text = "선택";
            this.btnSelect.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnLine3
            // 
            this.btnLine3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLine3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLine3.Appearance.Options.UseFont = true;
            this.btnLine3.Appearance.Options.UseForeColor = true;
            this.btnLine3.Location = new System.Drawing.Point(830, 38);
            this.btnLine3.Name = "btnLine3";
            this.btnLine3.Size = new System.Drawing.Size(63, 21);
            this.btnLine3.TabIndex = 1186;
            this.btnLine3.Tag = "5";
            this.btnLine3.Text = "굵은선";
            this.btnLine3.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnLine2
            // 
            this.btnLine2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLine2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLine2.Appearance.Options.UseFont = true;
            this.btnLine2.Appearance.Options.UseForeColor = true;
            this.btnLine2.Location = new System.Drawing.Point(896, 15);
            this.btnLine2.Name = "btnLine2";
            this.btnLine2.Size = new System.Drawing.Size(63, 21);
            this.btnLine2.TabIndex = 1185;
            this.btnLine2.Tag = "3";
            this.btnLine2.Text = "중간선";
            this.btnLine2.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnLine1
            // 
            this.btnLine1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLine1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLine1.Appearance.Options.UseFont = true;
            this.btnLine1.Appearance.Options.UseForeColor = true;
            this.btnLine1.Location = new System.Drawing.Point(830, 15);
            this.btnLine1.Name = "btnLine1";
            this.btnLine1.Size = new System.Drawing.Size(63, 21);
            this.btnLine1.TabIndex = 1184;
            this.btnLine1.Tag = "1";
            this.btnLine1.Text = "가는선";
            this.btnLine1.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnPen
            // 
            this.btnPen.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnPen.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPen.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPen.Appearance.Options.UseBorderColor = true;
            this.btnPen.Appearance.Options.UseFont = true;
            this.btnPen.Appearance.Options.UseForeColor = true;
            this.btnPen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPen.ImageOptions.SvgImage")));
            this.btnPen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnPen.Location = new System.Drawing.Point(597, 15);
            this.btnPen.Name = "btnPen";
            this.btnPen.Size = new System.Drawing.Size(47, 45);
            this.btnPen.TabIndex = 1183;
            this.btnPen.Text = "펜";
            this.btnPen.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // cboSplit
            // 
            this.cboSplit.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSplit.FormattingEnabled = true;
            this.cboSplit.Items.AddRange(new object[] {
            "무분할",
            "2분할(가로2*세로1)",
            "2분할(가로1*세로2)",
            "4분할(가로2*세로2)",
            "9분할(가로3*세로3)",
            "5분할",
            "페리어피컬"});
            this.cboSplit.Location = new System.Drawing.Point(385, 32);
            this.cboSplit.Name = "cboSplit";
            this.cboSplit.Size = new System.Drawing.Size(160, 28);
            this.cboSplit.TabIndex = 15;
            this.cboSplit.SelectedIndexChanged += new System.EventHandler(this.cboSplit_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(385, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "화면분할";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "환자검색";
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("맑은 고딕", 13F, System.Drawing.FontStyle.Bold);
            this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearch.Location = new System.Drawing.Point(76, 15);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(211, 31);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            this.txtSearch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSearch_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.스캔ToolStripMenuItem,
            this.구강카메라ToolStripMenuItem,
            this.tsmEyefi,
            this.tsmEzSensor});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(152, 100);
            // 
            // 스캔ToolStripMenuItem
            // 
            this.스캔ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.스캔ToolStripMenuItem.Name = "스캔ToolStripMenuItem";
            this.스캔ToolStripMenuItem.Size = new System.Drawing.Size(151, 24);
            this.스캔ToolStripMenuItem.Text = "Twain";
            this.스캔ToolStripMenuItem.Click += new System.EventHandler(this.스캔ToolStripMenuItem_Click);
            // 
            // 구강카메라ToolStripMenuItem
            // 
            this.구강카메라ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.구강카메라ToolStripMenuItem.Name = "구강카메라ToolStripMenuItem";
            this.구강카메라ToolStripMenuItem.Size = new System.Drawing.Size(151, 24);
            this.구강카메라ToolStripMenuItem.Text = "구강카메라";
            this.구강카메라ToolStripMenuItem.Click += new System.EventHandler(this.구강카메라ToolStripMenuItem_Click);
            // 
            // tsmEyefi
            // 
            this.tsmEyefi.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.tsmEyefi.Name = "tsmEyefi";
            this.tsmEyefi.Size = new System.Drawing.Size(151, 24);
            this.tsmEyefi.Text = "Eye-fi";
            this.tsmEyefi.Click += new System.EventHandler(this.tsmEyefi_Click);
            // 
            // tsmEzSensor
            // 
            this.tsmEzSensor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmEzSensor.Name = "tsmEzSensor";
            this.tsmEzSensor.Size = new System.Drawing.Size(151, 24);
            this.tsmEzSensor.Text = "EzSensor";
            this.tsmEzSensor.Click += new System.EventHandler(this.tsmEzSensor_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Silver;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(1313, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(1, 45);
            this.labelControl3.TabIndex = 1211;
            // 
            // btnVisitSetting
            // 
            this.btnVisitSetting.AllowFocus = false;
            this.btnVisitSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisitSetting.Appearance.BackColor = System.Drawing.Color.White;
            this.btnVisitSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnVisitSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnVisitSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVisitSetting.Appearance.Options.UseBackColor = true;
            this.btnVisitSetting.Appearance.Options.UseBorderColor = true;
            this.btnVisitSetting.Appearance.Options.UseFont = true;
            this.btnVisitSetting.Appearance.Options.UseForeColor = true;
            this.btnVisitSetting.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnVisitSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVisitSetting.ImageOptions.SvgImage")));
            this.btnVisitSetting.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.btnVisitSetting.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnVisitSetting.Location = new System.Drawing.Point(1368, 35);
            this.btnVisitSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnVisitSetting.Name = "btnVisitSetting";
            this.btnVisitSetting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnVisitSetting.Size = new System.Drawing.Size(26, 25);
            this.btnVisitSetting.TabIndex = 1212;
            this.btnVisitSetting.Click += new System.EventHandler(this.btnVisitSetting_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRefresh.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseBorderColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRefresh.Location = new System.Drawing.Point(1246, 15);
            this.btnRefresh.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnRefresh.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(63, 45);
            this.btnRefresh.TabIndex = 1213;
            this.btnRefresh.Text = "새로고침";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // XRayMain
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1400, 770);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.ShowIcon = false;
            this.Name = "XRayMain";
            this.Text = "이미지";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XRayMain_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.XRayMain_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtSearch;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ComboBox cboSplit;
        private DevExpress.XtraEditors.SimpleButton btnPen;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnLine3;
        private DevExpress.XtraEditors.SimpleButton btnLine2;
        private DevExpress.XtraEditors.SimpleButton btnLine1;
        private DevExpress.XtraEditors.SimpleButton btnPan;
        private DevExpress.XtraEditors.SimpleButton btnZoomOut;
        private DevExpress.XtraEditors.SimpleButton btnZoom;
        private DevExpress.XtraEditors.SimpleButton btnFlipH;
        private DevExpress.XtraEditors.SimpleButton btnFlipV;
        private DevExpress.XtraEditors.SimpleButton btnRoatateM90;
        private DevExpress.XtraEditors.SimpleButton btnRoatate90;
        private DevExpress.XtraEditors.SimpleButton btnCalibrate;
        private DevExpress.XtraEditors.SimpleButton btnRuler;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.CheckButton btnYellow;
        private DevExpress.XtraEditors.CheckButton btnBlue;
        private DevExpress.XtraEditors.CheckButton btnRed;
        private DevExpress.XtraEditors.SimpleButton btnColor;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnAlbum;
        private DevExpress.XtraEditors.SimpleButton BtnVisit;
        private DevExpress.XtraEditors.SimpleButton btnImpB;
        private DevExpress.XtraEditors.SimpleButton btnImpU;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 스캔ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구강카메라ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnAquire;
        private System.Windows.Forms.ToolStripMenuItem tsmEyefi;
        private DevExpress.XtraEditors.LabelControl lblChart;
        private System.Windows.Forms.ToolStripMenuItem tsmEzSensor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnVisitSetting;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
    }
}
