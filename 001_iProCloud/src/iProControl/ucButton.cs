/*
 * A SimpleButton that hosts a second SimpleButton docked to fill it. The inner button is styled
 * with white bold text on a light blue flat face and shows "▲" by default. DisplayText reads and
 * writes the inner button's text, not this control's own Text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace iProCloud.iProControl
{
    public class ucButton : DevExpress.XtraEditors.SimpleButton
    {
        #region DisplayText
        public string DisplayText
        {
            get { return this.simpleButton1.Text; }
            set { this.simpleButton1.Text = value; }
        }
        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.ComponentModel.IContainer components = null;
        
        public ucButton()
        {
            InitializeComponent();
        }        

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
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();            
            this.SuspendLayout();

            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = Color.FromArgb(153, 184, 228);
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(10, 20);
            this.simpleButton1.TabIndex = 1184;
            this.simpleButton1.Text = "▲";            

            this.AutoSize = true;            
            this.Controls.Add(this.simpleButton1);            
            this.Size = new System.Drawing.Size(10, 20);
            this.ResumeLayout(false);
        }
    }
}
