namespace iProCloud.JX
{
    public partial class JXMenu : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart3()
        {
            this.btnCreateVisitColor.Name = "btnCreateVisitColor";
            this.btnCreateVisitColor.Size = new System.Drawing.Size(180, 29);
            this.btnCreateVisitColor.TabIndex = 49;
            this.btnCreateVisitColor.Text = "  접수 색상";
            this.btnCreateVisitColor.Click += new System.EventHandler(this.btnCreateVisitColor_Click);
            // 
            // btnActAddInfo
            // 
            this.btnActAddInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnActAddInfo.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnActAddInfo.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnActAddInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnActAddInfo.Appearance.Options.UseBackColor = true;
            this.btnActAddInfo.Appearance.Options.UseBorderColor = true;
            this.btnActAddInfo.Appearance.Options.UseFont = true;
            this.btnActAddInfo.Appearance.Options.UseForeColor = true;
            this.btnActAddInfo.Appearance.Options.UseTextOptions = true;
            this.btnActAddInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnActAddInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnActAddInfo.Enabled = false;
            this.btnActAddInfo.Location = new System.Drawing.Point(590, 396);
            this.btnActAddInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnActAddInfo.Name = "btnActAddInfo";
            this.btnActAddInfo.Size = new System.Drawing.Size(180, 29);
            this.btnActAddInfo.TabIndex = 61;
            // 
            // btnSearchDiseaseAll
            // 
            this.btnSearchDiseaseAll.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnSearchDiseaseAll.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnSearchDiseaseAll.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchDiseaseAll.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearchDiseaseAll.Appearance.Options.UseBackColor = true;
            this.btnSearchDiseaseAll.Appearance.Options.UseBorderColor = true;
            this.btnSearchDiseaseAll.Appearance.Options.UseFont = true;
            this.btnSearchDiseaseAll.Appearance.Options.UseForeColor = true;
            this.btnSearchDiseaseAll.Appearance.Options.UseTextOptions = true;
            this.btnSearchDiseaseAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSearchDiseaseAll.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnSearchDiseaseAll.AppearanceHovered.Options.UseBackColor = true;
            this.btnSearchDiseaseAll.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnSearchDiseaseAll.AppearancePressed.Options.UseBackColor = true;
            this.btnSearchDiseaseAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnSearchDiseaseAll.Location = new System.Drawing.Point(590, 338);
            this.btnSearchDiseaseAll.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSearchDiseaseAll.Name = "btnSearchDiseaseAll";
            this.btnSearchDiseaseAll.Size = new System.Drawing.Size(180, 29);
            this.btnSearchDiseaseAll.TabIndex = 59;
            this.btnSearchDiseaseAll.Text = "  자주쓰는상병";
            this.btnSearchDiseaseAll.Click += new System.EventHandler(this.btnSearchDiseaseAll_Click);
            // 
            // btnConsignClinic
            // 
            this.btnConsignClinic.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnConsignClinic.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnConsignClinic.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnConsignClinic.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnConsignClinic.Appearance.Options.UseBackColor = true;
            this.btnConsignClinic.Appearance.Options.UseBorderColor = true;
            this.btnConsignClinic.Appearance.Options.UseFont = true;
            this.btnConsignClinic.Appearance.Options.UseForeColor = true;
            this.btnConsignClinic.Appearance.Options.UseTextOptions = true;
            this.btnConsignClinic.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnConsignClinic.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnConsignClinic.AppearanceHovered.Options.UseBackColor = true;
            this.btnConsignClinic.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnConsignClinic.AppearancePressed.Options.UseBackColor = true;
            this.btnConsignClinic.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnConsignClinic.Location = new System.Drawing.Point(590, 309);
            this.btnConsignClinic.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnConsignClinic.Name = "btnConsignClinic";
            this.btnConsignClinic.Size = new System.Drawing.Size(180, 29);
            this.btnConsignClinic.TabIndex = 58;
            this.btnConsignClinic.Text = "  위탁기관정보";
            this.btnConsignClinic.Click += new System.EventHandler(this.btnConsignClinic_Click);
            // 
            // btnCreateSugaSetting
            // 
            this.btnCreateSugaSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateSugaSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateSugaSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCreateSugaSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateSugaSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateSugaSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateSugaSetting.Appearance.Options.UseFont = true;
            this.btnCreateSugaSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateSugaSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateSugaSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateSugaSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateSugaSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateSugaSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateSugaSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateSugaSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateSugaSetting.Location = new System.Drawing.Point(590, 280);
            this.btnCreateSugaSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateSugaSetting.Name = "btnCreateSugaSetting";
            this.btnCreateSugaSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateSugaSetting.TabIndex = 57;
            this.btnCreateSugaSetting.Text = "  수가설정";
            this.btnCreateSugaSetting.Click += new System.EventHandler(this.btnCreateSugaSetting_Click);
            // 
            // btnCreateBundlePres
            // 
            this.btnCreateBundlePres.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateBundlePres.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateBundlePres.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCreateBundlePres.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateBundlePres.Appearance.Options.UseBackColor = true;
            this.btnCreateBundlePres.Appearance.Options.UseBorderColor = true;
            this.btnCreateBundlePres.Appearance.Options.UseFont = true;
            this.btnCreateBundlePres.Appearance.Options.UseForeColor = true;
            this.btnCreateBundlePres.Appearance.Options.UseTextOptions = true;
            this.btnCreateBundlePres.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateBundlePres.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateBundlePres.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateBundlePres.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateBundlePres.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateBundlePres.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateBundlePres.Location = new System.Drawing.Point(590, 251);
            this.btnCreateBundlePres.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateBundlePres.Name = "btnCreateBundlePres";
            this.btnCreateBundlePres.Size = new System.Drawing.Size(180, 29);
            this.btnCreateBundlePres.TabIndex = 56;
            this.btnCreateBundlePres.Text = "  처방전";
            this.btnCreateBundlePres.Click += new System.EventHandler(this.btnCreateBundlePres_Click);
            // 
            // btnCreateGalreriaBundleConfig
            // 
            this.btnCreateGalreriaBundleConfig.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateGalreriaBundleConfig.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateGalreriaBundleConfig.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCreateGalreriaBundleConfig.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateGalreriaBundleConfig.Appearance.Options.UseBackColor = true;
            this.btnCreateGalreriaBundleConfig.Appearance.Options.UseBorderColor = true;
            this.btnCreateGalreriaBundleConfig.Appearance.Options.UseFont = true;
            this.btnCreateGalreriaBundleConfig.Appearance.Options.UseForeColor = true;
            this.btnCreateGalreriaBundleConfig.Appearance.Options.UseTextOptions = true;
            this.btnCreateGalreriaBundleConfig.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateGalreriaBundleConfig.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateGalreriaBundleConfig.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateGalreriaBundleConfig.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateGalreriaBundleConfig.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateGalreriaBundleConfig.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateGalreriaBundleConfig.Location = new System.Drawing.Point(590, 222);
            this.btnCreateGalreriaBundleConfig.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateGalreriaBundleConfig.Name = "btnCreateGalreriaBundleConfig";
            this.btnCreateGalreriaBundleConfig.Size = new System.Drawing.Size(180, 29);
            this.btnCreateGalreriaBundleConfig.TabIndex = 55;
            this.btnCreateGalreriaBundleConfig.Text = "  묶음버튼";
            this.btnCreateGalreriaBundleConfig.Click += new System.EventHandler(this.btnCreateGalreriaBundleConfig_Click);
            // 
            // btnCreateGalreriaMainSetting
            // 
            this.btnCreateGalreriaMainSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateGalreriaMainSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateGalreriaMainSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCreateGalreriaMainSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateGalreriaMainSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateGalreriaMainSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateGalreriaMainSetting.Appearance.Options.UseFont = true;
            this.btnCreateGalreriaMainSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateGalreriaMainSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateGalreriaMainSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateGalreriaMainSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateGalreriaMainSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateGalreriaMainSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateGalreriaMainSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateGalreriaMainSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateGalreriaMainSetting.Location = new System.Drawing.Point(590, 193);
            this.btnCreateGalreriaMainSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateGalreriaMainSetting.Name = "btnCreateGalreriaMainSetting";
            this.btnCreateGalreriaMainSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateGalreriaMainSetting.TabIndex = 54;
            this.btnCreateGalreriaMainSetting.Text = "  보험화면설정";
            this.btnCreateGalreriaMainSetting.Click += new System.EventHandler(this.btnCreateGalreriaMainSetting_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(590, 123);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(180, 41);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "보험";
            // 
            // btnCreateGalreriaSetting
            // 
            this.btnCreateGalreriaSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateGalreriaSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateGalreriaSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCreateGalreriaSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateGalreriaSetting.Appearance.Options.UseBackColor = true;
            this.btnCreateGalreriaSetting.Appearance.Options.UseBorderColor = true;
            this.btnCreateGalreriaSetting.Appearance.Options.UseFont = true;
            this.btnCreateGalreriaSetting.Appearance.Options.UseForeColor = true;
            this.btnCreateGalreriaSetting.Appearance.Options.UseTextOptions = true;
            this.btnCreateGalreriaSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateGalreriaSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateGalreriaSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateGalreriaSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateGalreriaSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateGalreriaSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateGalreriaSetting.Location = new System.Drawing.Point(590, 164);
            this.btnCreateGalreriaSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateGalreriaSetting.Name = "btnCreateGalreriaSetting";
            this.btnCreateGalreriaSetting.Size = new System.Drawing.Size(180, 29);
            this.btnCreateGalreriaSetting.TabIndex = 53;
            this.btnCreateGalreriaSetting.Text = "  보험기본설정";
            this.btnCreateGalreriaSetting.Click += new System.EventHandler(this.btnCreateGalreriaSetting_Click);
            // 
            // simpleButton52
            // 
            this.simpleButton52.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.simpleButton52.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton52.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton52.Appearance.Options.UseBackColor = true;
            this.simpleButton52.Appearance.Options.UseBorderColor = true;
            this.simpleButton52.Appearance.Options.UseFont = true;
            this.simpleButton52.Appearance.Options.UseForeColor = true;
            this.simpleButton52.Appearance.Options.UseTextOptions = true;
            this.simpleButton52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton52.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.simpleButton52.Enabled = false;
            this.simpleButton52.Location = new System.Drawing.Point(781, 309);
            this.simpleButton52.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton52.Name = "simpleButton52";
            this.simpleButton52.Size = new System.Drawing.Size(180, 58);
            this.simpleButton52.TabIndex = 70;
            // 
            // btnCreateCraftGubun
            // 
            this.btnCreateCraftGubun.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateCraftGubun.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateCraftGubun.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateCraftGubun.Appearance.Options.UseBackColor = true;
            this.btnCreateCraftGubun.Appearance.Options.UseBorderColor = true;
            this.btnCreateCraftGubun.Appearance.Options.UseFont = true;
            this.btnCreateCraftGubun.Appearance.Options.UseForeColor = true;
            this.btnCreateCraftGubun.Appearance.Options.UseTextOptions = true;
            this.btnCreateCraftGubun.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateCraftGubun.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateCraftGubun.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateCraftGubun.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateCraftGubun.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateCraftGubun.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateCraftGubun.Location = new System.Drawing.Point(781, 280);
            this.btnCreateCraftGubun.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateCraftGubun.Name = "btnCreateCraftGubun";
            this.btnCreateCraftGubun.Size = new System.Drawing.Size(180, 29);
            this.btnCreateCraftGubun.TabIndex = 69;
            this.btnCreateCraftGubun.Text = "  구분";
            this.btnCreateCraftGubun.Click += new System.EventHandler(this.btnCreateCraftGubun_Click);
            // 
            // btnCreateCraftPlan
            // 
            this.btnCreateCraftPlan.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateCraftPlan.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateCraftPlan.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateCraftPlan.Appearance.Options.UseBackColor = true;
            this.btnCreateCraftPlan.Appearance.Options.UseBorderColor = true;
            this.btnCreateCraftPlan.Appearance.Options.UseFont = true;
            this.btnCreateCraftPlan.Appearance.Options.UseForeColor = true;
            this.btnCreateCraftPlan.Appearance.Options.UseTextOptions = true;
            this.btnCreateCraftPlan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateCraftPlan.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateCraftPlan.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateCraftPlan.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateCraftPlan.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateCraftPlan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateCraftPlan.Location = new System.Drawing.Point(781, 251);
            this.btnCreateCraftPlan.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateCraftPlan.Name = "btnCreateCraftPlan";
            this.btnCreateCraftPlan.Size = new System.Drawing.Size(180, 29);
            this.btnCreateCraftPlan.TabIndex = 68;
            this.btnCreateCraftPlan.Text = "  기공소별기공물";
            this.btnCreateCraftPlan.Click += new System.EventHandler(this.btnCreateCraftPlan_Click);
            // 
            // btnCreateCraftArticle
            // 
            this.btnCreateCraftArticle.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateCraftArticle.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateCraftArticle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateCraftArticle.Appearance.Options.UseBackColor = true;
            this.btnCreateCraftArticle.Appearance.Options.UseBorderColor = true;
            this.btnCreateCraftArticle.Appearance.Options.UseFont = true;
            this.btnCreateCraftArticle.Appearance.Options.UseForeColor = true;
            this.btnCreateCraftArticle.Appearance.Options.UseTextOptions = true;
            this.btnCreateCraftArticle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateCraftArticle.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateCraftArticle.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateCraftArticle.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateCraftArticle.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateCraftArticle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateCraftArticle.Location = new System.Drawing.Point(781, 222);
            this.btnCreateCraftArticle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateCraftArticle.Name = "btnCreateCraftArticle";
            this.btnCreateCraftArticle.Size = new System.Drawing.Size(180, 29);
            this.btnCreateCraftArticle.TabIndex = 67;
            this.btnCreateCraftArticle.Text = "  기공물";
            this.btnCreateCraftArticle.Click += new System.EventHandler(this.btnCreateCraftArticle_Click);
            // 
            // btnCreateCraftGold
            // 
            this.btnCreateCraftGold.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateCraftGold.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateCraftGold.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateCraftGold.Appearance.Options.UseBackColor = true;
            this.btnCreateCraftGold.Appearance.Options.UseBorderColor = true;
            this.btnCreateCraftGold.Appearance.Options.UseFont = true;
            this.btnCreateCraftGold.Appearance.Options.UseForeColor = true;
            this.btnCreateCraftGold.Appearance.Options.UseTextOptions = true;
            this.btnCreateCraftGold.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateCraftGold.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateCraftGold.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateCraftGold.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateCraftGold.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateCraftGold.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateCraftGold.Location = new System.Drawing.Point(781, 193);
            this.btnCreateCraftGold.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateCraftGold.Name = "btnCreateCraftGold";
            this.btnCreateCraftGold.Size = new System.Drawing.Size(180, 29);
            this.btnCreateCraftGold.TabIndex = 66;
            this.btnCreateCraftGold.Text = "  Gold종류";
            this.btnCreateCraftGold.Click += new System.EventHandler(this.btnCreateCraftGold_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(781, 123);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(180, 41);
            this.labelControl3.TabIndex = 64;
            this.labelControl3.Text = "기공";
            // 
            // btnCreateMaterial2
            // 
            this.btnCreateMaterial2.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnCreateMaterial2.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnCreateMaterial2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCreateMaterial2.Appearance.Options.UseBackColor = true;
            this.btnCreateMaterial2.Appearance.Options.UseBorderColor = true;
            this.btnCreateMaterial2.Appearance.Options.UseFont = true;
            this.btnCreateMaterial2.Appearance.Options.UseForeColor = true;
            this.btnCreateMaterial2.Appearance.Options.UseTextOptions = true;
            this.btnCreateMaterial2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCreateMaterial2.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnCreateMaterial2.AppearanceHovered.Options.UseBackColor = true;
            this.btnCreateMaterial2.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnCreateMaterial2.AppearancePressed.Options.UseBackColor = true;
            this.btnCreateMaterial2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCreateMaterial2.Location = new System.Drawing.Point(781, 164);
            this.btnCreateMaterial2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCreateMaterial2.Name = "btnCreateMaterial2";
            this.btnCreateMaterial2.Size = new System.Drawing.Size(180, 29);
            this.btnCreateMaterial2.TabIndex = 65;
            this.btnCreateMaterial2.Text = "  기공소";
            this.btnCreateMaterial2.Click += new System.EventHandler(this.btnCreateMaterial_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(781, 354);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(180, 41);
            this.labelControl4.TabIndex = 72;
            this.labelControl4.Text = "구강검진";
            // 
            // simpleButton58
            // 
            this.simpleButton58.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.simpleButton58.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton58.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton58.Appearance.Options.UseBackColor = true;
            this.simpleButton58.Appearance.Options.UseBorderColor = true;
            this.simpleButton58.Appearance.Options.UseFont = true;
            this.simpleButton58.Appearance.Options.UseForeColor = true;
            this.simpleButton58.Appearance.Options.UseTextOptions = true;
            this.simpleButton58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton58.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.simpleButton58.Enabled = false;
            this.simpleButton58.Location = new System.Drawing.Point(590, 77);
            this.simpleButton58.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton58.Name = "simpleButton58";
            this.simpleButton58.Size = new System.Drawing.Size(180, 29);
            this.simpleButton58.TabIndex = 50;
            // 
            // simpleButton60
            // 
            this.simpleButton60.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.simpleButton60.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton60.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton60.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton60.Appearance.Options.UseBackColor = true;
            this.simpleButton60.Appearance.Options.UseBorderColor = true;
            this.simpleButton60.Appearance.Options.UseFont = true;
            this.simpleButton60.Appearance.Options.UseForeColor = true;
            this.simpleButton60.Appearance.Options.UseTextOptions = true;
            this.simpleButton60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton60.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.simpleButton60.Enabled = false;
            this.simpleButton60.Location = new System.Drawing.Point(781, 454);
            this.simpleButton60.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton60.Name = "simpleButton60";
            this.simpleButton60.Size = new System.Drawing.Size(180, 29);
            this.simpleButton60.TabIndex = 75;
            // 
            // btnSchoolSetting
            // 
            this.btnSchoolSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnSchoolSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnSchoolSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSchoolSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSchoolSetting.Appearance.Options.UseBackColor = true;
            this.btnSchoolSetting.Appearance.Options.UseBorderColor = true;
            this.btnSchoolSetting.Appearance.Options.UseFont = true;
            this.btnSchoolSetting.Appearance.Options.UseForeColor = true;
            this.btnSchoolSetting.Appearance.Options.UseTextOptions = true;
            this.btnSchoolSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSchoolSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnSchoolSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnSchoolSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnSchoolSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnSchoolSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnSchoolSetting.Location = new System.Drawing.Point(781, 425);
            this.btnSchoolSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSchoolSetting.Name = "btnSchoolSetting";
            this.btnSchoolSetting.Size = new System.Drawing.Size(180, 29);
            this.btnSchoolSetting.TabIndex = 74;
            this.btnSchoolSetting.Text = "  학생구강검진";
            this.btnSchoolSetting.Click += new System.EventHandler(this.btnSchoolSetting_Click);
            // 
            // btnExamSetting
            // 
            this.btnExamSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnExamSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnExamSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExamSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExamSetting.Appearance.Options.UseBackColor = true;
            this.btnExamSetting.Appearance.Options.UseBorderColor = true;
            this.btnExamSetting.Appearance.Options.UseFont = true;
            this.btnExamSetting.Appearance.Options.UseForeColor = true;
            this.btnExamSetting.Appearance.Options.UseTextOptions = true;
            this.btnExamSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnExamSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnExamSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnExamSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnExamSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnExamSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnExamSetting.Location = new System.Drawing.Point(781, 396);
            this.btnExamSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExamSetting.Name = "btnExamSetting";
            this.btnExamSetting.Size = new System.Drawing.Size(180, 29);
            this.btnExamSetting.TabIndex = 73;
            this.btnExamSetting.Text = "  구강검진";
            this.btnExamSetting.Click += new System.EventHandler(this.btnExamSetting_Click);
            // 
            // simpleButton63
            // 
            this.simpleButton63.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.simpleButton63.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton63.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton63.Appearance.Options.UseBackColor = true;
            this.simpleButton63.Appearance.Options.UseBorderColor = true;
            this.simpleButton63.Appearance.Options.UseFont = true;
            this.simpleButton63.Appearance.Options.UseForeColor = true;
            this.simpleButton63.Appearance.Options.UseTextOptions = true;
            this.simpleButton63.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton63.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.simpleButton63.Enabled = false;
            this.simpleButton63.Location = new System.Drawing.Point(1163, 106);
            this.simpleButton63.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton63.Name = "simpleButton63";
            this.simpleButton63.Size = new System.Drawing.Size(180, 29);
            this.simpleButton63.TabIndex = 99;
            // 
            // btnPopJunshinhwanDaySetting
            // 
            this.btnPopJunshinhwanDaySetting.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnPopJunshinhwanDaySetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnPopJunshinhwanDaySetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPopJunshinhwanDaySetting.Appearance.Options.UseBackColor = true;
            this.btnPopJunshinhwanDaySetting.Appearance.Options.UseBorderColor = true;
            this.btnPopJunshinhwanDaySetting.Appearance.Options.UseFont = true;
            this.btnPopJunshinhwanDaySetting.Appearance.Options.UseForeColor = true;
            this.btnPopJunshinhwanDaySetting.Appearance.Options.UseTextOptions = true;
            this.btnPopJunshinhwanDaySetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnPopJunshinhwanDaySetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnPopJunshinhwanDaySetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnPopJunshinhwanDaySetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnPopJunshinhwanDaySetting.AppearancePressed.Options.UseBackColor = true;
            this.btnPopJunshinhwanDaySetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnPopJunshinhwanDaySetting.Location = new System.Drawing.Point(1163, 77);
            this.btnPopJunshinhwanDaySetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPopJunshinhwanDaySetting.Name = "btnPopJunshinhwanDaySetting";
            this.btnPopJunshinhwanDaySetting.Size = new System.Drawing.Size(180, 29);
            this.btnPopJunshinhwanDaySetting.TabIndex = 98;
            this.btnPopJunshinhwanDaySetting.Text = "  준신환 기간";
            this.btnPopJunshinhwanDaySetting.Click += new System.EventHandler(this.btnPopJunshinhwanDaySetting_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(1163, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(180, 41);
            this.labelControl6.TabIndex = 96;
            this.labelControl6.Text = "통계";
            // 
            // btnPopNigthTimeSetting
            // 
            this.btnPopNigthTimeSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnPopNigthTimeSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnPopNigthTimeSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPopNigthTimeSetting.Appearance.Options.UseBackColor = true;
            this.btnPopNigthTimeSetting.Appearance.Options.UseBorderColor = true;
            this.btnPopNigthTimeSetting.Appearance.Options.UseFont = true;
            this.btnPopNigthTimeSetting.Appearance.Options.UseForeColor = true;
            this.btnPopNigthTimeSetting.Appearance.Options.UseTextOptions = true;
            this.btnPopNigthTimeSetting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnPopNigthTimeSetting.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnPopNigthTimeSetting.AppearanceHovered.Options.UseBackColor = true;
            this.btnPopNigthTimeSetting.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnPopNigthTimeSetting.AppearancePressed.Options.UseBackColor = true;
            this.btnPopNigthTimeSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnPopNigthTimeSetting.Location = new System.Drawing.Point(1163, 48);
            this.btnPopNigthTimeSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPopNigthTimeSetting.Name = "btnPopNigthTimeSetting";
            this.btnPopNigthTimeSetting.Size = new System.Drawing.Size(180, 29);
            this.btnPopNigthTimeSetting.TabIndex = 97;
            this.btnPopNigthTimeSetting.Text = "  야간 구분";
            this.btnPopNigthTimeSetting.Click += new System.EventHandler(this.btnPopNigthTimeSetting_Click);
            // 
            // btnReadSignHistory
            // 
            this.btnReadSignHistory.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnReadSignHistory.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnReadSignHistory.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnReadSignHistory.Appearance.Options.UseBackColor = true;
            this.btnReadSignHistory.Appearance.Options.UseBorderColor = true;
            this.btnReadSignHistory.Appearance.Options.UseFont = true;
            this.btnReadSignHistory.Appearance.Options.UseForeColor = true;
            this.btnReadSignHistory.Appearance.Options.UseTextOptions = true;
            this.btnReadSignHistory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnReadSignHistory.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnReadSignHistory.AppearanceHovered.Options.UseBackColor = true;
            this.btnReadSignHistory.AppearancePressed.BackColor = System.Drawing.Color.Silver;
            this.btnReadSignHistory.AppearancePressed.Options.UseBackColor = true;
            this.btnReadSignHistory.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnReadSignHistory.Location = new System.Drawing.Point(1163, 425);
            this.btnReadSignHistory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnReadSignHistory.Name = "btnReadSignHistory";
            this.btnReadSignHistory.Size = new System.Drawing.Size(180, 29);
            this.btnReadSignHistory.TabIndex = 110;
            this.btnReadSignHistory.Text = "  전자인증 이력 조회";
            this.btnReadSignHistory.Click += new System.EventHandler(this.btnReadSignHistory_Click);
            // 
            // btnAutologoutSetting
            // 
            this.btnAutologoutSetting.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnAutologoutSetting.Appearance.BorderColor = System.Drawing.Color.White;
        }
    }
}
