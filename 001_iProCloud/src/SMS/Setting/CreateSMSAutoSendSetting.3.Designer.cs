namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting
    {
        private void InitializeComponentPart6()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            panelControl42.Margin = new System.Windows.Forms.Padding(4);
            panelControl42.Name = "panelControl42";
            panelControl42.Size = new System.Drawing.Size(792, 0);
            panelControl42.TabIndex = 1;

            // 
            // panelControl15
            // 
            panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl15.Controls.Add(panelControl42);
            panelControl15.Controls.Add(panelControl41);
            panelControl15.Controls.Add(PnlTreatSendSet);
            panelControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl15.Location = new System.Drawing.Point(0, 0);
            panelControl15.Margin = new System.Windows.Forms.Padding(4);
            panelControl15.Name = "panelControl15";
            panelControl15.Size = new System.Drawing.Size(792, 110);
            panelControl15.TabIndex = 0;
            // 
            // PnlTreatSendSet
            // 
            PnlTreatSendSet.Controls.Add(textEdit21);
            PnlTreatSendSet.Controls.Add(textEdit20);
            PnlTreatSendSet.Controls.Add(txtMsgSubject2);
            PnlTreatSendSet.Controls.Add(panelControl35);
            PnlTreatSendSet.Controls.Add(labelControl51);
            PnlTreatSendSet.Dock = System.Windows.Forms.DockStyle.Bottom;
            PnlTreatSendSet.Location = new System.Drawing.Point(0, -7);
            PnlTreatSendSet.Margin = new System.Windows.Forms.Padding(4);
            PnlTreatSendSet.Name = "PnlTreatSendSet";
            PnlTreatSendSet.Size = new System.Drawing.Size(792, 117);
            PnlTreatSendSet.TabIndex = 2;
            // 
            // textEdit21
            // 
            textEdit21.EditValue = "전송 구분";
            textEdit21.Enabled = false;
            textEdit21.Location = new System.Drawing.Point(14, 78);
            textEdit21.Margin = new System.Windows.Forms.Padding(4);
            textEdit21.Name = "textEdit21";
            textEdit21.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 217, 206);
            textEdit21.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit21.Properties.Appearance.Options.UseBackColor = true;
            textEdit21.Properties.Appearance.Options.UseFont = true;
            textEdit21.Properties.Appearance.Options.UseTextOptions = true;
            textEdit21.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit21.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit21.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(233, 217, 206);
            textEdit21.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit21.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit21.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit21.Properties.AutoHeight = false;
            textEdit21.Properties.ReadOnly = true;
            textEdit21.Size = new System.Drawing.Size(96, 30);
            textEdit21.TabIndex = 1160;
            // 
            // textEdit20
            // 
            textEdit20.EditValue = "제   목";
            textEdit20.Enabled = false;
            textEdit20.Location = new System.Drawing.Point(14, 47);
            textEdit20.Margin = new System.Windows.Forms.Padding(4);
            textEdit20.Name = "textEdit20";
            textEdit20.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 217, 206);
            textEdit20.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit20.Properties.Appearance.Options.UseBackColor = true;
            textEdit20.Properties.Appearance.Options.UseFont = true;
            textEdit20.Properties.Appearance.Options.UseTextOptions = true;
            textEdit20.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit20.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit20.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(233, 217, 206);
            textEdit20.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit20.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit20.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit20.Properties.AutoHeight = false;
            textEdit20.Properties.ReadOnly = true;
            textEdit20.Size = new System.Drawing.Size(96, 30);
            textEdit20.TabIndex = 1160;
            // 
            // txtMsgSubject2
            // 
            txtMsgSubject2.EditValue = "";
            txtMsgSubject2.Location = new System.Drawing.Point(111, 47);
            txtMsgSubject2.Margin = new System.Windows.Forms.Padding(4);
            txtMsgSubject2.Name = "txtMsgSubject2";
            txtMsgSubject2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtMsgSubject2.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            txtMsgSubject2.Properties.Appearance.Options.UseBackColor = true;
            txtMsgSubject2.Properties.Appearance.Options.UseFont = true;
            txtMsgSubject2.Properties.AutoHeight = false;
            txtMsgSubject2.Size = new System.Drawing.Size(665, 30);
            txtMsgSubject2.TabIndex = 1;
            // 
            // panelControl35
            // 
            panelControl35.Controls.Add(chkSendFlag2);
            panelControl35.Controls.Add(chkChild);
            panelControl35.Controls.Add(chkLMSYN8);
            panelControl35.Location = new System.Drawing.Point(111, 78);
            panelControl35.Margin = new System.Windows.Forms.Padding(4);
            panelControl35.Name = "panelControl35";
            panelControl35.Size = new System.Drawing.Size(665, 30);
            panelControl35.TabIndex = 2;
            // 
            // chkSendFlag2
            // 
            chkSendFlag2.EditValue = "N";
            chkSendFlag2.Location = new System.Drawing.Point(330, 4);
            chkSendFlag2.Margin = new System.Windows.Forms.Padding(4);
            chkSendFlag2.Name = "chkSendFlag2";
            chkSendFlag2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkSendFlag2.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            chkSendFlag2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            chkSendFlag2.Properties.Appearance.Options.UseBackColor = true;
            chkSendFlag2.Properties.Appearance.Options.UseFont = true;
            chkSendFlag2.Properties.Appearance.Options.UseForeColor = true;
            chkSendFlag2.Properties.Appearance.Options.UseTextOptions = true;
            chkSendFlag2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            chkSendFlag2.Properties.Caption = "SMS자동전송";
            chkSendFlag2.Properties.ValueChecked = "Y";
            chkSendFlag2.Properties.ValueUnchecked = "N";
            chkSendFlag2.Size = new System.Drawing.Size(127, 24);
            chkSendFlag2.TabIndex = 2;
            // 
            // chkChild
            // 
            chkChild.EditValue = "N";
            chkChild.Location = new System.Drawing.Point(4, 4);
            chkChild.Margin = new System.Windows.Forms.Padding(4);
            chkChild.Name = "chkChild";
            chkChild.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkChild.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            chkChild.Properties.Appearance.Options.UseBackColor = true;
            chkChild.Properties.Appearance.Options.UseFont = true;
            chkChild.Properties.Appearance.Options.UseTextOptions = true;
            chkChild.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            chkChild.Properties.Caption = "만 10세 이하 전송";
            chkChild.Properties.ValueChecked = "Y";
            chkChild.Properties.ValueUnchecked = "N";
            chkChild.Size = new System.Drawing.Size(166, 24);
            chkChild.TabIndex = 1;
            chkChild.MouseHover += new System.EventHandler(this.chkChild_MouseHover);
            chkChild.CheckedChanged += new System.EventHandler(this.chkChild_CheckedChanged);
            // 
            // chkLMSYN8
            // 
            chkLMSYN8.EditValue = "N";
            chkLMSYN8.Location = new System.Drawing.Point(6, 4);
            chkLMSYN8.Margin = new System.Windows.Forms.Padding(4);
            chkLMSYN8.Name = "chkLMSYN8";
            chkLMSYN8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkLMSYN8.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            chkLMSYN8.Properties.Appearance.Options.UseBackColor = true;
            chkLMSYN8.Properties.Appearance.Options.UseFont = true;
            chkLMSYN8.Properties.Appearance.Options.UseTextOptions = true;
            chkLMSYN8.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            chkLMSYN8.Properties.Caption = "LMS 전송";
            chkLMSYN8.Properties.ValueChecked = "Y";
            chkLMSYN8.Properties.ValueUnchecked = "N";
            chkLMSYN8.Size = new System.Drawing.Size(96, 24);
            chkLMSYN8.TabIndex = 0;
            chkLMSYN8.Visible = false;
            // 
            // labelControl51
            // 
            labelControl51.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl51.Appearance.Options.UseFont = true;
            labelControl51.Location = new System.Drawing.Point(14, 13);
            labelControl51.Margin = new System.Windows.Forms.Padding(4);
            labelControl51.Name = "labelControl51";
            labelControl51.Size = new System.Drawing.Size(90, 20);
            labelControl51.TabIndex = 99;
            labelControl51.Text = " ◆ 전송 설정";
            // 
            // xtraTabPage7
            // 
            xtraTabPage7.Controls.Add(panelControl15);
            xtraTabPage7.Margin = new System.Windows.Forms.Padding(4);
            xtraTabPage7.Name = "xtraTabPage7";
            xtraTabPage7.Size = new System.Drawing.Size(792, 110);
            xtraTabPage7.Tag = "008";
            xtraTabPage7.Text = "진료 후";
            // 
            // cboNotInTreatmentKind
            // 
            cboNotInTreatmentKind.Location = new System.Drawing.Point(107, 73);
            cboNotInTreatmentKind.Margin = new System.Windows.Forms.Padding(4);
            cboNotInTreatmentKind.Name = "cboNotInTreatmentKind";
            cboNotInTreatmentKind.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            cboNotInTreatmentKind.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            cboNotInTreatmentKind.Properties.Appearance.Options.UseBorderColor = true;
            cboNotInTreatmentKind.Properties.Appearance.Options.UseFont = true;
            cboNotInTreatmentKind.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            cboNotInTreatmentKind.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            cboNotInTreatmentKind.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            cboNotInTreatmentKind.Properties.AppearanceDisabled.Options.UseBackColor = true;
            cboNotInTreatmentKind.Properties.AppearanceDisabled.Options.UseFont = true;
            cboNotInTreatmentKind.Properties.AppearanceDisabled.Options.UseForeColor = true;
            cboNotInTreatmentKind.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            cboNotInTreatmentKind.Properties.AppearanceDropDown.Options.UseFont = true;
            cboNotInTreatmentKind.Properties.AutoHeight = false;
            editorButtonImageOptions6.EnableTransparency = false;
            serializableAppearanceObject13.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject13.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject13.Options.UseBackColor = true;
            serializableAppearanceObject13.Options.UseBorderColor = true;
            serializableAppearanceObject14.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject14.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject14.Options.UseBackColor = true;
            serializableAppearanceObject14.Options.UseBorderColor = true;
            serializableAppearanceObject15.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject15.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject15.Options.UseBackColor = true;
            serializableAppearanceObject15.Options.UseBorderColor = true;
            serializableAppearanceObject16.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject16.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject16.Options.UseBackColor = true;
            serializableAppearanceObject16.Options.UseBorderColor = true;
            cboNotInTreatmentKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            cboNotInTreatmentKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboNotInTreatmentKind.Size = new System.Drawing.Size(150, 25);
            cboNotInTreatmentKind.TabIndex = 1167;
            // 
            // pnlTitle
            // 
            pnlTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlTitle.Controls.Add(labelControl2);
            pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTitle.Location = new System.Drawing.Point(0, 0);
            pnlTitle.Margin = new System.Windows.Forms.Padding(4);
            pnlTitle.Name = "pnlTitle";
            pnlTitle.Size = new System.Drawing.Size(1032, 30);
            pnlTitle.TabIndex = 1169;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl2.Location = new System.Drawing.Point(2, 2);
            labelControl2.Margin = new System.Windows.Forms.Padding(4);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(1028, 26);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "자동전송 설정";
            // 
            // pnlGuide
            // 
            pnlGuide.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlGuide.Controls.Add(labelControl28);
            pnlGuide.Controls.Add(labelControl26);
            pnlGuide.Controls.Add(labelControl25);
            pnlGuide.Controls.Add(labelControl23);
            pnlGuide.Controls.Add(labelControl22);
            pnlGuide.Controls.Add(labelControl21);
            pnlGuide.Controls.Add(labelControl19);
            pnlGuide.Dock = System.Windows.Forms.DockStyle.Top;
            pnlGuide.Location = new System.Drawing.Point(0, 30);
            pnlGuide.Margin = new System.Windows.Forms.Padding(4);
            pnlGuide.Name = "pnlGuide";
            pnlGuide.Size = new System.Drawing.Size(1032, 115);
            pnlGuide.TabIndex = 1170;
            // 
            // labelControl28
            // 
            labelControl28.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl28.Appearance.Options.UseFont = true;
            labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl28.Location = new System.Drawing.Point(13, 92);
            labelControl28.Margin = new System.Windows.Forms.Padding(4);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(593, 20);
            labelControl28.TabIndex = 4;
            labelControl28.Text = " - 알림톡을 자동 발송 문구로 설정할 경우, [알림톡]에서 승인된 템플릿을 선택해주세요.\r\n";
            // 
            // labelControl26
            // 
            labelControl26.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl26.Appearance.Options.UseFont = true;
            labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl26.Location = new System.Drawing.Point(13, 70);
            labelControl26.Margin = new System.Windows.Forms.Padding(4);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(387, 20);
            labelControl26.TabIndex = 4;
            labelControl26.Text = " - 휴일에 등록된 자료는 자동 전송 대상에서 제외됩니다.";
            // 
            // labelControl25
            // 
            labelControl25.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl25.Appearance.Options.UseFont = true;
            labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl25.Location = new System.Drawing.Point(13, 48);
            labelControl25.Margin = new System.Windows.Forms.Padding(4);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(338, 20);
            labelControl25.TabIndex = 4;
            labelControl25.Text = " - 전송 일자가 휴일인 경우 하루 전에 발송됩니다.";
            // 
            // labelControl23
            // 
            labelControl23.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            labelControl23.Appearance.Options.UseFont = true;
            labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl23.Location = new System.Drawing.Point(13, 26);
            labelControl23.Margin = new System.Windows.Forms.Padding(4);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new System.Drawing.Size(9, 20);
            labelControl23.TabIndex = 3;
            labelControl23.Text = " -";
            // 
            // labelControl22
            // 
            labelControl22.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl22.Appearance.Options.UseFont = true;
            labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl22.Location = new System.Drawing.Point(401, 27);
            labelControl22.Margin = new System.Windows.Forms.Padding(4);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(139, 20);
            labelControl22.TabIndex = 2;
            labelControl22.Text = "으로 설정해주세요.";
            // 
            // labelControl21
            // 
            labelControl21.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl21.Appearance.Options.UseFont = true;
            labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl21.Location = new System.Drawing.Point(13, 4);
            labelControl21.Margin = new System.Windows.Forms.Padding(4);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(382, 20);
            labelControl21.TabIndex = 1;
            labelControl21.Text = " - 전송 구분(탭)별로 자동 문자를 설정할 수 있습니다. ";
            // 
            // labelControl19
            // 
            labelControl19.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl19.Appearance.ForeColor = System.Drawing.Color.Red;
            labelControl19.Appearance.Options.UseFont = true;
            labelControl19.Appearance.Options.UseForeColor = true;
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl19.Location = new System.Drawing.Point(26, 27);
            labelControl19.Margin = new System.Windows.Forms.Padding(4);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(385, 20);
            labelControl19.TabIndex = 0;
            labelControl19.Text = "자동 전송 시간 설정 시 아이프로 서버가 켜져 있는 시간";
            // 
            // pnlControls
            // 
            pnlControls.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            pnlControls.Appearance.Options.UseBackColor = true;
            pnlControls.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlControls.Controls.Add(tabMsgGubun);
            pnlControls.Controls.Add(panelControl7);
            pnlControls.Controls.Add(panelControl6);
            pnlControls.Controls.Add(panelControl5);
            pnlControls.Controls.Add(pnlSetting2);
            pnlControls.Controls.Add(pnlSetting1);
            pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlControls.Location = new System.Drawing.Point(0, 145);
            pnlControls.Margin = new System.Windows.Forms.Padding(4);
            pnlControls.Name = "pnlControls";
            pnlControls.Size = new System.Drawing.Size(1032, 721);
            pnlControls.TabIndex = 1171;
            // 
            // tabMsgGubun
            // 
            tabMsgGubun.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabMsgGubun.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            tabMsgGubun.Appearance.Options.UseFont = true;
            tabMsgGubun.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            tabMsgGubun.AppearancePage.Header.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            tabMsgGubun.AppearancePage.Header.Options.UseBackColor = true;
            tabMsgGubun.AppearancePage.Header.Options.UseFont = true;
            tabMsgGubun.Location = new System.Drawing.Point(4, 3);
            tabMsgGubun.Margin = new System.Windows.Forms.Padding(4);
            tabMsgGubun.Name = "tabMsgGubun";
            tabMsgGubun.SelectedTabPage = xtraTabPage1;
            tabMsgGubun.Size = new System.Drawing.Size(794, 146);
            tabMsgGubun.TabIndex = 0;
            tabMsgGubun.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5, xtraTabPage6, xtraTabPage9, xtraTabPage7, xtraTabPage8, xtraTabPage10 });
            tabMsgGubun.Tag = "509, 154";
            tabMsgGubun.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabMsgGubun_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(panelControl9);
            xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(792, 110);
            xtraTabPage1.Tag = "001";
            xtraTabPage1.Text = "예약";
            // 
            // panelControl9
            // 
            panelControl9.Controls.Add(ccbAppDoctor);
            panelControl9.Controls.Add(labelControl35);
            panelControl9.Controls.Add(labelControl13);
            panelControl9.Controls.Add(cboAppDoctor);
            panelControl9.Controls.Add(cboAppTreatmentKind);
            panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl9.Location = new System.Drawing.Point(0, 0);
            panelControl9.Margin = new System.Windows.Forms.Padding(4);
            panelControl9.Name = "panelControl9";
            panelControl9.Size = new System.Drawing.Size(792, 110);
            panelControl9.TabIndex = 0;
            // 
            // ccbAppDoctor
            // 
            ccbAppDoctor.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            ccbAppDoctor.Location = new System.Drawing.Point(240, 11);
            ccbAppDoctor.Margin = new System.Windows.Forms.Padding(2);
            ccbAppDoctor.Name = "ccbAppDoctor";
            ccbAppDoctor.Size = new System.Drawing.Size(166, 26);
            ccbAppDoctor.TabIndex = 1167;
            // 
            // labelControl35
            // 
            labelControl35.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl35.Appearance.Options.UseFont = true;
            labelControl35.Location = new System.Drawing.Point(14, 43);
            labelControl35.Name = "labelControl35";
            labelControl35.Size = new System.Drawing.Size(60, 20);
            labelControl35.TabIndex = 1166;
            labelControl35.Text = "진료종류";
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl13.Appearance.Options.UseFont = true;
            labelControl13.Location = new System.Drawing.Point(14, 15);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(60, 20);
            labelControl13.TabIndex = 1166;
            labelControl13.Text = "예약의사";
            // 
            // cboAppDoctor
            // 
            cboAppDoctor.EditValue = "전체";
            cboAppDoctor.Location = new System.Drawing.Point(87, 11);
            cboAppDoctor.Margin = new System.Windows.Forms.Padding(4);
            cboAppDoctor.Name = "cboAppDoctor";
            cboAppDoctor.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            cboAppDoctor.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            cboAppDoctor.Properties.Appearance.Options.UseBorderColor = true;
            cboAppDoctor.Properties.Appearance.Options.UseFont = true;
            cboAppDoctor.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            cboAppDoctor.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            cboAppDoctor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            cboAppDoctor.Properties.AppearanceDisabled.Options.UseBackColor = true;
            cboAppDoctor.Properties.AppearanceDisabled.Options.UseFont = true;
            cboAppDoctor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            cboAppDoctor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            cboAppDoctor.Properties.AppearanceDropDown.Options.UseFont = true;
            cboAppDoctor.Properties.AutoHeight = false;
            editorButtonImageOptions7.EnableTransparency = false;
            serializableAppearanceObject17.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject17.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject17.Options.UseBackColor = true;
            serializableAppearanceObject17.Options.UseBorderColor = true;
            serializableAppearanceObject18.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject18.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject18.Options.UseBackColor = true;
            serializableAppearanceObject18.Options.UseBorderColor = true;
            serializableAppearanceObject19.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject19.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject19.Options.UseBackColor = true;
            serializableAppearanceObject19.Options.UseBorderColor = true;
            serializableAppearanceObject20.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject20.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject20.Options.UseBackColor = true;
            serializableAppearanceObject20.Options.UseBorderColor = true;
            cboAppDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            cboAppDoctor.Properties.Items.AddRange(new object[] { "전체", "선택의사만", "선택의사제외" });
            cboAppDoctor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboAppDoctor.Size = new System.Drawing.Size(150, 25);
            cboAppDoctor.TabIndex = 1;
            cboAppDoctor.SelectedIndexChanged += new System.EventHandler(cboAppDoctor_SelectedIndexChanged);
            cboAppDoctor.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            cboAppDoctor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboAppTreatmentKind
            // 
            cboAppTreatmentKind.Location = new System.Drawing.Point(87, 40);
            cboAppTreatmentKind.Margin = new System.Windows.Forms.Padding(4);
            cboAppTreatmentKind.Name = "cboAppTreatmentKind";
            cboAppTreatmentKind.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            cboAppTreatmentKind.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            cboAppTreatmentKind.Properties.Appearance.Options.UseBorderColor = true;
            cboAppTreatmentKind.Properties.Appearance.Options.UseFont = true;
            cboAppTreatmentKind.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            cboAppTreatmentKind.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            cboAppTreatmentKind.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            cboAppTreatmentKind.Properties.AppearanceDisabled.Options.UseBackColor = true;
            cboAppTreatmentKind.Properties.AppearanceDisabled.Options.UseFont = true;
            cboAppTreatmentKind.Properties.AppearanceDisabled.Options.UseForeColor = true;
            cboAppTreatmentKind.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            cboAppTreatmentKind.Properties.AppearanceDropDown.Options.UseFont = true;
            cboAppTreatmentKind.Properties.AutoHeight = false;
            editorButtonImageOptions8.EnableTransparency = false;
            serializableAppearanceObject21.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject21.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject21.Options.UseBackColor = true;
            serializableAppearanceObject21.Options.UseBorderColor = true;
            serializableAppearanceObject22.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject22.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject22.Options.UseBackColor = true;
            serializableAppearanceObject22.Options.UseBorderColor = true;
            serializableAppearanceObject23.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject23.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject23.Options.UseBackColor = true;
            serializableAppearanceObject23.Options.UseBorderColor = true;
            serializableAppearanceObject24.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject24.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject24.Options.UseBackColor = true;
            serializableAppearanceObject24.Options.UseBorderColor = true;
            cboAppTreatmentKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            cboAppTreatmentKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboAppTreatmentKind.Size = new System.Drawing.Size(150, 25);
            cboAppTreatmentKind.TabIndex = 1;
            cboAppTreatmentKind.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            cboAppTreatmentKind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(panelControl10);
            xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(792, 110);
            xtraTabPage2.Tag = "002";
            xtraTabPage2.Text = "리콜";
            // 
            // panelControl10
            // 
            panelControl10.Controls.Add(ccbRecDoctor);
            panelControl10.Controls.Add(cboRecDoctor);
            panelControl10.Controls.Add(labelControl36);
            panelControl10.Controls.Add(labelControl37);
            panelControl10.Controls.Add(cboRecType);
            panelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl10.Location = new System.Drawing.Point(0, 0);
            panelControl10.Margin = new System.Windows.Forms.Padding(4);
            panelControl10.Name = "panelControl10";
            panelControl10.Size = new System.Drawing.Size(792, 110);
            panelControl10.TabIndex = 0;
            // 
            // ccbRecDoctor
            // 
            ccbRecDoctor.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            ccbRecDoctor.Location = new System.Drawing.Point(240, 11);
            ccbRecDoctor.Margin = new System.Windows.Forms.Padding(2);
            ccbRecDoctor.Name = "ccbRecDoctor";
            ccbRecDoctor.Size = new System.Drawing.Size(166, 26);
            ccbRecDoctor.TabIndex = 1173;
            // 
            // cboRecDoctor
            // 
            cboRecDoctor.EditValue = "전체";
            cboRecDoctor.Location = new System.Drawing.Point(87, 11);
            cboRecDoctor.Margin = new System.Windows.Forms.Padding(4);
            cboRecDoctor.Name = "cboRecDoctor";
            cboRecDoctor.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            cboRecDoctor.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            cboRecDoctor.Properties.Appearance.Options.UseBorderColor = true;
            cboRecDoctor.Properties.Appearance.Options.UseFont = true;
            cboRecDoctor.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            cboRecDoctor.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            cboRecDoctor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            cboRecDoctor.Properties.AppearanceDisabled.Options.UseBackColor = true;
            cboRecDoctor.Properties.AppearanceDisabled.Options.UseFont = true;
            cboRecDoctor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            cboRecDoctor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            cboRecDoctor.Properties.AppearanceDropDown.Options.UseFont = true;
            cboRecDoctor.Properties.AutoHeight = false;
            editorButtonImageOptions9.EnableTransparency = false;
            serializableAppearanceObject25.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject25.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject25.Options.UseBackColor = true;
            serializableAppearanceObject25.Options.UseBorderColor = true;
            serializableAppearanceObject26.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject26.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject26.Options.UseBackColor = true;
            serializableAppearanceObject26.Options.UseBorderColor = true;
            serializableAppearanceObject27.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject27.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject27.Options.UseBackColor = true;
            serializableAppearanceObject27.Options.UseBorderColor = true;
            serializableAppearanceObject28.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject28.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject28.Options.UseBackColor = true;
            serializableAppearanceObject28.Options.UseBorderColor = true;
            cboRecDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            cboRecDoctor.Properties.Items.AddRange(new object[] { "전체", "선택의사만", "선택의사제외" });
            cboRecDoctor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboRecDoctor.Size = new System.Drawing.Size(150, 25);
            cboRecDoctor.TabIndex = 1172;
            cboRecDoctor.SelectedIndexChanged += new System.EventHandler(cboRecDoctor_SelectedIndexChanged);
            // 
            // labelControl36
            // 
            labelControl36.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl36.Appearance.Options.UseFont = true;
            labelControl36.Location = new System.Drawing.Point(14, 43);
            labelControl36.Name = "labelControl36";
            labelControl36.Size = new System.Drawing.Size(60, 20);
            labelControl36.TabIndex = 1170;
            labelControl36.Text = "리콜종류";
            // 
            // labelControl37
            // 
            labelControl37.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl37.Appearance.Options.UseFont = true;
            labelControl37.Location = new System.Drawing.Point(14, 15);
            labelControl37.Name = "labelControl37";
            labelControl37.Size = new System.Drawing.Size(60, 20);
            labelControl37.TabIndex = 1171;
            labelControl37.Text = "리콜의사";
            // 
            // cboRecType
            // 
            cboRecType.Location = new System.Drawing.Point(87, 40);
            cboRecType.Margin = new System.Windows.Forms.Padding(4);
            cboRecType.Name = "cboRecType";
            cboRecType.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            cboRecType.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            cboRecType.Properties.Appearance.Options.UseBorderColor = true;
            cboRecType.Properties.Appearance.Options.UseFont = true;
            cboRecType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            cboRecType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
        }
    }
}
