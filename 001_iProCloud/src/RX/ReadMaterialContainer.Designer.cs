namespace iProCloud.RX
{
    partial class ReadMaterialContainer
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
            this.TabCrl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.TabCrl)).BeginInit();
            this.TabCrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabCrl
            // 
            this.TabCrl.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabCrl.Appearance.Options.UseFont = true;
            this.TabCrl.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.TabCrl.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabCrl.AppearancePage.Header.Options.UseBackColor = true;
            this.TabCrl.AppearancePage.Header.Options.UseFont = true;
            this.TabCrl.AppearancePage.Header.Options.UseTextOptions = true;
            this.TabCrl.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabCrl.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.TabCrl.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.TabCrl.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.TabCrl.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.TabCrl.AppearancePage.HeaderActive.Options.UseFont = true;
            this.TabCrl.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.TabCrl.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.TabCrl.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.TabCrl.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.TabCrl.AppearancePage.PageClient.Options.UseBackColor = true;
            this.TabCrl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabCrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabCrl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.TabCrl.Location = new System.Drawing.Point(0, 0);
            this.TabCrl.Name = "TabCrl";
            this.TabCrl.SelectedTabPage = this.xtraTabPage1;
            this.TabCrl.Size = new System.Drawing.Size(1200, 730);
            this.TabCrl.TabIndex = 11;
            this.TabCrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage2,
            this.xtraTabPage5,
            this.xtraTabPage4});
            this.TabCrl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabCrl_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(1198, 697);
            this.xtraTabPage1.Text = "재료사관리";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1198, 697);
            this.xtraTabPage3.Text = "재료관리";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1198, 697);
            this.xtraTabPage2.Text = "재료출납현황";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1198, 697);
            this.xtraTabPage5.Text = "재료현황보기";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1198, 697);
            this.xtraTabPage4.Text = "바코드재료현황";
            // 
            // ReadMaterialContainer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 730);
            this.Controls.Add(this.TabCrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadMaterialContainer";
            this.Text = "재료관리";
            this.Activated += new System.EventHandler(this.ReadReceiptMaterial_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.TabCrl)).EndInit();
            this.TabCrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl TabCrl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
    }
}
