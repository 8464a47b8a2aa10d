namespace iProCloud.RX
{
    partial class CreateConsentForm1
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
            this.pnlOperationBtn = new DevExpress.XtraEditors.PanelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnScan = new DevExpress.XtraEditors.SimpleButton();
            this.btnSign = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelMain = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperationBtn)).BeginInit();
            this.pnlOperationBtn.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOperationBtn
            // 
            this.pnlOperationBtn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlOperationBtn.Controls.Add(this.btnExit);
            this.pnlOperationBtn.Controls.Add(this.btnScan);
            this.pnlOperationBtn.Controls.Add(this.btnSign);
            this.pnlOperationBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOperationBtn.Location = new System.Drawing.Point(0, 720);
            this.pnlOperationBtn.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOperationBtn.Name = "pnlOperationBtn";
            this.pnlOperationBtn.Size = new System.Drawing.Size(732, 41);
            this.pnlOperationBtn.TabIndex = 1080;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnExit.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnExit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.Appearance.Options.UseForeColor = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExit.Location = new System.Drawing.Point(476, 2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 37);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "닫기";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnScan
            // 
            this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScan.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnScan.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnScan.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnScan.Appearance.Options.UseBackColor = true;
            this.btnScan.Appearance.Options.UseFont = true;
            this.btnScan.Appearance.Options.UseForeColor = true;
            this.btnScan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnScan.Location = new System.Drawing.Point(558, 2);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(90, 37);
            this.btnScan.TabIndex = 9;
            this.btnScan.Text = "스캔업로드";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnSign
            // 
            this.btnSign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSign.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSign.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnSign.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSign.Appearance.Options.UseBackColor = true;
            this.btnSign.Appearance.Options.UseFont = true;
            this.btnSign.Appearance.Options.UseForeColor = true;
            this.btnSign.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSign.Location = new System.Drawing.Point(650, 2);
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(80, 37);
            this.btnSign.TabIndex = 8;
            this.btnSign.Text = "서명";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.panelMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(732, 720);
            this.panel1.TabIndex = 1082;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Location = new System.Drawing.Point(0, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(732, 448);
            this.panelMain.TabIndex = 1082;
            // 
            // CreateConsentForm1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(732, 761);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlOperationBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CreateConsentForm1";
            this.Text = "개인정보동의서";
            this.Load += new System.EventHandler(this.CreateConsentForm1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperationBtn)).EndInit();
            this.pnlOperationBtn.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlOperationBtn;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnScan;
        private DevExpress.XtraEditors.SimpleButton btnSign;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelMain;
    }
}
