/*
 * Sets layout, captions, defaults and event wiring for the search-condition editors on the patient
 * search tabs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.Utils;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : UserControl
    {



        /// <summary>
        /// Checkboxes store "Y" or "N" as EditValue, and many send changes to the shared
        /// chk_CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            chk00UnionType.Tag = "T00";
            chk00UnionType.CheckedChanged += new EventHandler(chk_CheckedChanged);
            cbo00UnionType.Enabled = false;
            cbo00UnionType.Location = new System.Drawing.Point(797, 5);
            cbo00UnionType.Name = "cbo00UnionType";
            cbo00UnionType.Properties.AllowFocused = false;
            cbo00UnionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbo00UnionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbo00UnionType.Size = new System.Drawing.Size(135, 26);
            cbo00UnionType.TabIndex = 34;
            cbo00UnionType.Tag = "T00";
            cbo00UnionType.EditValueChanged += new System.EventHandler(this.cbo00UnionType_EditValueChanged);
            cbo00UnionType.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // chk00Address
            // 
            chk00Address.EditValue = "N";
            chk00Address.Location = new System.Drawing.Point(705, 30);
            chk00Address.Name = "chk00Address";
            chk00Address.Properties.AllowFocused = false;
            chk00Address.Properties.Caption = "주소";
            chk00Address.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            chk00Address.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            chk00Address.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            chk00Address.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            chk00Address.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            chk00Address.Properties.ValueChecked = "Y";
            chk00Address.Properties.ValueUnchecked = "N";
            chk00Address.Size = new System.Drawing.Size(92, 24);
            chk00Address.TabIndex = 36;
            chk00Address.Tag = "T00";
            chk00Address.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // txt00Address
            // 
            txt00Address.Enabled = false;
            txt00Address.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            txt00Address.Location = new System.Drawing.Point(797, 30);
            txt00Address.Name = "txt00Address";
            txt00Address.Properties.MaxLength = 100;
            txt00Address.Size = new System.Drawing.Size(320, 26);
            txt00Address.TabIndex = 37;
            txt00Address.Tag = "T00";
            // 
            // txt00AgeF
            // 
            txt00AgeF.EditValue = "";
            txt00AgeF.Enabled = false;
            txt00AgeF.Location = new System.Drawing.Point(168, 112);
            txt00AgeF.Name = "txt00AgeF";
            txt00AgeF.Properties.Appearance.Options.UseTextOptions = true;
            txt00AgeF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt00AgeF.Properties.MaxLength = 3;
            txt00AgeF.Size = new System.Drawing.Size(38, 26);
            txt00AgeF.TabIndex = 27;
            txt00AgeF.Tag = "T00";
            txt00AgeF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum_KeyPress);
            // 
            // txt00AgeT
            // 
            txt00AgeT.EditValue = "";
            txt00AgeT.Enabled = false;
            txt00AgeT.Location = new System.Drawing.Point(72, 112);
            txt00AgeT.Name = "txt00AgeT";
            txt00AgeT.Properties.Appearance.Options.UseTextOptions = true;
            txt00AgeT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt00AgeT.Properties.MaxLength = 3;
            txt00AgeT.Size = new System.Drawing.Size(38, 26);
            txt00AgeT.TabIndex = 26;
            txt00AgeT.Tag = "T00";
            txt00AgeT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum_KeyPress);
            // 
            // txt00Birthday1
            // 
            txt00Birthday1.EditValue = "";
            txt00Birthday1.Enabled = false;
            txt00Birthday1.Location = new System.Drawing.Point(72, 58);
            txt00Birthday1.Name = "txt00Birthday1";
            txt00Birthday1.Properties.AutoHeight = false;
            txt00Birthday1.Properties.Appearance.Options.UseTextOptions = true;
            txt00Birthday1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            
            txt00Birthday1.Properties.MaxLength = 3;
            txt00Birthday1.Size = new System.Drawing.Size(38, 24);
            txt00Birthday1.TabIndex = 6;
            txt00Birthday1.Tag = "T00";
            txt00Birthday1.EditValueChanged += new System.EventHandler(this.txt00Birthday1_EditValueChanged);
            txt00Birthday1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum_KeyPress);
            // 
            // txt00HP
            // 
            txt00HP.EditValue = "010-1111-1111";
            txt00HP.Enabled = false;
            txt00HP.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            txt00HP.Location = new System.Drawing.Point(99, 30);
            txt00HP.Name = "txt00HP";
            txt00HP.Properties.MaxLength = 13;
            txt00HP.Size = new System.Drawing.Size(120, 26);
            txt00HP.TabIndex = 4;
            txt00HP.Tag = "T00";


            this.txt00ChartID.Enabled = false;
            this.txt00ChartID.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt00ChartID.Location = new System.Drawing.Point(327, 5);
            this.txt00ChartID.Name = "txt00ChartID";
            this.txt00ChartID.Properties.MaxLength = 20;
            this.txt00ChartID.Size = new System.Drawing.Size(121, 26);
            this.txt00ChartID.TabIndex = 22;
            this.txt00ChartID.Tag = "T00";
            // 
            // chk00AllPatient
            // 
            chk00AllPatient.EditValue = "N";
            chk00AllPatient.Location = new System.Drawing.Point(1085, 5);
            chk00AllPatient.Name = "chk00AllPatient";
            chk00AllPatient.Properties.AllowFocused = false;
            chk00AllPatient.Properties.Caption = "전체환자 검색";
            chk00AllPatient.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            chk00AllPatient.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            chk00AllPatient.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            chk00AllPatient.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            chk00AllPatient.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            chk00AllPatient.Properties.ValueChecked = "Y";
            chk00AllPatient.Properties.ValueUnchecked = "N";
            chk00AllPatient.Size = new System.Drawing.Size(119, 24);
            chk00AllPatient.TabIndex = 54;
            chk00AllPatient.Tag = "T00";
            chk00AllPatient.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00Assist
            // 
            chk00Assist.EditValue = "N";
            chk00Assist.Location = new System.Drawing.Point(462, 30);
            chk00Assist.Name = "chk00Assist";
            chk00Assist.Properties.AllowFocused = false;
            chk00Assist.Properties.Caption = "치과위생사";
            chk00Assist.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            chk00Assist.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            chk00Assist.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            chk00Assist.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            chk00Assist.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            chk00Assist.Properties.ValueChecked = "Y";
            chk00Assist.Properties.ValueUnchecked = "N";
            chk00Assist.Size = new System.Drawing.Size(99, 24);
            chk00Assist.TabIndex = 31;
            chk00Assist.Tag = "T00";
            chk00Assist.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00Doctor
            // 
            chk00Doctor.Cursor = System.Windows.Forms.Cursors.Default;
            chk00Doctor.EditValue = "N";
            chk00Doctor.Location = new System.Drawing.Point(462, 5);
            chk00Doctor.Name = "chk00Doctor";
            chk00Doctor.Properties.AllowFocused = false;
            chk00Doctor.Properties.Caption = "주치의";
            chk00Doctor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            chk00Doctor.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            chk00Doctor.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            chk00Doctor.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            chk00Doctor.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            chk00Doctor.Properties.ValueChecked = "Y";
            chk00Doctor.Properties.ValueUnchecked = "N";
            chk00Doctor.Size = new System.Drawing.Size(92, 24);
            chk00Doctor.TabIndex = 29;
            chk00Doctor.Tag = "T00";
            chk00Doctor.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);







            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage2.Appearance.Header.Options.UseFont = true;
            xtraTabPage2.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage2.Appearance.HeaderActive.Options.UseFont = true;
            xtraTabPage2.Appearance.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage2.Appearance.HeaderDisabled.Options.UseFont = true;
            xtraTabPage2.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage2.Appearance.HeaderHotTracked.Options.UseFont = true;
            xtraTabPage2.Appearance.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage2.Appearance.PageClient.Options.UseFont = true;
            xtraTabPage2.Controls.Add(pnlT01);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1210, 172);
            xtraTabPage2.TabPageWidth = 60;
            xtraTabPage2.Tag = "T01";
            xtraTabPage2.Text = "접수";
            // 
            // pnlT01
            // 
            pnlT01.Appearance.BackColor = System.Drawing.Color.White;
            pnlT01.Appearance.Options.UseBackColor = true;
            pnlT01.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            
            pnlT01.Controls.Add(this.cboVColor);
            pnlT01.Controls.Add(this.chkVColor);
            pnlT01.Controls.Add(this.chkVNurse);
            pnlT01.Controls.Add(this.cboVNurse);
            pnlT01.Controls.Add(this.chkVDoctor);
            pnlT01.Controls.Add(this.cboVDoctor);



            pnlT01.Controls.Add(chkDate);

            pnlT01.Controls.Add(dte01TreatDate);
            pnlT01.Controls.Add(chk01TreatFirstDate);
            pnlT01.Controls.Add(dte01TreatFirstDate);
            pnlT01.Controls.Add(prgT01);
            pnlT01.Controls.Add(chk01TreatDate);
            pnlT01.Controls.Add(labelControl49);
            pnlT01.Controls.Add(labelControl48);
            pnlT01.Controls.Add(chk01TreatEndSearch);
            pnlT01.Controls.Add(chk01TreatEndDate);
            pnlT01.Controls.Add(cbo01TreatEndSearch);
            pnlT01.Controls.Add(dte01TreatEndDate);
            pnlT01.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlT01.Location = new System.Drawing.Point(0, 0);
            pnlT01.Name = "pnlT01";
            pnlT01.Size = new System.Drawing.Size(1210, 172);
            pnlT01.TabIndex = 0;
            pnlT01.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // cboVColor
            // 
            this.cboVColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboVColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVColor.Enabled = false;
            this.cboVColor.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboVColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVColor.FormattingEnabled = true;
            this.cboVColor.Location = new System.Drawing.Point(443, 101);
            this.cboVColor.MaxDropDownItems = 50;
            this.cboVColor.Name = "cboVColor";
            this.cboVColor.Size = new System.Drawing.Size(118, 28);
            this.cboVColor.TabIndex = 1141;
            this.cboVColor.Tag = "T02";
            this.cboVColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboVColor_DrawItem);
            // 
            // chkVColor
            // 
            this.chkVColor.EditValue = "N";
            this.chkVColor.Location = new System.Drawing.Point(348, 104);
            this.chkVColor.Name = "chkVColor";
            this.chkVColor.Properties.AutoWidth = true;
            this.chkVColor.Properties.Caption = "접수 색상";
            this.chkVColor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkVColor.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chkVColor.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chkVColor.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chkVColor.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkVColor.Properties.ValueChecked = "Y";
            this.chkVColor.Properties.ValueUnchecked = "N";
            this.chkVColor.Size = new System.Drawing.Size(92, 24);
            this.chkVColor.TabIndex = 1139;
            this.chkVColor.Tag = "T02";
            this.chkVColor.CheckedChanged += new System.EventHandler(this.chkVColor_CheckedChanged);
            // 
            // chkVNurse
            // 
            this.chkVNurse.EditValue = "N";
            this.chkVNurse.Location = new System.Drawing.Point(241, 136);
            this.chkVNurse.Name = "chkVNurse";
            this.chkVNurse.Properties.AutoWidth = true;
            this.chkVNurse.Properties.Caption = "치과위생사";
            this.chkVNurse.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkVNurse.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chkVNurse.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chkVNurse.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chkVNurse.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkVNurse.Properties.ValueChecked = "Y";
            this.chkVNurse.Properties.ValueUnchecked = "N";
            this.chkVNurse.Size = new System.Drawing.Size(102, 24);
            this.chkVNurse.TabIndex = 1139;
            this.chkVNurse.Tag = "T02";
            this.chkVNurse.CheckedChanged += new System.EventHandler(this.chkVNurse_CheckedChanged);
            // 
            // cboVNurse
            // 
            this.cboVNurse.Enabled = false;
            this.cboVNurse.Location = new System.Drawing.Point(343, 133);
            this.cboVNurse.Name = "cboVNurse";
            this.cboVNurse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVNurse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboVNurse.Size = new System.Drawing.Size(118, 26);
            this.cboVNurse.TabIndex = 1140;
            this.cboVNurse.Tag = "T02";
            // 
            // chkVDoctor
            // 
            this.chkVDoctor.EditValue = "N";
            this.chkVDoctor.Location = new System.Drawing.Point(17, 136);
            this.chkVDoctor.Name = "chkVDoctor";
            this.chkVDoctor.Properties.AutoWidth = true;
            this.chkVDoctor.Properties.Caption = "접수 의사";
            this.chkVDoctor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkVDoctor.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chkVDoctor.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chkVDoctor.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chkVDoctor.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkVDoctor.Properties.ValueChecked = "Y";
            this.chkVDoctor.Properties.ValueUnchecked = "N";
            this.chkVDoctor.Size = new System.Drawing.Size(92, 24);
            this.chkVDoctor.TabIndex = 1137;
            this.chkVDoctor.Tag = "T02";
            this.chkVDoctor.CheckedChanged += new System.EventHandler(this.chkVDoctor_CheckedChanged);
            // 
            // cboVDoctor
            // 
            this.cboVDoctor.Enabled = false;
            this.cboVDoctor.Location = new System.Drawing.Point(119, 133);
            this.cboVDoctor.Name = "cboVDoctor";
            this.cboVDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVDoctor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboVDoctor.Size = new System.Drawing.Size(118, 26);
            this.cboVDoctor.TabIndex = 1138;
            this.cboVDoctor.Tag = "T02";
            // 
            // chkDate
            // 
            this.chkDate.EditValue = "Y";
            this.chkDate.Location = new System.Drawing.Point(17, 20);
            this.chkDate.Name = "chkDate";
            this.chkDate.Properties.AutoWidth = true;
            this.chkDate.Properties.Caption = "접 수 일 자";
            this.chkDate.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chkDate.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chkDate.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chkDate.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chkDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkDate.Properties.ValueChecked = "Y";
            this.chkDate.Properties.ValueUnchecked = "N";
            this.chkDate.Size = new System.Drawing.Size(102, 24);
            this.chkDate.TabIndex = 1;
            this.chkDate.Tag = "T01";
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // dte01TreatDate
            // 
            this.dte01TreatDate.AutoValidModified = true;
            this.dte01TreatDate.BackColor = System.Drawing.Color.Transparent;
            this.dte01TreatDate.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte01TreatDate.BorderColor = System.Drawing.Color.Transparent;
            this.dte01TreatDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte01TreatDate.BtnAllVisible = false;
            this.dte01TreatDate.BtnDayVisible = false;
            this.dte01TreatDate.BtnMonthVisible = false;
            this.dte01TreatDate.BtnWeekVisible = false;
            this.dte01TreatDate.BtnYearVisible = false;
            this.dte01TreatDate.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dte01TreatDate.DateControlWidth = 111;
            this.dte01TreatDate.DoubleLayer = false;
            this.dte01TreatDate.EnableAllButton = true;
            this.dte01TreatDate.EnableDayButton = true;
            this.dte01TreatDate.EnableErrorCheck = true;
            this.dte01TreatDate.EnableMessageBox = false;
            this.dte01TreatDate.EnableMonthButton = true;
            this.dte01TreatDate.EnableWeekButton = true;
            this.dte01TreatDate.EnableYearButton = true;
            this.dte01TreatDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte01TreatDate.LayerPadding = 7;
            this.dte01TreatDate.Location = new System.Drawing.Point(48, 14);
            this.dte01TreatDate.LRButtonVisible = true;
            this.dte01TreatDate.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte01TreatDate.Name = "dte01TreatDate";
            this.dte01TreatDate.SelectedType = "년";
            this.dte01TreatDate.SimpleMode = false;
            this.dte01TreatDate.Size = new System.Drawing.Size(396, 31);
            this.dte01TreatDate.TabIndex = 2;
            this.dte01TreatDate.Tag = "T01";
            this.dte01TreatDate.Title = "";
            this.dte01TreatDate.TitleBold = false;
            this.dte01TreatDate.TitleFontColor = System.Drawing.Color.Black;
            this.dte01TreatDate.TodayButtonVisible = false;
            this.dte01TreatDate.UseDevSkin = true;
            // 
            // chk01TreatFirstDate
            // 
            this.chk01TreatFirstDate.EditValue = "N";
            this.chk01TreatFirstDate.Location = new System.Drawing.Point(17, 47);
            this.chk01TreatFirstDate.Name = "chk01TreatFirstDate";
            this.chk01TreatFirstDate.Properties.AutoWidth = true;
            this.chk01TreatFirstDate.Properties.Caption = "최초내원일";
            this.chk01TreatFirstDate.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk01TreatFirstDate.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk01TreatFirstDate.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk01TreatFirstDate.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chk01TreatFirstDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk01TreatFirstDate.Properties.ValueChecked = "Y";
            this.chk01TreatFirstDate.Properties.ValueUnchecked = "N";
            this.chk01TreatFirstDate.Size = new System.Drawing.Size(102, 24);
            this.chk01TreatFirstDate.TabIndex = 1;
            this.chk01TreatFirstDate.Tag = "T01";
            this.chk01TreatFirstDate.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // dte01TreatFirstDate
            // 
            this.dte01TreatFirstDate.AutoValidModified = true;
            this.dte01TreatFirstDate.BackColor = System.Drawing.Color.Transparent;
            this.dte01TreatFirstDate.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte01TreatFirstDate.BorderColor = System.Drawing.Color.Transparent;
            this.dte01TreatFirstDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte01TreatFirstDate.BtnAllVisible = false;
            this.dte01TreatFirstDate.BtnDayVisible = false;
            this.dte01TreatFirstDate.BtnMonthVisible = false;
            this.dte01TreatFirstDate.BtnWeekVisible = false;
            this.dte01TreatFirstDate.BtnYearVisible = false;
            this.dte01TreatFirstDate.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dte01TreatFirstDate.DateControlWidth = 111;
            this.dte01TreatFirstDate.DoubleLayer = false;
            this.dte01TreatFirstDate.EnableAllButton = true;
            this.dte01TreatFirstDate.Enabled = false;
            this.dte01TreatFirstDate.EnableDayButton = true;
            this.dte01TreatFirstDate.EnableErrorCheck = true;
            this.dte01TreatFirstDate.EnableMessageBox = false;
            this.dte01TreatFirstDate.EnableMonthButton = true;
            this.dte01TreatFirstDate.EnableWeekButton = true;
            this.dte01TreatFirstDate.EnableYearButton = true;
            this.dte01TreatFirstDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte01TreatFirstDate.LayerPadding = 7;
            this.dte01TreatFirstDate.Location = new System.Drawing.Point(48, 42);
            this.dte01TreatFirstDate.LRButtonVisible = true;
            this.dte01TreatFirstDate.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte01TreatFirstDate.Name = "dte01TreatFirstDate";
            this.dte01TreatFirstDate.SelectedType = "년";
            this.dte01TreatFirstDate.SimpleMode = false;
            this.dte01TreatFirstDate.Size = new System.Drawing.Size(396, 31);
            this.dte01TreatFirstDate.TabIndex = 2;
            this.dte01TreatFirstDate.Tag = "T01";
            this.dte01TreatFirstDate.Title = "";
            this.dte01TreatFirstDate.TitleBold = false;
            this.dte01TreatFirstDate.TitleFontColor = System.Drawing.Color.Black;
            this.dte01TreatFirstDate.TodayButtonVisible = false;
            this.dte01TreatFirstDate.UseDevSkin = true;
            // 
            // prgT01
            // 
            this.prgT01.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgT01.Appearance.Options.UseBackColor = true;
            this.prgT01.Caption = "내원 검색";
            this.prgT01.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgT01.Location = new System.Drawing.Point(615, 137);
            this.prgT01.Name = "prgT01";
            this.prgT01.ShowDescription = false;
            this.prgT01.Size = new System.Drawing.Size(165, 23);
            this.prgT01.TabIndex = 1136;
            this.prgT01.Visible = false;
            // 
            // chk01TreatDate
            // 
            this.chk01TreatDate.EditValue = "N";
            this.chk01TreatDate.Location = new System.Drawing.Point(1195, 18);
            this.chk01TreatDate.Name = "chk01TreatDate";
            this.chk01TreatDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.chk01TreatDate.Properties.Appearance.Options.UseFont = true;
            this.chk01TreatDate.Properties.AutoHeight = false;
            this.chk01TreatDate.Properties.AutoWidth = true;
            this.chk01TreatDate.Properties.Caption = "내원일자";
            this.chk01TreatDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk01TreatDate.Properties.ValueChecked = "Y";
            this.chk01TreatDate.Properties.ValueUnchecked = "N";
            this.chk01TreatDate.Size = new System.Drawing.Size(73, 19);
            this.chk01TreatDate.TabIndex = 0;
            this.chk01TreatDate.Tag = "T01";
            this.chk01TreatDate.Visible = false;
            this.chk01TreatDate.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(268, 105);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(65, 20);
            this.labelControl49.TabIndex = 7;
            this.labelControl49.Tag = "T01";
            this.labelControl49.Text = "개월 이상";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(540, 21);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(329, 40);
            this.labelControl48.TabIndex = 1107;
            this.labelControl48.Text = " - 신환 : 검색기간내 최초내원일이 포함\r\n - 구환 : 검색기간내 최초내원일이 포함되지 않음";
            this.labelControl48.Visible = false;
            // 
            // chk01TreatEndSearch
            // 
            this.chk01TreatEndSearch.EditValue = "N";
            this.chk01TreatEndSearch.Location = new System.Drawing.Point(17, 104);
            this.chk01TreatEndSearch.Name = "chk01TreatEndSearch";
            this.chk01TreatEndSearch.Properties.AutoWidth = true;
            this.chk01TreatEndSearch.Properties.Caption = "최종내원일 경과기간검색";
            this.chk01TreatEndSearch.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk01TreatEndSearch.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk01TreatEndSearch.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk01TreatEndSearch.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chk01TreatEndSearch.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk01TreatEndSearch.Properties.ValueChecked = "Y";
            this.chk01TreatEndSearch.Properties.ValueUnchecked = "N";
            this.chk01TreatEndSearch.Size = new System.Drawing.Size(197, 24);
            this.chk01TreatEndSearch.TabIndex = 5;
            this.chk01TreatEndSearch.Tag = "T01";
            this.chk01TreatEndSearch.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk01TreatEndDate
            // 
            this.chk01TreatEndDate.EditValue = "N";
            this.chk01TreatEndDate.Location = new System.Drawing.Point(17, 75);
            this.chk01TreatEndDate.Name = "chk01TreatEndDate";
            this.chk01TreatEndDate.Properties.AutoWidth = true;
            this.chk01TreatEndDate.Properties.Caption = "최종내원일";
            this.chk01TreatEndDate.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk01TreatEndDate.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk01TreatEndDate.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk01TreatEndDate.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chk01TreatEndDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk01TreatEndDate.Properties.ValueChecked = "Y";
            this.chk01TreatEndDate.Properties.ValueUnchecked = "N";
            this.chk01TreatEndDate.Size = new System.Drawing.Size(102, 24);
            this.chk01TreatEndDate.TabIndex = 3;
            this.chk01TreatEndDate.Tag = "T01";
            this.chk01TreatEndDate.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo01TreatEndSearch
            // 
            this.cbo01TreatEndSearch.Enabled = false;
            this.cbo01TreatEndSearch.Location = new System.Drawing.Point(217, 102);
            this.cbo01TreatEndSearch.Name = "cbo01TreatEndSearch";
            this.cbo01TreatEndSearch.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.cbo01TreatEndSearch.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo01TreatEndSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo01TreatEndSearch.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "9",
            "12",
            "24"});
            this.cbo01TreatEndSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo01TreatEndSearch.Size = new System.Drawing.Size(47, 26);
            this.cbo01TreatEndSearch.TabIndex = 6;
            this.cbo01TreatEndSearch.Tag = "T01";
            // 
            // dte01TreatEndDate
            // 
            this.dte01TreatEndDate.AutoValidModified = true;
            this.dte01TreatEndDate.BackColor = System.Drawing.Color.Transparent;
            this.dte01TreatEndDate.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte01TreatEndDate.BorderColor = System.Drawing.Color.Transparent;
            this.dte01TreatEndDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte01TreatEndDate.BtnAllVisible = false;
            this.dte01TreatEndDate.BtnDayVisible = false;
            this.dte01TreatEndDate.BtnMonthVisible = false;
            this.dte01TreatEndDate.BtnWeekVisible = false;
            this.dte01TreatEndDate.BtnYearVisible = false;
            this.dte01TreatEndDate.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dte01TreatEndDate.DateControlWidth = 111;
            this.dte01TreatEndDate.DoubleLayer = false;
            this.dte01TreatEndDate.EnableAllButton = true;
            this.dte01TreatEndDate.Enabled = false;
            this.dte01TreatEndDate.EnableDayButton = true;
            this.dte01TreatEndDate.EnableErrorCheck = true;
            this.dte01TreatEndDate.EnableMessageBox = false;
            this.dte01TreatEndDate.EnableMonthButton = true;
            this.dte01TreatEndDate.EnableWeekButton = true;
            this.dte01TreatEndDate.EnableYearButton = true;
            this.dte01TreatEndDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte01TreatEndDate.LayerPadding = 7;
            this.dte01TreatEndDate.Location = new System.Drawing.Point(48, 70);
            this.dte01TreatEndDate.LRButtonVisible = true;
            this.dte01TreatEndDate.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte01TreatEndDate.Name = "dte01TreatEndDate";
            this.dte01TreatEndDate.SelectedType = "년";
            this.dte01TreatEndDate.SimpleMode = false;
            this.dte01TreatEndDate.Size = new System.Drawing.Size(396, 31);
            this.dte01TreatEndDate.TabIndex = 4;
            this.dte01TreatEndDate.Tag = "T01";
            this.dte01TreatEndDate.Title = "";
            this.dte01TreatEndDate.TitleBold = false;
            this.dte01TreatEndDate.TitleFontColor = System.Drawing.Color.Black;
            this.dte01TreatEndDate.TodayButtonVisible = false;
            this.dte01TreatEndDate.UseDevSkin = true;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage3.Appearance.Header.Options.UseFont = true;
            xtraTabPage3.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage3.Appearance.HeaderActive.Options.UseFont = true;
            xtraTabPage3.Appearance.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage3.Appearance.HeaderDisabled.Options.UseFont = true;
            xtraTabPage3.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage3.Appearance.HeaderHotTracked.Options.UseFont = true;
            xtraTabPage3.Appearance.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabPage3.Appearance.PageClient.Options.UseFont = true;
            xtraTabPage3.Controls.Add(pnlT02);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(1210, 172);
            xtraTabPage3.TabPageWidth = 60;
            xtraTabPage3.Tag = "T02";
            xtraTabPage3.Text = "예약";
            // 
            // pnlT02
            // 
            pnlT02.Appearance.BackColor = System.Drawing.Color.White;
            pnlT02.Appearance.Options.UseBackColor = true;
            pnlT02.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlT02.Controls.Add(prgT02);
            pnlT02.Controls.Add(this.labelControl24);
            pnlT02.Controls.Add(this.tim02AppTimeT);
            pnlT02.Controls.Add(this.tim02AppTimeF);
            pnlT02.Controls.Add(this.chk02AppTime);
            pnlT02.Controls.Add(panelControl6);

            this.pnlT02.Controls.Add(chk02NonpatientYN);
            this.pnlT02.Controls.Add(chk02UnApp);
            
            pnlT02.Controls.Add(panelControl9);
            pnlT02.Controls.Add(chk02AftToday2);
            pnlT02.Controls.Add(chk02AftToday);
            pnlT02.Controls.Add(cbo02AppColor);
            pnlT02.Controls.Add(groupControl2);
            pnlT02.Controls.Add(dte02AftDay);
            pnlT02.Controls.Add(chk02AftDay);
            pnlT02.Controls.Add(chk02AppNote);
            pnlT02.Controls.Add(chk02AppUser);
            pnlT02.Controls.Add(txt02AppTodo);
            pnlT02.Controls.Add(txt02AppNote);
            pnlT02.Controls.Add(chk02AppColor);
            pnlT02.Controls.Add(chk02AppTreatDetail);
            pnlT02.Controls.Add(chk02SMSSend);
            pnlT02.Controls.Add(chk02AppTodo);
            pnlT02.Controls.Add(cbo02AppTreatDetail);
            pnlT02.Controls.Add(chk02Asisst);
            pnlT02.Controls.Add(cbo02Asisst);
            pnlT02.Controls.Add(chk02Chair);
            pnlT02.Controls.Add(cbo02Chair);
            pnlT02.Controls.Add(chk02Doctor);
            pnlT02.Controls.Add(cbo02AppUser);
            pnlT02.Controls.Add(cbo02Doctor);
            pnlT02.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlT02.Location = new System.Drawing.Point(0, 0);
            pnlT02.Name = "pnlT02";
            pnlT02.Size = new System.Drawing.Size(1210, 172);
            pnlT02.TabIndex = 0;
            pnlT02.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);


            // 
            // prgT02
            // 
            prgT02.Appearance.BackColor = System.Drawing.Color.Transparent;
            prgT02.Appearance.Options.UseBackColor = true;
            prgT02.Caption = "예약 검색";
            prgT02.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            prgT02.Location = new System.Drawing.Point(523, 77);
            prgT02.Name = "prgT02";
            prgT02.ShowDescription = false;
            prgT02.Size = new System.Drawing.Size(165, 23);
            prgT02.TabIndex = 1136;
            prgT02.Visible = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(745, 16);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(8, 15);
            this.labelControl24.TabIndex = 1132;
            this.labelControl24.Tag = "T02";
            this.labelControl24.Text = "~";
            // 
            // tim02AppTimeT
            // 
            this.tim02AppTimeT.EditValue = new System.DateTime(2005, 5, 25, 0, 0, 0, 0);
            this.tim02AppTimeT.Enabled = false;
            this.tim02AppTimeT.Location = new System.Drawing.Point(756, 10);
            this.tim02AppTimeT.Name = "tim02AppTimeT";
            this.tim02AppTimeT.Properties.Appearance.Options.UseTextOptions = true;
            this.tim02AppTimeT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tim02AppTimeT.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tim02AppTimeT.Properties.AutoHeight = false;
            this.tim02AppTimeT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tim02AppTimeT.Properties.MaskSettings.Set("mask", "t");
            this.tim02AppTimeT.Size = new System.Drawing.Size(102, 24);
            this.tim02AppTimeT.TabIndex = 1130;
            this.tim02AppTimeT.Tag = "T02";
            // 
            // tim02AppTimeF
            // 
            this.tim02AppTimeF.EditValue = new System.DateTime(2005, 5, 25, 0, 0, 0, 0);
            this.tim02AppTimeF.Enabled = false;
            this.tim02AppTimeF.Location = new System.Drawing.Point(638, 10);
            this.tim02AppTimeF.Name = "tim02AppTimeF";
            this.tim02AppTimeF.Properties.Appearance.Options.UseTextOptions = true;
            this.tim02AppTimeF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tim02AppTimeF.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tim02AppTimeF.Properties.AutoHeight = false;
            this.tim02AppTimeF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tim02AppTimeF.Properties.MaskSettings.Set("mask", "t");
            this.tim02AppTimeF.Size = new System.Drawing.Size(102, 24);
            this.tim02AppTimeF.TabIndex = 1129;
            this.tim02AppTimeF.Tag = "T02";
            // 
            // chk02AppTime
            // 
            this.chk02AppTime.EditValue = "N";
            this.chk02AppTime.Location = new System.Drawing.Point(549, 12);
            this.chk02AppTime.Name = "chk02AppTime";
            this.chk02AppTime.Properties.AutoWidth = true;
            this.chk02AppTime.Properties.Caption = "예약 시간";
            this.chk02AppTime.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk02AppTime.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk02AppTime.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk02AppTime.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chk02AppTime.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk02AppTime.Properties.ValueChecked = "Y";
            this.chk02AppTime.Properties.ValueUnchecked = "N";
            this.chk02AppTime.Size = new System.Drawing.Size(92, 24);
            this.chk02AppTime.TabIndex = 1131;
            this.chk02AppTime.Tag = "T02";
            this.chk02AppTime.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.labelControl15);
            this.panelControl6.Controls.Add(this.dte02AppDate);
            this.panelControl6.Location = new System.Drawing.Point(7, 5);
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(530, 31);
            this.panelControl6.TabIndex = 1128;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(5, 6);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(61, 19);
            this.labelControl15.TabIndex = 1127;
            this.labelControl15.Text = "예약 일자";
            // 
            // dte02AppDate
            // 
            this.dte02AppDate.AutoValidModified = true;
            this.dte02AppDate.BackColor = System.Drawing.Color.Transparent;
            this.dte02AppDate.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte02AppDate.BorderColor = System.Drawing.Color.Transparent;
            this.dte02AppDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte02AppDate.BtnAllVisible = false;
            this.dte02AppDate.BtnDayVisible = false;
            this.dte02AppDate.BtnMonthVisible = false;
            this.dte02AppDate.BtnWeekVisible = false;
            this.dte02AppDate.BtnYearVisible = false;
            this.dte02AppDate.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dte02AppDate.DateControlWidth = 111;
            this.dte02AppDate.DoubleLayer = false;
            this.dte02AppDate.EnableAllButton = true;
            this.dte02AppDate.EnableDayButton = true;
            this.dte02AppDate.EnableErrorCheck = true;
            this.dte02AppDate.EnableMessageBox = false;
            this.dte02AppDate.EnableMonthButton = true;
            this.dte02AppDate.EnableWeekButton = true;
            this.dte02AppDate.EnableYearButton = true;
            this.dte02AppDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dte02AppDate.LayerPadding = 7;
            this.dte02AppDate.Location = new System.Drawing.Point(-6, 0);
            this.dte02AppDate.LRButtonVisible = true;
            this.dte02AppDate.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte02AppDate.Name = "dte02AppDate";
            this.dte02AppDate.SelectedType = "전체";
            this.dte02AppDate.SimpleMode = false;
            this.dte02AppDate.Size = new System.Drawing.Size(396, 31);
            this.dte02AppDate.TabIndex = 1123;
            this.dte02AppDate.Tag = "T02";
            this.dte02AppDate.Title = "";
            this.dte02AppDate.TitleBold = false;
            this.dte02AppDate.TitleFontColor = System.Drawing.Color.Black;
            this.dte02AppDate.TodayButtonVisible = false;
            this.dte02AppDate.UseDevSkin = true;
            // 
            // chk02NonpatientYN
            // 
            this.chk02NonpatientYN.EditValue = "N";
            this.chk02NonpatientYN.Location = new System.Drawing.Point(869, 37);
            this.chk02NonpatientYN.Name = "chk02NonpatientYN";
            this.chk02NonpatientYN.Properties.AutoWidth = true;
            this.chk02NonpatientYN.Properties.Caption = "미등록 환자만";
            this.chk02NonpatientYN.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk02NonpatientYN.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk02NonpatientYN.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk02NonpatientYN.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chk02NonpatientYN.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk02NonpatientYN.Properties.ValueChecked = "Y";
            this.chk02NonpatientYN.Properties.ValueUnchecked = "N";
            this.chk02NonpatientYN.Size = new System.Drawing.Size(122, 24);
            this.chk02NonpatientYN.TabIndex = 24;
            this.chk02NonpatientYN.Tag = "T02";
            this.chk02NonpatientYN.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            this.chk02NonpatientYN.MouseHover += new System.EventHandler(this.chk02UnApp_MouseHover);
            // 
            // chk02UnApp
            // 
            this.chk02UnApp.EditValue = "N";
            this.chk02UnApp.Location = new System.Drawing.Point(869, 12);
        }
    }
}
