namespace iProCloud.iProControl.ExamControl
{
    partial class ucSelectSurface
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnB = new DevExpress.XtraEditors.SimpleButton();
            this.btnO = new DevExpress.XtraEditors.SimpleButton();
            this.btnL = new DevExpress.XtraEditors.SimpleButton();
            this.btnD = new DevExpress.XtraEditors.SimpleButton();
            this.btnM = new DevExpress.XtraEditors.SimpleButton();
            this.lblTxName = new DevExpress.XtraEditors.LabelControl();
            this.btnInsert = new iProCloud.iProControl.ComControl.IButton();
            this.SuspendLayout();
            // 
            // btnB
            // 
            this.btnB.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(164)))), ((int)(((byte)(185)))));
            this.btnB.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnB.Appearance.Options.UseBackColor = true;
            this.btnB.Appearance.Options.UseFont = true;
            this.btnB.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnB.Location = new System.Drawing.Point(65, 22);
            this.btnB.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(58, 44);
            this.btnB.TabIndex = 1196;
            this.btnB.Text = "순,협면\r\n(B)\r\n";
            this.btnB.ToolTip = "진료내역 검색";
            // 
            // btnO
            // 
            this.btnO.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(164)))), ((int)(((byte)(185)))));
            this.btnO.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnO.Appearance.Options.UseBackColor = true;
            this.btnO.Appearance.Options.UseFont = true;
            this.btnO.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnO.Location = new System.Drawing.Point(65, 67);
            this.btnO.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(58, 44);
            this.btnO.TabIndex = 1197;
            this.btnO.Text = "교합면\r\n(O)";
            this.btnO.ToolTip = "진료내역 검색";
            // 
            // btnL
            // 
            this.btnL.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(164)))), ((int)(((byte)(185)))));
            this.btnL.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnL.Appearance.Options.UseBackColor = true;
            this.btnL.Appearance.Options.UseFont = true;
            this.btnL.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnL.Location = new System.Drawing.Point(65, 112);
            this.btnL.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnL.Name = "btnL";
            this.btnL.Size = new System.Drawing.Size(58, 44);
            this.btnL.TabIndex = 1198;
            this.btnL.Text = "설면\r\n(L)";
            this.btnL.ToolTip = "진료내역 검색";
            // 
            // btnD
            // 
            this.btnD.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(164)))), ((int)(((byte)(185)))));
            this.btnD.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnD.Appearance.Options.UseBackColor = true;
            this.btnD.Appearance.Options.UseFont = true;
            this.btnD.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnD.Location = new System.Drawing.Point(125, 67);
            this.btnD.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(58, 44);
            this.btnD.TabIndex = 1199;
            this.btnD.Text = "원심면\r\n(D)\r\n";
            this.btnD.ToolTip = "진료내역 검색";
            // 
            // btnM
            // 
            this.btnM.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(164)))), ((int)(((byte)(185)))));
            this.btnM.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnM.Appearance.Options.UseBackColor = true;
            this.btnM.Appearance.Options.UseFont = true;
            this.btnM.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnM.Location = new System.Drawing.Point(5, 67);
            this.btnM.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(58, 44);
            this.btnM.TabIndex = 1200;
            this.btnM.Text = "근심면\r\n(M)";
            this.btnM.ToolTip = "진료내역 검색";
            // 
            // lblTxName
            // 
            this.lblTxName.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTxName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTxName.Appearance.Options.UseFont = true;
            this.lblTxName.Appearance.Options.UseForeColor = true;
            this.lblTxName.Location = new System.Drawing.Point(3, 0);
            this.lblTxName.Name = "lblTxName";
            this.lblTxName.Size = new System.Drawing.Size(113, 20);
            this.lblTxName.TabIndex = 1201;
            this.lblTxName.Text = "{0}번 치아({1}면)";
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(142, 0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(46, 23);
            this.btnInsert.TabIndex = 1202;
            this.btnInsert.Text = "삭제";
            this.btnInsert.UseVisualStyleBackColor = false;
            // 
            // ucSelectSurface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.lblTxName);
            this.Controls.Add(this.btnM);
            this.Controls.Add(this.btnD);
            this.Controls.Add(this.btnL);
            this.Controls.Add(this.btnO);
            this.Controls.Add(this.btnB);
            this.Name = "ucSelectSurface";
            this.Size = new System.Drawing.Size(188, 160);
            this.Load += new System.EventHandler(this.SelectSurface_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnB;
        private DevExpress.XtraEditors.SimpleButton btnO;
        private DevExpress.XtraEditors.SimpleButton btnL;
        private DevExpress.XtraEditors.SimpleButton btnD;
        private DevExpress.XtraEditors.SimpleButton btnM;
        private DevExpress.XtraEditors.LabelControl lblTxName;
        private ComControl.IButton btnInsert;
    }
}
