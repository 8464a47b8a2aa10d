namespace iProCloud.SMS.Setting
{
    partial class CreateSMSAutoSendSetting
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridColumn40.MinWidth = 26;
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn40.OptionsColumn.AllowMove = false;
            this.gridColumn40.OptionsFilter.AllowFilter = false;
            this.gridColumn40.Tag = "리콜 연락여부\r\n";
            this.gridColumn40.Width = 96;
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn38.Caption = "AppDetailAppType";
            this.gridColumn38.FieldName = "AppDetailAppType";
            this.gridColumn38.MinWidth = 26;
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsColumn.AllowMove = false;
            this.gridColumn38.OptionsFilter.AllowFilter = false;
            this.gridColumn38.Tag = "예약 진료종류상세\r\n";
            this.gridColumn38.Width = 96;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "입력시간";
            this.gridColumn12.ColumnEdit = this.repositoryItemTimeEdit1;
            this.gridColumn12.FieldName = "AddDate";
            this.gridColumn12.MinWidth = 26;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.AllowMove = false;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Width = 167;
            // 
            // gridColumn37
            // 
            this.gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn37.Caption = "AppTreatmentKind";
            this.gridColumn37.FieldName = "AppTreatmentKind";
            this.gridColumn37.MinWidth = 26;
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.OptionsColumn.AllowMove = false;
            this.gridColumn37.OptionsFilter.AllowFilter = false;
            this.gridColumn37.Tag = "예약 진료종류\r\n";
            this.gridColumn37.Width = 96;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "DoctorChoice";
            this.gridColumn58.FieldName = "DoctorChoice";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn58.OptionsColumn.AllowMove = false;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "SpecialType4";
            this.gridColumn59.FieldName = "SpecialType4";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn59.OptionsColumn.AllowMove = false;
            // 
            // gridColumn35
            // 
            this.gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn35.Caption = "SpecialType3";
            this.gridColumn35.FieldName = "SpecialType3";
            this.gridColumn35.MinWidth = 26;
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn35.OptionsColumn.AllowMove = false;
            this.gridColumn35.OptionsFilter.AllowFilter = false;
            this.gridColumn35.Tag = "Patient 고객구분3";
            this.gridColumn35.Width = 96;
            // 
            // gridColumn34
            // 
            this.gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn34.Caption = "SpecialType2";
            this.gridColumn34.FieldName = "SpecialType2";
            this.gridColumn34.MinWidth = 26;
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn34.OptionsColumn.AllowMove = false;
            this.gridColumn34.OptionsFilter.AllowFilter = false;
            this.gridColumn34.Tag = "Patient 고객구분2";
            this.gridColumn34.Width = 96;
            // 
            // gridColumn33
            // 
            this.gridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn33.Caption = "SpecialType1";
            this.gridColumn33.FieldName = "SpecialType1";
            this.gridColumn33.MinWidth = 26;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn33.OptionsColumn.AllowMove = false;
            this.gridColumn33.OptionsFilter.AllowFilter = false;
            this.gridColumn33.Tag = "Patient 고객구분1\r\n";
            this.gridColumn33.Width = 96;
            // 
            // gridColumn32
            // 
            this.gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn32.Caption = "CounselFlag";
            this.gridColumn32.FieldName = "CounselFlag";
            this.gridColumn32.MinWidth = 26;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.AllowMove = false;
            this.gridColumn32.OptionsFilter.AllowFilter = false;
            this.gridColumn32.Width = 96;
            // 
            // gridColumn36
            // 
            this.gridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn36.Caption = "DoctorID";
            this.gridColumn36.FieldName = "DoctorID";
            this.gridColumn36.MinWidth = 26;
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn36.OptionsColumn.AllowMove = false;
            this.gridColumn36.OptionsFilter.AllowFilter = false;
            this.gridColumn36.Tag = "각구분에 해당되는 의사 멀티선택들 가져오기(전체는 ALL)\r\n";
            this.gridColumn36.Width = 96;
            // 
            // gridColumn31
            // 
            this.gridColumn31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn31.Caption = "CrmGubun";
            this.gridColumn31.FieldName = "CrmGubun";
            this.gridColumn31.MinWidth = 26;
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn31.OptionsColumn.AllowMove = false;
            this.gridColumn31.OptionsFilter.AllowFilter = false;
            this.gridColumn31.Tag = "성형";
            this.gridColumn31.Width = 96;
            // 
            // cboSpecialType4
            // 
            this.cboSpecialType4.Location = new System.Drawing.Point(617, 104);
            this.cboSpecialType4.Margin = new System.Windows.Forms.Padding(4);
            this.cboSpecialType4.Name = "cboSpecialType4";
            this.cboSpecialType4.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboSpecialType4.Properties.Appearance.Options.UseBorderColor = true;
            this.cboSpecialType4.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboSpecialType4.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSpecialType4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboSpecialType4.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboSpecialType4.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboSpecialType4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSpecialType4.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSpecialType4.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboSpecialType4.Properties.AutoHeight = false;
            editorButtonImageOptions1.EnableTransparency = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject1.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject3.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject4.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseBorderColor = true;
            this.cboSpecialType4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboSpecialType4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSpecialType4.Size = new System.Drawing.Size(159, 28);
            this.cboSpecialType4.TabIndex = 6;
            this.cboSpecialType4.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            this.cboSpecialType4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboSpecialType3
            // 
            this.cboSpecialType3.Location = new System.Drawing.Point(459, 104);
            this.cboSpecialType3.Margin = new System.Windows.Forms.Padding(4);
            this.cboSpecialType3.Name = "cboSpecialType3";
            this.cboSpecialType3.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboSpecialType3.Properties.Appearance.Options.UseBorderColor = true;
            this.cboSpecialType3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboSpecialType3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSpecialType3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboSpecialType3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboSpecialType3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboSpecialType3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSpecialType3.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSpecialType3.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboSpecialType3.Properties.AutoHeight = false;
            editorButtonImageOptions2.EnableTransparency = false;
            serializableAppearanceObject5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject5.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject5.Options.UseBorderColor = true;
            serializableAppearanceObject6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject6.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject6.Options.UseBackColor = true;
            serializableAppearanceObject6.Options.UseBorderColor = true;
            serializableAppearanceObject7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject7.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject7.Options.UseBackColor = true;
            serializableAppearanceObject7.Options.UseBorderColor = true;
            serializableAppearanceObject8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject8.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject8.Options.UseBackColor = true;
            serializableAppearanceObject8.Options.UseBorderColor = true;
            this.cboSpecialType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboSpecialType3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSpecialType3.Size = new System.Drawing.Size(159, 28);
            this.cboSpecialType3.TabIndex = 6;
            this.cboSpecialType3.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            this.cboSpecialType3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboCounsel
            // 
            this.cboCounsel.Location = new System.Drawing.Point(527, 75);
            this.cboCounsel.Margin = new System.Windows.Forms.Padding(4);
            this.cboCounsel.Name = "cboCounsel";
            this.cboCounsel.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboCounsel.Properties.Appearance.Options.UseBorderColor = true;
            this.cboCounsel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboCounsel.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboCounsel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboCounsel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboCounsel.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboCounsel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboCounsel.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboCounsel.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboCounsel.Properties.AutoHeight = false;
            editorButtonImageOptions3.EnableTransparency = false;
            serializableAppearanceObject9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject9.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject9.Options.UseBackColor = true;
            serializableAppearanceObject9.Options.UseBorderColor = true;
            serializableAppearanceObject10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject10.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject10.Options.UseBackColor = true;
            serializableAppearanceObject10.Options.UseBorderColor = true;
            serializableAppearanceObject11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject11.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject11.Options.UseBackColor = true;
            serializableAppearanceObject11.Options.UseBorderColor = true;
            serializableAppearanceObject12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject12.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject12.Options.UseBackColor = true;
            serializableAppearanceObject12.Options.UseBorderColor = true;
            this.cboCounsel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboCounsel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCounsel.Size = new System.Drawing.Size(249, 28);
            this.cboCounsel.TabIndex = 3;
            this.cboCounsel.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            this.cboCounsel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboSpecialType2
            // 
            this.cboSpecialType2.Location = new System.Drawing.Point(301, 104);
            this.cboSpecialType2.Margin = new System.Windows.Forms.Padding(4);
            this.cboSpecialType2.Name = "cboSpecialType2";
            this.cboSpecialType2.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboSpecialType2.Properties.Appearance.Options.UseBorderColor = true;
            this.cboSpecialType2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboSpecialType2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSpecialType2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboSpecialType2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboSpecialType2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboSpecialType2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSpecialType2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSpecialType2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboSpecialType2.Properties.AutoHeight = false;
            editorButtonImageOptions4.EnableTransparency = false;
            serializableAppearanceObject13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject13.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject13.Options.UseBackColor = true;
            serializableAppearanceObject13.Options.UseBorderColor = true;
            serializableAppearanceObject14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject14.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject14.Options.UseBackColor = true;
            serializableAppearanceObject14.Options.UseBorderColor = true;
            serializableAppearanceObject15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject15.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject15.Options.UseBackColor = true;
            serializableAppearanceObject15.Options.UseBorderColor = true;
            serializableAppearanceObject16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject16.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject16.Options.UseBackColor = true;
            serializableAppearanceObject16.Options.UseBorderColor = true;
            this.cboSpecialType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboSpecialType2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSpecialType2.Size = new System.Drawing.Size(159, 28);
            this.cboSpecialType2.TabIndex = 5;
            this.cboSpecialType2.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            this.cboSpecialType2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboTendency
            // 
            this.cboTendency.Location = new System.Drawing.Point(527, 46);
            this.cboTendency.Margin = new System.Windows.Forms.Padding(4);
            this.cboTendency.Name = "cboTendency";
            this.cboTendency.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboTendency.Properties.Appearance.Options.UseBorderColor = true;
            this.cboTendency.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboTendency.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboTendency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboTendency.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboTendency.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboTendency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboTendency.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboTendency.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboTendency.Properties.AutoHeight = false;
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
            this.cboTendency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboTendency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTendency.Size = new System.Drawing.Size(249, 28);
            this.cboTendency.TabIndex = 1;
            this.cboTendency.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            this.cboTendency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboSpecialType1
            // 
            this.cboSpecialType1.EditValue = "";
            this.cboSpecialType1.Location = new System.Drawing.Point(144, 104);
            this.cboSpecialType1.Margin = new System.Windows.Forms.Padding(4);
            this.cboSpecialType1.Name = "cboSpecialType1";
            this.cboSpecialType1.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboSpecialType1.Properties.Appearance.Options.UseBorderColor = true;
            this.cboSpecialType1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboSpecialType1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSpecialType1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboSpecialType1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboSpecialType1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboSpecialType1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSpecialType1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSpecialType1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboSpecialType1.Properties.AutoHeight = false;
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
            this.cboSpecialType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboSpecialType1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSpecialType1.Size = new System.Drawing.Size(159, 28);
            this.cboSpecialType1.TabIndex = 4;
            this.cboSpecialType1.SelectedIndexChanged += new System.EventHandler(this.CboSpecialType1_SelectedIndexChanged);
            this.cboSpecialType1.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            this.cboSpecialType1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboCrmGubun
            // 
            this.cboCrmGubun.Location = new System.Drawing.Point(144, 75);
            this.cboCrmGubun.Margin = new System.Windows.Forms.Padding(4);
            this.cboCrmGubun.Name = "cboCrmGubun";
            this.cboCrmGubun.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboCrmGubun.Properties.Appearance.Options.UseBorderColor = true;
            this.cboCrmGubun.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboCrmGubun.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboCrmGubun.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboCrmGubun.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboCrmGubun.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboCrmGubun.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboCrmGubun.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboCrmGubun.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboCrmGubun.Properties.AutoHeight = false;
            editorButtonImageOptions7.EnableTransparency = false;
            serializableAppearanceObject25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject25.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject25.Options.UseBackColor = true;
            serializableAppearanceObject25.Options.UseBorderColor = true;
            serializableAppearanceObject26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject26.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject26.Options.UseBackColor = true;
            serializableAppearanceObject26.Options.UseBorderColor = true;
            serializableAppearanceObject27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject27.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject27.Options.UseBackColor = true;
            serializableAppearanceObject27.Options.UseBorderColor = true;
            serializableAppearanceObject28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject28.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject28.Options.UseBackColor = true;
            serializableAppearanceObject28.Options.UseBorderColor = true;
            this.cboCrmGubun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboCrmGubun.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCrmGubun.Size = new System.Drawing.Size(251, 28);
            this.cboCrmGubun.TabIndex = 2;
            this.cboCrmGubun.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            this.cboCrmGubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboSogaeType
            // 
            this.cboSogaeType.Location = new System.Drawing.Point(144, 46);
            this.cboSogaeType.Margin = new System.Windows.Forms.Padding(4);
            this.cboSogaeType.Name = "cboSogaeType";
            this.cboSogaeType.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboSogaeType.Properties.Appearance.Options.UseBorderColor = true;
            this.cboSogaeType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cboSogaeType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSogaeType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cboSogaeType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cboSogaeType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cboSogaeType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSogaeType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.cboSogaeType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboSogaeType.Properties.AutoHeight = false;
            editorButtonImageOptions8.EnableTransparency = false;
            serializableAppearanceObject29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject29.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject29.Options.UseBackColor = true;
            serializableAppearanceObject29.Options.UseBorderColor = true;
            serializableAppearanceObject30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject30.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject30.Options.UseBackColor = true;
            serializableAppearanceObject30.Options.UseBorderColor = true;
            serializableAppearanceObject31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject31.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject31.Options.UseBackColor = true;
            serializableAppearanceObject31.Options.UseBorderColor = true;
            serializableAppearanceObject32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject32.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject32.Options.UseBackColor = true;
            serializableAppearanceObject32.Options.UseBorderColor = true;
            this.cboSogaeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboSogaeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSogaeType.Size = new System.Drawing.Size(251, 28);
            this.cboSogaeType.TabIndex = 0;
            this.cboSogaeType.SelectedValueChanged += new System.EventHandler(this.Cbo_SelectedValueChanged);
            this.cboSogaeType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // textEdit9
            // 
            this.textEdit9.EditValue = "고객구분";
            this.textEdit9.Enabled = false;
            this.textEdit9.Location = new System.Drawing.Point(14, 104);
            this.textEdit9.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            this.textEdit9.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.textEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit9.Properties.Appearance.Options.UseFont = true;
            this.textEdit9.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit9.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit9.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            this.textEdit9.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit9.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit9.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit9.Properties.AutoHeight = false;
            this.textEdit9.Properties.ReadOnly = true;
            this.textEdit9.Size = new System.Drawing.Size(129, 28);
            this.textEdit9.TabIndex = 1160;
            // 
            // textEdit11
            // 
            this.textEdit11.EditValue = "상담구분";
            this.textEdit11.Enabled = false;
            this.textEdit11.Location = new System.Drawing.Point(397, 75);
            this.textEdit11.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            this.textEdit11.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.textEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit11.Properties.Appearance.Options.UseFont = true;
            this.textEdit11.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit11.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit11.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(206)))));
            this.textEdit11.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit11.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit11.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit11.Properties.AutoHeight = false;
            this.textEdit11.Properties.ReadOnly = true;
            this.textEdit11.Size = new System.Drawing.Size(129, 28);
            this.textEdit11.TabIndex = 1160;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(108, 13);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(70, 20);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "(필수입력)";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(14, 13);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 20);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = " ◆ 전송 설정";
            // 
            // txtTermDateAfter
            // 
            this.txtTermDateAfter.EditValue = "365";
            this.txtTermDateAfter.Location = new System.Drawing.Point(549, 2);
            this.txtTermDateAfter.Margin = new System.Windows.Forms.Padding(4);
            this.txtTermDateAfter.Name = "txtTermDateAfter";
            this.txtTermDateAfter.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.txtTermDateAfter.Properties.Appearance.Options.UseFont = true;
            this.txtTermDateAfter.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTermDateAfter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTermDateAfter.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTermDateAfter.Properties.AutoHeight = false;
            this.txtTermDateAfter.Properties.MaxLength = 3;
            this.txtTermDateAfter.Size = new System.Drawing.Size(41, 26);
            this.txtTermDateAfter.TabIndex = 4;
            this.txtTermDateAfter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTermDate_KeyPress);
            // 
            // txtTermDateBefore
            // 
            this.txtTermDateBefore.EditValue = "365";
            this.txtTermDateBefore.Location = new System.Drawing.Point(32, 2);
            this.txtTermDateBefore.Margin = new System.Windows.Forms.Padding(4);
            this.txtTermDateBefore.Name = "txtTermDateBefore";
            this.txtTermDateBefore.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.txtTermDateBefore.Properties.Appearance.Options.UseFont = true;
            this.txtTermDateBefore.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTermDateBefore.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTermDateBefore.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTermDateBefore.Properties.AutoHeight = false;
            this.txtTermDateBefore.Properties.MaxLength = 3;
            this.txtTermDateBefore.Size = new System.Drawing.Size(41, 26);
            this.txtTermDateBefore.TabIndex = 1;
            this.txtTermDateBefore.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTermDate_KeyPress);
            // 
            // chkTermDate3
            // 
            this.chkTermDate3.Location = new System.Drawing.Point(522, 3);
            this.chkTermDate3.Margin = new System.Windows.Forms.Padding(4);
            this.chkTermDate3.Name = "chkTermDate3";
            this.chkTermDate3.Properties.AllowFocused = false;
            this.chkTermDate3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkTermDate3.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkTermDate3.Properties.Appearance.Options.UseBackColor = true;
            this.chkTermDate3.Properties.Appearance.Options.UseFont = true;
            this.chkTermDate3.Properties.Appearance.Options.UseTextOptions = true;
            this.chkTermDate3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }

        #endregion
    }
}
