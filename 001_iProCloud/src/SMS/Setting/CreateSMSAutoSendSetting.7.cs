/*
 * Lays out part of the SMS auto-send settings form: it styles the cboRecType combo and fills the
 * tab pages tagged "003" through "010" with panels, "Y"/"N" check boxes, code-valued radio groups
 * and read-only caption boxes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraEditors.Controls;
using Microsoft.Ink;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using VALDATEC.IRO;
using Newtonsoft.Json.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using System.Drawing.Imaging;
using welroRen;
using System.Security.Policy;
using System.Security.AccessControl;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        #region Method : label.cs

        /// <summary>
        /// Only configures and parents existing controls, so every field it touches must already be
        /// constructed; otherwise the first dereference throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart7()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSMSAutoSendSetting));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cboRecType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboRecType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboRecType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboRecType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboRecType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboRecType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboRecType.Properties.AutoHeight = false;
            editorButtonImageOptions3.EnableTransparency = false;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            appearance4.BorderColor = System.Drawing.Color.LightSteelBlue;
            appearance4.Options.UseBackColor = true;
            appearance4.Options.UseBorderColor = true;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            appearance5.BorderColor = System.Drawing.Color.LightSteelBlue;
            appearance5.Options.UseBackColor = true;
            appearance5.Options.UseBorderColor = true;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            appearance6.BorderColor = System.Drawing.Color.LightSteelBlue;
            appearance6.Options.UseBackColor = true;
            appearance6.Options.UseBorderColor = true;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            appearance7.BorderColor = System.Drawing.Color.LightSteelBlue;
            appearance7.Options.UseBackColor = true;
            appearance7.Options.UseBorderColor = true;
            this.cboRecType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),  appearance4, appearance5, appearance6, appearance7, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboRecType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRecType.Size = new System.Drawing.Size(150, 25);
            this.cboRecType.TabIndex = 1167;

            this.xtraTabPage3.Controls.Add(this.panelControl11);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(792, 110);
            this.xtraTabPage3.Tag = "003";
            this.xtraTabPage3.Text = "신환";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.chkAgreement3);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl11.Location = new System.Drawing.Point(0, 0);
            this.panelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(792, 110);
            this.panelControl11.TabIndex = 0;
            // 
            // chkAgreement3
            // 
            this.chkAgreement3.EditValue = "N";
            this.chkAgreement3.Location = new System.Drawing.Point(13, 14);
            this.chkAgreement3.Margin = new System.Windows.Forms.Padding(4);
            this.chkAgreement3.Name = "chkAgreement3";
            this.chkAgreement3.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkAgreement3.Properties.Appearance.Options.UseFont = true;
            this.chkAgreement3.Properties.Caption = "정보제공 동의자만 전송";
            this.chkAgreement3.Properties.ValueChecked = "Y";
            this.chkAgreement3.Properties.ValueUnchecked = "N";
            this.chkAgreement3.Size = new System.Drawing.Size(208, 24);
            this.chkAgreement3.TabIndex = 0;
            this.chkAgreement3.CheckedChanged += new System.EventHandler(this.chkTerm_CheckedChanged);

            // 미내원
            this.xtraTabPage4.Controls.Add(this.panelControl12);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(792, 110);
            this.xtraTabPage4.Tag = "004";
            this.xtraTabPage4.Text = "미내원";
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.ccbNotInDoctor);
            this.panelControl12.Controls.Add(this.cboNotInDoctor);
            this.panelControl12.Controls.Add(this.labelControl38);
            this.panelControl12.Controls.Add(this.labelControl40);
            this.panelControl12.Controls.Add(this.cboNotInTreatmentKind);
            this.panelControl12.Controls.Add(this.labelControl24);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl12.Location = new System.Drawing.Point(0, 0);
            this.panelControl12.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(792, 110);
            this.panelControl12.TabIndex = 0;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl24.Location = new System.Drawing.Point(14, 15);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(571, 21);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "※ 접수/이행/CA/BA 처리하지 않은 예약 환자에게 전송";
           
            // 생일
            this.xtraTabPage5.Controls.Add(this.panelControl13);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(792, 110);
            this.xtraTabPage5.Tag = "005";
            this.xtraTabPage5.Text = "생일";
            // xtraTabPage8
            //
            this.xtraTabPage8.Controls.Add(this.pnlTab8);
            this.xtraTabPage8.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(792, 110);
            this.xtraTabPage8.Tag = "009";
            this.xtraTabPage8.Text = "예약/접수/수납후";
            // 
            // pnlTab8
            // 
            this.pnlTab8.Controls.Add(this.textEdit3);
            this.pnlTab8.Controls.Add(this.pictureEdit1);
            this.pnlTab8.Controls.Add(this.rdoR);
            this.pnlTab8.Controls.Add(this.rdoA);
            this.pnlTab8.Controls.Add(this.rdoV);
            this.pnlTab8.Controls.Add(this.labelControl7);
            this.pnlTab8.Controls.Add(this.textEdit24);
            this.pnlTab8.Controls.Add(this.textEdit26);
            this.pnlTab8.Controls.Add(this.textEdit29);
            this.pnlTab8.Controls.Add(this.groupControlR);
            this.pnlTab8.Controls.Add(this.groupControlA);
            this.pnlTab8.Controls.Add(this.groupControlV);
            this.pnlTab8.Controls.Add(this.labelControl9);
            this.pnlTab8.Controls.Add(this.labelControl5);
            this.pnlTab8.Controls.Add(this.panelControl3);
            this.pnlTab8.Controls.Add(this.panelControl16);
            this.pnlTab8.Controls.Add(this.pnlTFormat9);
            this.pnlTab8.Controls.Add(this.pnlDFormat9);
            this.pnlTab8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTab8.Location = new System.Drawing.Point(0, 0);
            this.pnlTab8.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTab8.Name = "pnlTab8";
            this.pnlTab8.Size = new System.Drawing.Size(792, 110);
            this.pnlTab8.TabIndex = 0;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "요일 형식";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(14, 404);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit3.Properties.AutoHeight = false;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(130, 30);
            this.textEdit3.TabIndex = 1182;

            //
            // pictureEdit1
            //
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(89, 57);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(21, 21);
            this.pictureEdit1.TabIndex = 1181;
            this.pictureEdit1.Visible = false;

            // 
            // rdoR
            // 
            this.rdoR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(172)))), ((int)(((byte)(224)))));
            this.rdoR.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.rdoR.ForeColor = System.Drawing.Color.White;
            this.rdoR.Location = new System.Drawing.Point(12, 218);
            this.rdoR.Margin = new System.Windows.Forms.Padding(4);
            this.rdoR.Name = "rdoR";
            this.rdoR.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.rdoR.Size = new System.Drawing.Size(631, 23);
            this.rdoR.TabIndex = 4;
            this.rdoR.Text = "수납후";
            this.rdoR.UseVisualStyleBackColor = false;
            this.rdoR.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoA
            // 
            this.rdoA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(172)))), ((int)(((byte)(224)))));
            this.rdoA.Checked = true;
            this.rdoA.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.rdoA.ForeColor = System.Drawing.Color.Red;
            this.rdoA.Location = new System.Drawing.Point(12, 87);
            this.rdoA.Margin = new System.Windows.Forms.Padding(4);
            this.rdoA.Name = "rdoA";
            this.rdoA.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.rdoA.Size = new System.Drawing.Size(631, 23);
            this.rdoA.TabIndex = 0;
            this.rdoA.TabStop = true;
            this.rdoA.Text = "예약후";
            this.rdoA.UseVisualStyleBackColor = false;
            this.rdoA.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoV
            // 
            this.rdoV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(172)))), ((int)(((byte)(224)))));
            this.rdoV.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.rdoV.ForeColor = System.Drawing.Color.White;
            this.rdoV.Location = new System.Drawing.Point(12, 152);
            this.rdoV.Margin = new System.Windows.Forms.Padding(4);
            this.rdoV.Name = "rdoV";
            this.rdoV.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.rdoV.Size = new System.Drawing.Size(631, 23);
            this.rdoV.TabIndex = 2;
            this.rdoV.Text = "접수후";
            this.rdoV.UseVisualStyleBackColor = false;
            this.rdoV.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(13, 309);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(90, 20);
            this.labelControl7.TabIndex = 1179;
            this.labelControl7.Text = " ◆ 전송 설정";

            // 
            // textEdit24
            // 
            this.textEdit24.EditValue = "전송 구분";
            this.textEdit24.Enabled = false;
            this.textEdit24.Location = new System.Drawing.Point(14, 435);
            this.textEdit24.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit24.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.textEdit24.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit24.Properties.Appearance.Options.UseFont = true;
            this.textEdit24.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit24.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit24.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit24.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit24.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit24.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit24.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit24.Properties.AutoHeight = false;
            this.textEdit24.Properties.ReadOnly = true;
            this.textEdit24.Size = new System.Drawing.Size(130, 30);
            this.textEdit24.TabIndex = 1176;
            // 
            // textEdit26
            // 
            this.textEdit26.EditValue = "시간 형식";
            this.textEdit26.Enabled = false;
            this.textEdit26.Location = new System.Drawing.Point(14, 373);
            this.textEdit26.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit26.Name = "textEdit26";
            this.textEdit26.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit26.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.textEdit26.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit26.Properties.Appearance.Options.UseFont = true;
            this.textEdit26.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit26.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit26.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit26.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit26.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit26.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit26.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit26.Properties.AutoHeight = false;
            this.textEdit26.Properties.ReadOnly = true;
            this.textEdit26.Size = new System.Drawing.Size(130, 30);
            this.textEdit26.TabIndex = 1178;
            // 
            // textEdit29
            // 
            this.textEdit29.EditValue = "날짜 형식";
            this.textEdit29.Enabled = false;
            this.textEdit29.Location = new System.Drawing.Point(14, 342);
            this.textEdit29.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit29.Name = "textEdit29";
            this.textEdit29.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit29.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.textEdit29.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit29.Properties.Appearance.Options.UseFont = true;
            this.textEdit29.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit29.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit29.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit29.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit29.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit29.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit29.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit29.Properties.AutoHeight = false;
            this.textEdit29.Properties.ReadOnly = true;
            this.textEdit29.Size = new System.Drawing.Size(130, 30);
            this.textEdit29.TabIndex = 1177;
            // 
            // groupControlR
            // 
            this.groupControlR.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.groupControlR.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControlR.AppearanceCaption.Options.UseFont = true;
            this.groupControlR.AppearanceCaption.Options.UseForeColor = true;
            this.groupControlR.Controls.Add(this.chkParentsR);
            this.groupControlR.Controls.Add(this.chkTermTypeR);
            this.groupControlR.Location = new System.Drawing.Point(12, 217);
            this.groupControlR.LookAndFeel.SkinName = "Blue";
            this.groupControlR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlR.Margin = new System.Windows.Forms.Padding(4);
            this.groupControlR.Name = "groupControlR";
            this.groupControlR.Size = new System.Drawing.Size(631, 58);
            this.groupControlR.TabIndex = 5;
            // chkParentsR
            // 
            this.chkParentsR.EditValue = "N";
            this.chkParentsR.Enabled = false;
            this.chkParentsR.Location = new System.Drawing.Point(388, 32);
            this.chkParentsR.Margin = new System.Windows.Forms.Padding(4);
            this.chkParentsR.Name = "chkParentsR";
            this.chkParentsR.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkParentsR.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkParentsR.Properties.Appearance.Options.UseBackColor = true;
            this.chkParentsR.Properties.Appearance.Options.UseFont = true;
            this.chkParentsR.Properties.AutoWidth = true;
            this.chkParentsR.Properties.Caption = "보호자에게만 전송";
            this.chkParentsR.Properties.ValueChecked = "Y";
            this.chkParentsR.Properties.ValueUnchecked = "N";
            this.chkParentsR.Size = new System.Drawing.Size(148, 24);
            this.chkParentsR.TabIndex = 1;
            this.chkParentsR.Tag = "R";
            
            // 
            // chkTermTypeR
            // 
            this.chkTermTypeR.EditValue = "N";
            this.chkTermTypeR.Location = new System.Drawing.Point(6, 32);
            this.chkTermTypeR.Margin = new System.Windows.Forms.Padding(4);
            this.chkTermTypeR.Name = "chkTermTypeR";
            this.chkTermTypeR.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTermTypeR.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkTermTypeR.Properties.Appearance.Options.UseBackColor = true;
            this.chkTermTypeR.Properties.Appearance.Options.UseFont = true;
            this.chkTermTypeR.Properties.AutoWidth = true;
            this.chkTermTypeR.Properties.Caption = "수납을 하거나 변경 시 문자 전송 기능 사용";
            this.chkTermTypeR.Properties.ValueChecked = "Y";
            this.chkTermTypeR.Properties.ValueUnchecked = "N";
            this.chkTermTypeR.Size = new System.Drawing.Size(313, 24);
            this.chkTermTypeR.TabIndex = 0;
            this.chkTermTypeR.CheckedChanged += new System.EventHandler(this.chkTermType_CheckedChanged);
            // 
            // groupControlA
            // 
            this.groupControlA.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.groupControlA.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControlA.AppearanceCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.groupControlA.AppearanceCaption.Options.UseFont = true;
            this.groupControlA.AppearanceCaption.Options.UseForeColor = true;
            this.groupControlA.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlA.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.groupControlA.Controls.Add(this.chkTermTypeA);
            this.groupControlA.Location = new System.Drawing.Point(12, 86);
            this.groupControlA.LookAndFeel.SkinName = "Blue";
            this.groupControlA.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlA.Margin = new System.Windows.Forms.Padding(4);
            this.groupControlA.Name = "groupControlA";
            this.groupControlA.Size = new System.Drawing.Size(631, 58);
            this.groupControlA.TabIndex = 1;
            // 
            // chkTermTypeA
            // 
            this.chkTermTypeA.EditValue = "N";
            this.chkTermTypeA.Location = new System.Drawing.Point(6, 32);
            this.chkTermTypeA.Margin = new System.Windows.Forms.Padding(4);
            this.chkTermTypeA.Name = "chkTermTypeA";
            this.chkTermTypeA.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTermTypeA.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkTermTypeA.Properties.Appearance.Options.UseBackColor = true;
            this.chkTermTypeA.Properties.Appearance.Options.UseFont = true;
            this.chkTermTypeA.Properties.AutoWidth = true;
            this.chkTermTypeA.Properties.Caption = "예약 시 문자 전송 기능 사용";
            this.chkTermTypeA.Properties.ValueChecked = "Y";
            this.chkTermTypeA.Properties.ValueUnchecked = "N";
            this.chkTermTypeA.Size = new System.Drawing.Size(213, 24);
            this.chkTermTypeA.TabIndex = 0;
            this.chkTermTypeA.Tag = "A";
            this.chkTermTypeA.CheckedChanged += new System.EventHandler(this.chkTermType_CheckedChanged);
            // 
            // groupControlV
            // 
            this.groupControlV.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControlV.Appearance.Options.UseBackColor = true;
            this.groupControlV.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.groupControlV.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControlV.AppearanceCaption.Options.UseFont = true;
            this.groupControlV.AppearanceCaption.Options.UseForeColor = true;
            this.groupControlV.Controls.Add(this.chkParentsV);
            this.groupControlV.Controls.Add(this.chkTermTypeV);
            this.groupControlV.Location = new System.Drawing.Point(12, 151);
            this.groupControlV.LookAndFeel.SkinName = "Blue";
            this.groupControlV.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlV.Margin = new System.Windows.Forms.Padding(4);
            this.groupControlV.Name = "groupControlV";
            this.groupControlV.Size = new System.Drawing.Size(631, 58);
            this.groupControlV.TabIndex = 3;
            // 
            // chkParentsV
            // 
            this.chkParentsV.EditValue = "N";
            this.chkParentsV.Enabled = false;
            this.chkParentsV.Location = new System.Drawing.Point(388, 32);
            this.chkParentsV.Margin = new System.Windows.Forms.Padding(4);
            this.chkParentsV.Name = "chkParentsV";
            this.chkParentsV.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkParentsV.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkParentsV.Properties.Appearance.Options.UseBackColor = true;
            this.chkParentsV.Properties.Appearance.Options.UseFont = true;
            this.chkParentsV.Properties.AutoWidth = true;
            this.chkParentsV.Properties.Caption = "보호자에게만 전송";
            this.chkParentsV.Properties.ValueChecked = "Y";
            this.chkParentsV.Properties.ValueUnchecked = "N";
            this.chkParentsV.Size = new System.Drawing.Size(148, 24);
            this.chkParentsV.TabIndex = 1;
            this.chkParentsV.Tag = "V";
            
            // chkTermTypeV
            // 
            this.chkTermTypeV.EditValue = "N";
            this.chkTermTypeV.Location = new System.Drawing.Point(6, 32);
            this.chkTermTypeV.Margin = new System.Windows.Forms.Padding(4);
            this.chkTermTypeV.Name = "chkTermTypeV";
            this.chkTermTypeV.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTermTypeV.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkTermTypeV.Properties.Appearance.Options.UseBackColor = true;
            this.chkTermTypeV.Properties.Appearance.Options.UseFont = true;
            this.chkTermTypeV.Properties.AutoWidth = true;
            this.chkTermTypeV.Properties.Caption = "접수 시 문자 전송 기능 사용";
            this.chkTermTypeV.Properties.ValueChecked = "Y";
            this.chkTermTypeV.Properties.ValueUnchecked = "N";
            this.chkTermTypeV.Size = new System.Drawing.Size(213, 24);
            this.chkTermTypeV.TabIndex = 0;
            this.chkTermTypeV.CheckedChanged += new System.EventHandler(this.chkTermType_CheckedChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(19, 38);
            this.labelControl9.LookAndFeel.UseWindowsXPTheme = true;
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(388, 40);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = " - 예약 후, 접수 후, 수납 후는 동시에 저장되지 않습니다.\r\n - 선택한     ○ 버튼별로 저장하셔야 합니다.";
            this.labelControl9.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(14, 15);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(535, 21);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "※ 자동문자 설정시 문자 전송 전 전송여부를 확인하는 안내 팝업이 나타납니다.";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.chk009Send);
            this.panelControl3.Controls.Add(this.chkLMSYN9);
            this.panelControl3.Location = new System.Drawing.Point(145, 435);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(498, 30);
            this.panelControl3.TabIndex = 8;
            // 
            // chk009Send
            // 
            this.chk009Send.EditValue = "N";
            this.chk009Send.Enabled = false;
            this.chk009Send.Location = new System.Drawing.Point(6, 3);
            this.chk009Send.Margin = new System.Windows.Forms.Padding(4);
            this.chk009Send.Name = "chk009Send";
            this.chk009Send.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chk009Send.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chk009Send.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chk009Send.Properties.Appearance.Options.UseBackColor = true;
            this.chk009Send.Properties.Appearance.Options.UseFont = true;
            this.chk009Send.Properties.Appearance.Options.UseForeColor = true;
            this.chk009Send.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.chk009Send.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chk009Send.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.chk009Send.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.chk009Send.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chk009Send.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chk009Send.Properties.Caption = "자동 전송";
            this.chk009Send.Properties.ValueChecked = "Y";
            this.chk009Send.Properties.ValueUnchecked = "N";
            this.chk009Send.Size = new System.Drawing.Size(88, 24);
            this.chk009Send.TabIndex = 1;
            this.chk009Send.Visible = false;

            // 
            // chkLMSYN9
            // 
            this.chkLMSYN9.EditValue = "N";
            this.chkLMSYN9.Location = new System.Drawing.Point(6, 2);
            this.chkLMSYN9.Margin = new System.Windows.Forms.Padding(4);
            this.chkLMSYN9.Name = "chkLMSYN9";
            this.chkLMSYN9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkLMSYN9.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkLMSYN9.Properties.Appearance.Options.UseBackColor = true;
            this.chkLMSYN9.Properties.Appearance.Options.UseFont = true;
            this.chkLMSYN9.Properties.Caption = "LMS 전송";
            this.chkLMSYN9.Properties.ValueChecked = "Y";
            this.chkLMSYN9.Properties.ValueUnchecked = "N";
            this.chkLMSYN9.Size = new System.Drawing.Size(96, 24);
            this.chkLMSYN9.TabIndex = 0;
            this.chkLMSYN9.Visible = false;

            // panelControl16
            this.panelControl16.Controls.Add(this.rdoDaysFormat9);
            this.panelControl16.Location = new System.Drawing.Point(145, 404);
            this.panelControl16.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(498, 30);
            this.panelControl16.TabIndex = 8;
            // 
            // rdoDaysFormat9
            // 
            this.rdoDaysFormat9.EditValue = "001";
            this.rdoDaysFormat9.Location = new System.Drawing.Point(4, 0);
            this.rdoDaysFormat9.Name = "rdoDaysFormat9";
            this.rdoDaysFormat9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoDaysFormat9.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.rdoDaysFormat9.Properties.Appearance.Options.UseBackColor = true;
            this.rdoDaysFormat9.Properties.Appearance.Options.UseFont = true;
            this.rdoDaysFormat9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoDaysFormat9.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("001", "한글"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("002", "영문 약어")});
            this.rdoDaysFormat9.Size = new System.Drawing.Size(274, 28);
            this.rdoDaysFormat9.TabIndex = 1183;

            // 
            // pnlTFormat9
            // 
            this.pnlTFormat9.Controls.Add(this.rdoTFormat9);
            this.pnlTFormat9.Location = new System.Drawing.Point(145, 373);
            this.pnlTFormat9.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTFormat9.Name = "pnlTFormat9";
            this.pnlTFormat9.Size = new System.Drawing.Size(498, 30);
            this.pnlTFormat9.TabIndex = 7;
            // 
            // rdoTFormat9
            // 
            this.rdoTFormat9.EditValue = "\"tt H:MI\"";
            this.rdoTFormat9.Location = new System.Drawing.Point(4, 0);
            this.rdoTFormat9.Margin = new System.Windows.Forms.Padding(4);
            this.rdoTFormat9.Name = "rdoTFormat9";
            this.rdoTFormat9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoTFormat9.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.rdoTFormat9.Properties.Appearance.Options.UseBackColor = true;
            this.rdoTFormat9.Properties.Appearance.Options.UseFont = true;
            this.rdoTFormat9.Properties.Appearance.Options.UseTextOptions = true;
            this.rdoTFormat9.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rdoTFormat9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoTFormat9.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("001", "HH:MI"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("002", "오전/오후 H:MI")});
            this.rdoTFormat9.Size = new System.Drawing.Size(274, 28);
            this.rdoTFormat9.TabIndex = 0;
            // 
            // pnlDFormat9
            // 
            this.pnlDFormat9.Controls.Add(this.rdoDFormat9);
            this.pnlDFormat9.Location = new System.Drawing.Point(145, 342);
            this.pnlDFormat9.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDFormat9.Name = "pnlDFormat9";
            this.pnlDFormat9.Size = new System.Drawing.Size(498, 30);
            this.pnlDFormat9.TabIndex = 6;
            // 
            // rdoDFormat9
            // 
            this.rdoDFormat9.EditValue = "\"M월D일\"";
            this.rdoDFormat9.Location = new System.Drawing.Point(4, 0);
            this.rdoDFormat9.Margin = new System.Windows.Forms.Padding(4);
            this.rdoDFormat9.Name = "rdoDFormat9";
            this.rdoDFormat9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoDFormat9.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.rdoDFormat9.Properties.Appearance.Options.UseBackColor = true;
            this.rdoDFormat9.Properties.Appearance.Options.UseFont = true;
            this.rdoDFormat9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoDFormat9.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("001", "MM-DD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("002", "M월D일")});
            this.rdoDFormat9.Size = new System.Drawing.Size(274, 28);
            this.rdoDFormat9.TabIndex = 0;

            // 키오스크
            this.xtraTabPage10.Controls.Add(this.panelControl4);
            this.xtraTabPage10.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(792, 110);
            this.xtraTabPage10.Tag = "010";
            this.xtraTabPage10.Text = "키오스크";
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.textEdit12);
            this.panelControl4.Controls.Add(this.panelControl21);
            this.panelControl4.Controls.Add(this.labelControl32);
            this.panelControl4.Controls.Add(this.textEdit28);
            this.panelControl4.Controls.Add(this.panelControl17);
            this.panelControl4.Controls.Add(this.textEdit30);
            this.panelControl4.Controls.Add(this.pnlTFormat10);
            this.panelControl4.Controls.Add(this.textEdit31);
            this.panelControl4.Controls.Add(this.pnlDFormat10);
            this.panelControl4.Controls.Add(this.labelControl39);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(792, 110);
            this.panelControl4.TabIndex = 1;
            // 
            // textEdit12
            // 
            this.textEdit12.EditValue = "요일 형식";
            this.textEdit12.Enabled = false;
            this.textEdit12.Location = new System.Drawing.Point(14, 404);
            this.textEdit12.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit12.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.textEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit12.Properties.Appearance.Options.UseFont = true;
            this.textEdit12.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit12.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit12.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit12.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit12.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit12.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit12.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit12.Properties.AutoHeight = false;
            this.textEdit12.Properties.ReadOnly = true;
            this.textEdit12.Size = new System.Drawing.Size(130, 30);
            this.textEdit12.TabIndex = 1188;
            // 
            // panelControl21
            // 
            this.panelControl21.Controls.Add(this.rdoDaysFormat10);
            this.panelControl21.Location = new System.Drawing.Point(145, 404);
            this.panelControl21.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(498, 30);
            this.panelControl21.TabIndex = 1187;
            // 
            // rdoDaysFormat10
            // 
            this.rdoDaysFormat10.EditValue = "001";
            this.rdoDaysFormat10.Location = new System.Drawing.Point(4, 0);
            this.rdoDaysFormat10.Name = "rdoDaysFormat10";
            this.rdoDaysFormat10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoDaysFormat10.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.rdoDaysFormat10.Properties.Appearance.Options.UseBackColor = true;
            this.rdoDaysFormat10.Properties.Appearance.Options.UseFont = true;
            this.rdoDaysFormat10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoDaysFormat10.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("001", "한글"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("002", "영문 약어")});
            this.rdoDaysFormat10.Size = new System.Drawing.Size(274, 28);
            this.rdoDaysFormat10.TabIndex = 1183;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl32.Appearance.Options.UseFont = true;
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl32.Location = new System.Drawing.Point(13, 309);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(90, 20);
            this.labelControl32.TabIndex = 1186;
            this.labelControl32.Text = " ◆ 전송 설정";
        }
        #endregion
    }
}
