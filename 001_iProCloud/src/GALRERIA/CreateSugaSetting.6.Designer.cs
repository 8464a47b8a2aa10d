using iProCloud.iProControl;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.iProControl;


namespace iProCloud.GALRERIA
{
    public partial class CreateSugaSetting
    {
        void InitializeComponentPart8()
        {
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn103.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn103.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn103.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn103.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn103.Caption = "ReceiptFlag";
            this.gridColumn103.FieldName = "ReceiptFlag";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn106.Caption = "주요항목";
            this.gridColumn106.FieldName = "TreatFiled";
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn107.Caption = "진료유형";
            this.gridColumn107.FieldName = "Gubun";
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn108.Caption = "중분류";
            this.gridColumn108.FieldName = "MidClass";
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn109.Caption = "소분류";
            this.gridColumn109.FieldName = "SubClass";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn113.Caption = "SingoFlag";
            this.gridColumn113.FieldName = "SingoFlag";
            this.gridColumn113.Name = "gridColumn113";
            this.sidePanel13.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel13.Appearance.Options.UseBackColor = true;
            this.sidePanel13.Controls.Add(this.cboSubClass);
            this.sidePanel13.Controls.Add(this.cboMidClass);
            this.sidePanel13.Controls.Add(this.cboTreatGubun);
            this.sidePanel13.Controls.Add(this.cboTreatFiled);
            this.sidePanel13.Controls.Add(this.txtFNonIns2);
            this.sidePanel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel13.Location = new System.Drawing.Point(0, 0);
            this.sidePanel13.Name = "sidePanel13";
            this.sidePanel13.Size = new System.Drawing.Size(185, 495);
            this.sidePanel13.TabIndex = 7;
            this.sidePanel13.Text = "sidePanel13";
            // 
            // cboSubClass
            // 
            this.cboSubClass.AllowMouseWheel = false;
            this.cboSubClass.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboSubClass.AutoSize = true;
            this.cboSubClass.BackColor = System.Drawing.Color.White;
            this.cboSubClass.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboSubClass.ComboTextEdit = false;
            this.cboSubClass.ComboWith = 217;
            this.cboSubClass.DorpDownRows = 7;
            this.cboSubClass.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboSubClass.ForeColor = Color.Black;
            this.cboSubClass.Location = new System.Drawing.Point(8, 136);
            this.cboSubClass.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboSubClass.Name = "cboSubClass";
            this.cboSubClass.PopupWidth = -1;
            this.cboSubClass.SearchBgColor = Color.White;
            this.cboSubClass.SearchCode = "";
            this.cboSubClass.SearchForeColor = Color.Black;
            this.cboSubClass.SearchIndex = 0;
            this.cboSubClass.SearchName = "";
            this.cboSubClass.Size = new System.Drawing.Size(168, 25);
            this.cboSubClass.TabIndex = 1160;
            this.cboSubClass.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboSubClass_DTComboSelectedValue);
            // 
            // cboMidClass
            // 
            this.cboMidClass.AllowMouseWheel = false;
            this.cboMidClass.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboMidClass.AutoSize = true;
            this.cboMidClass.BackColor = System.Drawing.Color.White;
            this.cboMidClass.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboMidClass.ComboTextEdit = false;
            this.cboMidClass.ComboWith = 217;
            this.cboMidClass.DorpDownRows = 7;
            this.cboMidClass.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboMidClass.ForeColor = Color.Black;
            this.cboMidClass.Location = new System.Drawing.Point(8, 103);
            this.cboMidClass.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboMidClass.Name = "cboMidClass";
            this.cboMidClass.PopupWidth = -1;
            this.cboMidClass.SearchBgColor = Color.White;
            this.cboMidClass.SearchCode = "";
            this.cboMidClass.SearchForeColor = Color.Black;
            this.cboMidClass.SearchIndex = 0;
            this.cboMidClass.SearchName = "";
            this.cboMidClass.Size = new System.Drawing.Size(168, 25);
            this.cboMidClass.TabIndex = 1159;
            this.cboMidClass.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboMidClass_DTComboSelectedValue);
            // 
            // cboTreatGubun
            // 
            this.cboTreatGubun.AllowMouseWheel = false;
            this.cboTreatGubun.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboTreatGubun.AutoSize = true;
            this.cboTreatGubun.BackColor = System.Drawing.Color.White;
            this.cboTreatGubun.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboTreatGubun.ComboTextEdit = false;
            this.cboTreatGubun.ComboWith = 217;
            this.cboTreatGubun.DorpDownRows = 7;
            this.cboTreatGubun.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboTreatGubun.ForeColor = Color.Black;
            this.cboTreatGubun.Location = new System.Drawing.Point(8, 70);
            this.cboTreatGubun.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboTreatGubun.Name = "cboTreatGubun";
            this.cboTreatGubun.PopupWidth = -1;
            this.cboTreatGubun.SearchBgColor = Color.White;
            this.cboTreatGubun.SearchCode = "";
            this.cboTreatGubun.SearchForeColor = Color.Black;
            this.cboTreatGubun.SearchIndex = 0;
            this.cboTreatGubun.SearchName = "";
            this.cboTreatGubun.Size = new System.Drawing.Size(168, 25);
            this.cboTreatGubun.TabIndex = 1158;
            this.cboTreatGubun.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboGubun_DTComboSelectedValue);
            // 
            // cboTreatFiled
            // 
            this.cboTreatFiled.AllowMouseWheel = false;
            this.cboTreatFiled.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboTreatFiled.AutoSize = true;
            this.cboTreatFiled.BackColor = System.Drawing.Color.White;
            this.cboTreatFiled.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboTreatFiled.ComboTextEdit = false;
            this.cboTreatFiled.ComboWith = 217;
            this.cboTreatFiled.DorpDownRows = 7;
            this.cboTreatFiled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboTreatFiled.ForeColor = Color.Black;
            this.cboTreatFiled.Location = new System.Drawing.Point(8, 37);
            this.cboTreatFiled.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboTreatFiled.Name = "cboTreatFiled";
            this.cboTreatFiled.PopupWidth = -1;
            this.cboTreatFiled.SearchBgColor = Color.White;
            this.cboTreatFiled.SearchCode = "";
            this.cboTreatFiled.SearchForeColor = Color.Black;
            this.cboTreatFiled.SearchIndex = 0;
            this.cboTreatFiled.SearchName = "";
            this.cboTreatFiled.Size = new System.Drawing.Size(168, 25);
            this.cboTreatFiled.TabIndex = 1157;
            this.cboTreatFiled.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboTreatFiled_DTComboSelectedValue);
            // 
            // txtFNonIns2
            // 
            this.txtFNonIns2.Location = new System.Drawing.Point(8, 3);
            this.txtFNonIns2.Name = "txtFNonIns2";
            this.txtFNonIns2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFNonIns2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFNonIns2.Properties.Appearance.Options.UseBackColor = true;
            this.txtFNonIns2.Properties.Appearance.Options.UseFont = true;
            this.txtFNonIns2.Size = new System.Drawing.Size(168, 26);
            this.txtFNonIns2.TabIndex = 33;
            this.txtFNonIns2.EditValueChanged += new System.EventHandler(this.txtFNonIns2_EditValueChanged);
            // 
            // sidePanel18
            // 
            this.sidePanel18.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel18.Appearance.Options.UseBackColor = true;
            this.sidePanel18.Controls.Add(this.chkVatFlag2);
            this.sidePanel18.Controls.Add(this.chkSingo2);
            this.sidePanel18.Controls.Add(this.labelControl28);
            this.sidePanel18.Controls.Add(this.btnNTimeDelete2);
            this.sidePanel18.Controls.Add(this.btnNNew2);
            this.sidePanel18.Controls.Add(this.btnNSave2);
            this.sidePanel18.Controls.Add(this.lblNColor2);
            this.sidePanel18.Controls.Add(this.labelControl17);
            this.sidePanel18.Controls.Add(this.labelControl25);
            this.sidePanel18.Controls.Add(this.txtNTooth2);
            this.sidePanel18.Controls.Add(this.cboR01_2);
            this.sidePanel18.Controls.Add(this.dteNonInsDate2);
            this.sidePanel18.Controls.Add(this.cboNAddTreat2);
            this.sidePanel18.Controls.Add(this.cboCalcFlagN2);
            this.sidePanel18.Controls.Add(this.labelControl35);
            this.sidePanel18.Controls.Add(this.txtNCode2);
            this.sidePanel18.Controls.Add(this.labelControl36);
            this.sidePanel18.Controls.Add(this.labelControl38);
            this.sidePanel18.Controls.Add(this.txtNonPrice2);
            this.sidePanel18.Controls.Add(this.labelControl40);
            this.sidePanel18.Controls.Add(this.labelControl42);
            this.sidePanel18.Controls.Add(this.labelControl43);
            this.sidePanel18.Controls.Add(this.txtNName2);
            this.sidePanel18.Controls.Add(this.labelControl45);
            this.sidePanel18.Controls.Add(this.labelControl48);
            this.sidePanel18.Controls.Add(this.labelControl49);
            this.sidePanel18.Controls.Add(this.grdNonInsDetail2);
            this.sidePanel18.Controls.Add(this.cboClause2);
            this.sidePanel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanel18.Location = new System.Drawing.Point(0, 495);
            this.sidePanel18.Name = "sidePanel18";
            this.sidePanel18.Size = new System.Drawing.Size(1278, 190);
            this.sidePanel18.TabIndex = 11;
            this.sidePanel18.Text = "sidePanel18";
            // 
            // chkVatFlag2
            // 
            this.chkVatFlag2.AutoSize = true;
            this.chkVatFlag2.CheckedColor = Color.FromArgb(23, 107, 209);
            this.chkVatFlag2.Location = new System.Drawing.Point(940, 11);
            this.chkVatFlag2.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkVatFlag2.Name = "chkVatFlag2";
            this.chkVatFlag2.Size = new System.Drawing.Size(20, 21);
            this.chkVatFlag2.TabIndex = 1323;
            this.chkVatFlag2.ToolTip = null;
            this.chkVatFlag2.UnCheckedColor = Color.Gray;
            this.chkVatFlag2.UseVisualStyleBackColor = true;
            this.chkVatFlag2.CheckedChanged += new System.EventHandler(this.chkVatFlag2_CheckedChanged);
            // 
            // chkSingo2
            // 
            this.chkSingo2.AutoSize = true;
            this.chkSingo2.CheckedColor = Color.FromArgb(23, 107, 209);
            this.chkSingo2.Location = new System.Drawing.Point(940, 40);
            this.chkSingo2.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkSingo2.Name = "chkSingo2";
            this.chkSingo2.Size = new System.Drawing.Size(20, 21);
            this.chkSingo2.TabIndex = 1322;
            this.chkSingo2.ToolTip = null;
            this.chkSingo2.UnCheckedColor = Color.Gray;
            this.chkSingo2.UseVisualStyleBackColor = true;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl28.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Appearance.Options.UseForeColor = true;
            this.labelControl28.Location = new System.Drawing.Point(797, 41);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(135, 20);
            this.labelControl28.TabIndex = 1321;
            this.labelControl28.Text = "의료비소득공제거부";
            // 
            // btnNTimeDelete2
            // 
            this.btnNTimeDelete2.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.btnNTimeDelete2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, FontStyle.Bold);
            this.btnNTimeDelete2.Appearance.Options.UseBackColor = true;
            this.btnNTimeDelete2.Appearance.Options.UseFont = true;
            this.btnNTimeDelete2.Location = new System.Drawing.Point(19, 151);
            this.btnNTimeDelete2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNTimeDelete2.Name = "btnNTimeDelete2";
            this.btnNTimeDelete2.Size = new System.Drawing.Size(145, 30);
            this.btnNTimeDelete2.TabIndex = 1320;
            this.btnNTimeDelete2.Text = "현재 시점 삭제";
            this.btnNTimeDelete2.Click += new System.EventHandler(this.btnNTimeDelete_Click);
            // 
            // btnNNew2
            // 
            this.btnNNew2.Appearance.BackColor = Color.FromArgb(240, 240, 240);
            this.btnNNew2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, FontStyle.Bold);
            this.btnNNew2.Appearance.Options.UseBackColor = true;
            this.btnNNew2.Appearance.Options.UseFont = true;
            this.btnNNew2.Location = new System.Drawing.Point(819, 151);
            this.btnNNew2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNNew2.Name = "btnNNew2";
            this.btnNNew2.Size = new System.Drawing.Size(63, 30);
            this.btnNNew2.TabIndex = 1319;
            this.btnNNew2.Text = "신규";
            this.btnNNew2.Visible = false;
            this.btnNNew2.Click += new System.EventHandler(this.btnNNew_Click);
            // 
            // btnNSave2
            // 
            this.btnNSave2.Appearance.BackColor = Color.FromArgb(66, 94, 128);
            this.btnNSave2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, FontStyle.Bold);
            this.btnNSave2.Appearance.Options.UseBackColor = true;
            this.btnNSave2.Appearance.Options.UseFont = true;
            this.btnNSave2.Location = new System.Drawing.Point(885, 151);
            this.btnNSave2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNSave2.Name = "btnNSave2";
            this.btnNSave2.Size = new System.Drawing.Size(116, 30);
            this.btnNSave2.TabIndex = 1318;
            this.btnNSave2.Text = "저장";
            this.btnNSave2.Click += new System.EventHandler(this.btnNSave_Click);
            // 
            // lblNColor2
            // 
            this.lblNColor2.Appearance.BackColor = Color.Transparent;
            this.lblNColor2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.lblNColor2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNColor2.Appearance.Options.UseBackColor = true;
            this.lblNColor2.Appearance.Options.UseFont = true;
            this.lblNColor2.Appearance.Options.UseForeColor = true;
            this.lblNColor2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNColor2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblNColor2.Location = new System.Drawing.Point(941, 97);
            this.lblNColor2.Name = "lblNColor2";
            this.lblNColor2.Size = new System.Drawing.Size(60, 26);
            this.lblNColor2.TabIndex = 1219;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(857, 100);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(75, 20);
            this.labelControl17.TabIndex = 1218;
            this.labelControl17.Text = "치식표시색";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(872, 70);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 20);
            this.labelControl25.TabIndex = 1217;
            this.labelControl25.Text = "치식표시";
            // 
            // txtNTooth2
            // 
            this.txtNTooth2.EditValue = "";
            this.txtNTooth2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtNTooth2.Location = new System.Drawing.Point(941, 68);
            this.txtNTooth2.Name = "txtNTooth2";
            this.txtNTooth2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtNTooth2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNTooth2.Properties.Appearance.Options.UseFont = true;
            this.txtNTooth2.Properties.Appearance.Options.UseForeColor = true;
            this.txtNTooth2.Properties.MaxLength = 6;
            this.txtNTooth2.Size = new System.Drawing.Size(60, 26);
            this.txtNTooth2.TabIndex = 1216;
            this.txtNTooth2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNTooth_KeyPress);
            // 
            // cboR01_2
            // 
            this.cboR01_2.AllowMouseWheel = false;
            this.cboR01_2.AutoSize = true;
            this.cboR01_2.BackColor = System.Drawing.Color.White;
            this.cboR01_2.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboR01_2.ComboTextEdit = false;
            this.cboR01_2.ComboWith = 217;
            this.cboR01_2.DorpDownRows = 7;
            this.cboR01_2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboR01_2.ForeColor = Color.Black;
            this.cboR01_2.Location = new System.Drawing.Point(594, 38);
            this.cboR01_2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboR01_2.Name = "cboR01_2";
            this.cboR01_2.PopupWidth = -1;
            this.cboR01_2.SearchBgColor = Color.White;
            this.cboR01_2.SearchCode = "";
            this.cboR01_2.SearchForeColor = Color.Black;
            this.cboR01_2.SearchIndex = 0;
            this.cboR01_2.SearchName = "기타";
            this.cboR01_2.Size = new System.Drawing.Size(155, 26);
            this.cboR01_2.TabIndex = 1157;
            // 
            // dteNonInsDate2
            // 
            this.dteNonInsDate2.EditValue = "2022-10-05";
            this.dteNonInsDate2.Location = new System.Drawing.Point(594, 67);
            this.dteNonInsDate2.Name = "dteNonInsDate2";
            this.dteNonInsDate2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dteNonInsDate2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteNonInsDate2.Properties.Appearance.Options.UseFont = true;
            this.dteNonInsDate2.Properties.Appearance.Options.UseForeColor = true;
            this.dteNonInsDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteNonInsDate2.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteNonInsDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteNonInsDate2.Size = new System.Drawing.Size(116, 26);
            this.dteNonInsDate2.TabIndex = 1151;
            // 
            // cboNAddTreat2
            // 
            this.cboNAddTreat2.AllowMouseWheel = false;
            this.cboNAddTreat2.AutoSize = true;
            this.cboNAddTreat2.BackColor = System.Drawing.Color.White;
            this.cboNAddTreat2.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboNAddTreat2.ComboTextEdit = false;
            this.cboNAddTreat2.ComboWith = 217;
            this.cboNAddTreat2.DorpDownRows = 7;
            this.cboNAddTreat2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboNAddTreat2.ForeColor = Color.Black;
            this.cboNAddTreat2.Location = new System.Drawing.Point(278, 97);
            this.cboNAddTreat2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboNAddTreat2.Name = "cboNAddTreat2";
            this.cboNAddTreat2.PopupWidth = -1;
            this.cboNAddTreat2.SearchBgColor = Color.White;
            this.cboNAddTreat2.SearchCode = "";
            this.cboNAddTreat2.SearchForeColor = Color.Black;
            this.cboNAddTreat2.SearchIndex = 0;
            this.cboNAddTreat2.SearchName = "";
            this.cboNAddTreat2.Size = new System.Drawing.Size(150, 26);
            this.cboNAddTreat2.TabIndex = 1150;
            // 
            // cboCalcFlagN2
            // 
            this.cboCalcFlagN2.AllowMouseWheel = true;
            this.cboCalcFlagN2.AutoSize = true;
            this.cboCalcFlagN2.BackColor = System.Drawing.Color.White;
            this.cboCalcFlagN2.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboCalcFlagN2.ComboTextEdit = false;
            this.cboCalcFlagN2.ComboWith = 217;
            this.cboCalcFlagN2.DorpDownRows = 7;
            this.cboCalcFlagN2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboCalcFlagN2.ForeColor = Color.Black;
            this.cboCalcFlagN2.Location = new System.Drawing.Point(278, 68);
            this.cboCalcFlagN2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCalcFlagN2.Name = "cboCalcFlagN2";
            this.cboCalcFlagN2.PopupWidth = -1;
            this.cboCalcFlagN2.SearchBgColor = Color.White;
            this.cboCalcFlagN2.SearchCode = "";
            this.cboCalcFlagN2.SearchForeColor = Color.Black;
            this.cboCalcFlagN2.SearchIndex = 0;
            this.cboCalcFlagN2.SearchName = "";
            this.cboCalcFlagN2.Size = new System.Drawing.Size(150, 26);
            this.cboCalcFlagN2.TabIndex = 60;
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl35.Appearance.Options.UseFont = true;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Location = new System.Drawing.Point(240, 11);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(30, 20);
            this.labelControl35.TabIndex = 59;
            this.labelControl35.Text = "코드";
            // 
            // txtNCode2
            // 
            this.txtNCode2.Enabled = false;
            this.txtNCode2.Location = new System.Drawing.Point(278, 8);
            this.txtNCode2.Name = "txtNCode2";
            this.txtNCode2.Properties.Appearance.BackColor = Color.FromArgb(224, 224, 224);
            this.txtNCode2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNCode2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNCode2.Properties.Appearance.Options.UseBackColor = true;
            this.txtNCode2.Properties.Appearance.Options.UseFont = true;
            this.txtNCode2.Properties.Appearance.Options.UseForeColor = true;
            this.txtNCode2.Size = new System.Drawing.Size(150, 26);
            this.txtNCode2.TabIndex = 58;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl36.Appearance.Options.UseFont = true;
            this.labelControl36.Appearance.Options.UseForeColor = true;
            this.labelControl36.Location = new System.Drawing.Point(852, 11);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(80, 20);
            this.labelControl36.TabIndex = 56;
            this.labelControl36.Text = "부가세 적용";
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl38.Appearance.Options.UseFont = true;
            this.labelControl38.Appearance.Options.UseForeColor = true;
            this.labelControl38.Location = new System.Drawing.Point(210, 100);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(60, 20);
            this.labelControl38.TabIndex = 51;
            this.labelControl38.Text = "진료연결";
            // 
            // txtNonPrice2
            // 
            this.txtNonPrice2.EditValue = "0";
            this.txtNonPrice2.Location = new System.Drawing.Point(594, 97);
            this.txtNonPrice2.Name = "txtNonPrice2";
            this.txtNonPrice2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNonPrice2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNonPrice2.Properties.Appearance.Options.UseFont = true;
            this.txtNonPrice2.Properties.Appearance.Options.UseForeColor = true;
            this.txtNonPrice2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNonPrice2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNonPrice2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtNonPrice2.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtNonPrice2.Properties.MaskSettings.Set("mask", "###,###,##0");
            this.txtNonPrice2.Properties.UseMaskAsDisplayFormat = true;
            this.txtNonPrice2.Size = new System.Drawing.Size(116, 26);
            this.txtNonPrice2.TabIndex = 48;
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl40.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Appearance.Options.UseForeColor = true;
            this.labelControl40.Location = new System.Drawing.Point(210, 70);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(60, 20);
            this.labelControl40.TabIndex = 47;
            this.labelControl40.Text = "계산기준";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl42.Appearance.Options.UseFont = true;
            this.labelControl42.Appearance.Options.UseForeColor = true;
            this.labelControl42.Location = new System.Drawing.Point(556, 100);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(30, 20);
            this.labelControl42.TabIndex = 46;
            this.labelControl42.Text = "금액";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl43.Appearance.Options.UseFont = true;
            this.labelControl43.Appearance.Options.UseForeColor = true;
            this.labelControl43.Location = new System.Drawing.Point(240, 41);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(30, 20);
            this.labelControl43.TabIndex = 45;
            this.labelControl43.Text = "이름";
            // 
            // txtNName2
            // 
            this.txtNName2.Location = new System.Drawing.Point(278, 38);
            this.txtNName2.Name = "txtNName2";
            this.txtNName2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNName2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNName2.Properties.Appearance.Options.UseFont = true;
            this.txtNName2.Properties.Appearance.Options.UseForeColor = true;
            this.txtNName2.Size = new System.Drawing.Size(150, 26);
            this.txtNName2.TabIndex = 44;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(505, 11);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(80, 20);
            this.labelControl45.TabIndex = 40;
            this.labelControl45.Text = "영수증 항목";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl48.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl48.Appearance.Options.UseFont = true;
            this.labelControl48.Appearance.Options.UseForeColor = true;
            this.labelControl48.Location = new System.Drawing.Point(525, 41);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(60, 20);
            this.labelControl48.TabIndex = 38;
            this.labelControl48.Text = "진료유형";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl49.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl49.Appearance.Options.UseFont = true;
            this.labelControl49.Appearance.Options.UseForeColor = true;
            this.labelControl49.Location = new System.Drawing.Point(496, 70);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(90, 20);
            this.labelControl49.TabIndex = 34;
            this.labelControl49.Text = "적용시작일자";
            // 
            // grdNonInsDetail2
            // 
            this.grdNonInsDetail2.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdNonInsDetail2.Location = new System.Drawing.Point(1058, 1);
            this.grdNonInsDetail2.MainView = this.gridView17;
            this.grdNonInsDetail2.Name = "grdNonInsDetail2";
            this.grdNonInsDetail2.Size = new System.Drawing.Size(220, 189);
            this.grdNonInsDetail2.TabIndex = 6;
            this.grdNonInsDetail2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView17});
            // 
            // gridView17
            // 
            this.gridView17.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn54,
            this.gridColumn96});
            this.gridView17.GridControl = this.grdNonInsDetail2;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsBehavior.Editable = false;
            this.gridView17.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView17.OptionsView.ShowGroupPanel = false;
            this.gridView17.OptionsView.ShowIndicator = false;
            this.gridView17.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView17_FocusedRowChanged);
            // 
            // gridColumn54
            // 
            this.gridColumn54.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn54.AppearanceCell.Options.UseFont = true;
            this.gridColumn54.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn54.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold);
            this.gridColumn54.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn54.AppearanceHeader.Options.UseFont = true;
            this.gridColumn54.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn54.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn54.Caption = "기준일자";
            this.gridColumn54.FieldName = "ApplyDate";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.OptionsColumn.FixedWidth = true;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 0;
            this.gridColumn54.Width = 100;
            // 
            // gridColumn96
            // 
            this.gridColumn96.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn96.AppearanceCell.Options.UseFont = true;
            this.gridColumn96.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn96.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn96.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn96.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn96.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold);
            this.gridColumn96.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn96.AppearanceHeader.Options.UseFont = true;
            this.gridColumn96.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn96.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn96.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn96.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn96.Caption = "금액";
            this.gridColumn96.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn96.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn96.FieldName = "Price";
            this.gridColumn96.Name = "gridColumn96";
            this.gridColumn96.OptionsColumn.AllowEdit = false;
            this.gridColumn96.Visible = true;
            this.gridColumn96.VisibleIndex = 1;
            this.gridColumn96.Width = 101;
            // 
            // cboClause2
            // 
            this.cboClause2.AllowMouseWheel = false;
            this.cboClause2.AutoSize = true;
            this.cboClause2.BackColor = System.Drawing.Color.White;
            this.cboClause2.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboClause2.ComboTextEdit = false;
            this.cboClause2.ComboWith = 217;
            this.cboClause2.DorpDownRows = 7;
            this.cboClause2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboClause2.ForeColor = Color.Black;
            this.cboClause2.Location = new System.Drawing.Point(594, 8);
            this.cboClause2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboClause2.Name = "cboClause2";
            this.cboClause2.PopupWidth = -1;
            this.cboClause2.SearchBgColor = Color.White;
            this.cboClause2.SearchCode = "";
            this.cboClause2.SearchForeColor = Color.Black;
            this.cboClause2.SearchIndex = 0;
            this.cboClause2.SearchName = "비보험(기타)";
            this.cboClause2.Size = new System.Drawing.Size(155, 26);
            this.cboClause2.TabIndex = 1156;
            // 
            // CreateSugaSetting
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1280, 721);
            this.Controls.Add(this.tabMain);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateSugaSetting";
            this.Text = "수가설정";
            this.Load += new System.EventHandler(this.CreateSugaSetting_Load);
            this.Shown += new System.EventHandler(this.CreateSugaSetting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdActView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCalcFlagA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddTreatA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMedipayDivA)).EndInit();
            this.sidePanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFAct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGAct.Properties)).EndInit();
            this.sidePanel1.ResumeLayout(false);
            this.sidePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAToothMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdActDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActMediPayDivD)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterialView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClacFlagT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddTreatT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMedipayDivT)).EndInit();
            this.sidePanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGM.Properties)).EndInit();
            this.sidePanel2.ResumeLayout(false);
            this.sidePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaterialDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMediPayDivTD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTreatMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReceiptItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialName.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMedicine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMedicineView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMedipayDivM)).EndInit();
            this.sidePanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFMedicine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGM1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGM2.Properties)).EndInit();
            this.sidePanel12.ResumeLayout(false);
            this.sidePanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedicineEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedicine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedicineCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMedicineD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMedipayDivM2)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCarView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCalcFlagC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMedipayDivC)).EndInit();
            this.sidePanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFCar.Properties)).EndInit();
            this.sidePanel16.ResumeLayout(false);
            this.sidePanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCarDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCarDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCarD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCarDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMediPayDivCD)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIndView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCalcFlagI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMedipayDivI)).EndInit();
            this.sidePanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFInd.Properties)).EndInit();
            this.sidePanel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIndD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMediPayDivID)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAct3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdActView3)).EndInit();
            this.sidePanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFAct3.Properties)).EndInit();
            this.sidePanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAct3D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNonIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNonInsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCalcFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGubun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddTreat)).EndInit();
            this.sidePanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFNonIns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoNonIns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoNonIns2.Properties)).EndInit();
            this.sidePanel3.ResumeLayout(false);
            this.sidePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNTooth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInsuranceDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStFiled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteNonInsDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteNonInsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNonPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNonInsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNonInsDetailView)).EndInit();
            this.xtraTabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNonIns2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNonInsView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCalcFlag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddTreat2)).EndInit();
            this.sidePanel13.ResumeLayout(false);
            this.sidePanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFNonIns2.Properties)).EndInit();
            this.sidePanel18.ResumeLayout(false);
            this.sidePanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNTooth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteNonInsDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteNonInsDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNonPrice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNonInsDetail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
