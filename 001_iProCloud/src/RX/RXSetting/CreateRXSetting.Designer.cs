namespace iProCloud.RX.RXSetting
{
    partial class CreateRXSetting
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
            // CreateRXSetting
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(228)))), ((int)(((byte)(241)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.IconOptions.ShowIcon = false;
            this.Name = "CreateRXSetting";
            this.Text = "CreateRXSetting";
            this.Title = "CreateRXSetting";
            this.DTSaveClick += new iProCloud.iProControl.ComControl.iProSetting.SaveButtonEventHandler(this.CreateRXSetting_DTSaveClick);
            this.DTSaveCloseClick += new iProCloud.iProControl.ComControl.iProSetting.SaveButtonEventHandler(this.CreateRXSetting_DTSaveCloseClick);
            this.DTCloseClick += new iProCloud.iProControl.ComControl.iProSetting.CloseButtonEventHandler(this.CreateRXSetting_DTCloseClick);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateRXSetting_FormClosing);
            this.Load += new System.EventHandler(this.CreateRXSetting_Load);
            this.ResumeLayout(false);
        }
    }
}
