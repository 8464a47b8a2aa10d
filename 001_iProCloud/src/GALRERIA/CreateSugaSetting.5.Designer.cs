using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;

namespace iProCloud.GALRERIA
{
    partial class CreateSugaSetting
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSugaSetting));
            this.btnNDelete.Appearance.Options.UseBackColor = true;
            this.btnNDelete.Appearance.Options.UseFont = true;
            this.btnNDelete.Location = new System.Drawing.Point(19, 113);
            this.btnNDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNDelete.Name = "btnNDelete";
            this.btnNDelete.Size = new System.Drawing.Size(145, 30);
            this.btnNDelete.TabIndex = 1312;
            this.btnNDelete.Text = "수가 삭제";
            this.btnNDelete.Click += new System.EventHandler(this.btnNDelete_Click);
            // 
            // btnSetEtcCode
            // 
            this.btnSetEtcCode.AllowFocus = false;
            this.btnSetEtcCode.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSetEtcCode.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnSetEtcCode.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.btnSetEtcCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSetEtcCode.Appearance.Options.UseBackColor = true;
            this.btnSetEtcCode.Appearance.Options.UseBorderColor = true;
            this.btnSetEtcCode.Appearance.Options.UseFont = true;
            this.btnSetEtcCode.Appearance.Options.UseForeColor = true;
            this.btnSetEtcCode.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnSetEtcCode.ImageOptions.SvgImage = global::iProCloud.Properties.Resources.properties;
            this.btnSetEtcCode.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.btnSetEtcCode.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSetEtcCode.Location = new System.Drawing.Point(404, 156);
            this.btnSetEtcCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSetEtcCode.Name = "btnSetEtcCode";
            this.btnSetEtcCode.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSetEtcCode.Size = new System.Drawing.Size(26, 26);
            this.btnSetEtcCode.TabIndex = 1216;
            this.btnSetEtcCode.TabStop = false;
            this.btnSetEtcCode.Click += new System.EventHandler(this.btnSetEtcCode_Click);
            // 
            // lblNColor
            // 
            this.lblNColor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNColor.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNColor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNColor.Appearance.Options.UseBackColor = true;
            this.lblNColor.Appearance.Options.UseFont = true;
            this.lblNColor.Appearance.Options.UseForeColor = true;
            this.lblNColor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNColor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblNColor.Location = new System.Drawing.Point(941, 97);
            this.lblNColor.Name = "lblNColor";
            this.lblNColor.Size = new System.Drawing.Size(60, 26);
            this.lblNColor.TabIndex = 1215;
            this.lblNColor.Click += new System.EventHandler(this.lblNColor_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(857, 100);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 20);
            this.labelControl3.TabIndex = 1214;
            this.labelControl3.Text = "치식표시색";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(872, 70);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 20);
            this.labelControl15.TabIndex = 1213;
            this.labelControl15.Text = "치식표시";
            // 
            // txtNTooth
            // 
            this.txtNTooth.EditValue = "";
            this.txtNTooth.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtNTooth.Location = new System.Drawing.Point(941, 68);
            this.txtNTooth.Name = "txtNTooth";
            this.txtNTooth.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNTooth.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNTooth.Properties.Appearance.Options.UseFont = true;
            this.txtNTooth.Properties.Appearance.Options.UseForeColor = true;
            this.txtNTooth.Properties.MaxLength = 6;
            this.txtNTooth.Size = new System.Drawing.Size(60, 26);
            this.txtNTooth.TabIndex = 1212;
            this.txtNTooth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNTooth_KeyPress);
            // 
            // cboInsuranceDiv
            // 
            this.cboInsuranceDiv.EditValue = "";
            this.cboInsuranceDiv.Location = new System.Drawing.Point(278, 126);
            this.cboInsuranceDiv.Name = "cboInsuranceDiv";
            this.cboInsuranceDiv.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInsuranceDiv.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboInsuranceDiv.Properties.Appearance.Options.UseFont = true;
            this.cboInsuranceDiv.Properties.Appearance.Options.UseForeColor = true;
            this.cboInsuranceDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInsuranceDiv.Properties.Items.AddRange(new object[] {
            "",
            "행위",
            "약제",
            "재료"});
            this.cboInsuranceDiv.Size = new System.Drawing.Size(150, 26);
            this.cboInsuranceDiv.TabIndex = 55;
            // 
            // cboNAddTreat
            // 
            this.cboNAddTreat.AllowMouseWheel = false;
            this.cboNAddTreat.AutoSize = true;
            this.cboNAddTreat.BackColor = System.Drawing.SystemColors.Control;
            this.cboNAddTreat.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboNAddTreat.ComboTextEdit = false;
            this.cboNAddTreat.ComboWith = 217;
            this.cboNAddTreat.DorpDownRows = 7;
            this.cboNAddTreat.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboNAddTreat.ForeColor = System.Drawing.Color.Black;
            this.cboNAddTreat.Location = new System.Drawing.Point(278, 97);
            this.cboNAddTreat.Margin = new System.Windows.Forms.Padding(4);
            this.cboNAddTreat.Name = "cboNAddTreat";
            this.cboNAddTreat.PopupWidth = -1;
            this.cboNAddTreat.SearchBgColor = System.Drawing.Color.White;
            this.cboNAddTreat.SearchCode = "";
            this.cboNAddTreat.SearchForeColor = System.Drawing.Color.Black;
            this.cboNAddTreat.SearchIndex = 0;
            this.cboNAddTreat.SearchName = "";
            this.cboNAddTreat.Size = new System.Drawing.Size(150, 26);
            this.cboNAddTreat.TabIndex = 1149;
            // 
            // txtStCode
            // 
            this.txtStCode.EditValue = "";
            this.txtStCode.Location = new System.Drawing.Point(658, 161);
            this.txtStCode.Name = "txtStCode";
            this.txtStCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtStCode.Properties.Appearance.BorderColor = System.Drawing.Color.YellowGreen;
            this.txtStCode.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtStCode.Properties.Appearance.Options.UseBorderColor = true;
            this.txtStCode.Properties.Appearance.Options.UseFont = true;
            this.txtStCode.Properties.MaxLength = 9;
            this.txtStCode.Properties.ReadOnly = true;
            this.txtStCode.Size = new System.Drawing.Size(52, 18);
            this.txtStCode.TabIndex = 1148;
            this.txtStCode.TabStop = false;
            this.txtStCode.Visible = false;
            // 
            // btnCancelSt
            // 
            this.btnCancelSt.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancelSt.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancelSt.Appearance.Options.UseBackColor = true;
            this.btnCancelSt.Appearance.Options.UseFont = true;
            this.btnCancelSt.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancelSt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelSt.ImageOptions.SvgImage")));
            this.btnCancelSt.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnCancelSt.Location = new System.Drawing.Point(713, 127);
            this.btnCancelSt.Name = "btnCancelSt";
            this.btnCancelSt.Size = new System.Drawing.Size(26, 26);
            this.btnCancelSt.TabIndex = 1146;
            this.btnCancelSt.Click += new System.EventHandler(this.btnCancelSt_Click);
            // 
            // txtStFiled
            // 
            this.txtStFiled.EditValue = "";
            this.txtStFiled.Location = new System.Drawing.Point(594, 127);
            this.txtStFiled.Name = "txtStFiled";
            this.txtStFiled.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtStFiled.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtStFiled.Properties.Appearance.Options.UseFont = true;
            this.txtStFiled.Properties.Appearance.Options.UseForeColor = true;
            this.txtStFiled.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtStFiled.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStFiled.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtStFiled.Properties.MaxLength = 9;
            this.txtStFiled.Properties.ReadOnly = true;
            this.txtStFiled.Size = new System.Drawing.Size(116, 26);
            this.txtStFiled.TabIndex = 1144;
            this.txtStFiled.TabStop = false;
            this.txtStFiled.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtStFiled_MouseUp);
            // 
            // dteNonInsDate
            // 
            this.dteNonInsDate.EditValue = "2022-10-05";
            this.dteNonInsDate.Location = new System.Drawing.Point(594, 67);
            this.dteNonInsDate.Name = "dteNonInsDate";
            this.dteNonInsDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dteNonInsDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteNonInsDate.Properties.Appearance.Options.UseFont = true;
            this.dteNonInsDate.Properties.Appearance.Options.UseForeColor = true;
            this.dteNonInsDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteNonInsDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteNonInsDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteNonInsDate.Size = new System.Drawing.Size(116, 26);
            this.dteNonInsDate.TabIndex = 1143;
            // 
            // cboR01
            // 
            this.cboR01.AllowMouseWheel = false;
            this.cboR01.AutoSize = true;
            this.cboR01.BackColor = System.Drawing.Color.White;
            this.cboR01.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboR01.ComboTextEdit = false;
            this.cboR01.ComboWith = 217;
            this.cboR01.DorpDownRows = 7;
            this.cboR01.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboR01.ForeColor = System.Drawing.Color.Black;
            this.cboR01.Location = new System.Drawing.Point(594, 38);
            this.cboR01.Margin = new System.Windows.Forms.Padding(4);
            this.cboR01.Name = "cboR01";
            this.cboR01.PopupWidth = -1;
            this.cboR01.SearchBgColor = System.Drawing.Color.White;
            this.cboR01.SearchCode = "";
            this.cboR01.SearchForeColor = System.Drawing.Color.Black;
            this.cboR01.SearchIndex = 0;
            this.cboR01.SearchName = "기타";
            this.cboR01.Size = new System.Drawing.Size(155, 26);
            this.cboR01.TabIndex = 61;
            // 
            // cboGubun
            // 
            this.cboGubun.AllowMouseWheel = false;
            this.cboGubun.AutoSize = true;
            this.cboGubun.BackColor = System.Drawing.Color.White;
            this.cboGubun.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboGubun.ComboTextEdit = false;
            this.cboGubun.ComboWith = 217;
            this.cboGubun.DorpDownRows = 7;
            this.cboGubun.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboGubun.ForeColor = System.Drawing.Color.Black;
            this.cboGubun.Location = new System.Drawing.Point(278, 155);
            this.cboGubun.Margin = new System.Windows.Forms.Padding(4);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.PopupWidth = -1;
            this.cboGubun.SearchBgColor = System.Drawing.Color.White;
            this.cboGubun.SearchCode = "";
            this.cboGubun.SearchForeColor = System.Drawing.Color.Black;
            this.cboGubun.SearchIndex = 0;
            this.cboGubun.SearchName = "";
            this.cboGubun.Size = new System.Drawing.Size(124, 26);
            this.cboGubun.TabIndex = 60;
            // 
            // cboClause
            // 
            this.cboClause.AllowMouseWheel = false;
            this.cboClause.AutoSize = true;
            this.cboClause.BackColor = System.Drawing.Color.White;
            this.cboClause.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboClause.ComboTextEdit = false;
            this.cboClause.ComboWith = 217;
            this.cboClause.DorpDownRows = 7;
            this.cboClause.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboClause.ForeColor = System.Drawing.Color.Black;
            this.cboClause.Location = new System.Drawing.Point(594, 8);
            this.cboClause.Margin = new System.Windows.Forms.Padding(4);
            this.cboClause.Name = "cboClause";
            this.cboClause.PopupWidth = -1;
            this.cboClause.SearchBgColor = System.Drawing.Color.White;
            this.cboClause.SearchCode = "";
            this.cboClause.SearchForeColor = System.Drawing.Color.Black;
            this.cboClause.SearchIndex = 0;
            this.cboClause.SearchName = "비보험(기타)";
            this.cboClause.Size = new System.Drawing.Size(155, 26);
            this.cboClause.TabIndex = 59;
            // 
            // cboCalcFlagN
            // 
            this.cboCalcFlagN.AllowMouseWheel = false;
            this.cboCalcFlagN.AutoSize = true;
            this.cboCalcFlagN.BackColor = System.Drawing.SystemColors.Control;
            this.cboCalcFlagN.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboCalcFlagN.ComboTextEdit = false;
            this.cboCalcFlagN.ComboWith = 217;
            this.cboCalcFlagN.DorpDownRows = 7;
            this.cboCalcFlagN.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCalcFlagN.ForeColor = System.Drawing.Color.Black;
            this.cboCalcFlagN.Location = new System.Drawing.Point(278, 68);
            this.cboCalcFlagN.Margin = new System.Windows.Forms.Padding(4);
            this.cboCalcFlagN.Name = "cboCalcFlagN";
            this.cboCalcFlagN.PopupWidth = -1;
            this.cboCalcFlagN.SearchBgColor = System.Drawing.Color.White;
            this.cboCalcFlagN.SearchCode = "";
            this.cboCalcFlagN.SearchForeColor = System.Drawing.Color.Black;
            this.cboCalcFlagN.SearchIndex = 0;
            this.cboCalcFlagN.SearchName = "";
            this.cboCalcFlagN.Size = new System.Drawing.Size(150, 26);
            this.cboCalcFlagN.TabIndex = 58;
            //
            // labelControl14
            //
            this.labelControl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(232, 129);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(38, 20);
            this.labelControl14.TabIndex = 56;
            this.labelControl14.Text = "구분1";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Location = new System.Drawing.Point(240, 11);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(30, 20);
            this.labelControl22.TabIndex = 54;
            this.labelControl22.Text = "코드";
            // 
            // txtNCode
            // 
            this.txtNCode.Enabled = false;
            this.txtNCode.Location = new System.Drawing.Point(278, 8);
            this.txtNCode.Name = "txtNCode";
            this.txtNCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtNCode.Properties.Appearance.Options.UseFont = true;
            this.txtNCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtNCode.Size = new System.Drawing.Size(150, 26);
            this.txtNCode.TabIndex = 53;
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl46.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.Appearance.Options.UseForeColor = true;
            this.labelControl46.Location = new System.Drawing.Point(852, 11);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(80, 20);
            this.labelControl46.TabIndex = 31;
            this.labelControl46.Text = "부가세 적용";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(210, 100);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "진료연결";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(232, 158);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 20);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "구분2";
            // 
            // txtNonPrice
            // 
            this.txtNonPrice.EditValue = "0";
            this.txtNonPrice.Location = new System.Drawing.Point(594, 97);
            this.txtNonPrice.Name = "txtNonPrice";
            this.txtNonPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNonPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNonPrice.Properties.Appearance.Options.UseFont = true;
            this.txtNonPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtNonPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNonPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNonPrice.Properties.EditFormat.FormatString = "###,###,###";
            this.txtNonPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtNonPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtNonPrice.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtNonPrice.Properties.MaskSettings.Set("mask", "###,###,##0");
            this.txtNonPrice.Properties.UseMaskAsDisplayFormat = true;
            this.txtNonPrice.Size = new System.Drawing.Size(116, 26);
            this.txtNonPrice.TabIndex = 19;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(210, 70);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 20);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "계산기준";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(556, 100);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(30, 20);
            this.labelControl18.TabIndex = 17;
            this.labelControl18.Text = "금액";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(240, 41);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(30, 20);
            this.labelControl19.TabIndex = 16;
            this.labelControl19.Text = "이름";
            // 
            // txtNName
            // 
            this.txtNName.Location = new System.Drawing.Point(278, 38);
            this.txtNName.Name = "txtNName";
            this.txtNName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNName.Properties.Appearance.Options.UseFont = true;
            this.txtNName.Properties.Appearance.Options.UseForeColor = true;
            this.txtNName.Size = new System.Drawing.Size(150, 26);
            this.txtNName.TabIndex = 15;
            // 
            // grdNonInsDetail
            // 
            this.grdNonInsDetail.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdNonInsDetail.Location = new System.Drawing.Point(1058, 1);
            this.grdNonInsDetail.MainView = this.grdNonInsDetailView;
            this.grdNonInsDetail.Name = "grdNonInsDetail";
            this.grdNonInsDetail.Size = new System.Drawing.Size(220, 189);
            this.grdNonInsDetail.TabIndex = 6;
            this.grdNonInsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdNonInsDetailView});
            // 
            // grdNonInsDetailView
            // 
            this.grdNonInsDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3});
            this.grdNonInsDetailView.GridControl = this.grdNonInsDetail;
            this.grdNonInsDetailView.Name = "grdNonInsDetailView";
            this.grdNonInsDetailView.OptionsBehavior.Editable = false;
            this.grdNonInsDetailView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grdNonInsDetailView.OptionsView.ShowGroupPanel = false;
            this.grdNonInsDetailView.OptionsView.ShowIndicator = false;
            this.grdNonInsDetailView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdNonInsDetailView_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "기준일자";
            this.gridColumn1.FieldName = "ApplyDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "금액";
            this.gridColumn3.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Price";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 157;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(510, 129);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(75, 20);
            this.labelControl20.TabIndex = 14;
            this.labelControl20.Text = "비급여보고";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(505, 11);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(80, 20);
            this.labelControl21.TabIndex = 11;
            this.labelControl21.Text = "영수증 항목";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(525, 41);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 20);
            this.labelControl23.TabIndex = 9;
            this.labelControl23.Text = "진료유형";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Location = new System.Drawing.Point(496, 70);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(90, 20);
            this.labelControl24.TabIndex = 5;
            this.labelControl24.Text = "적용시작일자";
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage9.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabPage9.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabPage9.Controls.Add(this.grdNonIns2);
            this.xtraTabPage9.Controls.Add(this.sidePanel13);
            this.xtraTabPage9.Controls.Add(this.sidePanel18);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(1278, 685);
            this.xtraTabPage9.Text = "비급여보고";
            // 
            // grdNonIns2
            // 
            this.grdNonIns2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNonIns2.Location = new System.Drawing.Point(185, 0);
            this.grdNonIns2.MainView = this.grdNonInsView2;
            this.grdNonIns2.Name = "grdNonIns2";
            this.grdNonIns2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboCalcFlag2,
            this.cboAddTreat2});
            this.grdNonIns2.Size = new System.Drawing.Size(1093, 495);
            this.grdNonIns2.TabIndex = 10;
            this.grdNonIns2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdNonInsView2});
            this.grdNonIns2.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // grdNonInsView2
            // 
            this.grdNonInsView2.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdNonInsView2.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdNonInsView2.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdNonInsView2.Appearance.DetailTip.Options.UseFont = true;
            this.grdNonInsView2.Appearance.Empty.Options.UseFont = true;
            this.grdNonInsView2.Appearance.EvenRow.Options.UseFont = true;
            this.grdNonInsView2.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdNonInsView2.Appearance.FilterPanel.Options.UseFont = true;
            this.grdNonInsView2.Appearance.FixedLine.Options.UseFont = true;
            this.grdNonInsView2.Appearance.FocusedCell.Options.UseFont = true;
            this.grdNonInsView2.Appearance.FocusedRow.Options.UseFont = true;
            this.grdNonInsView2.Appearance.FooterPanel.Options.UseFont = true;
            this.grdNonInsView2.Appearance.GroupButton.Options.UseFont = true;
            this.grdNonInsView2.Appearance.GroupFooter.Options.UseFont = true;
            this.grdNonInsView2.Appearance.GroupPanel.Options.UseFont = true;
            this.grdNonInsView2.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.grdNonInsView2.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdNonInsView2.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdNonInsView2.Appearance.GroupRow.Options.UseFont = true;
            this.grdNonInsView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdNonInsView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdNonInsView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdNonInsView2.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdNonInsView2.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdNonInsView2.Appearance.HorzLine.Options.UseFont = true;
            this.grdNonInsView2.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdNonInsView2.Appearance.OddRow.Options.UseFont = true;
            this.grdNonInsView2.Appearance.Preview.Options.UseFont = true;
            this.grdNonInsView2.Appearance.Row.Options.UseFont = true;
            this.grdNonInsView2.Appearance.RowSeparator.Options.UseFont = true;
            this.grdNonInsView2.Appearance.SelectedRow.Options.UseFont = true;
            this.grdNonInsView2.Appearance.TopNewRow.Options.UseFont = true;
            this.grdNonInsView2.Appearance.VertLine.Options.UseFont = true;
            this.grdNonInsView2.Appearance.ViewCaption.Options.UseFont = true;
            this.grdNonInsView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn100,
            this.gridColumn99,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn53,
            this.gridColumn52,
            this.gridColumn101,
            this.gridColumn102,
            this.gridColumn103,
            this.gridColumn106,
            this.gridColumn107,
            this.gridColumn108,
            this.gridColumn109,
            this.gridColumn113});
            this.grdNonInsView2.GridControl = this.grdNonIns2;
            this.grdNonInsView2.Name = "grdNonInsView2";
            this.grdNonInsView2.OptionsBehavior.Editable = false;
            this.grdNonInsView2.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.grdNonInsView2.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grdNonInsView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdNonInsView2.OptionsView.ShowGroupPanel = false;
            this.grdNonInsView2.OptionsView.ShowIndicator = false;
            this.grdNonInsView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdNonInsView2_FocusedRowChanged);
            // 
            // gridColumn100
            // 
            this.gridColumn100.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn100.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn100.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn100.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn100.Caption = "ToothColor";
            this.gridColumn100.FieldName = "ToothColor";
            this.gridColumn100.Name = "gridColumn100";
            // 
            // gridColumn99
            // 
            this.gridColumn99.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn99.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn99.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn99.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn99.Caption = "ToothMark";
            this.gridColumn99.FieldName = "ToothMark";
            this.gridColumn99.Name = "gridColumn99";
            // 
            // gridColumn46
            // 
            this.gridColumn46.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn46.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn46.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn46.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn46.AppearanceHeader.Options.UseFont = true;
            this.gridColumn46.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn46.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn46.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn46.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn46.Caption = "코드";
            this.gridColumn46.FieldName = "Code";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.OptionsColumn.FixedWidth = true;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 120;
            // 
            // gridColumn47
            // 
            this.gridColumn47.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn47.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn47.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn47.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn47.AppearanceHeader.Options.UseFont = true;
            this.gridColumn47.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn47.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn47.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn47.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn47.Caption = "이름";
            this.gridColumn47.FieldName = "Name";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 1;
            this.gridColumn47.Width = 300;
            // 
            // gridColumn48
            // 
            this.gridColumn48.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn48.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn48.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn48.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn48.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn48.AppearanceHeader.Options.UseFont = true;
            this.gridColumn48.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn48.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn48.Caption = "금액";
            this.gridColumn48.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn48.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn48.FieldName = "Price";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.OptionsColumn.FixedWidth = true;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 2;
            this.gridColumn48.Width = 100;
            // 
            // gridColumn49
            // 
            this.gridColumn49.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn49.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn49.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn49.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn49.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn49.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn49.AppearanceHeader.Options.UseFont = true;
            this.gridColumn49.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn49.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn49.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn49.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn49.Caption = "기준일자";
            this.gridColumn49.FieldName = "ApplyDate";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            this.gridColumn49.OptionsColumn.FixedWidth = true;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 4;
            this.gridColumn49.Width = 100;
            // 
            // gridColumn50
            // 
            this.gridColumn50.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn50.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn50.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn50.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn50.AppearanceHeader.Options.UseFont = true;
            this.gridColumn50.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn50.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn50.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn50.Caption = "계산기준";
            this.gridColumn50.ColumnEdit = this.cboCalcFlag2;
            this.gridColumn50.FieldName = "CalcFlag";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            this.gridColumn50.OptionsColumn.FixedWidth = true;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 3;
            this.gridColumn50.Width = 100;
            // 
            // cboCalcFlag2
            // 
            this.cboCalcFlag2.AutoHeight = false;
            this.cboCalcFlag2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCalcFlag2.Name = "cboCalcFlag2";
            // 
            // gridColumn53
            // 
            this.gridColumn53.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn53.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn53.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn53.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn53.AppearanceHeader.Options.UseFont = true;
            this.gridColumn53.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn53.Caption = "진료연결";
            this.gridColumn53.ColumnEdit = this.cboAddTreat2;
            this.gridColumn53.FieldName = "AddTreat";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            this.gridColumn53.OptionsColumn.FixedWidth = true;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 5;
            this.gridColumn53.Width = 100;
            // 
            // cboAddTreat2
            // 
            this.cboAddTreat2.AutoHeight = false;
            this.cboAddTreat2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAddTreat2.Name = "cboAddTreat2";
            // 
            // gridColumn52
            // 
            this.gridColumn52.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn52.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn52.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn52.AppearanceHeader.Options.UseFont = true;
            this.gridColumn52.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn52.Caption = "비고";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.FixedWidth = true;
            this.gridColumn52.Width = 200;
            // 
            // gridColumn101
            // 
            this.gridColumn101.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn101.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn101.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn101.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn101.Caption = "VatFlag";
            this.gridColumn101.FieldName = "VatFlag";
            this.gridColumn101.Name = "gridColumn101";
            // 
            // gridColumn102
            // 
            this.gridColumn102.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn102.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn102.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn102.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn102.Caption = "Clause";
            this.gridColumn102.FieldName = "Clause";
        }
    }
}
