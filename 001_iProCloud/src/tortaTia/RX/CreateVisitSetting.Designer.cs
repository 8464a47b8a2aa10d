namespace iProCloud.RX
{
    partial class CreateVisitSetting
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
            // CreateVisitSetting
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(228)))), ((int)(((byte)(241)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(32, 23, 32, 23);
            this.Name = "CreateVisitSetting";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateVisitSetting_FormClosed);
            this.ResumeLayout(false);

        }
    }
}
