namespace iProCloud.iProControl.UserGrid
{
    partial class RowCustomDetail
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
            this.ImgPaper = new DevExpress.XtraEditors.PictureEdit();
            this.TxtMemo = new DevExpress.XtraEditors.RichTextEdit();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HypertextLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkLabelControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgPaper
            // 
            this.ImgPaper.Location = new System.Drawing.Point(0, 46);
            this.ImgPaper.Name = "ImgPaper";
            this.ImgPaper.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
            this.ImgPaper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgPaper.Properties.NullText = "  ";
            this.ImgPaper.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.ImgPaper.Size = new System.Drawing.Size(365, 37);
            this.ImgPaper.TabIndex = 123;
            this.ImgPaper.Visible = false;
            // 
            // TxtMemo
            // 
            this.TxtMemo.EditValue = "...";
            this.TxtMemo.Location = new System.Drawing.Point(0, 24);
            this.TxtMemo.Name = "TxtMemo";
            this.TxtMemo.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.TxtMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TxtMemo.Size = new System.Drawing.Size(365, 22);
            this.TxtMemo.TabIndex = 124;
            this.TxtMemo.Visible = false;
            // 
            // hyperlinkLabelControl1
            // 
            this.hyperlinkLabelControl1.Location = new System.Drawing.Point(0, 0);
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperlinkLabelControl1.Size = new System.Drawing.Size(365, 24);
            this.hyperlinkLabelControl1.TabIndex = 125;
            this.hyperlinkLabelControl1.Visible = false;
            // 
            // RowCustomDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.hyperlinkLabelControl1);
            this.Controls.Add(this.TxtMemo);
            this.Controls.Add(this.ImgPaper);
            this.Name = "RowCustomDetail";
            this.Size = new System.Drawing.Size(368, 86);
            ((System.ComponentModel.ISupportInitialize)(this.ImgPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkLabelControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PictureEdit ImgPaper;
        private DevExpress.XtraEditors.RichTextEdit TxtMemo;
        private DevExpress.XtraEditors.HypertextLabel hyperlinkLabelControl1;
    }
}
