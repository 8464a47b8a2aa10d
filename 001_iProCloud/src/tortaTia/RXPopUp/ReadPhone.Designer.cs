namespace iProCloud.RXPopUp
{
    partial class ReadPhone
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            RdoHome = new System.Windows.Forms.RadioButton();
            RdoOffice = new System.Windows.Forms.RadioButton();
            GrpHomePhone = new DevExpress.XtraEditors.GroupControl();
            BtnClose = new DevExpress.XtraEditors.SimpleButton();
            BtnPhoneOk = new DevExpress.XtraEditors.SimpleButton();
            TxtOfficePhone = new DevExpress.XtraEditors.TextEdit();
            TxtHomePhone = new DevExpress.XtraEditors.TextEdit();
            GrpCellPhone = new DevExpress.XtraEditors.GroupControl();
            LblCellPhone = new DevExpress.XtraEditors.TextEdit();
            LblHomePhone = new DevExpress.XtraEditors.TextEdit();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            BtnCellOk = new DevExpress.XtraEditors.SimpleButton();
            TxtGardian = new DevExpress.XtraEditors.TextEdit();
            TxtMyCellPhone = new DevExpress.XtraEditors.TextEdit();
            ChkSMS = new DevExpress.XtraEditors.CheckEdit();
            ChkGardianSMS = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)GrpHomePhone).BeginInit();
            GrpHomePhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtOfficePhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHomePhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrpCellPhone).BeginInit();
            GrpCellPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LblCellPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LblHomePhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtGardian.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMyCellPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkSMS.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkGardianSMS.Properties).BeginInit();
            SuspendLayout();
            // 
            // RdoHome
            // 
            RdoHome.AutoSize = true;
            RdoHome.Checked = true;
            RdoHome.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            RdoHome.Location = new System.Drawing.Point(9, 27);
            RdoHome.Name = "RdoHome";
            RdoHome.Size = new System.Drawing.Size(53, 18);
            RdoHome.TabIndex = 1076;
            RdoHome.TabStop = true;
            RdoHome.Text = "자  택";
            RdoHome.UseVisualStyleBackColor = true;
            // 
            // RdoOffice
            // 
            RdoOffice.AutoSize = true;
            RdoOffice.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            RdoOffice.Location = new System.Drawing.Point(9, 46);
            RdoOffice.Name = "RdoOffice";
            RdoOffice.Size = new System.Drawing.Size(53, 18);
            RdoOffice.TabIndex = 1076;
            RdoOffice.TabStop = true;
            RdoOffice.Text = "직  장";
            RdoOffice.UseVisualStyleBackColor = true;
            // 
            // GrpHomePhone
            // 
            GrpHomePhone.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold);
            GrpHomePhone.AppearanceCaption.Options.UseFont = true;
            GrpHomePhone.AppearanceCaption.Options.UseTextOptions = true;
            GrpHomePhone.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GrpHomePhone.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GrpHomePhone.Controls.Add(BtnClose);
            GrpHomePhone.Controls.Add(BtnPhoneOk);
            GrpHomePhone.Controls.Add(TxtOfficePhone);
            GrpHomePhone.Controls.Add(TxtHomePhone);
            GrpHomePhone.Controls.Add(RdoHome);
            GrpHomePhone.Controls.Add(RdoOffice);
            GrpHomePhone.Location = new System.Drawing.Point(12, 12);
            GrpHomePhone.Name = "GrpHomePhone";
            GrpHomePhone.Size = new System.Drawing.Size(204, 98);
            GrpHomePhone.TabIndex = 0;
            GrpHomePhone.Text = "주로 사용할 전화번호 선택";
            // 
            // BtnClose
            // 
            BtnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            BtnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            BtnClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BtnClose.Appearance.Options.UseBackColor = true;
            BtnClose.Appearance.Options.UseBorderColor = true;
            BtnClose.Appearance.Options.UseFont = true;
            BtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            BtnClose.Location = new System.Drawing.Point(144, 71);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new System.Drawing.Size(53, 20);
            BtnClose.TabIndex = 3;
            BtnClose.Text = "닫기";
            BtnClose.Click += BtnClose_Click;
            // 
            // BtnPhoneOk
            // 
            BtnPhoneOk.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            BtnPhoneOk.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            BtnPhoneOk.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BtnPhoneOk.Appearance.ForeColor = System.Drawing.Color.Blue;
            BtnPhoneOk.Appearance.Options.UseBackColor = true;
            BtnPhoneOk.Appearance.Options.UseBorderColor = true;
            BtnPhoneOk.Appearance.Options.UseFont = true;
            BtnPhoneOk.Appearance.Options.UseForeColor = true;
            BtnPhoneOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            BtnPhoneOk.Location = new System.Drawing.Point(68, 71);
            BtnPhoneOk.Name = "BtnPhoneOk";
            BtnPhoneOk.Size = new System.Drawing.Size(71, 20);
            BtnPhoneOk.TabIndex = 2;
            BtnPhoneOk.Text = "확인";
            BtnPhoneOk.Click += BtnOk_Click;
            // 
            // TxtOfficePhone
            // 
            TxtOfficePhone.EditValue = "가나다라";
            TxtOfficePhone.Location = new System.Drawing.Point(68, 46);
            TxtOfficePhone.Name = "TxtOfficePhone";
            TxtOfficePhone.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            TxtOfficePhone.Properties.Appearance.Options.UseFont = true;
            TxtOfficePhone.Properties.AutoHeight = false;
            TxtOfficePhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            TxtOfficePhone.Properties.MaskSettings.Set("allowBlankInput", true);
            TxtOfficePhone.Properties.MaskSettings.Set("mask", "[0-9-]+");
            TxtOfficePhone.Properties.MaxLength = 13;
            TxtOfficePhone.Size = new System.Drawing.Size(129, 20);
            TxtOfficePhone.TabIndex = 1;
            TxtOfficePhone.KeyDown += textEdit1_KeyDown;
            // 
            // TxtHomePhone
            // 
            TxtHomePhone.Location = new System.Drawing.Point(68, 26);
            TxtHomePhone.Name = "TxtHomePhone";
            TxtHomePhone.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            TxtHomePhone.Properties.Appearance.Options.UseFont = true;
            TxtHomePhone.Properties.AutoHeight = false;
            TxtHomePhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            TxtHomePhone.Properties.MaskSettings.Set("allowBlankInput", true);
            TxtHomePhone.Properties.MaskSettings.Set("mask", "[0-9-]+");
            TxtHomePhone.Properties.MaxLength = 13;
            TxtHomePhone.Size = new System.Drawing.Size(129, 20);
            TxtHomePhone.TabIndex = 0;
            TxtHomePhone.KeyDown += textEdit1_KeyDown;
            // 
            // GrpCellPhone
            // 
            GrpCellPhone.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold);
            GrpCellPhone.AppearanceCaption.Options.UseFont = true;
            GrpCellPhone.AppearanceCaption.Options.UseTextOptions = true;
            GrpCellPhone.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GrpCellPhone.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GrpCellPhone.Controls.Add(LblCellPhone);
            GrpCellPhone.Controls.Add(LblHomePhone);
            GrpCellPhone.Controls.Add(simpleButton2);
            GrpCellPhone.Controls.Add(BtnCellOk);
            GrpCellPhone.Controls.Add(TxtGardian);
            GrpCellPhone.Controls.Add(TxtMyCellPhone);
            GrpCellPhone.Controls.Add(ChkSMS);
            GrpCellPhone.Controls.Add(ChkGardianSMS);
            GrpCellPhone.Location = new System.Drawing.Point(12, 116);
            GrpCellPhone.Name = "GrpCellPhone";
            GrpCellPhone.Size = new System.Drawing.Size(192, 140);
            GrpCellPhone.TabIndex = 1;
            GrpCellPhone.Text = "보호자 휴대전화번호 입력";
            // 
            // LblCellPhone
            // 
            LblCellPhone.EditValue = "보호자";
            LblCellPhone.Enabled = false;
            LblCellPhone.Location = new System.Drawing.Point(6, 47);
            LblCellPhone.Name = "LblCellPhone";
            LblCellPhone.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            LblCellPhone.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            LblCellPhone.Properties.Appearance.Options.UseBackColor = true;
            LblCellPhone.Properties.Appearance.Options.UseFont = true;
            LblCellPhone.Properties.Appearance.Options.UseTextOptions = true;
            LblCellPhone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LblCellPhone.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            LblCellPhone.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblCellPhone.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            LblCellPhone.Properties.AppearanceDisabled.Options.UseFont = true;
            LblCellPhone.Properties.AppearanceDisabled.Options.UseForeColor = true;
            LblCellPhone.Properties.AutoHeight = false;
            LblCellPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            LblCellPhone.Properties.ReadOnly = true;
            LblCellPhone.Size = new System.Drawing.Size(49, 18);
            LblCellPhone.TabIndex = 1111;
            // 
            // LblHomePhone
            // 
            LblHomePhone.EditValue = "본  인";
            LblHomePhone.Enabled = false;
            LblHomePhone.Location = new System.Drawing.Point(6, 27);
            LblHomePhone.Name = "LblHomePhone";
            LblHomePhone.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            LblHomePhone.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            LblHomePhone.Properties.Appearance.Options.UseBackColor = true;
            LblHomePhone.Properties.Appearance.Options.UseFont = true;
            LblHomePhone.Properties.Appearance.Options.UseTextOptions = true;
            LblHomePhone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LblHomePhone.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            LblHomePhone.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblHomePhone.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            LblHomePhone.Properties.AppearanceDisabled.Options.UseFont = true;
            LblHomePhone.Properties.AppearanceDisabled.Options.UseForeColor = true;
            LblHomePhone.Properties.AutoHeight = false;
            LblHomePhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            LblHomePhone.Properties.ReadOnly = true;
            LblHomePhone.Size = new System.Drawing.Size(49, 18);
            LblHomePhone.TabIndex = 1111;
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            simpleButton2.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            simpleButton2.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton2.Appearance.Options.UseBackColor = true;
            simpleButton2.Appearance.Options.UseBorderColor = true;
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            simpleButton2.Location = new System.Drawing.Point(132, 114);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(53, 20);
            simpleButton2.TabIndex = 4;
            simpleButton2.Text = "닫기";
            simpleButton2.Click += BtnClose_Click;
            // 
            // BtnCellOk
            // 
            BtnCellOk.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            BtnCellOk.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            BtnCellOk.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            BtnCellOk.Appearance.ForeColor = System.Drawing.Color.Blue;
            BtnCellOk.Appearance.Options.UseBackColor = true;
            BtnCellOk.Appearance.Options.UseBorderColor = true;
            BtnCellOk.Appearance.Options.UseFont = true;
            BtnCellOk.Appearance.Options.UseForeColor = true;
            BtnCellOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            BtnCellOk.Location = new System.Drawing.Point(56, 114);
            BtnCellOk.Name = "BtnCellOk";
            BtnCellOk.Size = new System.Drawing.Size(71, 20);
            BtnCellOk.TabIndex = 3;
            BtnCellOk.Text = "확인";
            BtnCellOk.Click += BtnOk_Click;
            // 
            // TxtGardian
            // 
            TxtGardian.Location = new System.Drawing.Point(56, 45);
            TxtGardian.Name = "TxtGardian";
            TxtGardian.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            TxtGardian.Properties.Appearance.Options.UseFont = true;
            TxtGardian.Properties.AutoHeight = false;
            TxtGardian.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            TxtGardian.Properties.MaskSettings.Set("allowBlankInput", true);
            TxtGardian.Properties.MaskSettings.Set("mask", "[0-9-]+");
            TxtGardian.Properties.MaxLength = 13;
            TxtGardian.Size = new System.Drawing.Size(129, 20);
            TxtGardian.TabIndex = 1;
            TxtGardian.EditValueChanged += TxtGardian_EditValueChanged;
            TxtGardian.KeyDown += textEdit1_KeyDown;
            // 
            // TxtMyCellPhone
            // 
            TxtMyCellPhone.Location = new System.Drawing.Point(56, 26);
            TxtMyCellPhone.Name = "TxtMyCellPhone";
            TxtMyCellPhone.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            TxtMyCellPhone.Properties.Appearance.Options.UseFont = true;
            TxtMyCellPhone.Properties.AutoHeight = false;
            TxtMyCellPhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            TxtMyCellPhone.Properties.MaskSettings.Set("allowBlankInput", true);
            TxtMyCellPhone.Properties.MaskSettings.Set("mask", "[0-9-]+");
            TxtMyCellPhone.Properties.MaxLength = 13;
            TxtMyCellPhone.Size = new System.Drawing.Size(129, 20);
            TxtMyCellPhone.TabIndex = 0;
            TxtMyCellPhone.EditValueChanged += TxtMyCellPhone_EditValueChanged;
            TxtMyCellPhone.KeyDown += textEdit1_KeyDown;
            // 
            // ChkSMS
            // 
            ChkSMS.EditValue = true;
            ChkSMS.Location = new System.Drawing.Point(58, 66);
            ChkSMS.Name = "ChkSMS";
            ChkSMS.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            ChkSMS.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            ChkSMS.Properties.Appearance.Options.UseFont = true;
            ChkSMS.Properties.Appearance.Options.UseForeColor = true;
            ChkSMS.Properties.Caption = "본  인 SMS 발송";
            ChkSMS.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            ChkSMS.Size = new System.Drawing.Size(118, 22);
            ChkSMS.TabIndex = 2;
            // 
            // ChkGardianSMS
            // 
            ChkGardianSMS.EditValue = true;
            ChkGardianSMS.Location = new System.Drawing.Point(58, 87);
            ChkGardianSMS.Name = "ChkGardianSMS";
            ChkGardianSMS.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            ChkGardianSMS.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            ChkGardianSMS.Properties.Appearance.Options.UseFont = true;
            ChkGardianSMS.Properties.Appearance.Options.UseForeColor = true;
            ChkGardianSMS.Properties.Caption = "보호자 SMS 발송";
            ChkGardianSMS.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            ChkGardianSMS.Size = new System.Drawing.Size(118, 22);
            ChkGardianSMS.TabIndex = 2;
            // 
            // ReadPhone
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(229, 266);
            Controls.Add(GrpCellPhone);
            Controls.Add(GrpHomePhone);
            Font = new System.Drawing.Font("Malgun Gothic", 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            Name = "ReadPhone";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "ReadPhone";
            Activated += ReadPhone_Activated;
            KeyDown += ReadPhone_KeyDown;
            ((System.ComponentModel.ISupportInitialize)GrpHomePhone).EndInit();
            GrpHomePhone.ResumeLayout(false);
            GrpHomePhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtOfficePhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHomePhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrpCellPhone).EndInit();
            GrpCellPhone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)LblCellPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LblHomePhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtGardian.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMyCellPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkSMS.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkGardianSMS.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton RdoHome;
        private System.Windows.Forms.RadioButton RdoOffice;
        private DevExpress.XtraEditors.GroupControl GrpHomePhone;
        private DevExpress.XtraEditors.TextEdit TxtOfficePhone;
        private DevExpress.XtraEditors.TextEdit TxtHomePhone;
        private DevExpress.XtraEditors.GroupControl GrpCellPhone;
        private DevExpress.XtraEditors.TextEdit TxtGardian;
        private DevExpress.XtraEditors.TextEdit TxtMyCellPhone;
        private DevExpress.XtraEditors.CheckEdit ChkSMS;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.SimpleButton BtnPhoneOk;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton BtnCellOk;
        private DevExpress.XtraEditors.CheckEdit ChkGardianSMS;
        private DevExpress.XtraEditors.TextEdit LblCellPhone;
        private DevExpress.XtraEditors.TextEdit LblHomePhone;
    }
}
