namespace iProCloud.CRM.CRMSetting
{
    partial class CreateCrmMainSetting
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
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(222, 228, 241);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 906);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "CreateCrmMainSetting";
            this.Text = "CRM설정";
            this.Title = "CRM설정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateCrmMainSetting_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
