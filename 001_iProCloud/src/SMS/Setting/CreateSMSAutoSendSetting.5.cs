/*
 * Lays out and styles the search-condition, message-format and send-limit panels of the auto-send
 * settings form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Check editors here store "Y" or "N" as their value, not booleans, and the send-limit
        /// panel starts hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            // chkTermDate3
            //
            chkTermDate3.Properties.Caption = "          일 후";
            chkTermDate3.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            chkTermDate3.Properties.ValueChecked = "Y";
            chkTermDate3.Properties.ValueUnchecked = "N";
            chkTermDate3.Size = new System.Drawing.Size(111, 24);
            chkTermDate3.TabIndex = 3;
            chkTermDate3.CheckedChanged += new System.EventHandler(chkTerm_CheckedChanged);

            //
            // pnlSetting1
            //
            pnlSetting1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            pnlSetting1.Controls.Add(this.cboSpecialType4);
            pnlSetting1.Controls.Add(this.cboSpecialType3);
            pnlSetting1.Controls.Add(this.cboCounsel);
            pnlSetting1.Controls.Add(this.cboSpecialType2);
            pnlSetting1.Controls.Add(this.cboTendency);
            pnlSetting1.Controls.Add(this.cboSpecialType1);
            pnlSetting1.Controls.Add(this.cboCrmGubun);
            pnlSetting1.Controls.Add(this.cboSogaeType);
            pnlSetting1.Controls.Add(this.textEdit9);
            pnlSetting1.Controls.Add(this.textEdit11);
            pnlSetting1.Controls.Add(this.labelControl8);
            pnlSetting1.Controls.Add(this.textEdit8);
            pnlSetting1.Controls.Add(this.textEdit10);
            pnlSetting1.Controls.Add(this.textEdit7);
            pnlSetting1.Location = new System.Drawing.Point(5, 157);
            pnlSetting1.Margin = new System.Windows.Forms.Padding(4);
            pnlSetting1.Name = "pnlSetting1";
            pnlSetting1.Size = new System.Drawing.Size(793, 147);
            pnlSetting1.TabIndex = 1;

            //
            // labelControl8
            //
            labelControl8.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Location = new System.Drawing.Point(14, 13);
            labelControl8.Margin = new System.Windows.Forms.Padding(4);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(250, 20);
            labelControl8.TabIndex = 0;
            labelControl8.Text = " ◆ 공통검색조건(환자등록 추가정보)";

            //
            // textEdit8
            //
            textEdit8.EditValue = "고객분류";
            textEdit8.Enabled = false;
            textEdit8.Location = new System.Drawing.Point(14, 75);
            textEdit8.Margin = new System.Windows.Forms.Padding(4);
            textEdit8.Name = "textEdit8";
            textEdit8.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            textEdit8.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit8.Properties.Appearance.Options.UseBackColor = true;
            textEdit8.Properties.Appearance.Options.UseFont = true;
            textEdit8.Properties.Appearance.Options.UseTextOptions = true;
            textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit8.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit8.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            textEdit8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit8.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit8.Properties.AutoHeight = false;
            textEdit8.Properties.ReadOnly = true;
            textEdit8.Size = new System.Drawing.Size(129, 28);
            textEdit8.TabIndex = 1160;

            //
            // textEdit10
            //
            textEdit10.EditValue = "성    향";
            textEdit10.Enabled = false;
            textEdit10.Location = new System.Drawing.Point(397, 46);
            textEdit10.Margin = new System.Windows.Forms.Padding(4);
            textEdit10.Name = "textEdit10";
            textEdit10.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            textEdit10.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit10.Properties.Appearance.Options.UseBackColor = true;
            textEdit10.Properties.Appearance.Options.UseFont = true;
            textEdit10.Properties.Appearance.Options.UseTextOptions = true;
            textEdit10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit10.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit10.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            textEdit10.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit10.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit10.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit10.Properties.AutoHeight = false;
            textEdit10.Properties.ReadOnly = true;
            textEdit10.Size = new System.Drawing.Size(129, 28);
            textEdit10.TabIndex = 1160;

            //
            // textEdit7
            //
            textEdit7.EditValue = "내원유형";
            textEdit7.Enabled = false;
            textEdit7.Location = new System.Drawing.Point(14, 46);
            textEdit7.Margin = new System.Windows.Forms.Padding(4);
            textEdit7.Name = "textEdit7";
            textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            textEdit7.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit7.Properties.Appearance.Options.UseBackColor = true;
            textEdit7.Properties.Appearance.Options.UseFont = true;
            textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit7.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit7.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            textEdit7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit7.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit7.Properties.AutoHeight = false;
            textEdit7.Properties.ReadOnly = true;
            textEdit7.Size = new System.Drawing.Size(129, 28);
            textEdit7.TabIndex = 1160;

            //
            // txtMsgSubject
            //
            txtMsgSubject.EditValue = "";
            txtMsgSubject.Location = new System.Drawing.Point(111, 46);
            txtMsgSubject.Margin = new System.Windows.Forms.Padding(4);
            txtMsgSubject.Name = "txtMsgSubject";
            txtMsgSubject.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtMsgSubject.Properties.Appearance.Options.UseBackColor = true;
            txtMsgSubject.Properties.AutoHeight = false;
            txtMsgSubject.Properties.MaxLength = 60;
            txtMsgSubject.Size = new System.Drawing.Size(665, 30);
            txtMsgSubject.TabIndex = 0;

            //
            // lblAlimtalk
            //
            lblAlimtalk.EditValue = "알림톡";
            lblAlimtalk.Enabled = false;
            lblAlimtalk.Location = new System.Drawing.Point(229, 418);
            lblAlimtalk.Margin = new System.Windows.Forms.Padding(4);
            lblAlimtalk.Name = "lblAlimtalk";
            lblAlimtalk.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(225)))), ((int)(((byte)(0)))));
            lblAlimtalk.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            lblAlimtalk.Properties.Appearance.Options.UseBackColor = true;
            lblAlimtalk.Properties.Appearance.Options.UseFont = true;
            lblAlimtalk.Properties.Appearance.Options.UseTextOptions = true;
            lblAlimtalk.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblAlimtalk.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblAlimtalk.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(225)))), ((int)(((byte)(0)))));
            lblAlimtalk.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            lblAlimtalk.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            lblAlimtalk.Properties.AppearanceDisabled.Options.UseBackColor = true;
            lblAlimtalk.Properties.AppearanceDisabled.Options.UseFont = true;
            lblAlimtalk.Properties.AppearanceDisabled.Options.UseForeColor = true;
            lblAlimtalk.Properties.AutoHeight = false;
            lblAlimtalk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblAlimtalk.Size = new System.Drawing.Size(150, 26);
            lblAlimtalk.TabIndex = 1173;

            //
            // btnLimitClose
            //
            this.btnLimitClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnLimitClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnLimitClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimitClose.Appearance.Options.UseBackColor = true;
            this.btnLimitClose.Appearance.Options.UseBorderColor = true;
            this.btnLimitClose.Appearance.Options.UseFont = true;
            this.btnLimitClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnLimitClose.Location = new System.Drawing.Point(167, 108);
            this.btnLimitClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnLimitClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnLimitClose.Name = "btnLimitClose";
            this.btnLimitClose.Size = new System.Drawing.Size(135, 30);
            this.btnLimitClose.TabIndex = 4;
            this.btnLimitClose.Text = "닫   기";
            this.btnLimitClose.Click += new System.EventHandler(this.btnLimitClose_Click);

            //
            // btnLimitSave
            //
            this.btnLimitSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnLimitSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnLimitSave.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimitSave.Appearance.Options.UseBackColor = true;
            this.btnLimitSave.Appearance.Options.UseBorderColor = true;
            this.btnLimitSave.Appearance.Options.UseFont = true;
            this.btnLimitSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnLimitSave.Location = new System.Drawing.Point(9, 108);
            this.btnLimitSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnLimitSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnLimitSave.Name = "btnLimitSave";
            this.btnLimitSave.Size = new System.Drawing.Size(135, 30);
            this.btnLimitSave.TabIndex = 4;
            this.btnLimitSave.Text = "등   록";
            this.btnLimitSave.Click += new System.EventHandler(this.btnLimitSave_Click);

            //
            // textEdit27
            //
            this.textEdit27.EditValue = "전송제한 종료시간";
            this.textEdit27.Enabled = false;
            this.textEdit27.Location = new System.Drawing.Point(167, 35);
            this.textEdit27.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit27.Name = "textEdit27";
            this.textEdit27.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.textEdit27.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.textEdit27.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit27.Properties.Appearance.Options.UseFont = true;
            this.textEdit27.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.textEdit27.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.textEdit27.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit27.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit27.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit27.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit27.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit27.Size = new System.Drawing.Size(136, 20);
            this.textEdit27.TabIndex = 1165;

            //
            // labelControl10
            //
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(286, 74);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(15, 26);
            this.labelControl10.TabIndex = 1162;
            this.labelControl10.Text = "분";

            //
            // cboLimitEndMMs
            //
            this.cboLimitEndMMs.EditValue = "00";
            this.cboLimitEndMMs.Enabled = false;
            this.cboLimitEndMMs.Location = new System.Drawing.Point(237, 72);
            this.cboLimitEndMMs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLimitEndMMs.Name = "cboLimitEndMMs";
            this.cboLimitEndMMs.Properties.AutoHeight = false;
            this.cboLimitEndMMs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboLimitEndMMs.Properties.MaxLength = 2;
            this.cboLimitEndMMs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLimitEndMMs.Size = new System.Drawing.Size(48, 27);
            this.cboLimitEndMMs.TabIndex = 1160;

            //
            // labelControl11
            //
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(216, 74);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(19, 26);
            this.labelControl11.TabIndex = 1161;
            this.labelControl11.Text = "시";

            //
            // pnlLimitSetting
            //
            this.pnlLimitSetting.Controls.Add(this.btnLimitClose);
            this.pnlLimitSetting.Controls.Add(this.btnLimitSave);
            this.pnlLimitSetting.Controls.Add(this.textEdit27);
            this.pnlLimitSetting.Controls.Add(this.textEdit23);
            this.pnlLimitSetting.Controls.Add(this.cboLimitStartHHs);
            this.pnlLimitSetting.Controls.Add(this.labelControl10);
            this.pnlLimitSetting.Controls.Add(this.labelControl17);
            this.pnlLimitSetting.Controls.Add(this.cboLimitEndMMs);
            this.pnlLimitSetting.Controls.Add(this.cboLimitStartMMs);
            this.pnlLimitSetting.Controls.Add(this.labelControl11);
            this.pnlLimitSetting.Controls.Add(this.labelControl14);
            this.pnlLimitSetting.Controls.Add(this.cboLimitEndHHs);
            this.pnlLimitSetting.Controls.Add(this.labelControl12);
            this.pnlLimitSetting.Location = new System.Drawing.Point(675, 227);
            this.pnlLimitSetting.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLimitSetting.Name = "pnlLimitSetting";
            this.pnlLimitSetting.Size = new System.Drawing.Size(312, 147);
            this.pnlLimitSetting.TabIndex = 1172;
            this.pnlLimitSetting.Text = " ♧ 전송제한시간 설정";
            this.pnlLimitSetting.Visible = false;

            //
            // textEdit23
            //
            this.textEdit23.EditValue = "전송제한 시작시간";
            this.textEdit23.Enabled = false;
            this.textEdit23.Location = new System.Drawing.Point(8, 35);
            this.textEdit23.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit23.Name = "textEdit23";
            this.textEdit23.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.textEdit23.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.textEdit23.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit23.Properties.Appearance.Options.UseFont = true;
            this.textEdit23.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.textEdit23.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.textEdit23.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit23.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit23.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit23.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit23.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit23.Size = new System.Drawing.Size(136, 20);
            this.textEdit23.TabIndex = 1165;

            //
            // cboLimitStartHHs
            //
            this.cboLimitStartHHs.EditValue = "00";
            this.cboLimitStartHHs.Enabled = false;
            this.cboLimitStartHHs.Location = new System.Drawing.Point(8, 72);
            this.cboLimitStartHHs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLimitStartHHs.Name = "cboLimitStartHHs";
            this.cboLimitStartHHs.Properties.AutoHeight = false;
            this.cboLimitStartHHs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboLimitStartHHs.Properties.MaxLength = 2;
            this.cboLimitStartHHs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLimitStartHHs.Size = new System.Drawing.Size(48, 27);
            this.cboLimitStartHHs.TabIndex = 1156;

            //
            // labelControl17
            //
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.labelControl17.Appearance.Options.UseBackColor = true;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(57, 74);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(19, 26);
            this.labelControl17.TabIndex = 1164;
            this.labelControl17.Text = "시";

            //
            // cboLimitStartMMs
            //
            this.cboLimitStartMMs.EditValue = "00";
            this.cboLimitStartMMs.Enabled = false;
            this.cboLimitStartMMs.Location = new System.Drawing.Point(78, 72);
            this.cboLimitStartMMs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLimitStartMMs.Name = "cboLimitStartMMs";
            this.cboLimitStartMMs.Properties.AutoHeight = false;
            this.cboLimitStartMMs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboLimitStartMMs.Properties.MaxLength = 2;
            this.cboLimitStartMMs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLimitStartMMs.Size = new System.Drawing.Size(48, 27);
            this.cboLimitStartMMs.TabIndex = 1157;

            //
            // labelControl14
            //
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(127, 74);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(22, 26);
            this.labelControl14.TabIndex = 1163;
            this.labelControl14.Text = "분";

            //
            // cboLimitEndHHs
            //
            this.cboLimitEndHHs.EditValue = "00";
            this.cboLimitEndHHs.Enabled = false;
            this.cboLimitEndHHs.Location = new System.Drawing.Point(167, 72);
            this.cboLimitEndHHs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLimitEndHHs.Name = "cboLimitEndHHs";
            this.cboLimitEndHHs.Properties.AutoHeight = false;
            this.cboLimitEndHHs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboLimitEndHHs.Properties.MaxLength = 2;
            this.cboLimitEndHHs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLimitEndHHs.Size = new System.Drawing.Size(48, 27);
            this.cboLimitEndHHs.TabIndex = 1159;

            //
            // labelControl12
            //
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(143, 72);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 27);
            this.labelControl12.TabIndex = 1158;
            this.labelControl12.Text = "~";

            //
            // textEdit43
            //
            this.textEdit43.EditValue = "제   목";
            this.textEdit43.Enabled = false;
            this.textEdit43.Location = new System.Drawing.Point(14, 46);
            this.textEdit43.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit43.Name = "textEdit43";
            this.textEdit43.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit43.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.textEdit43.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit43.Properties.Appearance.Options.UseFont = true;
            this.textEdit43.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit43.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit43.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit43.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit43.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit43.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit43.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit43.Properties.AutoHeight = false;
            this.textEdit43.Properties.ReadOnly = true;
            this.textEdit43.Size = new System.Drawing.Size(96, 30);
            this.textEdit43.TabIndex = 1160;

            //
            // chkTermDate2
            //
            this.chkTermDate2.Location = new System.Drawing.Point(272, 3);
            this.chkTermDate2.Margin = new System.Windows.Forms.Padding(4);
            this.chkTermDate2.Name = "chkTermDate2";
            this.chkTermDate2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTermDate2.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkTermDate2.Properties.Appearance.Options.UseBackColor = true;
            this.chkTermDate2.Properties.Appearance.Options.UseFont = true;
            this.chkTermDate2.Properties.Appearance.Options.UseTextOptions = true;
            this.chkTermDate2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkTermDate2.Properties.Caption = " 당일";
            this.chkTermDate2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkTermDate2.Properties.ValueChecked = "Y";
            this.chkTermDate2.Properties.ValueUnchecked = "N";
            this.chkTermDate2.Size = new System.Drawing.Size(77, 24);
            this.chkTermDate2.TabIndex = 2;
            this.chkTermDate2.CheckedChanged += new System.EventHandler(this.chkTerm_CheckedChanged);

            //
            // pnlSetting2
            //
            pnlSetting2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            pnlSetting2.Controls.Add(this.rdoTFormat);
            pnlSetting2.Controls.Add(this.rdoDFormat);
            pnlSetting2.Controls.Add(this.rdoDaysFormat);
            pnlSetting2.Controls.Add(this.textEdit5);
            pnlSetting2.Controls.Add(this.textEdit6);
            pnlSetting2.Controls.Add(this.panelControl20);
            pnlSetting2.Controls.Add(this.textEdit32);
            pnlSetting2.Controls.Add(this.textEdit4);
            pnlSetting2.Controls.Add(this.textEdit2);
            pnlSetting2.Controls.Add(this.panelControl30);
            pnlSetting2.Controls.Add(this.textEdit1);
            pnlSetting2.Controls.Add(this.panelControl31);
            pnlSetting2.Controls.Add(this.txtMsgSubject);
            pnlSetting2.Controls.Add(textEdit43);
            pnlSetting2.Controls.Add(this.labelControl15);
            pnlSetting2.Controls.Add(this.labelControl3);
            pnlSetting2.Location = new System.Drawing.Point(5, 306);
            pnlSetting2.Margin = new System.Windows.Forms.Padding(4);
            pnlSetting2.Name = "pnlSetting2";
            pnlSetting2.Size = new System.Drawing.Size(793, 210);
            pnlSetting2.TabIndex = 2;

            //
            // rdoTFormat
            //
            rdoTFormat.EditValue = "001";
            rdoTFormat.Location = new System.Drawing.Point(488, 139);
            rdoTFormat.Name = "rdoTFormat";
            rdoTFormat.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            rdoTFormat.Properties.Appearance.Options.UseFont = true;
            rdoTFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("001", "24시간제"), new DevExpress.XtraEditors.Controls.RadioGroupItem("002", "오전/오후") });
            rdoTFormat.Size = new System.Drawing.Size(288, 30);
            rdoTFormat.TabIndex = 1168;

            //
            // rdoDFormat
            //
            rdoDFormat.EditValue = "001";
            rdoDFormat.Location = new System.Drawing.Point(488, 108);
            rdoDFormat.Margin = new System.Windows.Forms.Padding(4);
            rdoDFormat.Name = "rdoDFormat";
            rdoDFormat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            rdoDFormat.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            rdoDFormat.Properties.Appearance.Options.UseBackColor = true;
            rdoDFormat.Properties.Appearance.Options.UseFont = true;
            rdoDFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("001", "MM-DD"), new DevExpress.XtraEditors.Controls.RadioGroupItem("002", "M월D일") });
            rdoDFormat.Size = new System.Drawing.Size(288, 30);
            rdoDFormat.TabIndex = 0;

            //
            // rdoDaysFormat
            //
            rdoDaysFormat.EditValue = "001";
            rdoDaysFormat.Location = new System.Drawing.Point(488, 170);
            rdoDaysFormat.Name = "rdoDaysFormat";
            rdoDaysFormat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            rdoDaysFormat.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            rdoDaysFormat.Properties.Appearance.Options.UseBackColor = true;
            rdoDaysFormat.Properties.Appearance.Options.UseFont = true;
            rdoDaysFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("001", "한글"), new DevExpress.XtraEditors.Controls.RadioGroupItem("002", "영문 약어") });
            rdoDaysFormat.Size = new System.Drawing.Size(288, 30);
            rdoDaysFormat.TabIndex = 1161;

            //
            // textEdit5
            //
            textEdit5.EditValue = "시간 형식";
            textEdit5.Enabled = false;
            textEdit5.Location = new System.Drawing.Point(391, 139);
            textEdit5.Margin = new System.Windows.Forms.Padding(4);
            textEdit5.Name = "textEdit5";
            textEdit5.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit5.Properties.Appearance.Options.UseBackColor = true;
            textEdit5.Properties.Appearance.Options.UseFont = true;
            textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit5.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit5.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit5.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit5.Properties.AutoHeight = false;
            textEdit5.Properties.ReadOnly = true;
            textEdit5.Size = new System.Drawing.Size(96, 30);
            textEdit5.TabIndex = 1160;

            //
            // textEdit6
            //
            textEdit6.EditValue = "전송 구분";
            textEdit6.Enabled = false;
            textEdit6.Location = new System.Drawing.Point(14, 170);
            textEdit6.Margin = new System.Windows.Forms.Padding(4);
            textEdit6.Name = "textEdit6";
            textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit6.Properties.Appearance.Options.UseBackColor = true;
            textEdit6.Properties.Appearance.Options.UseFont = true;
            textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit6.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit6.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit6.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit6.Properties.AutoHeight = false;
            textEdit6.Properties.ReadOnly = true;
            textEdit6.Size = new System.Drawing.Size(96, 30);
            textEdit6.TabIndex = 1160;

            //
            // panelControl20
            //
            panelControl20.Controls.Add(this.chkSendFlag);
            panelControl20.Controls.Add(this.chkLMSYN);
            panelControl20.Location = new System.Drawing.Point(111, 170);
            panelControl20.Margin = new System.Windows.Forms.Padding(4);
            panelControl20.Name = "panelControl20";
            panelControl20.Size = new System.Drawing.Size(279, 30);
            panelControl20.TabIndex = 6;

            //
            // chkSendFlag
            //
            chkSendFlag.EditValue = "N";
            chkSendFlag.Location = new System.Drawing.Point(6, 3);
            chkSendFlag.Margin = new System.Windows.Forms.Padding(4);
            chkSendFlag.Name = "chkSendFlag";
            chkSendFlag.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkSendFlag.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            chkSendFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            chkSendFlag.Properties.Appearance.Options.UseBackColor = true;
            chkSendFlag.Properties.Appearance.Options.UseFont = true;
            chkSendFlag.Properties.Appearance.Options.UseForeColor = true;
            chkSendFlag.Properties.Caption = "자동 전송";
            chkSendFlag.Properties.ValueChecked = "Y";
            chkSendFlag.Properties.ValueUnchecked = "N";
            chkSendFlag.Size = new System.Drawing.Size(88, 24);
            chkSendFlag.TabIndex = 0;
            chkSendFlag.MouseHover += new System.EventHandler(this.chkSendFlag_MouseHover);

            //
            // chkLMSYN
            //
            chkLMSYN.EditValue = "N";
            chkLMSYN.Location = new System.Drawing.Point(138, 3);
            chkLMSYN.Margin = new System.Windows.Forms.Padding(4);
            chkLMSYN.Name = "chkLMSYN";
            chkLMSYN.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkLMSYN.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            chkLMSYN.Properties.Appearance.Options.UseBackColor = true;
            chkLMSYN.Properties.Appearance.Options.UseFont = true;
            chkLMSYN.Properties.Caption = "LMS 전송";
            chkLMSYN.Properties.ValueChecked = "Y";
            chkLMSYN.Properties.ValueUnchecked = "N";
            chkLMSYN.Size = new System.Drawing.Size(96, 24);
            chkLMSYN.TabIndex = 0;
            chkLMSYN.Visible = false;
            chkLMSYN.MouseHover += new System.EventHandler(this.chkLMSYN_MouseHover);

            //
            // textEdit32
            //
            textEdit32.EditValue = "요일 형식";
            textEdit32.Enabled = false;
            textEdit32.Location = new System.Drawing.Point(391, 170);
            textEdit32.Margin = new System.Windows.Forms.Padding(4);
            textEdit32.Name = "textEdit32";
            textEdit32.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit32.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit32.Properties.Appearance.Options.UseBackColor = true;
            textEdit32.Properties.Appearance.Options.UseFont = true;
            textEdit32.Properties.Appearance.Options.UseTextOptions = true;
            textEdit32.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit32.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit32.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit32.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit32.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit32.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit32.Properties.AutoHeight = false;
            textEdit32.Properties.ReadOnly = true;
            textEdit32.Size = new System.Drawing.Size(96, 30);
            textEdit32.TabIndex = 1160;

            //
            // textEdit4
            //
            textEdit4.EditValue = "날짜 형식";
            textEdit4.Enabled = false;
            textEdit4.Location = new System.Drawing.Point(391, 108);
            textEdit4.Margin = new System.Windows.Forms.Padding(4);
            textEdit4.Name = "textEdit4";
            textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit4.Properties.Appearance.Options.UseBackColor = true;
            textEdit4.Properties.Appearance.Options.UseFont = true;
            textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit4.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit4.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit4.Properties.AutoHeight = false;
            textEdit4.Properties.ReadOnly = true;
            textEdit4.Size = new System.Drawing.Size(96, 30);
            textEdit4.TabIndex = 1160;

            //
            // textEdit2
            //
            textEdit2.EditValue = "시   간";
            textEdit2.Enabled = false;
            textEdit2.Location = new System.Drawing.Point(14, 108);
            textEdit2.Margin = new System.Windows.Forms.Padding(4);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            textEdit2.Properties.Appearance.Options.UseBackColor = true;
            textEdit2.Properties.Appearance.Options.UseFont = true;
            textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit2.Properties.AutoHeight = false;
            textEdit2.Properties.ReadOnly = true;
        }
    }
}
