namespace iProCloud.iProControl.ComControl
{
    partial class ucRRN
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
            this.label1 = new System.Windows.Forms.Label();
            this.TxtRRNValid = new DevExpress.XtraEditors.TextEdit();
            this.TxtRRNBirth = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRRNValid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRRNBirth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(63, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "-";
            // 
            // TxtRRNValid
            // 
            this.TxtRRNValid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtRRNValid.EditValue = "";
            this.TxtRRNValid.Location = new System.Drawing.Point(78, 2);
            this.TxtRRNValid.Name = "TxtRRNValid";
            this.TxtRRNValid.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.TxtRRNValid.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtRRNValid.Properties.Appearance.Options.UseFont = true;
            this.TxtRRNValid.Properties.Appearance.Options.UseForeColor = true;
            this.TxtRRNValid.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtRRNValid.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtRRNValid.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.TxtRRNValid.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.TxtRRNValid.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.TxtRRNValid.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TxtRRNValid.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtRRNValid.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtRRNValid.Properties.AppearanceFocused.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.TxtRRNValid.Properties.AppearanceFocused.Options.UseFont = true;
            this.TxtRRNValid.Properties.MaxLength = 7;
            this.TxtRRNValid.Size = new System.Drawing.Size(68, 26);
            this.TxtRRNValid.TabIndex = 2;
            this.TxtRRNValid.TextChanged += new System.EventHandler(this.TxtRRNValid_TextChanged);
            this.TxtRRNValid.Enter += new System.EventHandler(this.TxtRRNValid_Enter);
            this.TxtRRNValid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtRRNValid_KeyDown);
            this.TxtRRNValid.Leave += new System.EventHandler(this.TxtRRNValid_Leave);
            // 
            // TxtRRNBirth
            // 
            this.TxtRRNBirth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtRRNBirth.EditValue = "";
            this.TxtRRNBirth.Location = new System.Drawing.Point(2, 2);
            this.TxtRRNBirth.Name = "TxtRRNBirth";
            this.TxtRRNBirth.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.TxtRRNBirth.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtRRNBirth.Properties.Appearance.Options.UseFont = true;
            this.TxtRRNBirth.Properties.Appearance.Options.UseForeColor = true;
            this.TxtRRNBirth.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtRRNBirth.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtRRNBirth.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.TxtRRNBirth.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.TxtRRNBirth.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.TxtRRNBirth.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TxtRRNBirth.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtRRNBirth.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtRRNBirth.Properties.AppearanceFocused.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.TxtRRNBirth.Properties.AppearanceFocused.Options.UseFont = true;
            this.TxtRRNBirth.Properties.MaxLength = 6;
            this.TxtRRNBirth.Size = new System.Drawing.Size(61, 26);
            this.TxtRRNBirth.TabIndex = 1;
            this.TxtRRNBirth.TextChanged += new System.EventHandler(this.TxtRRNBirth_TextChanged);
            this.TxtRRNBirth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtRRNBirth_KeyDown);
            // 
            // ucRRN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.TxtRRNValid);
            this.Controls.Add(this.TxtRRNBirth);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.MinimumSize = new System.Drawing.Size(148, 28);
            this.Name = "ucRRN";
            this.Size = new System.Drawing.Size(148, 29);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRRNValid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRRNBirth.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit TxtRRNValid;
        private DevExpress.XtraEditors.TextEdit TxtRRNBirth;
        private System.Windows.Forms.Label label1;
    }
}
