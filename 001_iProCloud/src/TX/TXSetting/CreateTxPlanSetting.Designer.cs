namespace iProCloud.TX.TXSetting
{
    partial class CreateTxPlanSetting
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
            this.SuspendLayout();
            // 
            // CreateTxPlanSetting
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(222, 228, 241);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1000, 894);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateTxPlanSetting";
            this.Text = "CreateTxPlanSetting";
            this.Title = "CreateTxPlanSetting";
            this.Load += new System.EventHandler(this.CreateTxPlanSetting_Load);
            this.ResumeLayout(false);
        }
    }
}
