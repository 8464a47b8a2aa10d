namespace iProCloud.TX.TXPopUp
{
    partial class CreateCaution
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
            this.txtCaution = new DevExpress.XtraEditors.MemoEdit();
            this.btnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaution.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCaution
            // 
            this.txtCaution.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCaution.Location = new System.Drawing.Point(2, 2);
            this.txtCaution.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCaution.Name = "txtCaution";
            this.txtCaution.Size = new System.Drawing.Size(496, 368);
            this.txtCaution.TabIndex = 1199;
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSaveClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSaveClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveClose.Appearance.Options.UseBackColor = true;
            this.btnSaveClose.Appearance.Options.UseBorderColor = true;
            this.btnSaveClose.Appearance.Options.UseFont = true;
            this.btnSaveClose.Appearance.Options.UseForeColor = true;
            this.btnSaveClose.Location = new System.Drawing.Point(322, 377);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(105, 48);
            this.btnSaveClose.TabIndex = 1201;
            this.btnSaveClose.Text = "저장/닫기";
            this.btnSaveClose.Visible = false;
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Location = new System.Drawing.Point(430, 377);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(68, 48);
            this.btnClose.TabIndex = 1200;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateCaution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(500, 430);
            this.Controls.Add(this.btnSaveClose);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtCaution);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCaution";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "주의사항 등록";
            this.Load += new System.EventHandler(this.CreateCaution_Load);
            this.Shown += new System.EventHandler(this.CreateCaution_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtCaution.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit txtCaution;
        private DevExpress.XtraEditors.SimpleButton btnSaveClose;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
