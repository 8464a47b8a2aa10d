namespace iProCloud.JX
{
    public partial class JXMenu : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart2()
        {
            this.btnCreateDayoffColor.Appearance.Options.UseFont = true;
            this.btnCreateDayoffColor.Appearance.Options.UseForeColor = true;
            this.btnCreateDayoffColor.Appearance.Options.UseTextOptions = true;
            this.btnCreateDayoffColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateDayoffColor.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateDayoffColor.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateDayoffColor.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateDayoffColor.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateDayoffColor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateDayoffColor.Location = new System.Drawing.Point(204, 251);
            this.btnCreateDayoffColor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateDayoffColor.Name = "btnCreateDayoffColor";
            this.btnCreateDayoffColor.Size = new System.Drawing.Size(180, 29);
            this.btnCreateDayoffColor.TabIndex = 24;
            this.btnCreateDayoffColor.Text = "  휴무구분";
            this.btnCreateDayoffColor.Click += new System.EventHandler(this.btnCreateDayoffColor_Click);
            // 
            // btnCreateEtcApp
            // 
            this.btnCreateEtcApp.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateEtcApp.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateEtcApp.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateEtcApp.Appearance.Options.UseBackColor = true;
            this.btnCreateEtcApp.Appearance.Options.UseBorderColor = true;
            this.btnCreateEtcApp.Appearance.Options.UseFont = true;
            this.btnCreateEtcApp.Appearance.Options.UseForeColor = true;
            this.btnCreateEtcApp.Appearance.Options.UseTextOptions = true;
            this.btnCreateEtcApp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateEtcApp.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateEtcApp.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateEtcApp.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateEtcApp.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateEtcApp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateEtcApp.Location = new System.Drawing.Point(204, 222);
            this.btnCreateEtcApp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateEtcApp.Name = "btnCreateEtcApp";
            this.btnCreateEtcApp.Size = new System.Drawing.Size(180, 29);
            this.btnCreateEtcApp.TabIndex = 23;
            this.btnCreateEtcApp.Text = "  그 외 예약";
            this.btnCreateEtcApp.Click += new System.EventHandler(this.btnCreateEtcApp_Click);
            // 
            // btnCreateSpecialTypeView
            // 
            this.btnCreateSpecialTypeView.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateSpecialTypeView.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateSpecialTypeView.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateSpecialTypeView.Appearance.Options.UseBackColor = true;
            this.btnCreateSpecialTypeView.Appearance.Options.UseBorderColor = true;
            this.btnCreateSpecialTypeView.Appearance.Options.UseFont = true;
            this.btnCreateSpecialTypeView.Appearance.Options.UseForeColor = true;
            this.btnCreateSpecialTypeView.Appearance.Options.UseTextOptions = true;
            this.btnCreateSpecialTypeView.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateSpecialTypeView.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateSpecialTypeView.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateSpecialTypeView.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateSpecialTypeView.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateSpecialTypeView.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateSpecialTypeView.Location = new System.Drawing.Point(204, 193);
            this.btnCreateSpecialTypeView.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateSpecialTypeView.Name = "btnCreateSpecialTypeView";
            this.btnCreateSpecialTypeView.Size = new System.Drawing.Size(180, 29);
            this.btnCreateSpecialTypeView.TabIndex = 22;
            this.btnCreateSpecialTypeView.Text = "  예약종류";
            this.btnCreateSpecialTypeView.Click += new System.EventHandler(this.btnCreateSpecialTypeView_Click);
            // 
            // btnCreateAppColor
            // 
            this.btnCreateAppColor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateAppColor.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateAppColor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateAppColor.Appearance.Options.UseBackColor = true;
            this.btnCreateAppColor.Appearance.Options.UseBorderColor = true;
            this.btnCreateAppColor.Appearance.Options.UseFont = true;
            this.btnCreateAppColor.Appearance.Options.UseForeColor = true;
            this.btnCreateAppColor.Appearance.Options.UseTextOptions = true;
            this.btnCreateAppColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateAppColor.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateAppColor.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateAppColor.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateAppColor.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateAppColor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateAppColor.Location = new System.Drawing.Point(204, 164);
            this.btnCreateAppColor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateAppColor.Name = "btnCreateAppColor";
            this.btnCreateAppColor.Size = new System.Drawing.Size(180, 29);
            this.btnCreateAppColor.TabIndex = 21;
            this.btnCreateAppColor.Text = "  예약/글자 색상";
            this.btnCreateAppColor.Click += new System.EventHandler(this.btnCreateAppColor_Click);
            // 
            // btnCreateChair
            // 
            this.btnCreateChair.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateChair.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateChair.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateChair.Appearance.Options.UseBackColor = true;
            this.btnCreateChair.Appearance.Options.UseBorderColor = true;
            this.btnCreateChair.Appearance.Options.UseFont = true;
            this.btnCreateChair.Appearance.Options.UseForeColor = true;
            this.btnCreateChair.Appearance.Options.UseTextOptions = true;
            this.btnCreateChair.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateChair.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateChair.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateChair.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateChair.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateChair.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateChair.Location = new System.Drawing.Point(204, 135);
            this.btnCreateChair.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateChair.Name = "btnCreateChair";
            this.btnCreateChair.Size = new System.Drawing.Size(180, 29);
            this.btnCreateChair.TabIndex = 20;
            this.btnCreateChair.Text = "  예약체어";
            this.btnCreateChair.Click += new System.EventHandler(this.btnCreateChair_Click);
            // 
            // btnCreateAppInfo
            // 
            this.btnCreateAppInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateAppInfo.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateAppInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateAppInfo.Appearance.Options.UseBackColor = true;
            this.btnCreateAppInfo.Appearance.Options.UseBorderColor = true;
            this.btnCreateAppInfo.Appearance.Options.UseFont = true;
            this.btnCreateAppInfo.Appearance.Options.UseForeColor = true;
            this.btnCreateAppInfo.Appearance.Options.UseTextOptions = true;
            this.btnCreateAppInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateAppInfo.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateAppInfo.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateAppInfo.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateAppInfo.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateAppInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateAppInfo.Location = new System.Drawing.Point(204, 106);
            this.btnCreateAppInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateAppInfo.Name = "btnCreateAppInfo";
            this.btnCreateAppInfo.Size = new System.Drawing.Size(180, 29);
            this.btnCreateAppInfo.TabIndex = 19;
            this.btnCreateAppInfo.Text = "  예약 정보 표시";
            this.btnCreateAppInfo.Click += new System.EventHandler(this.btnCreateAppInfo_Click);
            // 
            // btnCreateAppTimeSetting
            // 
            this.btnCreateAppTimeSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateAppTimeSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateAppTimeSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateAppTimeSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateAppTimeSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateAppTimeSetting.Appearance.Options.UseFont = true;
            this.btnCreateAppTimeSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateAppTimeSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateAppTimeSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateAppTimeSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateAppTimeSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateAppTimeSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateAppTimeSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateAppTimeSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateAppTimeSetting.Location = new System.Drawing.Point(204, 77);
            this.btnCreateAppTimeSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateAppTimeSetting.Name = "btnCreateAppTimeSetting";
            this.btnCreateAppTimeSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateAppTimeSetting.TabIndex = 18;
            this.btnCreateAppTimeSetting.Text = "  진료시간";
            this.btnCreateAppTimeSetting.Click += new System.EventHandler(this.btnCreateAppTimeSetting_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(204, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(180, 41);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "예약";
            // 
            // btnCreateAppSetting
            // 
            this.btnCreateAppSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateAppSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateAppSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateAppSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateAppSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateAppSetting.Appearance.Options.UseFont = true;
            this.btnCreateAppSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateAppSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateAppSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateAppSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateAppSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateAppSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateAppSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateAppSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateAppSetting.Location = new System.Drawing.Point(204, 48);
            this.btnCreateAppSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateAppSetting.Name = "btnCreateAppSetting";
            this.btnCreateAppSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateAppSetting.TabIndex = 17;
            this.btnCreateAppSetting.Text = "  기본설정";
            this.btnCreateAppSetting.Click += new System.EventHandler(this.btnCreateAppSetting_Click);
            // 
            // btnMedicalAlert
            // 
            this.btnMedicalAlert.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnMedicalAlert.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnMedicalAlert.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMedicalAlert.Appearance.Options.UseBackColor = true;
            this.btnMedicalAlert.Appearance.Options.UseBorderColor = true;
            this.btnMedicalAlert.Appearance.Options.UseFont = true;
            this.btnMedicalAlert.Appearance.Options.UseForeColor = true;
            this.btnMedicalAlert.Appearance.Options.UseTextOptions = true;
            this.btnMedicalAlert.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnMedicalAlert.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnMedicalAlert.AppearanceHovered.Options.UseBackColor = true;
            this.btnMedicalAlert.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnMedicalAlert.AppearancePressed.Options.UseBackColor = true;
            this.btnMedicalAlert.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnMedicalAlert.Location = new System.Drawing.Point(399, 77);
            this.btnMedicalAlert.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMedicalAlert.Name = "btnMedicalAlert";
            this.btnMedicalAlert.Size = new System.Drawing.Size(180, 29);
            this.btnMedicalAlert.TabIndex = 34;
            this.btnMedicalAlert.Text = "  M/A설정";
            this.btnMedicalAlert.Click += new System.EventHandler(this.btnMedicalAlert_Click);
            // 
            // btnCreateTxPlan
            // 
            this.btnCreateTxPlan.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateTxPlan.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateTxPlan.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateTxPlan.Appearance.Options.UseBackColor = true;
            this.btnCreateTxPlan.Appearance.Options.UseBorderColor = true;
            this.btnCreateTxPlan.Appearance.Options.UseFont = true;
            this.btnCreateTxPlan.Appearance.Options.UseForeColor = true;
            this.btnCreateTxPlan.Appearance.Options.UseTextOptions = true;
            this.btnCreateTxPlan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateTxPlan.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreateTxPlan.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreateTxPlan.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxPlan.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateTxPlan.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxPlan.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateTxPlan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateTxPlan.Location = new System.Drawing.Point(399, 135);
            this.btnCreateTxPlan.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateTxPlan.Name = "btnCreateTxPlan";
            this.btnCreateTxPlan.Size = new System.Drawing.Size(180, 29);
            this.btnCreateTxPlan.TabIndex = 36;
            this.btnCreateTxPlan.Text = "  치료계획용어";
            this.btnCreateTxPlan.Click += new System.EventHandler(this.btnCreateTxPlan_Click);
            // 
            // btnCreateDTTimerSetting
            // 
            this.btnCreateDTTimerSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateDTTimerSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateDTTimerSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateDTTimerSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateDTTimerSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateDTTimerSetting.Appearance.Options.UseFont = true;
            this.btnCreateDTTimerSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateDTTimerSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateDTTimerSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateDTTimerSetting.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreateDTTimerSetting.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreateDTTimerSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateDTTimerSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateDTTimerSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateDTTimerSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateDTTimerSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateDTTimerSetting.Location = new System.Drawing.Point(399, 367);
            this.btnCreateDTTimerSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateDTTimerSetting.Name = "btnCreateDTTimerSetting";
            this.btnCreateDTTimerSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateDTTimerSetting.TabIndex = 44;
            this.btnCreateDTTimerSetting.Text = "  타이머";
            this.btnCreateDTTimerSetting.Click += new System.EventHandler(this.btnCreateDTTimerSetting_Click);
            // 
            // btnCreateMobileSetting
            // 
            this.btnCreateMobileSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateMobileSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateMobileSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateMobileSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateMobileSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateMobileSetting.Appearance.Options.UseFont = true;
            this.btnCreateMobileSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateMobileSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateMobileSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateMobileSetting.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreateMobileSetting.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreateMobileSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateMobileSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateMobileSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateMobileSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateMobileSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateMobileSetting.Location = new System.Drawing.Point(399, 396);
            this.btnCreateMobileSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateMobileSetting.Name = "btnCreateMobileSetting";
            this.btnCreateMobileSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateMobileSetting.TabIndex = 45;
            this.btnCreateMobileSetting.Text = "  모바일설정";
            this.btnCreateMobileSetting.Click += new System.EventHandler(this.btnCreateMobileSetting_Click);
            // 
            // btnCreateToothSetting
            // 
            this.btnCreateToothSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateToothSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateToothSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCreateToothSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateToothSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateToothSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateToothSetting.Appearance.Options.UseFont = true;
            this.btnCreateToothSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateToothSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateToothSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateToothSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateToothSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateToothSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateToothSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateToothSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateToothSetting.Location = new System.Drawing.Point(590, 367);
            this.btnCreateToothSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateToothSetting.Name = "btnCreateToothSetting";
            this.btnCreateToothSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateToothSetting.TabIndex = 60;
            this.btnCreateToothSetting.Text = "  치아 보기 설정";
            this.btnCreateToothSetting.Click += new System.EventHandler(this.btnCreateToothSetting_Click);
            // 
            // btnCreatePicUpload
            // 
            this.btnCreatePicUpload.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreatePicUpload.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreatePicUpload.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreatePicUpload.Appearance.Options.UseBackColor = true;
            this.btnCreatePicUpload.Appearance.Options.UseBorderColor = true;
            this.btnCreatePicUpload.Appearance.Options.UseFont = true;
            this.btnCreatePicUpload.Appearance.Options.UseForeColor = true;
            this.btnCreatePicUpload.Appearance.Options.UseTextOptions = true;
            this.btnCreatePicUpload.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreatePicUpload.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreatePicUpload.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreatePicUpload.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreatePicUpload.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreatePicUpload.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreatePicUpload.AppearancePressed.Options.UseBackColor = true;
            this.btnCreatePicUpload.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreatePicUpload.Location = new System.Drawing.Point(399, 338);
            this.btnCreatePicUpload.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreatePicUpload.Name = "btnCreatePicUpload";
            this.btnCreatePicUpload.Size = new System.Drawing.Size(180, 29);
            this.btnCreatePicUpload.TabIndex = 43;
            this.btnCreatePicUpload.Text = "  서식/동의서";
            this.btnCreatePicUpload.Click += new System.EventHandler(this.btnCreatePicUpload_Click);
            // 
            // btnCreateTxNote
            // 
            this.btnCreateTxNote.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateTxNote.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateTxNote.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateTxNote.Appearance.Options.UseBackColor = true;
            this.btnCreateTxNote.Appearance.Options.UseBorderColor = true;
            this.btnCreateTxNote.Appearance.Options.UseFont = true;
            this.btnCreateTxNote.Appearance.Options.UseForeColor = true;
            this.btnCreateTxNote.Appearance.Options.UseTextOptions = true;
            this.btnCreateTxNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateTxNote.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxNote.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateTxNote.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxNote.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateTxNote.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateTxNote.Location = new System.Drawing.Point(399, 309);
            this.btnCreateTxNote.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateTxNote.Name = "btnCreateTxNote";
            this.btnCreateTxNote.Size = new System.Drawing.Size(180, 29);
            this.btnCreateTxNote.TabIndex = 42;
            this.btnCreateTxNote.Text = "  진료노트";
            this.btnCreateTxNote.Click += new System.EventHandler(this.btnTxNote_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnNext.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnNext.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Appearance.Options.UseBorderColor = true;
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Appearance.Options.UseForeColor = true;
            this.btnNext.Appearance.Options.UseTextOptions = true;
            this.btnNext.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnNext.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnNext.AppearanceHovered.Options.UseBackColor = true;
            this.btnNext.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnNext.AppearancePressed.Options.UseBackColor = true;
            this.btnNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNext.Location = new System.Drawing.Point(399, 280);
            this.btnNext.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(180, 29);
            this.btnNext.TabIndex = 41;
            this.btnNext.Text = "  Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCreatePI
            // 
            this.btnCreatePI.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreatePI.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreatePI.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreatePI.Appearance.Options.UseBackColor = true;
            this.btnCreatePI.Appearance.Options.UseBorderColor = true;
            this.btnCreatePI.Appearance.Options.UseFont = true;
            this.btnCreatePI.Appearance.Options.UseForeColor = true;
            this.btnCreatePI.Appearance.Options.UseTextOptions = true;
            this.btnCreatePI.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreatePI.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreatePI.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreatePI.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreatePI.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreatePI.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreatePI.AppearancePressed.Options.UseBackColor = true;
            this.btnCreatePI.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreatePI.Location = new System.Drawing.Point(399, 251);
            this.btnCreatePI.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreatePI.Name = "btnCreatePI";
            this.btnCreatePI.Size = new System.Drawing.Size(180, 29);
            this.btnCreatePI.TabIndex = 40;
            this.btnCreatePI.Text = "  PI";
            this.btnCreatePI.Click += new System.EventHandler(this.btnCreatePI_Click);
            // 
            // btnCreateTxOrtho
            // 
            this.btnCreateTxOrtho.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateTxOrtho.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateTxOrtho.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateTxOrtho.Appearance.Options.UseBackColor = true;
            this.btnCreateTxOrtho.Appearance.Options.UseBorderColor = true;
            this.btnCreateTxOrtho.Appearance.Options.UseFont = true;
            this.btnCreateTxOrtho.Appearance.Options.UseForeColor = true;
            this.btnCreateTxOrtho.Appearance.Options.UseTextOptions = true;
            this.btnCreateTxOrtho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateTxOrtho.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreateTxOrtho.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreateTxOrtho.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxOrtho.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateTxOrtho.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxOrtho.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateTxOrtho.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateTxOrtho.Location = new System.Drawing.Point(399, 222);
            this.btnCreateTxOrtho.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateTxOrtho.Name = "btnCreateTxOrtho";
            this.btnCreateTxOrtho.Size = new System.Drawing.Size(180, 29);
            this.btnCreateTxOrtho.TabIndex = 39;
            this.btnCreateTxOrtho.Text = "  교정용어";
            this.btnCreateTxOrtho.Click += new System.EventHandler(this.btnCreateTxOrtho_Click);
            // 
            // btnCreateTxTree
            // 
            this.btnCreateTxTree.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateTxTree.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateTxTree.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateTxTree.Appearance.Options.UseBackColor = true;
            this.btnCreateTxTree.Appearance.Options.UseBorderColor = true;
            this.btnCreateTxTree.Appearance.Options.UseFont = true;
            this.btnCreateTxTree.Appearance.Options.UseForeColor = true;
            this.btnCreateTxTree.Appearance.Options.UseTextOptions = true;
            this.btnCreateTxTree.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateTxTree.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreateTxTree.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreateTxTree.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxTree.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateTxTree.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxTree.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateTxTree.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateTxTree.Location = new System.Drawing.Point(399, 106);
            this.btnCreateTxTree.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateTxTree.Name = "btnCreateTxTree";
            this.btnCreateTxTree.Size = new System.Drawing.Size(180, 29);
            this.btnCreateTxTree.TabIndex = 35;
            this.btnCreateTxTree.Text = "  트리용어";
            this.btnCreateTxTree.Click += new System.EventHandler(this.btnCreateTxTree_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(399, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(180, 41);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "전자차트";
            // 
            // btnCreateTxSetting
            // 
            this.btnCreateTxSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateTxSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateTxSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateTxSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateTxSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateTxSetting.Appearance.Options.UseFont = true;
            this.btnCreateTxSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateTxSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateTxSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateTxSetting.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreateTxSetting.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreateTxSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateTxSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateTxSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateTxSetting.Location = new System.Drawing.Point(399, 48);
            this.btnCreateTxSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateTxSetting.Name = "btnCreateTxSetting";
            this.btnCreateTxSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateTxSetting.TabIndex = 33;
            this.btnCreateTxSetting.Text = "  기본설정";
            this.btnCreateTxSetting.Click += new System.EventHandler(this.btnCreateTxSetting_Click);
            // 
            // simpleButton39
            // 
            this.simpleButton39.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton39.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton39.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton39.Appearance.Options.UseBackColor = true;
            this.simpleButton39.Appearance.Options.UseBorderColor = true;
            this.simpleButton39.Appearance.Options.UseFont = true;
            this.simpleButton39.Appearance.Options.UseForeColor = true;
            this.simpleButton39.Appearance.Options.UseTextOptions = true;
            this.simpleButton39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton39.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton39.Enabled = false;
            this.simpleButton39.Location = new System.Drawing.Point(590, 106);
            this.simpleButton39.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton39.Name = "simpleButton39";
            this.simpleButton39.Size = new System.Drawing.Size(180, 29);
            this.simpleButton39.TabIndex = 51;
            // 
            // btnCreateTxPlanGubun
            // 
            this.btnCreateTxPlanGubun.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateTxPlanGubun.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateTxPlanGubun.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateTxPlanGubun.Appearance.Options.UseBackColor = true;
            this.btnCreateTxPlanGubun.Appearance.Options.UseBorderColor = true;
            this.btnCreateTxPlanGubun.Appearance.Options.UseFont = true;
            this.btnCreateTxPlanGubun.Appearance.Options.UseForeColor = true;
            this.btnCreateTxPlanGubun.Appearance.Options.UseTextOptions = true;
            this.btnCreateTxPlanGubun.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateTxPlanGubun.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreateTxPlanGubun.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreateTxPlanGubun.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxPlanGubun.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateTxPlanGubun.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateTxPlanGubun.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateTxPlanGubun.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateTxPlanGubun.Location = new System.Drawing.Point(399, 164);
            this.btnCreateTxPlanGubun.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateTxPlanGubun.Name = "btnCreateTxPlanGubun";
            this.btnCreateTxPlanGubun.Size = new System.Drawing.Size(180, 29);
            this.btnCreateTxPlanGubun.TabIndex = 37;
            this.btnCreateTxPlanGubun.Text = "  치료계획구분";
            this.btnCreateTxPlanGubun.Click += new System.EventHandler(this.btnCreateTxPlanGubun_Click);
            // 
            // btnCreateVisitColor
            // 
            this.btnCreateVisitColor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateVisitColor.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateVisitColor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateVisitColor.Appearance.Options.UseBackColor = true;
            this.btnCreateVisitColor.Appearance.Options.UseBorderColor = true;
            this.btnCreateVisitColor.Appearance.Options.UseFont = true;
            this.btnCreateVisitColor.Appearance.Options.UseForeColor = true;
            this.btnCreateVisitColor.Appearance.Options.UseTextOptions = true;
            this.btnCreateVisitColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateVisitColor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreateVisitColor.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreateVisitColor.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateVisitColor.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateVisitColor.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateVisitColor.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateVisitColor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateVisitColor.Location = new System.Drawing.Point(590, 48);
            this.btnCreateVisitColor.LookAndFeel.UseDefaultLookAndFeel = false;
        }
    }

}
