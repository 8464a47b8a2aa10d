namespace iProCloud.iProControl.ComControl
{
    partial class ucCheckCombo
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cboList = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cboList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cboList
            // 
            this.cboList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboList.EditValue = "";
            this.cboList.Location = new System.Drawing.Point(0, 0);
            this.cboList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboList.Name = "cboList";
            this.cboList.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboList.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboList.Properties.Appearance.Options.UseFont = true;
            this.cboList.Properties.Appearance.Options.UseForeColor = true;
            this.cboList.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboList.Properties.DisplayMember = "CodeName";
            this.cboList.Properties.SelectAllItemCaption = "전체선택";
            this.cboList.Properties.ShowButtons = false;
            this.cboList.Properties.ValueMember = "Code";
            this.cboList.Size = new System.Drawing.Size(168, 26);
            this.cboList.TabIndex = 0;
            // 
            // ucCheckCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboList);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ucCheckCombo";
            this.Size = new System.Drawing.Size(168, 31);
            ((System.ComponentModel.ISupportInitialize)(this.cboList.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckedComboBoxEdit cboList;
    }
}
