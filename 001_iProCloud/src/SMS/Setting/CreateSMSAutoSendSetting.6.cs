/*
 * Lays out and styles the SMS auto-send settings controls (send-time panel, date options, doctor
 * filters, visit and referrer tabs, fee-code grid) and wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.SMS.Setting
{
    /// <summary>
    /// SMS설정 입력폼
    /// </summary>
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The resource manager supplies the time button's image, and the grid level node sets up
        /// the fee-code grid's level tree.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSMSAutoSendSetting));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            this.textEdit2.Size = new System.Drawing.Size(96, 61);
            this.textEdit2.TabIndex = 1160;
            this.panelControl30.Controls.Add(this.btnDayofweekSendTime);
            this.panelControl30.Controls.Add(this.chkTermTime2);
            this.panelControl30.Controls.Add(this.labelControl33);
            this.panelControl30.Controls.Add(this.cboSendTimeTOTMM);
            this.panelControl30.Controls.Add(this.labelControl34);
            this.panelControl30.Controls.Add(this.cboSendTimeTOTHH);
            this.panelControl30.Controls.Add(this.chkTermTime1);
            this.panelControl30.Location = new System.Drawing.Point(111, 108);
            this.panelControl30.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl30.Name = "panelControl30";
            this.panelControl30.Size = new System.Drawing.Size(279, 61);
            this.panelControl30.TabIndex = 2;
            this.btnDayofweekSendTime.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnDayofweekSendTime.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnDayofweekSendTime.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDayofweekSendTime.Appearance.Options.UseBackColor = true;
            this.btnDayofweekSendTime.Appearance.Options.UseBorderColor = true;
            this.btnDayofweekSendTime.Appearance.Options.UseFont = true;
            this.btnDayofweekSendTime.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDayofweekSendTime.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDayofweekSendTime.ImageOptions.Image")));
            this.btnDayofweekSendTime.Location = new System.Drawing.Point(180, 36);
            this.btnDayofweekSendTime.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDayofweekSendTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDayofweekSendTime.Name = "btnDayofweekSendTime";
            this.btnDayofweekSendTime.Size = new System.Drawing.Size(22, 22);
            this.btnDayofweekSendTime.TabIndex = 4;
            this.btnDayofweekSendTime.Click += new System.EventHandler(this.btnDayofweekSendTime_Click);
            // 
            // chkTermTime2
            // 
            this.chkTermTime2.Location = new System.Drawing.Point(10, 34);
            this.chkTermTime2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkTermTime2.Name = "chkTermTime2";
            this.chkTermTime2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTermTime2.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkTermTime2.Properties.Appearance.Options.UseBackColor = true;
            this.chkTermTime2.Properties.Appearance.Options.UseFont = true;
            this.chkTermTime2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.chkTermTime2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chkTermTime2.Properties.AutoWidth = true;
            this.chkTermTime2.Properties.Caption = "요일별 전송시간 설정";
            this.chkTermTime2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.chkTermTime2.Size = new System.Drawing.Size(168, 24);
            this.chkTermTime2.TabIndex = 3;
            this.chkTermTime2.CheckedChanged += new System.EventHandler(this.chkTerm_CheckedChanged);
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl33.Appearance.Options.UseFont = true;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl33.Location = new System.Drawing.Point(218, 7);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(19, 18);
            this.labelControl33.TabIndex = 1154;
            this.labelControl33.Text = "분";
            // 
            // cboSendTimeTOTMM
            // 
            this.cboSendTimeTOTMM.EditValue = "00";
            this.cboSendTimeTOTMM.Location = new System.Drawing.Point(173, 4);
            this.cboSendTimeTOTMM.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboSendTimeTOTMM.Name = "cboSendTimeTOTMM";
            this.cboSendTimeTOTMM.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.cboSendTimeTOTMM.Properties.Appearance.Options.UseFont = true;
            this.cboSendTimeTOTMM.Properties.AutoHeight = false;
            this.cboSendTimeTOTMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSendTimeTOTMM.Properties.MaxLength = 2;
            this.cboSendTimeTOTMM.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.cboSendTimeTOTMM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSendTimeTOTMM.Size = new System.Drawing.Size(44, 26);
            this.cboSendTimeTOTMM.TabIndex = 2;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl34.Appearance.Options.UseFont = true;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl34.Location = new System.Drawing.Point(150, 7);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(13, 18);
            this.labelControl34.TabIndex = 1155;
            this.labelControl34.Text = "시";
            // 
            // cboSendTimeTOTHH
            // 
            this.cboSendTimeTOTHH.EditValue = "00";
            this.cboSendTimeTOTHH.Location = new System.Drawing.Point(105, 4);
            this.cboSendTimeTOTHH.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboSendTimeTOTHH.Name = "cboSendTimeTOTHH";
            this.cboSendTimeTOTHH.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.cboSendTimeTOTHH.Properties.Appearance.Options.UseFont = true;
            this.cboSendTimeTOTHH.Properties.AutoHeight = false;
            this.cboSendTimeTOTHH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSendTimeTOTHH.Properties.MaxLength = 2;
            this.cboSendTimeTOTHH.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.cboSendTimeTOTHH.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSendTimeTOTHH.Size = new System.Drawing.Size(44, 26);
            this.cboSendTimeTOTHH.TabIndex = 1;
            this.cboSendTimeTOTHH.EditValueChanged += new System.EventHandler(this.cboSendTimeTOTHH_EditValueChanged);
            // 
            // chkTermTime1
            // 
            this.chkTermTime1.Location = new System.Drawing.Point(10, 5);
            this.chkTermTime1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkTermTime1.Name = "chkTermTime1";
            this.chkTermTime1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTermTime1.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkTermTime1.Properties.Appearance.Options.UseBackColor = true;
            this.chkTermTime1.Properties.Appearance.Options.UseFont = true;
            this.chkTermTime1.Properties.Caption = "전송시간";
            this.chkTermTime1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.chkTermTime1.Size = new System.Drawing.Size(95, 24);
            this.chkTermTime1.TabIndex = 0;
            this.chkTermTime1.CheckedChanged += new System.EventHandler(this.chkTerm_CheckedChanged);
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "날   짜";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(14, 77);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(217)))), ((int)(((byte)(206)))));
            this.textEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit1.Properties.AutoHeight = false;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(96, 30);
            this.textEdit1.TabIndex = 1160;
            this.textEdit1.ToolTip = " - 자동 전송 시간 설정 시 아이프로 서버가 켜져 있는 시간으로 설정해주세요.\r\n" +
    " - 전송 일자가 휴일인 경우 하루 전에 발송됩니다.\r\n" +
    " - 휴일에 등록된 자료는 자동 전송 대상에서 제외됩니다.";
            this.panelControl31.Controls.Add(this.txtTermDateAfter);
            this.panelControl31.Controls.Add(this.txtTermDateBefore);
            this.panelControl31.Controls.Add(this.chkTermDate3);
            this.panelControl31.Controls.Add(this.chkTermDate2);
            this.panelControl31.Controls.Add(this.chkTermDate1);
            this.panelControl31.Location = new System.Drawing.Point(111, 77);
            this.panelControl31.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl31.Name = "panelControl31";
            this.panelControl31.Size = new System.Drawing.Size(665, 30);
            this.panelControl31.TabIndex = 1;
            // 
            // chkTermDate1
            // 
            this.chkTermDate1.Location = new System.Drawing.Point(10, 3);
            this.chkTermDate1.Margin = new System.Windows.Forms.Padding(4);
            this.chkTermDate1.Name = "chkTermDate1";
            this.chkTermDate1.Properties.AllowFocused = false;
            this.chkTermDate1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTermDate1.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkTermDate1.Properties.Appearance.Options.UseBackColor = true;
            this.chkTermDate1.Properties.Appearance.Options.UseFont = true;
            this.chkTermDate1.Properties.Appearance.Options.UseTextOptions = true;
            this.chkTermDate1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkTermDate1.Properties.Caption = "         일 전";
            this.chkTermDate1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.chkTermDate1.Properties.ValueChecked = "Y";
            this.chkTermDate1.Properties.ValueUnchecked = "N";
            this.chkTermDate1.Size = new System.Drawing.Size(103, 24);
            this.chkTermDate1.TabIndex = 0;
            this.chkTermDate1.CheckedChanged += new System.EventHandler(this.chkTerm_CheckedChanged);
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.Caption = "TermDate";
            gridColumn11.FieldName = "TermDate";
            gridColumn11.MinWidth = 26;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn11.OptionsColumn.AllowMove = false;
            gridColumn11.OptionsFilter.AllowFilter = false;
            gridColumn11.Tag = "당일 : 0, 몇일전, 몇일후";
            gridColumn11.Width = 96;
            // 
            // gridColumn15
            // 
            gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn15.Caption = "SendTimeTOT";
            gridColumn15.FieldName = "SendTimeTOT";
            gridColumn15.MinWidth = 26;
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn15.OptionsColumn.AllowMove = false;
            gridColumn15.OptionsFilter.AllowFilter = false;
            gridColumn15.Tag = "전체전송시간 선택시 시간입력\r\n";
            gridColumn15.Width = 96;

            // 
            // labelControl41
            // 
            
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Location = new System.Drawing.Point(34, 48);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(60, 20);
            this.labelControl41.TabIndex = 1176;
            this.labelControl41.Text = "접수의사";
            // 
            // cboInDoctor
            // 
            this.cboInDoctor.EditValue = "전체";
            this.cboInDoctor.Location = new System.Drawing.Point(107, 45);
            this.cboInDoctor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboInDoctor.Name = "cboInDoctor";
            this.cboInDoctor.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboInDoctor.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.cboInDoctor.Properties.Appearance.Options.UseBorderColor = true;
            this.cboInDoctor.Properties.Appearance.Options.UseFont = true;
            this.cboInDoctor.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboInDoctor.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboInDoctor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboInDoctor.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboInDoctor.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboInDoctor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboInDoctor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboInDoctor.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboInDoctor.Properties.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            editorButtonImageOptions5.EnableTransparency = false;
            serializableAppearanceObject17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject17.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject17.Options.UseBackColor = true;
            serializableAppearanceObject17.Options.UseBorderColor = true;
            serializableAppearanceObject18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject18.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject18.Options.UseBackColor = true;
            serializableAppearanceObject18.Options.UseBorderColor = true;
            serializableAppearanceObject19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject19.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject19.Options.UseBackColor = true;
            serializableAppearanceObject19.Options.UseBorderColor = true;
            serializableAppearanceObject20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject20.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject20.Options.UseBackColor = true;
            serializableAppearanceObject20.Options.UseBorderColor = true;
            this.cboInDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboInDoctor.Properties.Items.AddRange(new object[] {
            "전체",
            "선택의사만",
            "선택의사제외"});
            this.cboInDoctor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboInDoctor.Size = new System.Drawing.Size(150, 25);
            this.cboInDoctor.TabIndex = 1175;
            this.cboInDoctor.SelectedIndexChanged += new System.EventHandler(this.cboInDoctor_SelectedIndexChanged);
            // 
            // ccbInDoctor
            // 
            this.ccbInDoctor.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.ccbInDoctor.Location = new System.Drawing.Point(260, 45);
            this.ccbInDoctor.Margin = new System.Windows.Forms.Padding(2);
            this.ccbInDoctor.Name = "ccbInDoctor";
            this.ccbInDoctor.Size = new System.Drawing.Size(166, 26);
            this.ccbInDoctor.TabIndex = 1174;
            // 
            // chkNewPatientFlag
            // 
            this.chkNewPatientFlag.EditValue = "N";
            this.chkNewPatientFlag.Location = new System.Drawing.Point(403, 76);
            this.chkNewPatientFlag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkNewPatientFlag.Name = "chkNewPatientFlag";
            this.chkNewPatientFlag.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkNewPatientFlag.Properties.Appearance.Options.UseFont = true;
            this.chkNewPatientFlag.Properties.AutoHeight = false;
            this.chkNewPatientFlag.Properties.Caption = "신환제외";
            this.chkNewPatientFlag.Properties.ValueChecked = "Y";
            this.chkNewPatientFlag.Properties.ValueUnchecked = "N";
            this.chkNewPatientFlag.Size = new System.Drawing.Size(96, 24);
            this.chkNewPatientFlag.TabIndex = 3;

            // 
            // panelControl18
            // 
            this.panelControl18.Controls.Add(this.labelControl41);
            this.panelControl18.Controls.Add(this.cboInDoctor);
            this.panelControl18.Controls.Add(this.ccbInDoctor);
            this.panelControl18.Controls.Add(this.chkAgreement7);
            this.panelControl18.Controls.Add(this.chkNewPatientFlag);
            this.panelControl18.Controls.Add(this.chkVisitExecuteFlag);
            this.panelControl18.Controls.Add(this.labelControl6);
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl18.Location = new System.Drawing.Point(0, 0);
            this.panelControl18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(792, 110);
            this.panelControl18.TabIndex = 0;
            // 
            // chkAgreement7
            // 
            this.chkAgreement7.EditValue = "N";
            this.chkAgreement7.Location = new System.Drawing.Point(185, 76);
            this.chkAgreement7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkAgreement7.Name = "chkAgreement7";
            this.chkAgreement7.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkAgreement7.Properties.Appearance.Options.UseFont = true;
            this.chkAgreement7.Properties.AutoHeight = false;
            this.chkAgreement7.Properties.Caption = "정보제공 동의자만 전송";
            this.chkAgreement7.Properties.ValueChecked = "Y";
            this.chkAgreement7.Properties.ValueUnchecked = "N";

            this.chkAgreement7.Size = new System.Drawing.Size(210, 24);
            this.chkAgreement7.TabIndex = 2;
            // 
            // chkVisitExecuteFlag
            // 
            this.chkVisitExecuteFlag.EditValue = "N";
            this.chkVisitExecuteFlag.Location = new System.Drawing.Point(34, 76);
            this.chkVisitExecuteFlag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkVisitExecuteFlag.Name = "chkVisitExecuteFlag";
            this.chkVisitExecuteFlag.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkVisitExecuteFlag.Properties.Appearance.Options.UseFont = true;
            this.chkVisitExecuteFlag.Properties.AutoHeight = false;
            this.chkVisitExecuteFlag.Properties.Caption = "예약이행 포함";
            this.chkVisitExecuteFlag.Properties.ValueChecked = "Y";
            this.chkVisitExecuteFlag.Properties.ValueUnchecked = "N";

            this.chkVisitExecuteFlag.Size = new System.Drawing.Size(129, 24);
            this.chkVisitExecuteFlag.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(14, 15);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(244, 21);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "※ 접수한 환자에게 전송";
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.panelControl18);
            this.xtraTabPage9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(792, 110);
            this.xtraTabPage9.Tag = "007";
            this.xtraTabPage9.Text = "내원";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl27.Location = new System.Drawing.Point(14, 43);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(620, 21);
            this.labelControl27.TabIndex = 8;
            this.labelControl27.Text = "※ 알림톡 전송 불가 (광고성 메시지)";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.panelControl14);
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(792, 110);
            this.xtraTabPage6.Tag = "006";
            this.xtraTabPage6.Text = "소개자";
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.labelControl27);
            this.panelControl14.Controls.Add(this.labelControl4);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl14.Location = new System.Drawing.Point(0, 0);
            this.panelControl14.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(792, 110);
            this.panelControl14.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(14, 15);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(620, 21);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "※ 신환 등록시 등록한 소개자에게 문자 전송";
            // 
            // chkAgreement5
            // 
            this.chkAgreement5.EditValue = "N";
            this.chkAgreement5.Location = new System.Drawing.Point(25, 43);
            this.chkAgreement5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkAgreement5.Name = "chkAgreement5";
            this.chkAgreement5.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkAgreement5.Properties.Appearance.Options.UseFont = true;
            this.chkAgreement5.Properties.Caption = "정보제공 동의자만 전송";
            this.chkAgreement5.Properties.ValueChecked = "Y";
            this.chkAgreement5.Properties.ValueUnchecked = "N";
            this.chkAgreement5.Size = new System.Drawing.Size(208, 24);
            this.chkAgreement5.TabIndex = 0;
            // 
            // ccbNotInDoctor
            // 
            this.ccbNotInDoctor.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.ccbNotInDoctor.Location = new System.Drawing.Point(260, 45);
            this.ccbNotInDoctor.Margin = new System.Windows.Forms.Padding(2);
            this.ccbNotInDoctor.Name = "ccbNotInDoctor";
            this.ccbNotInDoctor.Size = new System.Drawing.Size(166, 26);
            this.ccbNotInDoctor.TabIndex = 1173;
            // 
            // cboNotInDoctor
            // 
            this.cboNotInDoctor.EditValue = "전체";
            this.cboNotInDoctor.Location = new System.Drawing.Point(107, 45);
            this.cboNotInDoctor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboNotInDoctor.Name = "cboNotInDoctor";
            this.cboNotInDoctor.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboNotInDoctor.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.cboNotInDoctor.Properties.Appearance.Options.UseBorderColor = true;
            this.cboNotInDoctor.Properties.Appearance.Options.UseFont = true;
            this.cboNotInDoctor.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboNotInDoctor.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboNotInDoctor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboNotInDoctor.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboNotInDoctor.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboNotInDoctor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboNotInDoctor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboNotInDoctor.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboNotInDoctor.Properties.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            editorButtonImageOptions6.EnableTransparency = false;
            serializableAppearanceObject21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject21.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject21.Options.UseBackColor = true;
            serializableAppearanceObject21.Options.UseBorderColor = true;
            serializableAppearanceObject22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject22.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject22.Options.UseBackColor = true;
            serializableAppearanceObject22.Options.UseBorderColor = true;
            serializableAppearanceObject23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject23.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject23.Options.UseBackColor = true;
            serializableAppearanceObject23.Options.UseBorderColor = true;
            serializableAppearanceObject24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject24.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject24.Options.UseBackColor = true;
            serializableAppearanceObject24.Options.UseBorderColor = true;
            this.cboNotInDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboNotInDoctor.Properties.Items.AddRange(new object[] {
            "전체",
            "선택의사만",
            "선택의사제외"});
            this.cboNotInDoctor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboNotInDoctor.Size = new System.Drawing.Size(150, 25);
            this.cboNotInDoctor.TabIndex = 1172;
            this.cboNotInDoctor.SelectedIndexChanged += new System.EventHandler(this.cboNotInDoctor_SelectedIndexChanged);
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl38.Appearance.Options.UseFont = true;
            this.labelControl38.Location = new System.Drawing.Point(34, 76);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(60, 20);
            this.labelControl38.TabIndex = 1170;
            this.labelControl38.Text = "진료종류";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Location = new System.Drawing.Point(34, 48);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(60, 20);
            this.labelControl40.TabIndex = 1171;
            this.labelControl40.Text = "예약의사";

            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.labelControl31);
            this.panelControl13.Controls.Add(this.chkAgreement5);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl13.Location = new System.Drawing.Point(0, 0);
            this.panelControl13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(792, 110);
            this.panelControl13.TabIndex = 0;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl31.Location = new System.Drawing.Point(14, 15);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(620, 21);
            this.labelControl31.TabIndex = 9;
            this.labelControl31.Text = "※ 알림톡 전송 불가 (광고성 메시지)";

            // 
            // btnSugaAdd
            // 
            this.btnSugaAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnSugaAdd.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSugaAdd.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.btnSugaAdd.Appearance.Options.UseBackColor = true;
            this.btnSugaAdd.Appearance.Options.UseBorderColor = true;
            this.btnSugaAdd.Appearance.Options.UseFont = true;
            this.btnSugaAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSugaAdd.Location = new System.Drawing.Point(10, 105);
            this.btnSugaAdd.LookAndFeel.SkinName = "Black";
            this.btnSugaAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSugaAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSugaAdd.Name = "btnSugaAdd";
            this.btnSugaAdd.Size = new System.Drawing.Size(122, 34);
            this.btnSugaAdd.TabIndex = 0;
            this.btnSugaAdd.Text = "수가추가";
            this.btnSugaAdd.Click += new System.EventHandler(this.btnSugaAdd_Click);
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl30.Location = new System.Drawing.Point(13, 78);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(580, 20);
            this.labelControl30.TabIndex = 1;
            this.labelControl30.Text = "활용 예) \'발치\'가 입력된 환자가 수납할 때 \'발치 후 주의사항\' 알림톡 전송";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl29.Location = new System.Drawing.Point(13, 55);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(580, 20);
            this.labelControl29.TabIndex = 1;
            this.labelControl29.Text = " * 자동문자 설정시 문자 전송 전 전송여부를 확인하는 안내 팝업이 나타납니다.";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl18.Location = new System.Drawing.Point(13, 35);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(418, 20);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = " * 수납 후 수가 입력시 미전송";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(14, 15);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(418, 21);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "※ 설정한 수가가 입력된 환자의 당일 수납 시 문자 전송";
            // 
            // panelControl41
            // 
            this.panelControl41.Controls.Add(this.btnSugaAdd);
            this.panelControl41.Controls.Add(this.labelControl30);
            this.panelControl41.Controls.Add(this.labelControl29);
            this.panelControl41.Controls.Add(this.labelControl18);
            this.panelControl41.Controls.Add(this.labelControl1);
            this.panelControl41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl41.Location = new System.Drawing.Point(0, 0);
            this.panelControl41.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl41.Name = "panelControl41";
            this.panelControl41.Size = new System.Drawing.Size(792, 149);
            this.panelControl41.TabIndex = 0;
            // 
            // gridColumn46
            // 
            gridColumn46.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            gridColumn46.AppearanceCell.Options.UseFont = true;
            gridColumn46.AppearanceCell.Options.UseTextOptions = true;
            gridColumn46.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn46.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn46.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            gridColumn46.AppearanceHeader.Options.UseFont = true;
            gridColumn46.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn46.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn46.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn46.Caption = "코드";
            gridColumn46.FieldName = "Code";
            gridColumn46.MinWidth = 26;
            gridColumn46.Name = "gridColumn46";
            gridColumn46.OptionsColumn.AllowEdit = false;
            gridColumn46.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn46.OptionsColumn.AllowMove = false;
            gridColumn46.Visible = true;
            gridColumn46.VisibleIndex = 0;
            gridColumn46.Width = 129;
            // 
            // gridColumn47
            // 
            gridColumn47.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            gridColumn47.AppearanceCell.Options.UseFont = true;
            gridColumn47.AppearanceCell.Options.UseTextOptions = true;
            gridColumn47.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn47.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            gridColumn47.AppearanceHeader.Options.UseFont = true;
            gridColumn47.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn47.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn47.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn47.Caption = "진료명";
            gridColumn47.FieldName = "SugaName";
            gridColumn47.MinWidth = 26;
            gridColumn47.Name = "gridColumn47";
            gridColumn47.OptionsColumn.AllowEdit = false;
            gridColumn47.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn47.OptionsColumn.AllowMove = false;
            gridColumn47.Visible = true;
            gridColumn47.VisibleIndex = 1;
            gridColumn47.Width = 411;
            // 
            // gridColumn48
            // 
            gridColumn48.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            gridColumn48.AppearanceCell.ForeColor = System.Drawing.Color.OrangeRed;
            gridColumn48.AppearanceCell.Options.UseFont = true;
            gridColumn48.AppearanceCell.Options.UseForeColor = true;
            gridColumn48.AppearanceCell.Options.UseTextOptions = true;
            gridColumn48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn48.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn48.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            gridColumn48.AppearanceHeader.Options.UseFont = true;
            gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn48.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn48.Caption = "삭제";
            gridColumn48.DisplayFormat.FormatString = "삭제";
            gridColumn48.FieldName = "Del";
            gridColumn48.MinWidth = 26;
            gridColumn48.Name = "gridColumn48";
            gridColumn48.OptionsColumn.AllowEdit = false;
            gridColumn48.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn48.OptionsColumn.AllowMove = false;
            gridColumn48.Visible = true;
            gridColumn48.VisibleIndex = 2;
            gridColumn48.Width = 64;
            // 
            // gridColumn49
            // 
            gridColumn49.Caption = "MsgID";
            gridColumn49.FieldName = "MsgID";
            gridColumn49.MinWidth = 26;
            gridColumn49.Name = "gridColumn49";
            gridColumn49.OptionsColumn.AllowEdit = false;
            gridColumn49.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn49.OptionsColumn.AllowMove = false;
            gridColumn49.Width = 96;
            // 
            // grdSugaView
            // 
            this.grdSugaView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn46,
            gridColumn47,
            gridColumn48,
            gridColumn49});
            this.grdSugaView.DetailHeight = 496;
            this.grdSugaView.GridControl = this.grdSuga;
            this.grdSugaView.Name = "grdSugaView";
            this.grdSugaView.OptionsFilter.AllowFilterEditor = false;
            this.grdSugaView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.grdSugaView.OptionsView.ColumnAutoWidth = false;
            this.grdSugaView.OptionsView.ShowGroupPanel = false;
            this.grdSugaView.OptionsView.ShowIndicator = false;
            this.grdSugaView.Click += new System.EventHandler(this.grdSugaView_Click);
            this.grdSugaView.DoubleClick += new System.EventHandler(this.grdSugaView_DoubleClick);
            // 
            // grdSuga
            // 
            this.grdSuga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSuga.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridLevelNode5.RelationName = "Level1";
            this.grdSuga.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5});
            this.grdSuga.Location = new System.Drawing.Point(2, 1);
            this.grdSuga.MainView = this.grdSugaView;
            this.grdSuga.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdSuga.Name = "grdSuga";
            this.grdSuga.Size = new System.Drawing.Size(788, 0);
            this.grdSuga.TabIndex = 0;
            this.grdSuga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSugaView});
            // 
            // panelControl42
            // 
            this.panelControl42.Controls.Add(this.grdSuga);
            this.panelControl42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl42.Location = new System.Drawing.Point(0, 149);
        }
    }
}
