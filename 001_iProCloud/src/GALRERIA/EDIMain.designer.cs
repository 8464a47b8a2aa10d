namespace iProCloud.GALRERIA {
    partial class EDIMain {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.tabEDI = new DevExpress.XtraTab.XtraTabControl();
            this.tabEDIPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEDIPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEDIPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEDIPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.tabAction = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage16 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage17 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage18 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEDIPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEDIPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEDIPage7 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabEDI)).BeginInit();
            this.tabEDI.SuspendLayout();
            this.tabEDIPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAction)).BeginInit();
            this.tabAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEDI
            // 
            this.tabEDI.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDI.Appearance.Options.UseFont = true;
            this.tabEDI.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabEDI.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDI.AppearancePage.Header.Options.UseBackColor = true;
            this.tabEDI.AppearancePage.Header.Options.UseFont = true;
            this.tabEDI.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabEDI.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabEDI.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.tabEDI.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabEDI.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabEDI.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabEDI.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabEDI.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabEDI.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabEDI.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.tabEDI.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.tabEDI.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabEDI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabEDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEDI.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabEDI.Location = new System.Drawing.Point(0, 0);
            this.tabEDI.Name = "tabEDI";
            this.tabEDI.SelectedTabPage = this.tabEDIPage1;
            this.tabEDI.Size = new System.Drawing.Size(1314, 642);
            this.tabEDI.TabIndex = 81;
            this.tabEDI.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEDIPage1,
            this.tabEDIPage2,
            this.tabEDIPage3,
            this.tabEDIPage4,
            this.tabEDIPage5,
            this.tabEDIPage6,
            this.tabEDIPage7});
            this.tabEDI.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabEDI_SelectedPageChanged);
            this.tabEDI.TabIndexChanged += new System.EventHandler(this.tabEDI_TabIndexChanged);
            // 
            // tabEDIPage1
            // 
            this.tabEDIPage1.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabEDIPage1.Appearance.Header.Options.UseFont = true;
            this.tabEDIPage1.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabEDIPage1.Appearance.HeaderActive.Options.UseFont = true;
            this.tabEDIPage1.Appearance.HeaderDisabled.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabEDIPage1.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tabEDIPage1.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabEDIPage1.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tabEDIPage1.Appearance.PageClient.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabEDIPage1.Appearance.PageClient.Options.UseFont = true;
            this.tabEDIPage1.Name = "tabEDIPage1";
            this.tabEDIPage1.Size = new System.Drawing.Size(1312, 606);
            this.tabEDIPage1.Text = "보험청구";
            // 
            // tabEDIPage2
            // 
            this.tabEDIPage2.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage2.Appearance.Header.Options.UseFont = true;
            this.tabEDIPage2.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage2.Appearance.HeaderActive.Options.UseFont = true;
            this.tabEDIPage2.Name = "tabEDIPage2";
            this.tabEDIPage2.Size = new System.Drawing.Size(1312, 606);
            this.tabEDIPage2.Text = "수신내역확인";
            // 
            // tabEDIPage3
            // 
            this.tabEDIPage3.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage3.Appearance.Header.Options.UseFont = true;
            this.tabEDIPage3.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage3.Appearance.HeaderActive.Options.UseFont = true;
            this.tabEDIPage3.Name = "tabEDIPage3";
            this.tabEDIPage3.Size = new System.Drawing.Size(1312, 606);
            this.tabEDIPage3.Text = "청구내역확인";
            // 
            // tabEDIPage4
            // 
            this.tabEDIPage4.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage4.Appearance.Header.Options.UseFont = true;
            this.tabEDIPage4.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage4.Appearance.HeaderActive.Options.UseFont = true;
            this.tabEDIPage4.Appearance.PageClient.Options.UseFont = true;
            this.tabEDIPage4.Controls.Add(this.tabAction);
            this.tabEDIPage4.Name = "tabEDIPage4";
            this.tabEDIPage4.Size = new System.Drawing.Size(1312, 606);
            this.tabEDIPage4.Text = "재료/의약품/마약류";
            // 
            // tabAction
            // 
            this.tabAction.Appearance.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabAction.Appearance.Options.UseFont = true;
            this.tabAction.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabAction.AppearancePage.Header.ForeColor = System.Drawing.Color.Black;
            this.tabAction.AppearancePage.Header.Options.UseFont = true;
            this.tabAction.AppearancePage.Header.Options.UseForeColor = true;
            this.tabAction.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabAction.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabAction.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabAction.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabAction.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.DarkGreen;
            this.tabAction.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabAction.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabAction.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabAction.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabAction.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabAction.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabAction.AppearancePage.PageClient.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabAction.AppearancePage.PageClient.Options.UseFont = true;
            this.tabAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAction.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabAction.Location = new System.Drawing.Point(0, 0);
            this.tabAction.Margin = new System.Windows.Forms.Padding(4);
            this.tabAction.Name = "tabAction";
            this.tabAction.SelectedTabPage = this.xtraTabPage16;
            this.tabAction.Size = new System.Drawing.Size(1312, 606);
            this.tabAction.TabIndex = 2;
            this.tabAction.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage16,
            this.xtraTabPage17,
            this.xtraTabPage18});
            this.tabAction.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabAction_SelectedPageChanged);
            // 
            // xtraTabPage16
            // 
            this.xtraTabPage16.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabPage16.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage16.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabPage16.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage16.Appearance.HeaderDisabled.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.xtraTabPage16.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage16.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.xtraTabPage16.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage16.Appearance.PageClient.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.xtraTabPage16.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage16.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage16.Name = "xtraTabPage16";
            this.xtraTabPage16.Size = new System.Drawing.Size(1310, 570);
            this.xtraTabPage16.TabPageWidth = 60;
            this.xtraTabPage16.Text = "재료";
            // 
            // xtraTabPage17
            // 
            this.xtraTabPage17.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage17.Name = "xtraTabPage17";
            this.xtraTabPage17.Size = new System.Drawing.Size(1310, 570);
            this.xtraTabPage17.TabPageWidth = 60;
            this.xtraTabPage17.Text = "의약품";
            // 
            // xtraTabPage18
            // 
            this.xtraTabPage18.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabPage18.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage18.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabPage18.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage18.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage18.Name = "xtraTabPage18";
            this.xtraTabPage18.Size = new System.Drawing.Size(1310, 570);
            this.xtraTabPage18.TabPageWidth = 60;
            this.xtraTabPage18.Text = "마약류";
            // 
            // tabEDIPage5
            // 
            this.tabEDIPage5.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage5.Appearance.Header.Options.UseFont = true;
            this.tabEDIPage5.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage5.Appearance.HeaderActive.Options.UseFont = true;
            this.tabEDIPage5.Name = "tabEDIPage5";
            this.tabEDIPage5.Size = new System.Drawing.Size(1312, 606);
            this.tabEDIPage5.Text = "의료비소득공제";
            // 
            // tabEDIPage6
            // 
            this.tabEDIPage6.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage6.Appearance.Header.Options.UseFont = true;
            this.tabEDIPage6.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage6.Appearance.HeaderActive.Options.UseFont = true;
            this.tabEDIPage6.Name = "tabEDIPage6";
            this.tabEDIPage6.Size = new System.Drawing.Size(1312, 606);
            this.tabEDIPage6.Text = "비급여보고";
            // 
            // tabEDIPage7
            // 
            this.tabEDIPage7.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage7.Appearance.Header.Options.UseFont = true;
            this.tabEDIPage7.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabEDIPage7.Appearance.HeaderActive.Options.UseFont = true;
            this.tabEDIPage7.Name = "tabEDIPage7";
            this.tabEDIPage7.Size = new System.Drawing.Size(1312, 606);
            this.tabEDIPage7.Text = "진료비실태조사";
            // 
            // EDIMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1314, 642);
            this.Controls.Add(this.tabEDI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EDIMain";
            this.Text = "EDIMain";
            this.Load += new System.EventHandler(this.EDIMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabEDI)).EndInit();
            this.tabEDI.ResumeLayout(false);
            this.tabEDIPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabAction)).EndInit();
            this.tabAction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabEDI;
        private DevExpress.XtraTab.XtraTabPage tabEDIPage1;
        private DevExpress.XtraTab.XtraTabPage tabEDIPage4;
        private DevExpress.XtraTab.XtraTabPage tabEDIPage2;
        private DevExpress.XtraTab.XtraTabPage tabEDIPage5;
        private DevExpress.XtraTab.XtraTabPage tabEDIPage7;
        private DevExpress.XtraTab.XtraTabControl tabAction;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage16;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage18;
        private DevExpress.XtraTab.XtraTabPage tabEDIPage3;
        private DevExpress.XtraTab.XtraTabPage tabEDIPage6;
    }
}
