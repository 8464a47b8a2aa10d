namespace iProCloud.GALRERIA
{
    partial class CreateMenuPopUp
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
            this.txtBtnTitle = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtBtnTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBtnTitle
            // 
            this.txtBtnTitle.Location = new System.Drawing.Point(36, 22);
            this.txtBtnTitle.Name = "txtBtnTitle";
            this.txtBtnTitle.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.txtBtnTitle.Properties.Appearance.Options.UseFont = true;
            this.txtBtnTitle.Properties.AutoHeight = false;
            this.txtBtnTitle.Size = new System.Drawing.Size(228, 30);
            this.txtBtnTitle.TabIndex = 118;
            this.txtBtnTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBtnTitle_KeyDown);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(191, 64);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 35);
            this.btnClose.TabIndex = 1248;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCloseSave
            // 
            this.btnCloseSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnCloseSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCloseSave.Appearance.Options.UseBackColor = true;
            this.btnCloseSave.Appearance.Options.UseFont = true;
            this.btnCloseSave.Location = new System.Drawing.Point(81, 64);
            this.btnCloseSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCloseSave.Name = "btnCloseSave";
            this.btnCloseSave.Size = new System.Drawing.Size(102, 35);
            this.btnCloseSave.TabIndex = 1247;
            this.btnCloseSave.Text = "저장/닫기";
            this.btnCloseSave.Click += new System.EventHandler(this.btnCloseSave_Click);
            // 
            // CreateMenuPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 116);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCloseSave);
            this.Controls.Add(this.txtBtnTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateMenuPopUp";
            this.Text = "묶음설정 추가";
            this.Shown += new System.EventHandler(this.CreateMenuPopUp_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtBtnTitle.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit txtBtnTitle;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnCloseSave;
    }
}
