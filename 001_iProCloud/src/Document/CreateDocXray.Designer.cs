namespace iProCloud.Document
{
    partial class CreateDocXray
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateDocXray));
            this.pnlRight = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnR4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnR3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnR2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnR = new DevExpress.XtraEditors.SimpleButton();
            this.btnM = new DevExpress.XtraEditors.SimpleButton();
            this.btnP = new DevExpress.XtraEditors.SimpleButton();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(558, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(722, 770);
            this.pnlRight.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnR4);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnR3);
            this.panel1.Controls.Add(this.btnR2);
            this.panel1.Controls.Add(this.btnR);
            this.panel1.Controls.Add(this.btnM);
            this.panel1.Controls.Add(this.btnP);
            this.panel1.Controls.Add(this.lblTime);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(558, 770);
            this.panel1.TabIndex = 1;
            // 
            // btnR4
            // 
            this.btnR4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnR4.ImageOptions.SvgImage")));
            this.btnR4.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnR4.Location = new System.Drawing.Point(419, 53);
            this.btnR4.Name = "btnR4";
            this.btnR4.Size = new System.Drawing.Size(30, 28);
            this.btnR4.TabIndex = 1198;
            this.btnR4.ToolTip = "상하 반전";
            this.btnR4.Click += new System.EventHandler(this.btnR4_Click);
            // 
            // btnClear
            // 
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnClear.Location = new System.Drawing.Point(208, 53);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(30, 28);
            this.btnClear.TabIndex = 1197;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnR3
            // 
            this.btnR3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnR3.ImageOptions.SvgImage")));
            this.btnR3.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnR3.Location = new System.Drawing.Point(383, 53);
            this.btnR3.Name = "btnR3";
            this.btnR3.Size = new System.Drawing.Size(30, 28);
            this.btnR3.TabIndex = 1196;
            this.btnR3.ToolTip = "좌우 반전";
            this.btnR3.Click += new System.EventHandler(this.btnR3_Click);
            // 
            // btnR2
            // 
            this.btnR2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnR2.ImageOptions.SvgImage")));
            this.btnR2.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnR2.Location = new System.Drawing.Point(347, 53);
            this.btnR2.Name = "btnR2";
            this.btnR2.Size = new System.Drawing.Size(30, 28);
            this.btnR2.TabIndex = 1195;
            this.btnR2.ToolTip = "왼쪽 90도 회전";
            this.btnR2.Click += new System.EventHandler(this.btnR2_Click);
            // 
            // btnR
            // 
            this.btnR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnR.ImageOptions.SvgImage")));
            this.btnR.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnR.Location = new System.Drawing.Point(315, 53);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(30, 28);
            this.btnR.TabIndex = 1194;
            this.btnR.ToolTip = "오른쪽 90도 회전";
            this.btnR.Click += new System.EventHandler(this.btnR_Click);
            // 
            // btnM
            // 
            this.btnM.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.zoomout;
            this.btnM.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnM.Location = new System.Drawing.Point(280, 53);
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(30, 28);
            this.btnM.TabIndex = 1193;
            // 
            // btnP
            // 
            this.btnP.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.zoomin;
            this.btnP.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnP.Location = new System.Drawing.Point(244, 53);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(30, 28);
            this.btnP.TabIndex = 1192;
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // lblTime
            // 
            this.lblTime.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTime.Appearance.Options.UseFont = true;
            this.lblTime.Appearance.Options.UseForeColor = true;
            this.lblTime.Location = new System.Drawing.Point(22, 30);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(60, 20);
            this.lblTime.TabIndex = 1191;
            this.lblTime.Text = "발급일자";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(7, 122);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Size = new System.Drawing.Size(545, 574);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // CreateDocXray
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1280, 770);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateDocXray";
            this.Text = "판독소견서입력";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateDocXray_FormClosing);
            this.Load += new System.EventHandler(this.CreateDocXray_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblTime;
        private DevExpress.XtraEditors.SimpleButton btnP;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnR3;
        private DevExpress.XtraEditors.SimpleButton btnR2;
        private DevExpress.XtraEditors.SimpleButton btnR;
        private DevExpress.XtraEditors.SimpleButton btnM;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton btnR4;
    }
}
