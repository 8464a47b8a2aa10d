namespace iProCloud.TX.DTTimer
{
    partial class CreateDTTimer
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateDTTimer));
            this.btnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBottom1 = new System.Windows.Forms.Panel();
            this.pnlSetting = new System.Windows.Forms.Panel();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.cboAfterTimer = new System.Windows.Forms.ComboBox();
            this.chkAlarm = new System.Windows.Forms.CheckBox();
            this.chkBlink = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFav = new System.Windows.Forms.ComboBox();
            this.btnFav4 = new System.Windows.Forms.Button();
            this.btnFav3 = new System.Windows.Forms.Button();
            this.btnFav2 = new System.Windows.Forms.Button();
            this.btnFav1 = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnEPM = new System.Windows.Forms.Button();
            this.contextMenuStrip_EPM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripEqual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripPlus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMinus = new System.Windows.Forms.ToolStripMenuItem();
            this.btn10m = new DevExpress.XtraEditors.SimpleButton();
            this.btn5m = new DevExpress.XtraEditors.SimpleButton();
            this.btn30s = new DevExpress.XtraEditors.SimpleButton();
            this.btn1m = new DevExpress.XtraEditors.SimpleButton();
            this.btn10s = new DevExpress.XtraEditors.SimpleButton();
            this.btnStart = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtMinus = new System.Windows.Forms.RichTextBox();
            this.txtss = new System.Windows.Forms.RichTextBox();
            this.txtmm = new System.Windows.Forms.RichTextBox();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.circularProgressBar1 = new iProCloud.TX.DTTimer.CircularProgressBar();
            this.timer_Time = new System.Windows.Forms.Timer(this.components);
            this.timer_Circle = new System.Windows.Forms.Timer(this.components);
            this.timer_Alarm = new System.Windows.Forms.Timer(this.components);
            this.pnlBottom1.SuspendLayout();
            this.pnlSetting.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.contextMenuStrip_EPM.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSetting
            // 
            this.btnSetting.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetting.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSetting.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnSetting.Appearance.Image")));
            this.btnSetting.Appearance.Options.UseBackColor = true;
            this.btnSetting.Appearance.Options.UseFont = true;
            this.btnSetting.Appearance.Options.UseForeColor = true;
            this.btnSetting.Appearance.Options.UseImage = true;
            this.btnSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetting.BackgroundImage")));
            this.btnSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSetting.Location = new System.Drawing.Point(561, 31);
            this.btnSetting.LookAndFeel.SkinName = "Black";
            this.btnSetting.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btnSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSetting.LookAndFeel.UseWindowsXPTheme = true;
            this.btnSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(32, 41);
            this.btnSetting.TabIndex = 19;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // pnlBottom1
            // 
            this.pnlBottom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(46)))));
            this.pnlBottom1.Controls.Add(this.pnlSetting);
            this.pnlBottom1.Controls.Add(this.cboFav);
            this.pnlBottom1.Controls.Add(this.btnFav4);
            this.pnlBottom1.Controls.Add(this.btnFav3);
            this.pnlBottom1.Controls.Add(this.btnFav2);
            this.pnlBottom1.Controls.Add(this.btnFav1);
            this.pnlBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom1.Location = new System.Drawing.Point(0, 788);
            this.pnlBottom1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlBottom1.Name = "pnlBottom1";
            this.pnlBottom1.Size = new System.Drawing.Size(608, 180);
            this.pnlBottom1.TabIndex = 6;
            // 
            // pnlSetting
            // 
            this.pnlSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(46)))));
            this.pnlSetting.Controls.Add(this.chkTopMost);
            this.pnlSetting.Controls.Add(this.cboAfterTimer);
            this.pnlSetting.Controls.Add(this.chkAlarm);
            this.pnlSetting.Controls.Add(this.chkBlink);
            this.pnlSetting.Controls.Add(this.label1);
            this.pnlSetting.Location = new System.Drawing.Point(68, 40);
            this.pnlSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlSetting.Name = "pnlSetting";
            this.pnlSetting.Size = new System.Drawing.Size(489, 120);
            this.pnlSetting.TabIndex = 29;
            this.pnlSetting.Visible = false;
            // 
            // chkTopMost
            // 
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.BackColor = System.Drawing.Color.Transparent;
            this.chkTopMost.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTopMost.ForeColor = System.Drawing.Color.White;
            this.chkTopMost.Location = new System.Drawing.Point(229, 93);
            this.chkTopMost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.Size = new System.Drawing.Size(137, 25);
            this.chkTopMost.TabIndex = 4;
            this.chkTopMost.Text = "화면 앞에 표시";
            this.chkTopMost.UseVisualStyleBackColor = false;
            this.chkTopMost.CheckedChanged += new System.EventHandler(this.chkTopMost_CheckedChanged);
            // 
            // cboAfterTimer
            // 
            this.cboAfterTimer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(46)))));
            this.cboAfterTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAfterTimer.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.cboAfterTimer.ForeColor = System.Drawing.Color.White;
            this.cboAfterTimer.FormattingEnabled = true;
            this.cboAfterTimer.Location = new System.Drawing.Point(174, 35);
            this.cboAfterTimer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboAfterTimer.Name = "cboAfterTimer";
            this.cboAfterTimer.Size = new System.Drawing.Size(314, 29);
            this.cboAfterTimer.TabIndex = 3;
            // 
            // chkAlarm
            // 
            this.chkAlarm.AutoSize = true;
            this.chkAlarm.BackColor = System.Drawing.Color.Transparent;
            this.chkAlarm.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAlarm.ForeColor = System.Drawing.Color.White;
            this.chkAlarm.Location = new System.Drawing.Point(129, 93);
            this.chkAlarm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkAlarm.Name = "chkAlarm";
            this.chkAlarm.Size = new System.Drawing.Size(77, 25);
            this.chkAlarm.TabIndex = 2;
            this.chkAlarm.Text = "경고음";
            this.chkAlarm.UseVisualStyleBackColor = false;
            // 
            // chkBlink
            // 
            this.chkBlink.AutoSize = true;
            this.chkBlink.BackColor = System.Drawing.Color.Transparent;
            this.chkBlink.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBlink.ForeColor = System.Drawing.Color.White;
            this.chkBlink.Location = new System.Drawing.Point(28, 93);
            this.chkBlink.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkBlink.Name = "chkBlink";
            this.chkBlink.Size = new System.Drawing.Size(77, 25);
            this.chkBlink.TabIndex = 1;
            this.chkBlink.Text = "깜박임";
            this.chkBlink.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(19, 39);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "타이머 종료 후";
            // 
            // cboFav
            // 
            this.cboFav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(46)))));
            this.cboFav.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFav.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboFav.ForeColor = System.Drawing.Color.White;
            this.cboFav.FormattingEnabled = true;
            this.cboFav.Location = new System.Drawing.Point(24, 129);
            this.cboFav.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboFav.Name = "cboFav";
            this.cboFav.Size = new System.Drawing.Size(556, 28);
            this.cboFav.TabIndex = 5;
            this.cboFav.Visible = false;
            this.cboFav.TextChanged += new System.EventHandler(this.cboFav_TextChanged);
            // 
            // btnFav4
            // 
            this.btnFav4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFav4.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFav4.ForeColor = System.Drawing.Color.White;
            this.btnFav4.Location = new System.Drawing.Point(449, 7);
            this.btnFav4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnFav4.Name = "btnFav4";
            this.btnFav4.Size = new System.Drawing.Size(134, 112);
            this.btnFav4.TabIndex = 4;
            this.btnFav4.Text = "즐겨찾기4";
            this.btnFav4.UseVisualStyleBackColor = true;
            this.btnFav4.Visible = false;
            this.btnFav4.Click += new System.EventHandler(this.btnFav4_Click);
            // 
            // btnFav3
            // 
            this.btnFav3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFav3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFav3.ForeColor = System.Drawing.Color.White;
            this.btnFav3.Location = new System.Drawing.Point(307, 7);
            this.btnFav3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnFav3.Name = "btnFav3";
            this.btnFav3.Size = new System.Drawing.Size(134, 112);
            this.btnFav3.TabIndex = 3;
            this.btnFav3.Text = "즐겨찾기3";
            this.btnFav3.UseVisualStyleBackColor = true;
            this.btnFav3.Visible = false;
            this.btnFav3.Click += new System.EventHandler(this.btnFav3_Click);
            // 
            // btnFav2
            // 
            this.btnFav2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFav2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFav2.ForeColor = System.Drawing.Color.White;
            this.btnFav2.Location = new System.Drawing.Point(166, 7);
            this.btnFav2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnFav2.Name = "btnFav2";
            this.btnFav2.Size = new System.Drawing.Size(134, 112);
            this.btnFav2.TabIndex = 2;
            this.btnFav2.Text = "즐겨찾기2";
            this.btnFav2.UseVisualStyleBackColor = true;
            this.btnFav2.Visible = false;
            this.btnFav2.Click += new System.EventHandler(this.btnFav2_Click);
            // 
            // btnFav1
            // 
            this.btnFav1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFav1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFav1.ForeColor = System.Drawing.Color.White;
            this.btnFav1.Location = new System.Drawing.Point(24, 7);
            this.btnFav1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnFav1.Name = "btnFav1";
            this.btnFav1.Size = new System.Drawing.Size(134, 112);
            this.btnFav1.TabIndex = 1;
            this.btnFav1.Text = "즐겨찾기1";
            this.btnFav1.UseVisualStyleBackColor = true;
            this.btnFav1.Visible = false;
            this.btnFav1.Click += new System.EventHandler(this.btnFav1_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(46)))));
            this.pnlTop.Controls.Add(this.btnReset);
            this.pnlTop.Controls.Add(this.btnEPM);
            this.pnlTop.Controls.Add(this.btn10m);
            this.pnlTop.Controls.Add(this.btn5m);
            this.pnlTop.Controls.Add(this.btn30s);
            this.pnlTop.Controls.Add(this.btn1m);
            this.pnlTop.Controls.Add(this.btn10s);
            this.pnlTop.Controls.Add(this.btnSetting);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(608, 89);
            this.pnlTop.TabIndex = 7;
            // 
            // btnReset
            // 
            this.btnReset.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReset.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReset.Appearance.Options.UseBackColor = true;
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.Appearance.Options.UseForeColor = true;
            this.btnReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReset.Location = new System.Drawing.Point(449, 16);
            this.btnReset.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 67);
            this.btnReset.TabIndex = 27;
            this.btnReset.Text = "RESET";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnEPM
            // 
            this.btnEPM.BackColor = System.Drawing.Color.Transparent;
            this.btnEPM.ContextMenuStrip = this.contextMenuStrip_EPM;
            this.btnEPM.FlatAppearance.BorderSize = 0;
            this.btnEPM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEPM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEPM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEPM.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold);
            this.btnEPM.ForeColor = System.Drawing.Color.White;
            this.btnEPM.Location = new System.Drawing.Point(68, 20);
            this.btnEPM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnEPM.Name = "btnEPM";
            this.btnEPM.Size = new System.Drawing.Size(39, 49);
            this.btnEPM.TabIndex = 26;
            this.btnEPM.Text = "=";
            this.btnEPM.UseVisualStyleBackColor = false;
            this.btnEPM.Click += new System.EventHandler(this.btnEPM_Click);
            // 
            // contextMenuStrip_EPM
            // 
            this.contextMenuStrip_EPM.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip_EPM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripEqual,
            this.toolStripPlus,
            this.toolStripMinus});
            this.contextMenuStrip_EPM.Name = "contextMenuStrip1";
            this.contextMenuStrip_EPM.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_EPM.ShowImageMargin = false;
            this.contextMenuStrip_EPM.Size = new System.Drawing.Size(238, 70);
            // 
            // toolStripEqual
            // 
            this.toolStripEqual.Name = "toolStripEqual";
            this.toolStripEqual.Size = new System.Drawing.Size(237, 22);
            this.toolStripEqual.Text = "= : 클릭한 시간으로 타이머 설정";
            this.toolStripEqual.Click += new System.EventHandler(this.toolStripEqual_Click);
            // 
            // toolStripPlus
            // 
            this.toolStripPlus.Name = "toolStripPlus";
            this.toolStripPlus.Size = new System.Drawing.Size(237, 22);
            this.toolStripPlus.Text = "+ : 클릭한 시간을 타이머에 더하기";
            this.toolStripPlus.Click += new System.EventHandler(this.toolStripPlus_Click);
            // 
            // toolStripMinus
            // 
            this.toolStripMinus.Name = "toolStripMinus";
            this.toolStripMinus.Size = new System.Drawing.Size(237, 22);
            this.toolStripMinus.Text = "-  : 클릭한 시간을 타이머에서 빼기";
            this.toolStripMinus.Click += new System.EventHandler(this.toolStripMinus_Click);
            // 
            // btn10m
            // 
            this.btn10m.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn10m.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn10m.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn10m.Appearance.Options.UseBackColor = true;
            this.btn10m.Appearance.Options.UseFont = true;
            this.btn10m.Appearance.Options.UseForeColor = true;
            this.btn10m.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn10m.Location = new System.Drawing.Point(359, 16);
            this.btn10m.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn10m.Name = "btn10m";
            this.btn10m.Size = new System.Drawing.Size(58, 67);
            this.btn10m.TabIndex = 18;
            this.btn10m.Text = "10분";
            this.btn10m.Click += new System.EventHandler(this.btn10m_Click);
            // 
            // btn5m
            // 
            this.btn5m.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn5m.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn5m.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn5m.Appearance.Options.UseBackColor = true;
            this.btn5m.Appearance.Options.UseFont = true;
            this.btn5m.Appearance.Options.UseForeColor = true;
            this.btn5m.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn5m.Location = new System.Drawing.Point(297, 16);
            this.btn5m.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn5m.Name = "btn5m";
            this.btn5m.Size = new System.Drawing.Size(58, 67);
            this.btn5m.TabIndex = 17;
            this.btn5m.Text = "5분";
            this.btn5m.Click += new System.EventHandler(this.btn5m_Click);
            // 
            // btn30s
            // 
            this.btn30s.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn30s.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn30s.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn30s.Appearance.Options.UseBackColor = true;
            this.btn30s.Appearance.Options.UseFont = true;
            this.btn30s.Appearance.Options.UseForeColor = true;
            this.btn30s.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn30s.Location = new System.Drawing.Point(174, 16);
            this.btn30s.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn30s.Name = "btn30s";
            this.btn30s.Size = new System.Drawing.Size(58, 67);
            this.btn30s.TabIndex = 16;
            this.btn30s.Text = "30초";
            this.btn30s.Click += new System.EventHandler(this.btn30s_Click);
            // 
            // btn1m
            // 
            this.btn1m.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn1m.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn1m.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn1m.Appearance.Options.UseBackColor = true;
            this.btn1m.Appearance.Options.UseFont = true;
            this.btn1m.Appearance.Options.UseForeColor = true;
            this.btn1m.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn1m.Location = new System.Drawing.Point(235, 16);
            this.btn1m.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn1m.Name = "btn1m";
            this.btn1m.Size = new System.Drawing.Size(58, 67);
            this.btn1m.TabIndex = 15;
            this.btn1m.Text = "1분";
            this.btn1m.Click += new System.EventHandler(this.btn1m_Click);
            // 
            // btn10s
            // 
            this.btn10s.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn10s.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn10s.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn10s.Appearance.Options.UseBackColor = true;
            this.btn10s.Appearance.Options.UseFont = true;
            this.btn10s.Appearance.Options.UseForeColor = true;
            this.btn10s.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn10s.Location = new System.Drawing.Point(112, 16);
            this.btn10s.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn10s.Name = "btn10s";
            this.btn10s.Size = new System.Drawing.Size(58, 67);
            this.btn10s.TabIndex = 14;
            this.btn10s.Text = "10초";
            this.btn10s.Click += new System.EventHandler(this.btn10s_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(184)))), ((int)(((byte)(240)))));
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnStart.ForeColor = System.Drawing.Color.White;
            this.btnStart.Location = new System.Drawing.Point(244, 489);
            this.btnStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(112, 71);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "시작";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 71.99999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(264, 231);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 128);
            this.label3.TabIndex = 10;
            this.label3.Text = ":";
            this.label3.DoubleClick += new System.EventHandler(this.txtmm_DoubleClick);
            // 
            // pnlFill
            // 
            this.pnlFill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(46)))));
            this.pnlFill.Controls.Add(this.lblTitle);
            this.pnlFill.Controls.Add(this.label3);
            this.pnlFill.Controls.Add(this.txtMinus);
            this.pnlFill.Controls.Add(this.txtss);
            this.pnlFill.Controls.Add(this.txtmm);
            this.pnlFill.Controls.Add(this.btnStart);
            this.pnlFill.Controls.Add(this.btnPause);
            this.pnlFill.Controls.Add(this.btnCancel);
            this.pnlFill.Controls.Add(this.circularProgressBar1);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 89);
            this.pnlFill.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(608, 699);
            this.pnlFill.TabIndex = 9;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(147, 191);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTitle.Size = new System.Drawing.Size(114, 25);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Text = "타이머 이름";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMinus
            // 
            this.txtMinus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(46)))));
            this.txtMinus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMinus.Font = new System.Drawing.Font("맑은 고딕", 71.9F, System.Drawing.FontStyle.Bold);
            this.txtMinus.ForeColor = System.Drawing.Color.White;
            this.txtMinus.HideSelection = false;
            this.txtMinus.Location = new System.Drawing.Point(80, 232);
            this.txtMinus.Margin = new System.Windows.Forms.Padding(0);
            this.txtMinus.Multiline = false;
            this.txtMinus.Name = "txtMinus";
            this.txtMinus.ReadOnly = true;
            this.txtMinus.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtMinus.ShortcutsEnabled = false;
            this.txtMinus.Size = new System.Drawing.Size(46, 115);
            this.txtMinus.TabIndex = 28;
            this.txtMinus.Text = "-";
            this.txtMinus.Visible = false;
            this.txtMinus.WordWrap = false;
            // 
            // txtss
            // 
            this.txtss.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(46)))));
            this.txtss.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtss.Font = new System.Drawing.Font("맑은 고딕", 74.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtss.ForeColor = System.Drawing.Color.White;
            this.txtss.Location = new System.Drawing.Point(333, 239);
            this.txtss.Margin = new System.Windows.Forms.Padding(0);
            this.txtss.MaxLength = 2;
            this.txtss.Multiline = false;
            this.txtss.Name = "txtss";
            this.txtss.ReadOnly = true;
            this.txtss.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtss.Size = new System.Drawing.Size(154, 227);
            this.txtss.TabIndex = 1;
            this.txtss.Text = "00";
            this.txtss.WordWrap = false;
            this.txtss.TextChanged += new System.EventHandler(this.txtmmss_TextChanged);
            this.txtss.DoubleClick += new System.EventHandler(this.txtss_DoubleClick);
            this.txtss.Enter += new System.EventHandler(this.txtss_Enter);
            this.txtss.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmmss_KeyPress);
            // 
            // txtmm
            // 
            this.txtmm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtmm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(46)))));
            this.txtmm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtmm.Font = new System.Drawing.Font("맑은 고딕", 74.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtmm.ForeColor = System.Drawing.Color.White;
            this.txtmm.Location = new System.Drawing.Point(141, 239);
            this.txtmm.Margin = new System.Windows.Forms.Padding(0);
            this.txtmm.MaxLength = 2;
            this.txtmm.Multiline = false;
            this.txtmm.Name = "txtmm";
            this.txtmm.ReadOnly = true;
            this.txtmm.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtmm.Size = new System.Drawing.Size(154, 227);
            this.txtmm.TabIndex = 0;
            this.txtmm.Text = "00";
            this.txtmm.WordWrap = false;
            this.txtmm.TextChanged += new System.EventHandler(this.txtmmss_TextChanged);
            this.txtmm.DoubleClick += new System.EventHandler(this.txtmm_DoubleClick);
            this.txtmm.Enter += new System.EventHandler(this.txtmm_Enter);
            this.txtmm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmmss_KeyPress);
            // 
            // btnPause
            // 
            this.btnPause.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(114)))), ((int)(((byte)(178)))));
            this.btnPause.FlatAppearance.BorderSize = 0;
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPause.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPause.ForeColor = System.Drawing.Color.White;
            this.btnPause.Location = new System.Drawing.Point(168, 489);
            this.btnPause.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(112, 71);
            this.btnPause.TabIndex = 21;
            this.btnPause.Text = "일시정지";
            this.btnPause.UseVisualStyleBackColor = false;
            this.btnPause.Visible = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(62)))), ((int)(((byte)(119)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(322, 489);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 71);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "초기화";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // circularProgressBar1
            // 
            this.circularProgressBar1.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressBar1.BarColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(184)))), ((int)(((byte)(240)))));
            this.circularProgressBar1.BarColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(184)))), ((int)(((byte)(240)))));
            this.circularProgressBar1.BarWidth = 14F;
            this.circularProgressBar1.Font = new System.Drawing.Font("맑은 고딕", 15F);
            this.circularProgressBar1.ForeColor = System.Drawing.Color.DimGray;
            this.circularProgressBar1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.circularProgressBar1.LineColor = System.Drawing.Color.DimGray;
            this.circularProgressBar1.LineWidth = 1;
            this.circularProgressBar1.Location = new System.Drawing.Point(-4, 19);
            this.circularProgressBar1.Margin = new System.Windows.Forms.Padding(0);
            this.circularProgressBar1.Maximum = ((long)(1));
            this.circularProgressBar1.MinimumSize = new System.Drawing.Size(129, 167);
            this.circularProgressBar1.Name = "circularProgressBar1";
            this.circularProgressBar1.ProgressShape = iProCloud.TX.DTTimer.CircularProgressBar._ProgressShape.Flat;
            this.circularProgressBar1.Size = new System.Drawing.Size(615, 615);
            this.circularProgressBar1.TabIndex = 27;
            this.circularProgressBar1.TabStop = false;
            this.circularProgressBar1.TextMode = iProCloud.TX.DTTimer.CircularProgressBar._TextMode.None;
            this.circularProgressBar1.Value = ((long)(1));
            // 
            // timer_Time
            // 
            this.timer_Time.Interval = 1000;
            this.timer_Time.Tick += new System.EventHandler(this.timer_Time_Tick);
            // 
            // timer_Circle
            // 
            this.timer_Circle.Interval = 125;
            this.timer_Circle.Tick += new System.EventHandler(this.timer_Circle_Tick);
            // 
            // timer_Alarm
            // 
            this.timer_Alarm.Interval = 500;
            this.timer_Alarm.Tick += new System.EventHandler(this.timer_Alarm_Tick);
            // 
            // CreateDTTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(608, 968);
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateDTTimer";
            this.Text = "타이머";
            this.pnlBottom1.ResumeLayout(false);
            this.pnlSetting.ResumeLayout(false);
            this.pnlSetting.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.contextMenuStrip_EPM.ResumeLayout(false);
            this.pnlFill.ResumeLayout(false);
            this.pnlFill.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlBottom1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.ComboBox cboFav;
        private System.Windows.Forms.Button btnFav4;
        private System.Windows.Forms.Button btnFav3;
        private System.Windows.Forms.Button btnFav2;
        private System.Windows.Forms.Button btnFav1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btn10m;
        private DevExpress.XtraEditors.SimpleButton btn5m;
        private DevExpress.XtraEditors.SimpleButton btn30s;
        private DevExpress.XtraEditors.SimpleButton btn1m;
        private DevExpress.XtraEditors.SimpleButton btn10s;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RichTextBox txtmm;
        private System.Windows.Forms.RichTextBox txtss;
        private System.Windows.Forms.Button btnEPM;
        private System.Windows.Forms.Timer timer_Time;
        private CircularProgressBar circularProgressBar1;
        private System.Windows.Forms.RichTextBox txtMinus;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private System.Windows.Forms.Timer timer_Circle;
        private System.Windows.Forms.Timer timer_Alarm;
        private System.Windows.Forms.Panel pnlSetting;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkAlarm;
        private System.Windows.Forms.CheckBox chkBlink;
        private System.Windows.Forms.ComboBox cboAfterTimer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_EPM;
        private System.Windows.Forms.ToolStripMenuItem toolStripEqual;
        private System.Windows.Forms.ToolStripMenuItem toolStripPlus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMinus;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private System.Windows.Forms.CheckBox chkTopMost;
    }
}
