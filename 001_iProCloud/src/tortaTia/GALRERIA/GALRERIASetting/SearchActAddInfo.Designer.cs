namespace iProCloud.GALRERIA.GALRERIASetting
{
    partial class SearchActAddInfo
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
            this.lblAct = new DevExpress.XtraEditors.LabelControl();
            this.Group2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtDirect2 = new DevExpress.XtraEditors.TextEdit();
            this.Group1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.txtDirect1 = new DevExpress.XtraEditors.TextEdit();
            this.btnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Group2)).BeginInit();
            this.Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirect2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group1)).BeginInit();
            this.Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirect1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAct
            // 
            this.lblAct.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAct.Appearance.Options.UseFont = true;
            this.lblAct.Location = new System.Drawing.Point(12, 12);
            this.lblAct.Name = "lblAct";
            this.lblAct.Size = new System.Drawing.Size(328, 21);
            this.lblAct.TabIndex = 0;
            this.lblAct.Text = "▶ 행위명칭 시 시행한 항목을 선택해 주세요.";
            // 
            // Group2
            // 
            this.Group2.AppearanceCaption.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.Group2.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.Group2.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Group2.AppearanceCaption.Options.UseBackColor = true;
            this.Group2.AppearanceCaption.Options.UseBorderColor = true;
            this.Group2.AppearanceCaption.Options.UseFont = true;
            this.Group2.AppearanceCaption.Options.UseTextOptions = true;
            this.Group2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Group2.Controls.Add(this.labelControl3);
            this.Group2.Controls.Add(this.textEdit1);
            this.Group2.Controls.Add(this.txtDirect2);
            this.Group2.Location = new System.Drawing.Point(378, 50);
            this.Group2.Name = "Group2";
            this.Group2.Size = new System.Drawing.Size(359, 313);
            this.Group2.TabIndex = 1254;
            this.Group2.Text = "입력항목 2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(270, 255);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 15);
            this.labelControl3.TabIndex = 1255;
            this.labelControl3.Text = "콤마(,) 로 구분";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "직접입력";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(8, 274);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit1.Properties.AutoHeight = false;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(80, 28);
            this.textEdit1.TabIndex = 1221;
            // 
            // txtDirect2
            // 
            this.txtDirect2.EditValue = "";
            this.txtDirect2.Location = new System.Drawing.Point(88, 274);
            this.txtDirect2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDirect2.Name = "txtDirect2";
            this.txtDirect2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDirect2.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.txtDirect2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtDirect2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDirect2.Properties.Appearance.Options.UseBackColor = true;
            this.txtDirect2.Properties.Appearance.Options.UseBorderColor = true;
            this.txtDirect2.Properties.Appearance.Options.UseFont = true;
            this.txtDirect2.Properties.Appearance.Options.UseForeColor = true;
            this.txtDirect2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtDirect2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtDirect2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDirect2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDirect2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDirect2.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.txtDirect2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtDirect2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDirect2.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtDirect2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDirect2.Properties.AutoHeight = false;
            this.txtDirect2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDirect2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDirect2.Size = new System.Drawing.Size(263, 28);
            this.txtDirect2.TabIndex = 1220;
            this.txtDirect2.Tag = "";
            // 
            // Group1
            // 
            this.Group1.AppearanceCaption.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.Group1.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.Group1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Group1.AppearanceCaption.Options.UseBackColor = true;
            this.Group1.AppearanceCaption.Options.UseBorderColor = true;
            this.Group1.AppearanceCaption.Options.UseFont = true;
            this.Group1.AppearanceCaption.Options.UseTextOptions = true;
            this.Group1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Group1.Controls.Add(this.labelControl2);
            this.Group1.Controls.Add(this.textEdit4);
            this.Group1.Controls.Add(this.txtDirect1);
            this.Group1.Location = new System.Drawing.Point(13, 50);
            this.Group1.Name = "Group1";
            this.Group1.Size = new System.Drawing.Size(359, 313);
            this.Group1.TabIndex = 1253;
            this.Group1.Text = "입력항목 1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(269, 255);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(79, 15);
            this.labelControl2.TabIndex = 1254;
            this.labelControl2.Text = "콤마(,) 로 구분";
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "직접입력";
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(7, 274);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit4.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit4.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit4.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit4.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit4.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit4.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit4.Properties.AutoHeight = false;
            this.textEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(80, 28);
            this.textEdit4.TabIndex = 1219;
            // 
            // txtDirect1
            // 
            this.txtDirect1.EditValue = "";
            this.txtDirect1.Location = new System.Drawing.Point(87, 274);
            this.txtDirect1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDirect1.Name = "txtDirect1";
            this.txtDirect1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDirect1.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.txtDirect1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtDirect1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDirect1.Properties.Appearance.Options.UseBackColor = true;
            this.txtDirect1.Properties.Appearance.Options.UseBorderColor = true;
            this.txtDirect1.Properties.Appearance.Options.UseFont = true;
            this.txtDirect1.Properties.Appearance.Options.UseForeColor = true;
            this.txtDirect1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtDirect1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtDirect1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDirect1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDirect1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDirect1.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.txtDirect1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtDirect1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDirect1.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtDirect1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDirect1.Properties.AutoHeight = false;
            this.txtDirect1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDirect1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDirect1.Size = new System.Drawing.Size(263, 28);
            this.txtDirect1.TabIndex = 1218;
            this.txtDirect1.Tag = "";
            // 
            // btnSetting
            // 
            this.btnSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSetting.Appearance.Options.UseBackColor = true;
            this.btnSetting.Appearance.Options.UseFont = true;
            this.btnSetting.Location = new System.Drawing.Point(13, 371);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(158, 35);
            this.btnSetting.TabIndex = 1257;
            this.btnSetting.Text = "행위 추가정보 설정";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(665, 370);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 35);
            this.btnClose.TabIndex = 1256;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(560, 370);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(101, 35);
            this.btnSave.TabIndex = 1255;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // SearchActAddInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 420);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.Group2);
            this.Controls.Add(this.Group1);
            this.Controls.Add(this.lblAct);
            this.IconOptions.ShowIcon = false;
            this.Name = "SearchActAddInfo";
            this.Text = "행위 추가정보 선택";
            this.Load += new System.EventHandler(this.SearchActAddInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Group2)).EndInit();
            this.Group2.ResumeLayout(false);
            this.Group2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirect2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group1)).EndInit();
            this.Group1.ResumeLayout(false);
            this.Group1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirect1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblAct;
        private DevExpress.XtraEditors.GroupControl Group2;
        private DevExpress.XtraEditors.GroupControl Group1;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit txtDirect1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit txtDirect2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
