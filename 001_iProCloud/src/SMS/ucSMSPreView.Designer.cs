namespace iProCloud.SMS
{
    partial class ucSMSPreView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSMSPreView));
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.mmoComments = new DevExpress.XtraEditors.MemoEdit();
            this.picImg = new DevExpress.XtraEditors.PictureEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.TxtByte = new DevExpress.XtraEditors.TextEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmoComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtByte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl8
            // 
            this.panelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.mmoComments);
            this.panelControl8.Controls.Add(this.picImg);
            this.panelControl8.Controls.Add(this.btnAdd);
            this.panelControl8.Location = new System.Drawing.Point(35, 53);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(151, 171);
            this.panelControl8.TabIndex = 1139;
            // 
            // mmoComments
            // 
            this.mmoComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mmoComments.EditValue = "123456789012345678901234567890";
            this.mmoComments.Location = new System.Drawing.Point(0, 84);
            this.mmoComments.Margin = new System.Windows.Forms.Padding(4);
            this.mmoComments.Name = "mmoComments";
            this.mmoComments.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(237)))));
            this.mmoComments.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.mmoComments.Properties.Appearance.Options.UseBackColor = true;
            this.mmoComments.Properties.Appearance.Options.UseFont = true;
            this.mmoComments.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(237)))));
            this.mmoComments.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mmoComments.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mmoComments.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mmoComments.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mmoComments.Properties.ReadOnly = true;
            this.mmoComments.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mmoComments.Size = new System.Drawing.Size(151, 64);
            this.mmoComments.TabIndex = 3;
            this.mmoComments.EditValueChanged += new System.EventHandler(this.mmoComments_EditValueChanged);
            // 
            // picImg
            // 
            this.picImg.Dock = System.Windows.Forms.DockStyle.Top;
            this.picImg.EditValue = resources.GetObject("picImg.EditValue");
            this.picImg.Location = new System.Drawing.Point(0, 0);
            this.picImg.Margin = new System.Windows.Forms.Padding(4);
            this.picImg.Name = "picImg";
            this.picImg.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(237)))));
            this.picImg.Properties.Appearance.Options.UseBackColor = true;
            this.picImg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picImg.Properties.ShowMenu = false;
            this.picImg.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picImg.Size = new System.Drawing.Size(151, 84);
            this.picImg.TabIndex = 84;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnAdd.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.Appearance.Options.UseBorderColor = true;
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAdd.Location = new System.Drawing.Point(0, 148);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 23);
            this.btnAdd.TabIndex = 85;
            this.btnAdd.Text = "앱 버튼";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // TxtByte
            // 
            this.TxtByte.EditValue = "0/88";
            this.TxtByte.Location = new System.Drawing.Point(64, 25);
            this.TxtByte.Margin = new System.Windows.Forms.Padding(4);
            this.TxtByte.Name = "TxtByte";
            this.TxtByte.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(237)))));
            this.TxtByte.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9F);
            this.TxtByte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtByte.Properties.Appearance.Options.UseFont = true;
            this.TxtByte.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtByte.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtByte.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtByte.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TxtByte.Properties.ReadOnly = true;
            this.TxtByte.Size = new System.Drawing.Size(72, 16);
            this.TxtByte.TabIndex = 1138;
            // 
            // lblUnit
            // 
            this.lblUnit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(237)))));
            this.lblUnit.Appearance.Font = new System.Drawing.Font("GulimChe", 9F);
            this.lblUnit.Appearance.Options.UseBackColor = true;
            this.lblUnit.Appearance.Options.UseFont = true;
            this.lblUnit.Location = new System.Drawing.Point(136, 27);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(4);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(24, 12);
            this.lblUnit.TabIndex = 1140;
            this.lblUnit.Text = "byte";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackgroundImage = global::iProCloud.Properties.Resources.문자이미지2;
            this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(220, 278);
            this.pictureEdit1.TabIndex = 1137;
            // 
            // ucSMSPreView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.TxtByte);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.pictureEdit1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucSMSPreView";
            this.Size = new System.Drawing.Size(220, 278);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmoComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtByte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.MemoEdit mmoComments;
        private DevExpress.XtraEditors.PictureEdit picImg;
        private DevExpress.XtraEditors.TextEdit TxtByte;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
    }
}
