namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart2()
        {
            this.spn00Birthday2dt.Properties.MaskSettings.Set("mask", "n0");
            this.spn00Birthday2dt.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.spn00Birthday2dt.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spn00Birthday2dt.Size = new System.Drawing.Size(44, 26);
            this.spn00Birthday2dt.TabIndex = 16;
            this.spn00Birthday2dt.Tag = "T00";
            // 
            // spn00Birthday2mt
            // 
            this.spn00Birthday2mt.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spn00Birthday2mt.Enabled = false;
            this.spn00Birthday2mt.Location = new System.Drawing.Point(220, 141);
            this.spn00Birthday2mt.Name = "spn00Birthday2mt";
            this.spn00Birthday2mt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn00Birthday2mt.Properties.MaskSettings.Set("mask", "n0");
            this.spn00Birthday2mt.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spn00Birthday2mt.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spn00Birthday2mt.Size = new System.Drawing.Size(44, 26);
            this.spn00Birthday2mt.TabIndex = 15;
            this.spn00Birthday2mt.Tag = "T00";
            // 
            // spn00Birthday2df
            // 
            this.spn00Birthday2df.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spn00Birthday2df.Enabled = false;
            this.spn00Birthday2df.Location = new System.Drawing.Point(141, 141);
            this.spn00Birthday2df.Name = "spn00Birthday2df";
            this.spn00Birthday2df.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn00Birthday2df.Properties.MaskSettings.Set("mask", "n0");
            this.spn00Birthday2df.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.spn00Birthday2df.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spn00Birthday2df.Size = new System.Drawing.Size(44, 26);
            this.spn00Birthday2df.TabIndex = 14;
            this.spn00Birthday2df.Tag = "T00";
            // 
            // spn00Birthday2mf
            // 
            this.spn00Birthday2mf.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spn00Birthday2mf.Enabled = false;
            this.spn00Birthday2mf.Location = new System.Drawing.Point(71, 141);
            this.spn00Birthday2mf.Name = "spn00Birthday2mf";
            this.spn00Birthday2mf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn00Birthday2mf.Properties.MaskSettings.Set("mask", "n0");
            this.spn00Birthday2mf.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spn00Birthday2mf.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spn00Birthday2mf.Size = new System.Drawing.Size(44, 26);
            this.spn00Birthday2mf.TabIndex = 13;
            this.spn00Birthday2mf.Tag = "T00";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(349, 86);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(30, 20);
            this.labelControl43.TabIndex = 28;
            this.labelControl43.Tag = "T00";
            this.labelControl43.Text = "까지";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(329, 143);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(15, 20);
            this.labelControl47.TabIndex = 20;
            this.labelControl47.Tag = "T00";
            this.labelControl47.Text = "일";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(209, 114);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(50, 20);
            this.labelControl23.TabIndex = 39;
            this.labelControl23.Tag = "T00";
            this.labelControl23.Text = "세 까지";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(113, 115);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(50, 20);
            this.labelControl19.TabIndex = 38;
            this.labelControl19.Tag = "T00";
            this.labelControl19.Text = "세 부터";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(111, 60);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(15, 20);
            this.labelControl42.TabIndex = 8;
            this.labelControl42.Tag = "T00";
            this.labelControl42.Text = "세";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(264, 143);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(15, 20);
            this.labelControl46.TabIndex = 19;
            this.labelControl46.Tag = "T00";
            this.labelControl46.Text = "월";
            // 
            // rdo00Birthday1
            // 
            this.rdo00Birthday1.Enabled = false;
            this.rdo00Birthday1.Location = new System.Drawing.Point(130, 58);
            this.rdo00Birthday1.Name = "rdo00Birthday1";
            this.rdo00Birthday1.Properties.AllowFocused = false;
            this.rdo00Birthday1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "이상"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "이하")});
            this.rdo00Birthday1.Size = new System.Drawing.Size(132, 24);
            this.rdo00Birthday1.TabIndex = 7;
            this.rdo00Birthday1.Tag = "T00";
            this.rdo00Birthday1.EditValueChanged += new System.EventHandler(this.rdo00Birthday1_EditValueChanged);
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(186, 143);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(31, 20);
            this.labelControl45.TabIndex = 18;
            this.labelControl45.Tag = "T00";
            this.labelControl45.Text = "일 ~";
            // 
            // chk00PName
            // 
            this.chk00PName.EditValue = "N";
            this.chk00PName.Location = new System.Drawing.Point(7, 5);
            this.chk00PName.Name = "chk00PName";
            this.chk00PName.Properties.AllowFocused = false;
            this.chk00PName.Properties.Caption = "환자이름";
            this.chk00PName.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00PName.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00PName.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00PName.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00PName.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00PName.Properties.ValueChecked = "Y";
            this.chk00PName.Properties.ValueUnchecked = "N";
            this.chk00PName.Size = new System.Drawing.Size(90, 24);
            this.chk00PName.TabIndex = 1;
            this.chk00PName.Tag = "T00";
            this.chk00PName.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(116, 143);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(15, 20);
            this.labelControl44.TabIndex = 17;
            this.labelControl44.Tag = "T00";
            this.labelControl44.Text = "월";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(203, 85);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(11, 20);
            this.labelControl40.TabIndex = 11;
            this.labelControl40.Tag = "T00";
            this.labelControl40.Text = "~";
            // 
            // dte00Birthday1DateT
            // 
            this.dte00Birthday1DateT.ComboBackColor = System.Drawing.Color.Empty;
            this.dte00Birthday1DateT.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte00Birthday1DateT.ComboVAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dte00Birthday1DateT.Date = new System.DateTime(2019, 1, 1, 0, 0, 0, 0);
            this.dte00Birthday1DateT.DateString = "20190101";
            this.dte00Birthday1DateT.DisableColor = System.Drawing.Color.White;
            this.dte00Birthday1DateT.Enabled = false;
            this.dte00Birthday1DateT.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte00Birthday1DateT.Location = new System.Drawing.Point(219, 84);
            this.dte00Birthday1DateT.Name = "dte00Birthday1DateT";
            this.dte00Birthday1DateT.PickerType = ucDateTimePicker._PickerType.Day;
            this.dte00Birthday1DateT.Size = new System.Drawing.Size(126, 24);
            this.dte00Birthday1DateT.TabIndex = 10;
            this.dte00Birthday1DateT.Tag = "T00";
            this.dte00Birthday1DateT.UseDefaultDesign = true;
            this.dte00Birthday1DateT.VisbleTodayButton = true;
            this.dte00Birthday1DateT.VisibleComboButton = true;
            this.dte00Birthday1DateT.DateChanged += new ucDateTimePicker.EventHandleDateChanged(this.dte00Birthday1Date_DateChanged);
            // 
            // dte00Birthday1DateF
            // 
            this.dte00Birthday1DateF.ComboBackColor = System.Drawing.Color.Empty;
            this.dte00Birthday1DateF.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte00Birthday1DateF.ComboVAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dte00Birthday1DateF.Date = new System.DateTime(((long) (0)));
            this.dte00Birthday1DateF.DateString = "";
            this.dte00Birthday1DateF.DisableColor = System.Drawing.Color.White;
            this.dte00Birthday1DateF.Enabled = false;
            this.dte00Birthday1DateF.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte00Birthday1DateF.Location = new System.Drawing.Point(72, 84);
            this.dte00Birthday1DateF.Name = "dte00Birthday1DateF";
            this.dte00Birthday1DateF.PickerType = ucDateTimePicker._PickerType.Day;
            this.dte00Birthday1DateF.Size = new System.Drawing.Size(126, 24);
            this.dte00Birthday1DateF.TabIndex = 9;
            this.dte00Birthday1DateF.Tag = "T00";
            this.dte00Birthday1DateF.UseDefaultDesign = true;
            this.dte00Birthday1DateF.VisbleTodayButton = true;
            this.dte00Birthday1DateF.VisibleComboButton = true;
            this.dte00Birthday1DateF.DateChanged += new ucDateTimePicker.EventHandleDateChanged(this.dte00Birthday1Date_DateChanged);
            // 
            // txt00PName
            // 
            this.txt00PName.Enabled = false;
            this.txt00PName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt00PName.Location = new System.Drawing.Point(99, 5);
            this.txt00PName.Name = "txt00PName";
            this.txt00PName.Properties.MaxLength = 10;
            this.txt00PName.Size = new System.Drawing.Size(120, 26);
            this.txt00PName.TabIndex = 2;
            this.txt00PName.Tag = "T00";
            this.txt00PName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt00PName_KeyDown);
            // 
            // chk00ChartID
            // 
            this.chk00ChartID.EditValue = "N";
            this.chk00ChartID.Location = new System.Drawing.Point(235, 5);
            this.chk00ChartID.Name = "chk00ChartID";
            this.chk00ChartID.Properties.AllowFocused = false;
            this.chk00ChartID.Properties.Caption = "차트번호";
            this.chk00ChartID.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00ChartID.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00ChartID.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00ChartID.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00ChartID.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00ChartID.Properties.ValueChecked = "Y";
            this.chk00ChartID.Properties.ValueUnchecked = "N";
            this.chk00ChartID.Size = new System.Drawing.Size(90, 24);
            this.chk00ChartID.TabIndex = 21;
            this.chk00ChartID.Tag = "T00";
            this.chk00ChartID.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00HP
            // 
            this.chk00HP.EditValue = "N";
            this.chk00HP.Location = new System.Drawing.Point(7, 30);
            this.chk00HP.Name = "chk00HP";
            this.chk00HP.Properties.AllowFocused = false;
            this.chk00HP.Properties.Caption = "휴대전화";
            this.chk00HP.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00HP.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00HP.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00HP.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00HP.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00HP.Properties.ValueChecked = "Y";
            this.chk00HP.Properties.ValueUnchecked = "N";
            this.chk00HP.Size = new System.Drawing.Size(90, 24);
            this.chk00HP.TabIndex = 3;
            this.chk00HP.Tag = "T00";
            this.chk00HP.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00Foreigner
            // 
            this.chk00Foreigner.EditValue = "N";
            this.chk00Foreigner.Location = new System.Drawing.Point(281, 56);
            this.chk00Foreigner.Name = "chk00Foreigner";
            this.chk00Foreigner.Properties.AllowFocused = false;
            this.chk00Foreigner.Properties.Caption = "외국인";
            this.chk00Foreigner.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00Foreigner.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00Foreigner.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00Foreigner.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00Foreigner.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00Foreigner.Properties.ValueChecked = "Y";
            this.chk00Foreigner.Properties.ValueUnchecked = "N";
            this.chk00Foreigner.Size = new System.Drawing.Size(90, 24);
            this.chk00Foreigner.TabIndex = 23;
            this.chk00Foreigner.Tag = "T00";
            this.chk00Foreigner.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00Gender
            // 
            this.chk00Gender.EditValue = "N";
            this.chk00Gender.Location = new System.Drawing.Point(235, 30);
            this.chk00Gender.Name = "chk00Gender";
            this.chk00Gender.Properties.AllowFocused = false;
            this.chk00Gender.Properties.Caption = "성별";
            this.chk00Gender.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00Gender.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00Gender.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00Gender.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00Gender.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00Gender.Properties.ValueChecked = "Y";
            this.chk00Gender.Properties.ValueUnchecked = "N";
            this.chk00Gender.Size = new System.Drawing.Size(90, 24);
            this.chk00Gender.TabIndex = 23;
            this.chk00Gender.Tag = "T00";
            this.chk00Gender.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00Birthday2
            // 
            this.chk00Birthday2.EditValue = "N";
            this.chk00Birthday2.Location = new System.Drawing.Point(7, 141);
            this.chk00Birthday2.Name = "chk00Birthday2";
            this.chk00Birthday2.Properties.AllowFocused = false;
            this.chk00Birthday2.Properties.Caption = "생일";
            this.chk00Birthday2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00Birthday2.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00Birthday2.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00Birthday2.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00Birthday2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00Birthday2.Properties.ValueChecked = "Y";
            this.chk00Birthday2.Properties.ValueUnchecked = "N";
            this.chk00Birthday2.Size = new System.Drawing.Size(71, 24);
            this.chk00Birthday2.TabIndex = 12;
            this.chk00Birthday2.Tag = "T00";
            this.chk00Birthday2.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00Age
            // 
            this.chk00Age.EditValue = "N";
            this.chk00Age.Location = new System.Drawing.Point(7, 112);
            this.chk00Age.Name = "chk00Age";
            this.chk00Age.Properties.AllowFocused = false;
            this.chk00Age.Properties.Caption = "나이";
            this.chk00Age.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00Age.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00Age.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00Age.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00Age.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00Age.Properties.ValueChecked = "Y";
            this.chk00Age.Properties.ValueUnchecked = "N";
            this.chk00Age.Size = new System.Drawing.Size(61, 24);
            this.chk00Age.TabIndex = 25;
            this.chk00Age.Tag = "T00";
            this.chk00Age.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00Birthday1
            // 
            this.chk00Birthday1.EditValue = "N";
            this.chk00Birthday1.Location = new System.Drawing.Point(7, 55);
            this.chk00Birthday1.Name = "chk00Birthday1";
            this.chk00Birthday1.Properties.AllowFocused = false;
            this.chk00Birthday1.Properties.Caption = "나이";
            this.chk00Birthday1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00Birthday1.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00Birthday1.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00Birthday1.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00Birthday1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00Birthday1.Properties.ValueChecked = "Y";
            this.chk00Birthday1.Properties.ValueUnchecked = "N";
            this.chk00Birthday1.Size = new System.Drawing.Size(64, 24);
            this.chk00Birthday1.TabIndex = 5;
            this.chk00Birthday1.Tag = "T00";
            this.chk00Birthday1.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // rdo00Gender
            // 
            this.rdo00Gender.Enabled = false;
            this.rdo00Gender.Location = new System.Drawing.Point(327, 30);
            this.rdo00Gender.Name = "rdo00Gender";
            this.rdo00Gender.Properties.AllowFocused = false;
            this.rdo00Gender.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.rdo00Gender.Properties.Appearance.Options.UseFont = true;
            this.rdo00Gender.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "남"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "여")});
            this.rdo00Gender.Size = new System.Drawing.Size(121, 24);
            this.rdo00Gender.TabIndex = 24;
            this.rdo00Gender.Tag = "T00";
            // 
            // chk00SpecialType6
            // 
            this.chk00SpecialType6.EditValue = "N";
            this.chk00SpecialType6.Location = new System.Drawing.Point(944, 130);
            this.chk00SpecialType6.Name = "chk00SpecialType6";
            this.chk00SpecialType6.Properties.AllowFocused = false;
            this.chk00SpecialType6.Properties.Caption = "고객구분6";
            this.chk00SpecialType6.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00SpecialType6.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00SpecialType6.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00SpecialType6.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00SpecialType6.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00SpecialType6.Properties.ValueChecked = "Y";
            this.chk00SpecialType6.Properties.ValueUnchecked = "N";
            this.chk00SpecialType6.Size = new System.Drawing.Size(92, 24);
            this.chk00SpecialType6.TabIndex = 52;
            this.chk00SpecialType6.Tag = "T00";
            this.chk00SpecialType6.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00SpecialType3
            // 
            this.chk00SpecialType3.EditValue = "N";
            this.chk00SpecialType3.Location = new System.Drawing.Point(705, 130);
            this.chk00SpecialType3.Name = "chk00SpecialType3";
            this.chk00SpecialType3.Properties.AllowFocused = false;
            this.chk00SpecialType3.Properties.Caption = "고객구분3";
            this.chk00SpecialType3.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00SpecialType3.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00SpecialType3.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00SpecialType3.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00SpecialType3.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00SpecialType3.Properties.ValueChecked = "Y";
            this.chk00SpecialType3.Properties.ValueUnchecked = "N";
            this.chk00SpecialType3.Size = new System.Drawing.Size(92, 24);
            this.chk00SpecialType3.TabIndex = 52;
            this.chk00SpecialType3.Tag = "T00";
            this.chk00SpecialType3.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00SpecialType5
            // 
            this.chk00SpecialType5.EditValue = "N";
            this.chk00SpecialType5.Location = new System.Drawing.Point(944, 105);
            this.chk00SpecialType5.Name = "chk00SpecialType5";
            this.chk00SpecialType5.Properties.AllowFocused = false;
            this.chk00SpecialType5.Properties.Caption = "고객구분5";
            this.chk00SpecialType5.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00SpecialType5.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00SpecialType5.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00SpecialType5.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00SpecialType5.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00SpecialType5.Properties.ValueChecked = "Y";
            this.chk00SpecialType5.Properties.ValueUnchecked = "N";
            this.chk00SpecialType5.Size = new System.Drawing.Size(92, 24);
            this.chk00SpecialType5.TabIndex = 50;
            this.chk00SpecialType5.Tag = "T00";
            this.chk00SpecialType5.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00SpecialType2
            // 
            this.chk00SpecialType2.EditValue = "N";
            this.chk00SpecialType2.Location = new System.Drawing.Point(705, 105);
            this.chk00SpecialType2.Name = "chk00SpecialType2";
            this.chk00SpecialType2.Properties.AllowFocused = false;
            this.chk00SpecialType2.Properties.Caption = "고객구분2";
            this.chk00SpecialType2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00SpecialType2.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00SpecialType2.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00SpecialType2.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00SpecialType2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00SpecialType2.Properties.ValueChecked = "Y";
            this.chk00SpecialType2.Properties.ValueUnchecked = "N";
            this.chk00SpecialType2.Size = new System.Drawing.Size(92, 24);
            this.chk00SpecialType2.TabIndex = 50;
            this.chk00SpecialType2.Tag = "T00";
            this.chk00SpecialType2.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00CounselFlag
            // 
            this.chk00CounselFlag.EditValue = "N";
            this.chk00CounselFlag.Location = new System.Drawing.Point(462, 130);
            this.chk00CounselFlag.Name = "chk00CounselFlag";
            this.chk00CounselFlag.Properties.AllowFocused = false;
            this.chk00CounselFlag.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (80)))), ((int) (((byte) (80)))), ((int) (((byte) (80)))));
            this.chk00CounselFlag.Properties.Appearance.Options.UseForeColor = true;
            this.chk00CounselFlag.Properties.Caption = "상담구분";
            this.chk00CounselFlag.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00CounselFlag.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00CounselFlag.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00CounselFlag.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00CounselFlag.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00CounselFlag.Properties.ValueChecked = "Y";
            this.chk00CounselFlag.Properties.ValueUnchecked = "N";
            this.chk00CounselFlag.Size = new System.Drawing.Size(92, 24);
            this.chk00CounselFlag.TabIndex = 46;
            this.chk00CounselFlag.Tag = "T00";
            this.chk00CounselFlag.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00SpecialType4
            // 
            this.chk00SpecialType4.EditValue = "N";
            this.chk00SpecialType4.Location = new System.Drawing.Point(944, 80);
            this.chk00SpecialType4.Name = "chk00SpecialType4";
            this.chk00SpecialType4.Properties.AllowFocused = false;
            this.chk00SpecialType4.Properties.Caption = "고객구분4";
            this.chk00SpecialType4.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00SpecialType4.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00SpecialType4.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00SpecialType4.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00SpecialType4.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00SpecialType4.Properties.ValueChecked = "Y";
            this.chk00SpecialType4.Properties.ValueUnchecked = "N";
            this.chk00SpecialType4.Size = new System.Drawing.Size(92, 24);
            this.chk00SpecialType4.TabIndex = 48;
            this.chk00SpecialType4.Tag = "T00";
            this.chk00SpecialType4.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00SpecialType1
            // 
            this.chk00SpecialType1.EditValue = "N";
            this.chk00SpecialType1.Location = new System.Drawing.Point(705, 80);
            this.chk00SpecialType1.Name = "chk00SpecialType1";
            this.chk00SpecialType1.Properties.AllowFocused = false;
            this.chk00SpecialType1.Properties.Caption = "고객구분1";
            this.chk00SpecialType1.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00SpecialType1.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00SpecialType1.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00SpecialType1.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00SpecialType1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00SpecialType1.Properties.ValueChecked = "Y";
            this.chk00SpecialType1.Properties.ValueUnchecked = "N";
            this.chk00SpecialType1.Size = new System.Drawing.Size(92, 24);
            this.chk00SpecialType1.TabIndex = 48;
            this.chk00SpecialType1.Tag = "T00";
            this.chk00SpecialType1.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk00CrmGubun
            // 
            this.chk00CrmGubun.EditValue = "N";
            this.chk00CrmGubun.Location = new System.Drawing.Point(462, 105);
            this.chk00CrmGubun.Name = "chk00CrmGubun";
            this.chk00CrmGubun.Properties.AllowFocused = false;
            this.chk00CrmGubun.Properties.Caption = "고객분류";
            this.chk00CrmGubun.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00CrmGubun.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00CrmGubun.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00CrmGubun.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00CrmGubun.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00CrmGubun.Properties.ValueChecked = "Y";
            this.chk00CrmGubun.Properties.ValueUnchecked = "N";
            this.chk00CrmGubun.Size = new System.Drawing.Size(92, 24);
            this.chk00CrmGubun.TabIndex = 44;
            this.chk00CrmGubun.Tag = "T00";
            this.chk00CrmGubun.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo00SpecialType6
            // 
            this.cbo00SpecialType6.Enabled = false;
            this.cbo00SpecialType6.Location = new System.Drawing.Point(1041, 130);
            this.cbo00SpecialType6.Name = "cbo00SpecialType6";
            this.cbo00SpecialType6.Properties.AllowFocused = false;
            this.cbo00SpecialType6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00SpecialType6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00SpecialType6.Size = new System.Drawing.Size(130, 26);
            this.cbo00SpecialType6.TabIndex = 53;
            this.cbo00SpecialType6.Tag = "T00";
            this.cbo00SpecialType6.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo00Assist
            // 
            this.cbo00Assist.Enabled = false;
            this.cbo00Assist.Location = new System.Drawing.Point(563, 30);
            this.cbo00Assist.Name = "cbo00Assist";
            this.cbo00Assist.Properties.AllowFocused = false;
            this.cbo00Assist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00Assist.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00Assist.Size = new System.Drawing.Size(130, 26);
            this.cbo00Assist.TabIndex = 32;
            this.cbo00Assist.Tag = "T00";
            this.cbo00Assist.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo00SpecialType3
            // 
            this.cbo00SpecialType3.Enabled = false;
            this.cbo00SpecialType3.Location = new System.Drawing.Point(802, 130);
            this.cbo00SpecialType3.Name = "cbo00SpecialType3";
            this.cbo00SpecialType3.Properties.AllowFocused = false;
            this.cbo00SpecialType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00SpecialType3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00SpecialType3.Size = new System.Drawing.Size(130, 26);
            this.cbo00SpecialType3.TabIndex = 53;
            this.cbo00SpecialType3.Tag = "T00";
            this.cbo00SpecialType3.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // chk00Tendency
            // 
            this.chk00Tendency.EditValue = "N";
            this.chk00Tendency.Location = new System.Drawing.Point(462, 80);
            this.chk00Tendency.Name = "chk00Tendency";
            this.chk00Tendency.Properties.AllowFocused = false;
            this.chk00Tendency.Properties.Caption = "성향";
            this.chk00Tendency.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00Tendency.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00Tendency.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00Tendency.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00Tendency.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00Tendency.Properties.ValueChecked = "Y";
            this.chk00Tendency.Properties.ValueUnchecked = "N";
            this.chk00Tendency.Size = new System.Drawing.Size(92, 24);
            this.chk00Tendency.TabIndex = 42;
            this.chk00Tendency.Tag = "T00";
            this.chk00Tendency.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo00CounselFlag
            // 
            this.cbo00CounselFlag.Enabled = false;
            this.cbo00CounselFlag.Location = new System.Drawing.Point(563, 130);
            this.cbo00CounselFlag.Name = "cbo00CounselFlag";
            this.cbo00CounselFlag.Properties.AllowFocused = false;
            this.cbo00CounselFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00CounselFlag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00CounselFlag.Size = new System.Drawing.Size(130, 26);
            this.cbo00CounselFlag.TabIndex = 47;
            this.cbo00CounselFlag.Tag = "T00";
            this.cbo00CounselFlag.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo00SpecialType5
            // 
            this.cbo00SpecialType5.Enabled = false;
            this.cbo00SpecialType5.Location = new System.Drawing.Point(1041, 105);
            this.cbo00SpecialType5.Name = "cbo00SpecialType5";
            this.cbo00SpecialType5.Properties.AllowFocused = false;
            this.cbo00SpecialType5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00SpecialType5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00SpecialType5.Size = new System.Drawing.Size(130, 26);
            this.cbo00SpecialType5.TabIndex = 51;
            this.cbo00SpecialType5.Tag = "T00";
            this.cbo00SpecialType5.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo00Doctor
            // 
            this.cbo00Doctor.Enabled = false;
            this.cbo00Doctor.Location = new System.Drawing.Point(563, 5);
            this.cbo00Doctor.Name = "cbo00Doctor";
            this.cbo00Doctor.Properties.AllowFocused = false;
            this.cbo00Doctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00Doctor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00Doctor.Size = new System.Drawing.Size(130, 26);
            this.cbo00Doctor.TabIndex = 30;
            this.cbo00Doctor.Tag = "T00";
            this.cbo00Doctor.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo00SpecialType2
            // 
            this.cbo00SpecialType2.Enabled = false;
            this.cbo00SpecialType2.Location = new System.Drawing.Point(802, 105);
            this.cbo00SpecialType2.Name = "cbo00SpecialType2";
            this.cbo00SpecialType2.Properties.AllowFocused = false;
            this.cbo00SpecialType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00SpecialType2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00SpecialType2.Size = new System.Drawing.Size(130, 26);
            this.cbo00SpecialType2.TabIndex = 51;
            this.cbo00SpecialType2.Tag = "T00";
            this.cbo00SpecialType2.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo00SpecialType4
            // 
            this.cbo00SpecialType4.Enabled = false;
            this.cbo00SpecialType4.Location = new System.Drawing.Point(1041, 80);
            this.cbo00SpecialType4.Name = "cbo00SpecialType4";
            this.cbo00SpecialType4.Properties.AllowFocused = false;
            this.cbo00SpecialType4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00SpecialType4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00SpecialType4.Size = new System.Drawing.Size(130, 26);
            this.cbo00SpecialType4.TabIndex = 49;
            this.cbo00SpecialType4.Tag = "T00";
            this.cbo00SpecialType4.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // chk00SogaeType
            // 
            this.chk00SogaeType.EditValue = "N";
            this.chk00SogaeType.Location = new System.Drawing.Point(462, 55);
            this.chk00SogaeType.Name = "chk00SogaeType";
            this.chk00SogaeType.Properties.AllowFocused = false;
            this.chk00SogaeType.Properties.Caption = "내원유형";
            this.chk00SogaeType.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00SogaeType.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00SogaeType.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00SogaeType.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00SogaeType.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00SogaeType.Properties.ValueChecked = "Y";
            this.chk00SogaeType.Properties.ValueUnchecked = "N";
            this.chk00SogaeType.Size = new System.Drawing.Size(92, 24);
            this.chk00SogaeType.TabIndex = 40;
            this.chk00SogaeType.Tag = "T00";
            this.chk00SogaeType.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo00SpecialType1
            // 
            this.cbo00SpecialType1.Enabled = false;
            this.cbo00SpecialType1.Location = new System.Drawing.Point(802, 80);
            this.cbo00SpecialType1.Name = "cbo00SpecialType1";
            this.cbo00SpecialType1.Properties.AllowFocused = false;
            this.cbo00SpecialType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00SpecialType1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00SpecialType1.Size = new System.Drawing.Size(130, 26);
            this.cbo00SpecialType1.TabIndex = 49;
            this.cbo00SpecialType1.Tag = "T00";
            this.cbo00SpecialType1.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo00CrmGubun
            // 
            this.cbo00CrmGubun.Enabled = false;
            this.cbo00CrmGubun.Location = new System.Drawing.Point(563, 105);
            this.cbo00CrmGubun.Name = "cbo00CrmGubun";
            this.cbo00CrmGubun.Properties.AllowFocused = false;
            this.cbo00CrmGubun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00CrmGubun.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00CrmGubun.Size = new System.Drawing.Size(130, 26);
            this.cbo00CrmGubun.TabIndex = 45;
            this.cbo00CrmGubun.Tag = "T00";
            this.cbo00CrmGubun.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo00Tendency
            // 
            this.cbo00Tendency.Enabled = false;
            this.cbo00Tendency.Location = new System.Drawing.Point(563, 80);
            this.cbo00Tendency.Name = "cbo00Tendency";
            this.cbo00Tendency.Properties.AllowFocused = false;
            this.cbo00Tendency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00Tendency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00Tendency.Size = new System.Drawing.Size(130, 26);
            this.cbo00Tendency.TabIndex = 43;
            this.cbo00Tendency.Tag = "T00";
            this.cbo00Tendency.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo00SogaeType
            // 
            this.cbo00SogaeType.Enabled = false;
            this.cbo00SogaeType.Location = new System.Drawing.Point(563, 55);
            this.cbo00SogaeType.Name = "cbo00SogaeType";
            this.cbo00SogaeType.Properties.AllowFocused = false;
            this.cbo00SogaeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cbo00SogaeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo00SogaeType.Size = new System.Drawing.Size(130, 26);
            this.cbo00SogaeType.TabIndex = 41;
            this.cbo00SogaeType.Tag = "T00";
            this.cbo00SogaeType.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // chk00UnionTypeDetail
            // 
            this.chk00UnionTypeDetail.EditValue = "Y";
            this.chk00UnionTypeDetail.Enabled = false;
            this.chk00UnionTypeDetail.Location = new System.Drawing.Point(944, 5);
            this.chk00UnionTypeDetail.Name = "chk00UnionTypeDetail";
            this.chk00UnionTypeDetail.Properties.AllowFocused = false;
            this.chk00UnionTypeDetail.Properties.Caption = "차상위환자 포함";
            this.chk00UnionTypeDetail.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00UnionTypeDetail.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00UnionTypeDetail.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00UnionTypeDetail.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00UnionTypeDetail.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00UnionTypeDetail.Properties.ValueChecked = "Y";
            this.chk00UnionTypeDetail.Properties.ValueUnchecked = "N";
            this.chk00UnionTypeDetail.Size = new System.Drawing.Size(133, 24);
            this.chk00UnionTypeDetail.TabIndex = 35;
            this.chk00UnionTypeDetail.Tag = "T00";
            // 
            // chk00UnionType
            // 
            this.chk00UnionType.EditValue = "N";
            this.chk00UnionType.Location = new System.Drawing.Point(705, 5);
            this.chk00UnionType.Name = "chk00UnionType";
            this.chk00UnionType.Properties.AllowFocused = false;
            this.chk00UnionType.Properties.Caption = "보험구분";
            this.chk00UnionType.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.chk00UnionType.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk00UnionType.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk00UnionType.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
            this.chk00UnionType.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk00UnionType.Properties.ValueChecked = "Y";
            this.chk00UnionType.Properties.ValueUnchecked = "N";
            this.chk00UnionType.Size = new System.Drawing.Size(92, 24);
            this.chk00UnionType.TabIndex = 33;
        }
    }
}
