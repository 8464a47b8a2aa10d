namespace iProCloud.XRay
{
    partial class ExportImages
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.ProgressBarControl pbImages;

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
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.pbImages = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbImages.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCount
            // 
            this.lblCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCount.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.lblCount.Appearance.Options.UseFont = true;
            this.lblCount.Location = new System.Drawing.Point(173, 12);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(42, 12);
            this.lblCount.TabIndex = 10;
            this.lblCount.Text = "xxx/xxx";
            // 
            // pbImages
            // 
            this.pbImages.Location = new System.Drawing.Point(6, 32);
            this.pbImages.Name = "pbImages";
            this.pbImages.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.pbImages.Properties.Appearance.Options.UseFont = true;
            this.pbImages.Properties.ShowTitle = true;
            this.pbImages.Size = new System.Drawing.Size(376, 18);
            this.pbImages.TabIndex = 9;
            // 
            // ExportImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 57);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.pbImages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ExportImages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ExportImages";
            this.Shown += new System.EventHandler(this.ExportImages_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbImages.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
