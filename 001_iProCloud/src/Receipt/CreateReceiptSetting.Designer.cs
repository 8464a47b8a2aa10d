using System.Windows.Forms;

namespace iProCloud.Receipt
{
    partial class CreateReceiptSetting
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
            this.SuspendLayout();
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(222, 228, 241);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1129, 770);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateReceiptSetting";
            this.Text = "수납설정";
            this.Title = "수납설정";
            this.DTSaveClick += new iProCloud.iProControl.ComControl.iProSetting.SaveButtonEventHandler(this.CreateReceiptSetting_DTSaveClick);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
