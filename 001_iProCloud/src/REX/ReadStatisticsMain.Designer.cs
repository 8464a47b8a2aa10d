namespace iProCloud.REX {
    partial class ReadStatisticsMain {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.TabCrl = new DevExpress.XtraTab.XtraTabControl();
            this.TabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPage5 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.TabCrl)).BeginInit();
            this.TabCrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabCrl
            // 
            this.TabCrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabCrl.Location = new System.Drawing.Point(0, 0);
            this.TabCrl.Margin = new System.Windows.Forms.Padding(0);
            this.TabCrl.Name = "TabCrl";
            this.TabCrl.SelectedTabPage = this.TabPage1;
            this.TabCrl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.TabCrl.Size = new System.Drawing.Size(800, 647);
            this.TabCrl.TabIndex = 3;
            this.TabCrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPage1,
            this.TabPage2,
            this.TabPage3,
            this.TabPage4,
            this.TabPage5});
            this.TabCrl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabCrl_SelectedPageChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Appearance.Header.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage1.Appearance.Header.Options.UseFont = true;
            this.TabPage1.Appearance.HeaderActive.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage1.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(798, 619);
            this.TabPage1.Text = "일별장부";
            // 
            // TabPage2
            // 
            this.TabPage2.Appearance.Header.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage2.Appearance.Header.Options.UseFont = true;
            this.TabPage2.Appearance.HeaderActive.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage2.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(798, 619);
            this.TabPage2.Tag = "Init Ok";
            this.TabPage2.Text = "월간장부";
            // 
            // TabPage3
            // 
            this.TabPage3.Appearance.Header.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage3.Appearance.Header.Options.UseFont = true;
            this.TabPage3.Appearance.HeaderActive.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage3.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(798, 619);
            this.TabPage3.Text = "연간장부";
            // 
            // TabPage4
            // 
            this.TabPage4.Appearance.Header.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage4.Appearance.Header.Options.UseFont = true;
            this.TabPage4.Appearance.HeaderActive.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage4.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage4.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(798, 619);
            this.TabPage4.Text = "수입통계";
            // 
            // TabPage5
            // 
            this.TabPage5.Appearance.Header.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage5.Appearance.Header.Options.UseFont = true;
            this.TabPage5.Appearance.HeaderActive.Font = new System.Drawing.Font("굴림체", 9F);
            this.TabPage5.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage5.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(798, 619);
            this.TabPage5.Text = "지출통계";
            // 
            // ReadStatisticsMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 647);
            this.Controls.Add(this.TabCrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReadStatisticsMain";
            this.Text = "ReadStatisticsMain";
            this.Shown += new System.EventHandler(this.ReadStatisticsMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TabCrl)).EndInit();
            this.TabCrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraTab.XtraTabControl TabCrl;
        private DevExpress.XtraTab.XtraTabPage TabPage1;
        private DevExpress.XtraTab.XtraTabPage TabPage2;
        private DevExpress.XtraTab.XtraTabPage TabPage3;
        private DevExpress.XtraTab.XtraTabPage TabPage4;
        private DevExpress.XtraTab.XtraTabPage TabPage5;
    }
}
