namespace iProCloud.JX
{
    partial class JXMenu
    {
        private void InitializeComponentPart6()
        {
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(781, 512);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl13.Size = new System.Drawing.Size(180, 41);
            this.labelControl13.TabIndex = 144;
            this.labelControl13.Text = "접속제한 설정";
            this.labelControl13.Visible = false;
            // 
            // simpleButton13
            // 
            this.simpleButton13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton13.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton13.Appearance.Options.UseBackColor = true;
            this.simpleButton13.Appearance.Options.UseBorderColor = true;
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.Appearance.Options.UseForeColor = true;
            this.simpleButton13.Appearance.Options.UseTextOptions = true;
            this.simpleButton13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton13.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.simpleButton13.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton13.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.simpleButton13.AppearancePressed.Options.UseBackColor = true;
            this.simpleButton13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton13.Location = new System.Drawing.Point(781, 553);
            this.simpleButton13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(180, 29);
            this.simpleButton13.TabIndex = 145;
            this.simpleButton13.Text = "  접속제한설정";
            this.simpleButton13.Visible = false;
            // 
            // btnTreatPlaner
            // 
            this.btnTreatPlaner.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnTreatPlaner.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnTreatPlaner.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTreatPlaner.Appearance.Options.UseBackColor = true;
            this.btnTreatPlaner.Appearance.Options.UseBorderColor = true;
            this.btnTreatPlaner.Appearance.Options.UseFont = true;
            this.btnTreatPlaner.Appearance.Options.UseForeColor = true;
            this.btnTreatPlaner.Appearance.Options.UseTextOptions = true;
            this.btnTreatPlaner.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnTreatPlaner.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTreatPlaner.AppearanceDisabled.Options.UseForeColor = true;
            this.btnTreatPlaner.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnTreatPlaner.AppearanceHovered.Options.UseBackColor = true;
            this.btnTreatPlaner.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnTreatPlaner.AppearancePressed.Options.UseBackColor = true;
            this.btnTreatPlaner.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnTreatPlaner.Location = new System.Drawing.Point(399, 193);
            this.btnTreatPlaner.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTreatPlaner.Name = "btnTreatPlaner";
            this.btnTreatPlaner.Size = new System.Drawing.Size(180, 29);
            this.btnTreatPlaner.TabIndex = 38;
            this.btnTreatPlaner.Text = "  치료계획상담자";
            this.btnTreatPlaner.Click += new System.EventHandler(this.btnTreatPlaner_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.labelControl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(590, 7);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl14.Size = new System.Drawing.Size(180, 41);
            this.labelControl14.TabIndex = 48;
            this.labelControl14.Text = "접수";
            // 
            // btnAppNurse
            // 
            this.btnAppNurse.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnAppNurse.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnAppNurse.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAppNurse.Appearance.Options.UseBackColor = true;
            this.btnAppNurse.Appearance.Options.UseBorderColor = true;
            this.btnAppNurse.Appearance.Options.UseFont = true;
            this.btnAppNurse.Appearance.Options.UseForeColor = true;
            this.btnAppNurse.Appearance.Options.UseTextOptions = true;
            this.btnAppNurse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAppNurse.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnAppNurse.AppearanceHovered.Options.UseBackColor = true;
            this.btnAppNurse.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnAppNurse.AppearancePressed.Options.UseBackColor = true;
            this.btnAppNurse.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAppNurse.Location = new System.Drawing.Point(204, 425);
            this.btnAppNurse.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAppNurse.Name = "btnAppNurse";
            this.btnAppNurse.Size = new System.Drawing.Size(180, 29);
            this.btnAppNurse.TabIndex = 30;
            this.btnAppNurse.Text = "  예약치과위생사";
            this.btnAppNurse.Click += new System.EventHandler(this.btnAppNurse_Click);
            // 
            // btnAppInput
            // 
            this.btnAppInput.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnAppInput.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnAppInput.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAppInput.Appearance.Options.UseBackColor = true;
            this.btnAppInput.Appearance.Options.UseBorderColor = true;
            this.btnAppInput.Appearance.Options.UseFont = true;
            this.btnAppInput.Appearance.Options.UseForeColor = true;
            this.btnAppInput.Appearance.Options.UseTextOptions = true;
            this.btnAppInput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAppInput.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnAppInput.AppearanceHovered.Options.UseBackColor = true;
            this.btnAppInput.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnAppInput.AppearancePressed.Options.UseBackColor = true;
            this.btnAppInput.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAppInput.Location = new System.Drawing.Point(204, 454);
            this.btnAppInput.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAppInput.Name = "btnAppInput";
            this.btnAppInput.Size = new System.Drawing.Size(180, 29);
            this.btnAppInput.TabIndex = 31;
            this.btnAppInput.Text = "  예약자";
            this.btnAppInput.Click += new System.EventHandler(this.btnAppInput_Click);
            // 
            // simpleButton12
            // 
            this.simpleButton12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton12.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton12.Appearance.Options.UseBackColor = true;
            this.simpleButton12.Appearance.Options.UseBorderColor = true;
            this.simpleButton12.Appearance.Options.UseFont = true;
            this.simpleButton12.Appearance.Options.UseForeColor = true;
            this.simpleButton12.Appearance.Options.UseTextOptions = true;
            this.simpleButton12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton12.Enabled = false;
            this.simpleButton12.Location = new System.Drawing.Point(12, 425);
            this.simpleButton12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(180, 29);
            this.simpleButton12.TabIndex = 14;
            // 
            // simpleButton14
            // 
            this.simpleButton14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton14.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton14.Appearance.Options.UseBackColor = true;
            this.simpleButton14.Appearance.Options.UseBorderColor = true;
            this.simpleButton14.Appearance.Options.UseFont = true;
            this.simpleButton14.Appearance.Options.UseForeColor = true;
            this.simpleButton14.Appearance.Options.UseTextOptions = true;
            this.simpleButton14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton14.Enabled = false;
            this.simpleButton14.Location = new System.Drawing.Point(12, 454);
            this.simpleButton14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.Size = new System.Drawing.Size(180, 29);
            this.simpleButton14.TabIndex = 15;
            this.simpleButton14.Text = " ";
            // 
            // simpleButton16
            // 
            this.simpleButton16.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton16.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton16.Appearance.Options.UseBackColor = true;
            this.simpleButton16.Appearance.Options.UseBorderColor = true;
            this.simpleButton16.Appearance.Options.UseFont = true;
            this.simpleButton16.Appearance.Options.UseForeColor = true;
            this.simpleButton16.Appearance.Options.UseTextOptions = true;
            this.simpleButton16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton16.Enabled = false;
            this.simpleButton16.Location = new System.Drawing.Point(399, 425);
            this.simpleButton16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.Size = new System.Drawing.Size(180, 29);
            this.simpleButton16.TabIndex = 46;
            // 
            // simpleButton17
            // 
            this.simpleButton17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton17.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton17.Appearance.Options.UseBackColor = true;
            this.simpleButton17.Appearance.Options.UseBorderColor = true;
            this.simpleButton17.Appearance.Options.UseFont = true;
            this.simpleButton17.Appearance.Options.UseForeColor = true;
            this.simpleButton17.Appearance.Options.UseTextOptions = true;
            this.simpleButton17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton17.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton17.Enabled = false;
            this.simpleButton17.Location = new System.Drawing.Point(399, 454);
            this.simpleButton17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new System.Drawing.Size(180, 29);
            this.simpleButton17.TabIndex = 47;
            this.simpleButton17.Text = " ";
            // 
            // simpleButton18
            // 
            this.simpleButton18.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton18.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton18.Appearance.Options.UseBackColor = true;
            this.simpleButton18.Appearance.Options.UseBorderColor = true;
            this.simpleButton18.Appearance.Options.UseFont = true;
            this.simpleButton18.Appearance.Options.UseForeColor = true;
            this.simpleButton18.Appearance.Options.UseTextOptions = true;
            this.simpleButton18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton18.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton18.Enabled = false;
            this.simpleButton18.Location = new System.Drawing.Point(590, 425);
            this.simpleButton18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.Size = new System.Drawing.Size(180, 29);
            this.simpleButton18.TabIndex = 62;
            // 
            // simpleButton19
            // 
            this.simpleButton19.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton19.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton19.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton19.Appearance.Options.UseBackColor = true;
            this.simpleButton19.Appearance.Options.UseBorderColor = true;
            this.simpleButton19.Appearance.Options.UseFont = true;
            this.simpleButton19.Appearance.Options.UseForeColor = true;
            this.simpleButton19.Appearance.Options.UseTextOptions = true;
            this.simpleButton19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton19.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton19.Enabled = false;
            this.simpleButton19.Location = new System.Drawing.Point(590, 454);
            this.simpleButton19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.Size = new System.Drawing.Size(180, 29);
            this.simpleButton19.TabIndex = 63;
            this.simpleButton19.Text = " ";
            // 
            // simpleButton21
            // 
            this.simpleButton21.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton21.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton21.Appearance.Options.UseBackColor = true;
            this.simpleButton21.Appearance.Options.UseBorderColor = true;
            this.simpleButton21.Appearance.Options.UseFont = true;
            this.simpleButton21.Appearance.Options.UseForeColor = true;
            this.simpleButton21.Appearance.Options.UseTextOptions = true;
            this.simpleButton21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton21.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton21.Enabled = false;
            this.simpleButton21.Location = new System.Drawing.Point(972, 425);
            this.simpleButton21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.Size = new System.Drawing.Size(180, 29);
            this.simpleButton21.TabIndex = 94;
            // 
            // simpleButton23
            // 
            this.simpleButton23.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton23.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton23.Appearance.Options.UseBackColor = true;
            this.simpleButton23.Appearance.Options.UseBorderColor = true;
            this.simpleButton23.Appearance.Options.UseFont = true;
            this.simpleButton23.Appearance.Options.UseForeColor = true;
            this.simpleButton23.Appearance.Options.UseTextOptions = true;
            this.simpleButton23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton23.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton23.Enabled = false;
            this.simpleButton23.Location = new System.Drawing.Point(972, 454);
            this.simpleButton23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton23.Name = "simpleButton23";
            this.simpleButton23.Size = new System.Drawing.Size(180, 29);
            this.simpleButton23.TabIndex = 95;
            this.simpleButton23.Text = " ";
            // 
            // btnReadLoginLog
            // 
            this.btnReadLoginLog.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnReadLoginLog.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnReadLoginLog.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnReadLoginLog.Appearance.Options.UseBackColor = true;
            this.btnReadLoginLog.Appearance.Options.UseBorderColor = true;
            this.btnReadLoginLog.Appearance.Options.UseFont = true;
            this.btnReadLoginLog.Appearance.Options.UseForeColor = true;
            this.btnReadLoginLog.Appearance.Options.UseTextOptions = true;
            this.btnReadLoginLog.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnReadLoginLog.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnReadLoginLog.AppearanceHovered.Options.UseBackColor = true;
            this.btnReadLoginLog.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnReadLoginLog.AppearancePressed.Options.UseBackColor = true;
            this.btnReadLoginLog.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnReadLoginLog.Location = new System.Drawing.Point(1163, 280);
            this.btnReadLoginLog.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnReadLoginLog.Name = "btnReadLoginLog";
            this.btnReadLoginLog.Size = new System.Drawing.Size(180, 29);
            this.btnReadLoginLog.TabIndex = 105;
            this.btnReadLoginLog.Text = "  로그인기록조회";
            this.btnReadLoginLog.Click += new System.EventHandler(this.btnReadLoginLog_Click);
            // 
            // simpleButton25
            // 
            this.simpleButton25.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton25.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton25.Appearance.Options.UseBackColor = true;
            this.simpleButton25.Appearance.Options.UseBorderColor = true;
            this.simpleButton25.Appearance.Options.UseFont = true;
            this.simpleButton25.Appearance.Options.UseForeColor = true;
            this.simpleButton25.Appearance.Options.UseTextOptions = true;
            this.simpleButton25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton25.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton25.Enabled = false;
            this.simpleButton25.Location = new System.Drawing.Point(1163, 454);
            this.simpleButton25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.Size = new System.Drawing.Size(180, 29);
            this.simpleButton25.TabIndex = 111;
            this.simpleButton25.Text = " ";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton7.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton7.Appearance.Options.UseBackColor = true;
            this.simpleButton7.Appearance.Options.UseBorderColor = true;
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Appearance.Options.UseForeColor = true;
            this.simpleButton7.Appearance.Options.UseTextOptions = true;
            this.simpleButton7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton7.Enabled = false;
            this.simpleButton7.Location = new System.Drawing.Point(590, 698);
            this.simpleButton7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(180, 29);
            this.simpleButton7.TabIndex = 142;
            // 
            // simpleButton24
            // 
            this.simpleButton24.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton24.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton24.Appearance.Options.UseBackColor = true;
            this.simpleButton24.Appearance.Options.UseBorderColor = true;
            this.simpleButton24.Appearance.Options.UseFont = true;
            this.simpleButton24.Appearance.Options.UseForeColor = true;
            this.simpleButton24.Appearance.Options.UseTextOptions = true;
            this.simpleButton24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton24.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton24.Enabled = false;
            this.simpleButton24.Location = new System.Drawing.Point(12, 727);
            this.simpleButton24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton24.Name = "simpleButton24";
            this.simpleButton24.Size = new System.Drawing.Size(180, 29);
            this.simpleButton24.TabIndex = 119;
            // 
            // simpleButton26
            // 
            this.simpleButton26.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton26.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton26.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton26.Appearance.Options.UseBackColor = true;
            this.simpleButton26.Appearance.Options.UseBorderColor = true;
            this.simpleButton26.Appearance.Options.UseFont = true;
            this.simpleButton26.Appearance.Options.UseForeColor = true;
            this.simpleButton26.Appearance.Options.UseTextOptions = true;
            this.simpleButton26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton26.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton26.Enabled = false;
            this.simpleButton26.Location = new System.Drawing.Point(204, 727);
            this.simpleButton26.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.Size = new System.Drawing.Size(180, 29);
            this.simpleButton26.TabIndex = 127;
            // 
            // btnCreateRxApiSetting
            // 
            this.btnCreateRxApiSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateRxApiSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateRxApiSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateRxApiSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateRxApiSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateRxApiSetting.Appearance.Options.UseFont = true;
            this.btnCreateRxApiSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateRxApiSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateRxApiSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateRxApiSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateRxApiSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateRxApiSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateRxApiSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateRxApiSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateRxApiSetting.Location = new System.Drawing.Point(399, 727);
            this.btnCreateRxApiSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateRxApiSetting.Name = "btnCreateRxApiSetting";
            this.btnCreateRxApiSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateRxApiSetting.TabIndex = 135;
            this.btnCreateRxApiSetting.Text = "  네이버/카카오예약";
            this.btnCreateRxApiSetting.Click += new System.EventHandler(this.btnCreateRxApiSetting_Click);
            // 
            // simpleButton27
            // 
            this.simpleButton27.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton27.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton27.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton27.Appearance.Options.UseBackColor = true;
            this.simpleButton27.Appearance.Options.UseBorderColor = true;
            this.simpleButton27.Appearance.Options.UseFont = true;
            this.simpleButton27.Appearance.Options.UseForeColor = true;
            this.simpleButton27.Appearance.Options.UseTextOptions = true;
            this.simpleButton27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton27.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton27.Enabled = false;
            this.simpleButton27.Location = new System.Drawing.Point(590, 582);
            this.simpleButton27.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.Size = new System.Drawing.Size(180, 29);
            this.simpleButton27.TabIndex = 138;
            // 
            // simpleButton28
            // 
            this.simpleButton28.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton28.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton28.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton28.Appearance.Options.UseBackColor = true;
            this.simpleButton28.Appearance.Options.UseBorderColor = true;
            this.simpleButton28.Appearance.Options.UseFont = true;
            this.simpleButton28.Appearance.Options.UseForeColor = true;
            this.simpleButton28.Appearance.Options.UseTextOptions = true;
            this.simpleButton28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton28.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton28.Enabled = false;
            this.simpleButton28.Location = new System.Drawing.Point(590, 727);
            this.simpleButton28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton28.Name = "simpleButton28";
            this.simpleButton28.Size = new System.Drawing.Size(180, 29);
            this.simpleButton28.TabIndex = 143;
            // 
            // btnNetworkLogin
            // 
            this.btnNetworkLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnNetworkLogin.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnNetworkLogin.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNetworkLogin.Appearance.Options.UseBackColor = true;
            this.btnNetworkLogin.Appearance.Options.UseBorderColor = true;
            this.btnNetworkLogin.Appearance.Options.UseFont = true;
            this.btnNetworkLogin.Appearance.Options.UseForeColor = true;
            this.btnNetworkLogin.Appearance.Options.UseTextOptions = true;
            this.btnNetworkLogin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnNetworkLogin.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnNetworkLogin.AppearanceHovered.Options.UseBackColor = true;
            this.btnNetworkLogin.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNetworkLogin.Location = new System.Drawing.Point(1057, 640);
            this.btnNetworkLogin.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNetworkLogin.Name = "btnNetworkLogin";
            this.btnNetworkLogin.Size = new System.Drawing.Size(180, 29);
            this.btnNetworkLogin.TabIndex = 152;
            this.btnNetworkLogin.Text = "  네트워크로그인";
            this.btnNetworkLogin.Visible = false;
            this.btnNetworkLogin.Click += new System.EventHandler(this.btnNetworkLogin_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton1.Enabled = false;
            this.simpleButton1.Location = new System.Drawing.Point(781, 77);
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(180, 29);
            this.simpleButton1.TabIndex = 155;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton2.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseBorderColor = true;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton2.Enabled = false;
            this.simpleButton2.Location = new System.Drawing.Point(781, 106);
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(180, 29);
            this.simpleButton2.TabIndex = 156;
            // 
            // btnCreateImageSetting
            // 
            this.btnCreateImageSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnCreateImageSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateImageSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateImageSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateImageSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateImageSetting.Appearance.Options.UseFont = true;
            this.btnCreateImageSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateImageSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateImageSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateImageSetting.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCreateImageSetting.AppearanceDisabled.Options.UseForeColor = true;
            this.btnCreateImageSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateImageSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateImageSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateImageSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateImageSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCreateImageSetting.Location = new System.Drawing.Point(781, 48);
            this.btnCreateImageSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateImageSetting.Name = "btnCreateImageSetting";
            this.btnCreateImageSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateImageSetting.TabIndex = 154;
            this.btnCreateImageSetting.Text = "  이미지";
            this.btnCreateImageSetting.Click += new System.EventHandler(this.btnCreateImageSetting_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl15.Appearance.Options.UseBackColor = true;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(781, 7);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl15.Size = new System.Drawing.Size(180, 41);
            this.labelControl15.TabIndex = 153;
            this.labelControl15.Text = "이미지";
            // 
            // btnAPI
            // 
            this.btnAPI.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.btnAPI.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnAPI.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAPI.Appearance.Options.UseBackColor = true;
            this.btnAPI.Appearance.Options.UseBorderColor = true;
            this.btnAPI.Appearance.Options.UseFont = true;
            this.btnAPI.Appearance.Options.UseForeColor = true;
            this.btnAPI.Appearance.Options.UseTextOptions = true;
            this.btnAPI.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAPI.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnAPI.AppearanceHovered.Options.UseBackColor = true;
            this.btnAPI.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnAPI.AppearancePressed.Options.UseBackColor = true;
            this.btnAPI.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAPI.Location = new System.Drawing.Point(399, 756);
            this.btnAPI.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAPI.Name = "btnAPI";
            this.btnAPI.Size = new System.Drawing.Size(180, 29);
            this.btnAPI.TabIndex = 157;
            this.btnAPI.Text = "  API사용 등록";
            this.btnAPI.Visible = false;
            this.btnAPI.Click += new System.EventHandler(this.btnAPI_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.simpleButton6.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton6.Appearance.Options.UseBackColor = true;
            this.simpleButton6.Appearance.Options.UseBorderColor = true;
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Appearance.Options.UseForeColor = true;
            this.simpleButton6.Appearance.Options.UseTextOptions = true;
            this.simpleButton6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton6.Enabled = false;
            this.simpleButton6.Location = new System.Drawing.Point(204, 756);
            this.simpleButton6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton6.Name = "simpleButton6";
        }
    }
}
