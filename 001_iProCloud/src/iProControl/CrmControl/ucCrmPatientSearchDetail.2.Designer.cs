namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart4()
        {
            // 
            // chk02UnApp
            // 
            this.chk02UnApp.Name = "chk02UnApp";
            this.chk02UnApp.Properties.AutoWidth = true;
            this.chk02UnApp.Properties.Caption = "방문하지 않은 사람만";
            this.chk02UnApp.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02UnApp.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02UnApp.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02UnApp.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02UnApp.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02UnApp.Properties.ValueChecked = "Y";
            this.chk02UnApp.Properties.ValueUnchecked = "N";
            this.chk02UnApp.Size = new System.Drawing.Size(172, 24);
            this.chk02UnApp.TabIndex = 24;
            this.chk02UnApp.Tag = "T02";
            this.chk02UnApp.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            this.chk02UnApp.MouseHover += new System.EventHandler(this.chk02UnApp_MouseHover);
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.cbo02SearchGubun);
            this.panelControl9.Controls.Add(this.labelControl50);
            this.panelControl9.Location = new System.Drawing.Point(10, 140);
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(220, 31);
            this.panelControl9.TabIndex = 1126;
            this.panelControl9.Tag = "T02";
            // 
            // cbo02SearchGubun
            // 
            this.cbo02SearchGubun.EditValue = "모든 예약 조회";
            this.cbo02SearchGubun.Location = new System.Drawing.Point(93, 3);
            this.cbo02SearchGubun.Name = "cbo02SearchGubun";
            this.cbo02SearchGubun.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.cbo02SearchGubun.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo02SearchGubun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo02SearchGubun.Properties.Items.AddRange(new object[] {
                    "모든 예약 조회",
                    "같은 일자에 환자의 예약이 여러 건일 경우, 가장 빠른 시간의 예약 한 건만 조회",
                    "조회 기간 내 환자의 예약이 여러 건일 경우, 가장 빠른 날짜, 시간의 예약 한 건만 조회"});
            this.cbo02SearchGubun.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo02SearchGubun.Size = new System.Drawing.Size(123, 26);
            this.cbo02SearchGubun.TabIndex = 14;
            this.cbo02SearchGubun.Tag = "T02";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl50.Appearance.Options.UseForeColor = true;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.labelControl50.Location = new System.Drawing.Point(3, 5);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(79, 22);
            this.labelControl50.TabIndex = 33;
            this.labelControl50.Tag = "T02";
            this.labelControl50.Text = "※ 결과보기";
            // 
            // chk02AftToday2
            // 
            this.chk02AftToday2.EditValue = "N";
            this.chk02AftToday2.Location = new System.Drawing.Point(728, 116);
            this.chk02AftToday2.Name = "chk02AftToday2";
            this.chk02AftToday2.Properties.AutoWidth = true;
            this.chk02AftToday2.Properties.Caption = "오늘 이후 예약만 검색";
            this.chk02AftToday2.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02AftToday2.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02AftToday2.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02AftToday2.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02AftToday2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02AftToday2.Properties.ValueChecked = "Y";
            this.chk02AftToday2.Properties.ValueUnchecked = "N";
            this.chk02AftToday2.Size = new System.Drawing.Size(177, 24);
            this.chk02AftToday2.TabIndex = 23;
            this.chk02AftToday2.Tag = "T02";
            this.chk02AftToday2.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk02AftToday
            // 
            this.chk02AftToday.EditValue = "N";
            this.chk02AftToday.Location = new System.Drawing.Point(549, 116);
            this.chk02AftToday.Name = "chk02AftToday";
            this.chk02AftToday.Properties.AutoWidth = true;
            this.chk02AftToday.Properties.Caption = "오늘 이후 예약자 제외";
            this.chk02AftToday.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02AftToday.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02AftToday.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02AftToday.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02AftToday.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02AftToday.Properties.ValueChecked = "Y";
            this.chk02AftToday.Properties.ValueUnchecked = "N";
            this.chk02AftToday.Size = new System.Drawing.Size(177, 24);
            this.chk02AftToday.TabIndex = 23;
            this.chk02AftToday.Tag = "T02";
            this.chk02AftToday.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo02AppColor
            // 
            this.cbo02AppColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo02AppColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo02AppColor.Enabled = false;
            this.cbo02AppColor.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cbo02AppColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo02AppColor.FormattingEnabled = true;
            this.cbo02AppColor.Location = new System.Drawing.Point(389, 113);
            this.cbo02AppColor.MaxDropDownItems = 50;
            this.cbo02AppColor.Name = "cbo02AppColor";
            this.cbo02AppColor.Size = new System.Drawing.Size(118, 28);
            this.cbo02AppColor.TabIndex = 31;
            this.cbo02AppColor.Tag = "T02";
            this.cbo02AppColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbo02AppColor_DrawItem);
            // 
            // groupControl2
            // 
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControl2.Controls.Add(this.cbo02ExecuteFlag);
            this.groupControl2.Controls.Add(this.chk02AftExcuteFlag);
            this.groupControl2.Controls.Add(this.chk02ExecuteFlag);
            this.groupControl2.Location = new System.Drawing.Point(548, 67);
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(229, 48);
            this.groupControl2.TabIndex = 29;
            this.groupControl2.Tag = "T02";
            this.groupControl2.Text = "                                           ";
            // 
            // cbo02ExecuteFlag
            // 
            this.cbo02ExecuteFlag.Enabled = false;
            this.cbo02ExecuteFlag.Location = new System.Drawing.Point(143, 0);
            this.cbo02ExecuteFlag.Name = "cbo02ExecuteFlag";
            this.cbo02ExecuteFlag.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.cbo02ExecuteFlag.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo02ExecuteFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo02ExecuteFlag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo02ExecuteFlag.Size = new System.Drawing.Size(60, 26);
            this.cbo02ExecuteFlag.TabIndex = 22;
            this.cbo02ExecuteFlag.Tag = "T02";
            this.cbo02ExecuteFlag.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // chk02AftExcuteFlag
            // 
            this.chk02AftExcuteFlag.EditValue = "N";
            this.chk02AftExcuteFlag.Enabled = false;
            this.chk02AftExcuteFlag.Location = new System.Drawing.Point(29, 25);
            this.chk02AftExcuteFlag.Name = "chk02AftExcuteFlag";
            this.chk02AftExcuteFlag.Properties.AutoWidth = true;
            this.chk02AftExcuteFlag.Properties.Caption = "미이행이후 내원자 제외";
            this.chk02AftExcuteFlag.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02AftExcuteFlag.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02AftExcuteFlag.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02AftExcuteFlag.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02AftExcuteFlag.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02AftExcuteFlag.Properties.ValueChecked = "Y";
            this.chk02AftExcuteFlag.Properties.ValueUnchecked = "N";
            this.chk02AftExcuteFlag.Size = new System.Drawing.Size(187, 24);
            this.chk02AftExcuteFlag.TabIndex = 24;
            this.chk02AftExcuteFlag.Tag = "T02";
            this.chk02AftExcuteFlag.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk02ExecuteFlag
            // 
            this.chk02ExecuteFlag.EditValue = "N";
            this.chk02ExecuteFlag.Location = new System.Drawing.Point(6, 2);
            this.chk02ExecuteFlag.Name = "chk02ExecuteFlag";
            this.chk02ExecuteFlag.Properties.AutoWidth = true;
            this.chk02ExecuteFlag.Properties.Caption = "예약미이행 여부";
            this.chk02ExecuteFlag.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02ExecuteFlag.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02ExecuteFlag.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02ExecuteFlag.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02ExecuteFlag.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02ExecuteFlag.Properties.ValueChecked = "Y";
            this.chk02ExecuteFlag.Properties.ValueUnchecked = "N";
            this.chk02ExecuteFlag.Size = new System.Drawing.Size(137, 24);
            this.chk02ExecuteFlag.TabIndex = 21;
            this.chk02ExecuteFlag.Tag = "T02";
            this.chk02ExecuteFlag.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // dte02AftDay
            // 
            this.dte02AftDay.ComboBackColor = System.Drawing.Color.Empty;
            this.dte02AftDay.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte02AftDay.ComboVAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.dte02AftDay.Date = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dte02AftDay.DateString = "19000101";
            this.dte02AftDay.DisableColor = System.Drawing.Color.White;
            this.dte02AftDay.Enabled = false;
            this.dte02AftDay.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte02AftDay.Location = new System.Drawing.Point(577, 39);
            this.dte02AftDay.Name = "dte02AftDay";
            this.dte02AftDay.PickerType = ucDateTimePicker._PickerType.Day;
            this.dte02AftDay.Size = new System.Drawing.Size(127, 25);
            this.dte02AftDay.TabIndex = 1;
            this.dte02AftDay.Tag = "T02";
            this.dte02AftDay.UseDefaultDesign = true;
            this.dte02AftDay.VisbleTodayButton = true;
            this.dte02AftDay.VisibleComboButton = true;
            // 
            // chk02AftDay
            // 
            this.chk02AftDay.EditValue = "N";
            this.chk02AftDay.Location = new System.Drawing.Point(549, 41);
            this.chk02AftDay.Name = "chk02AftDay";
            this.chk02AftDay.Properties.AutoWidth = true;
            this.chk02AftDay.Properties.Caption = "                                  이후 미예약 환자";
            this.chk02AftDay.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02AftDay.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02AftDay.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02AftDay.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02AftDay.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02AftDay.Properties.ValueChecked = "Y";
            this.chk02AftDay.Properties.ValueUnchecked = "N";
            this.chk02AftDay.Size = new System.Drawing.Size(312, 24);
            this.chk02AftDay.TabIndex = 25;
            this.chk02AftDay.Tag = "T02";
            this.chk02AftDay.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk02AppNote
            // 
            this.chk02AppNote.EditValue = "N";
            this.chk02AppNote.Location = new System.Drawing.Point(266, 91);
            this.chk02AppNote.Name = "chk02AppNote";
            this.chk02AppNote.Properties.AutoWidth = true;
            this.chk02AppNote.Properties.Caption = "예약 참고사항";
            this.chk02AppNote.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02AppNote.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02AppNote.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02AppNote.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02AppNote.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02AppNote.Properties.ValueChecked = "Y";
            this.chk02AppNote.Properties.ValueUnchecked = "N";
            this.chk02AppNote.Size = new System.Drawing.Size(122, 24);
            this.chk02AppNote.TabIndex = 17;
            this.chk02AppNote.Tag = "T02";
            this.chk02AppNote.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk02AppUser
            // 
            this.chk02AppUser.EditValue = "N";
            this.chk02AppUser.Location = new System.Drawing.Point(10, 116);
            this.chk02AppUser.Name = "chk02AppUser";
            this.chk02AppUser.Properties.AutoWidth = true;
            this.chk02AppUser.Properties.Caption = "예약자";
            this.chk02AppUser.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02AppUser.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02AppUser.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02AppUser.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02AppUser.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02AppUser.Properties.ValueChecked = "Y";
            this.chk02AppUser.Properties.ValueUnchecked = "N";
            this.chk02AppUser.Size = new System.Drawing.Size(72, 24);
            this.chk02AppUser.TabIndex = 9;
            this.chk02AppUser.Tag = "T02";
            this.chk02AppUser.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // txt02AppTodo
            // 
            this.txt02AppTodo.Enabled = false;
            this.txt02AppTodo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt02AppTodo.Location = new System.Drawing.Point(389, 63);
            this.txt02AppTodo.Name = "txt02AppTodo";
            this.txt02AppTodo.Properties.MaxLength = 200;
            this.txt02AppTodo.Size = new System.Drawing.Size(118, 26);
            this.txt02AppTodo.TabIndex = 16;
            this.txt02AppTodo.Tag = "T02";
            // 
            // txt02AppNote
            // 
            this.txt02AppNote.Enabled = false;
            this.txt02AppNote.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt02AppNote.Location = new System.Drawing.Point(389, 88);
            this.txt02AppNote.Name = "txt02AppNote";
            this.txt02AppNote.Properties.MaxLength = 200;
            this.txt02AppNote.Size = new System.Drawing.Size(118, 26);
            this.txt02AppNote.TabIndex = 18;
            this.txt02AppNote.Tag = "T02";
            // 
            // chk02AppColor
            // 
            this.chk02AppColor.EditValue = "N";
            this.chk02AppColor.Location = new System.Drawing.Point(266, 116);
            this.chk02AppColor.Name = "chk02AppColor";
            this.chk02AppColor.Properties.AutoWidth = true;
            this.chk02AppColor.Properties.Caption = "예약 Color";
            this.chk02AppColor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02AppColor.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02AppColor.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02AppColor.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02AppColor.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02AppColor.Properties.ValueChecked = "Y";
            this.chk02AppColor.Properties.ValueUnchecked = "N";
            this.chk02AppColor.Size = new System.Drawing.Size(99, 24);
            this.chk02AppColor.TabIndex = 19;
            this.chk02AppColor.Tag = "T02";
            this.chk02AppColor.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk02AppTreatDetail
            // 
            this.chk02AppTreatDetail.EditValue = "N";
            this.chk02AppTreatDetail.Location = new System.Drawing.Point(266, 41);
            this.chk02AppTreatDetail.Name = "chk02AppTreatDetail";
            this.chk02AppTreatDetail.Properties.AutoWidth = true;
            this.chk02AppTreatDetail.Properties.Caption = "예약 진료종류";
            this.chk02AppTreatDetail.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02AppTreatDetail.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02AppTreatDetail.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02AppTreatDetail.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02AppTreatDetail.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02AppTreatDetail.Properties.ValueChecked = "Y";
            this.chk02AppTreatDetail.Properties.ValueUnchecked = "N";
            this.chk02AppTreatDetail.Size = new System.Drawing.Size(122, 24);
            this.chk02AppTreatDetail.TabIndex = 13;
            this.chk02AppTreatDetail.Tag = "T02";
            this.chk02AppTreatDetail.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk02SMSSend
            // 
            this.chk02SMSSend.EditValue = "N";
            this.chk02SMSSend.Location = new System.Drawing.Point(549, 141);
            this.chk02SMSSend.Name = "chk02SMSSend";
            this.chk02SMSSend.Properties.AutoWidth = true;
            this.chk02SMSSend.Properties.Caption = "예약 SMS 발송 체크한 예약자만";
            this.chk02SMSSend.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02SMSSend.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02SMSSend.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02SMSSend.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02SMSSend.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02SMSSend.Properties.ValueChecked = "Y";
            this.chk02SMSSend.Properties.ValueUnchecked = "N";
            this.chk02SMSSend.Size = new System.Drawing.Size(242, 24);
            this.chk02SMSSend.TabIndex = 26;
            this.chk02SMSSend.Tag = "T02";
            this.chk02SMSSend.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk02AppTodo
            // 
            this.chk02AppTodo.EditValue = "N";
            this.chk02AppTodo.Location = new System.Drawing.Point(266, 66);
            this.chk02AppTodo.Name = "chk02AppTodo";
            this.chk02AppTodo.Properties.AutoWidth = true;
            this.chk02AppTodo.Properties.Caption = "예약 노트";
            this.chk02AppTodo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02AppTodo.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02AppTodo.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02AppTodo.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02AppTodo.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02AppTodo.Properties.ValueChecked = "Y";
            this.chk02AppTodo.Properties.ValueUnchecked = "N";
            this.chk02AppTodo.Size = new System.Drawing.Size(92, 24);
            this.chk02AppTodo.TabIndex = 15;
            this.chk02AppTodo.Tag = "T02";
            this.chk02AppTodo.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo02AppTreatDetail
            // 
            this.cbo02AppTreatDetail.Enabled = false;
            this.cbo02AppTreatDetail.Location = new System.Drawing.Point(389, 38);
            this.cbo02AppTreatDetail.Name = "cbo02AppTreatDetail";
            this.cbo02AppTreatDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo02AppTreatDetail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo02AppTreatDetail.Size = new System.Drawing.Size(118, 26);
            this.cbo02AppTreatDetail.TabIndex = 14;
            this.cbo02AppTreatDetail.Tag = "T02";
            this.cbo02AppTreatDetail.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // chk02Asisst
            // 
            this.chk02Asisst.EditValue = "N";
            this.chk02Asisst.Location = new System.Drawing.Point(10, 91);
            this.chk02Asisst.Name = "chk02Asisst";
            this.chk02Asisst.Properties.AutoWidth = true;
            this.chk02Asisst.Properties.Caption = "치과위생사";
            this.chk02Asisst.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02Asisst.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02Asisst.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02Asisst.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02Asisst.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02Asisst.Properties.ValueChecked = "Y";
            this.chk02Asisst.Properties.ValueUnchecked = "N";
            this.chk02Asisst.Size = new System.Drawing.Size(102, 24);
            this.chk02Asisst.TabIndex = 7;
            this.chk02Asisst.Tag = "T02";
            this.chk02Asisst.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo02Asisst
            // 
            this.cbo02Asisst.Enabled = false;
            this.cbo02Asisst.Location = new System.Drawing.Point(112, 88);
            this.cbo02Asisst.Name = "cbo02Asisst";
            this.cbo02Asisst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo02Asisst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo02Asisst.Size = new System.Drawing.Size(118, 26);
            this.cbo02Asisst.TabIndex = 8;
            this.cbo02Asisst.Tag = "T02";
            this.cbo02Asisst.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // chk02Chair
            // 
            this.chk02Chair.EditValue = "N";
            this.chk02Chair.Enabled = false;
            this.chk02Chair.Location = new System.Drawing.Point(10, 66);
            this.chk02Chair.Name = "chk02Chair";
            this.chk02Chair.Properties.AutoWidth = true;
            this.chk02Chair.Properties.Caption = "예약 체어";
            this.chk02Chair.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02Chair.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02Chair.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02Chair.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02Chair.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02Chair.Properties.ValueChecked = "Y";
            this.chk02Chair.Properties.ValueUnchecked = "N";
            this.chk02Chair.Size = new System.Drawing.Size(92, 24);
            this.chk02Chair.TabIndex = 5;
            this.chk02Chair.Tag = "T02";
            this.chk02Chair.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo02Chair
            // 
            this.cbo02Chair.Enabled = false;
            this.cbo02Chair.Location = new System.Drawing.Point(112, 63);
            this.cbo02Chair.Name = "cbo02Chair";
            this.cbo02Chair.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo02Chair.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo02Chair.Size = new System.Drawing.Size(118, 26);
            this.cbo02Chair.TabIndex = 6;
            this.cbo02Chair.Tag = "T02";
            this.cbo02Chair.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // chk02Doctor
            // 
            this.chk02Doctor.EditValue = "N";
            this.chk02Doctor.Location = new System.Drawing.Point(10, 41);
            this.chk02Doctor.Name = "chk02Doctor";
            this.chk02Doctor.Properties.AutoWidth = true;
            this.chk02Doctor.Properties.Caption = "예약 의사";
            this.chk02Doctor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk02Doctor.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk02Doctor.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk02Doctor.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk02Doctor.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk02Doctor.Properties.ValueChecked = "Y";
            this.chk02Doctor.Properties.ValueUnchecked = "N";
            this.chk02Doctor.Size = new System.Drawing.Size(92, 24);
            this.chk02Doctor.TabIndex = 3;
            this.chk02Doctor.Tag = "T02";
            this.chk02Doctor.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo02AppUser
            // 
            this.cbo02AppUser.Enabled = false;
            this.cbo02AppUser.Location = new System.Drawing.Point(112, 113);
            this.cbo02AppUser.Name = "cbo02AppUser";
            this.cbo02AppUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo02AppUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo02AppUser.Size = new System.Drawing.Size(118, 26);
            this.cbo02AppUser.TabIndex = 4;
            this.cbo02AppUser.Tag = "T02";
            this.cbo02AppUser.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // cbo02Doctor
            // 
            this.cbo02Doctor.Enabled = false;
            this.cbo02Doctor.Location = new System.Drawing.Point(112, 38);
            this.cbo02Doctor.Name = "cbo02Doctor";
            this.cbo02Doctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo02Doctor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo02Doctor.Size = new System.Drawing.Size(118, 26);
            this.cbo02Doctor.TabIndex = 4;
            this.cbo02Doctor.Tag = "T02";
            this.cbo02Doctor.EditValueChanged += new System.EventHandler(this.cbo02Doctor_EditValueChanged);
            this.cbo02Doctor.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage4.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage4.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage4.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage4.Appearance.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage4.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage4.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage4.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage4.Appearance.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage4.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage4.Controls.Add(this.pnlT03);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1210, 172);
            this.xtraTabPage4.TabPageWidth = 60;
            this.xtraTabPage4.Tag = "T03";
            this.xtraTabPage4.Text = "리콜";
            // 
            // pnlT03
            // 
            this.pnlT03.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlT03.Appearance.Options.UseBackColor = true;
            this.pnlT03.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlT03.Controls.Add(this.prgT03);
            this.pnlT03.Controls.Add(this.checkEdit8);
            this.pnlT03.Controls.Add(this.panelControl1);
            this.pnlT03.Controls.Add(this.chk03UnRecall);
            this.pnlT03.Controls.Add(this.chk03SMSSendChk);
            this.pnlT03.Controls.Add(this.cbo03Color);
            this.pnlT03.Controls.Add(this.txt03Todo);
            this.pnlT03.Controls.Add(this.txt03Note);
            this.pnlT03.Controls.Add(this.txt03Result);
            this.pnlT03.Controls.Add(this.chk03Result);
            this.pnlT03.Controls.Add(this.chk03AppUser);
            this.pnlT03.Controls.Add(this.chk03Color);
            this.pnlT03.Controls.Add(this.chk03Contact);
            this.pnlT03.Controls.Add(this.chk03Todo);
            this.pnlT03.Controls.Add(this.chk03Note);
            this.pnlT03.Controls.Add(this.chk03RecallList);
            this.pnlT03.Controls.Add(this.chk03RecallAssist);
            this.pnlT03.Controls.Add(this.cbo03Contact);
            this.pnlT03.Controls.Add(this.cbo03RecallList);
            this.pnlT03.Controls.Add(this.cbo03AppUser);
            this.pnlT03.Controls.Add(this.cbo03RecallAssist);
            this.pnlT03.Controls.Add(this.chk03Chair);
            this.pnlT03.Controls.Add(this.cbo03Chair);
            this.pnlT03.Controls.Add(this.chk03RecallDoctor);
            this.pnlT03.Controls.Add(this.cbo03RecallDoctor);
            this.pnlT03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlT03.Location = new System.Drawing.Point(0, 0);
            this.pnlT03.Name = "pnlT03";
            this.pnlT03.Size = new System.Drawing.Size(1210, 172);
            this.pnlT03.TabIndex = 0;
            this.pnlT03.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // prgT03
            // 
            this.prgT03.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgT03.Appearance.Options.UseBackColor = true;
            this.prgT03.Caption = "리콜 검색";
            this.prgT03.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgT03.Location = new System.Drawing.Point(523, 77);
            this.prgT03.Name = "prgT03";
            this.prgT03.ShowDescription = false;
            this.prgT03.Size = new System.Drawing.Size(165, 23);
            this.prgT03.TabIndex = 1138;
            this.prgT03.Visible = false;
            // 
            // checkEdit8
            // 
            this.checkEdit8.EditValue = "N";
            this.checkEdit8.Location = new System.Drawing.Point(815, 51);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.AllowFocused = false;
            this.checkEdit8.Properties.Caption = "이름";
            this.checkEdit8.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.checkEdit8.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.checkEdit8.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.checkEdit8.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.checkEdit8.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.checkEdit8.Properties.ValueChecked = "Y";
            this.checkEdit8.Properties.ValueUnchecked = "N";
            this.checkEdit8.Size = new System.Drawing.Size(90, 24);
            this.checkEdit8.TabIndex = 1137;
            this.checkEdit8.Tag = "T00";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dte03RecallDate);
            this.panelControl1.Location = new System.Drawing.Point(7, 5);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(528, 31);
            this.panelControl1.TabIndex = 1129;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 19);
            this.labelControl1.TabIndex = 1127;
            this.labelControl1.Text = "리콜 일자";
            // 
            // dte03RecallDate
            // 
            this.dte03RecallDate.AutoValidModified = true;
            this.dte03RecallDate.BackColor = System.Drawing.Color.Transparent;
            this.dte03RecallDate.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte03RecallDate.BorderColor = System.Drawing.Color.Transparent;
            this.dte03RecallDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte03RecallDate.BtnAllVisible = false;
            this.dte03RecallDate.BtnDayVisible = false;
            this.dte03RecallDate.BtnMonthVisible = false;
            this.dte03RecallDate.BtnWeekVisible = false;
            this.dte03RecallDate.BtnYearVisible = false;
            this.dte03RecallDate.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dte03RecallDate.DateControlWidth = 111;
            this.dte03RecallDate.DoubleLayer = false;
            this.dte03RecallDate.EnableAllButton = true;
            this.dte03RecallDate.EnableDayButton = true;
            this.dte03RecallDate.EnableErrorCheck = true;
            this.dte03RecallDate.EnableMessageBox = false;
            this.dte03RecallDate.EnableMonthButton = true;
            this.dte03RecallDate.EnableWeekButton = true;
            this.dte03RecallDate.EnableYearButton = true;
            this.dte03RecallDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dte03RecallDate.LayerPadding = 7;
            this.dte03RecallDate.Location = new System.Drawing.Point(-6, 0);
            this.dte03RecallDate.LRButtonVisible = true;
            this.dte03RecallDate.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte03RecallDate.Name = "dte03RecallDate";
            this.dte03RecallDate.SelectedType = "전체";
            this.dte03RecallDate.SimpleMode = false;
            this.dte03RecallDate.Size = new System.Drawing.Size(396, 31);
            this.dte03RecallDate.TabIndex = 1;
            this.dte03RecallDate.Tag = "T03";
            this.dte03RecallDate.Title = "";
            this.dte03RecallDate.TitleBold = false;
            this.dte03RecallDate.TitleFontColor = System.Drawing.Color.Black;
            this.dte03RecallDate.TodayButtonVisible = false;
            this.dte03RecallDate.UseDevSkin = true;
            // 
            // chk03UnRecall
            // 
            this.chk03UnRecall.EditValue = "N";
            this.chk03UnRecall.Enabled = false;
            this.chk03UnRecall.Location = new System.Drawing.Point(549, 12);
            this.chk03UnRecall.Name = "chk03UnRecall";
            this.chk03UnRecall.Properties.AutoWidth = true;
            this.chk03UnRecall.Properties.Caption = "방문하지 않은 사람만";
            this.chk03UnRecall.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk03UnRecall.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk03UnRecall.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk03UnRecall.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk03UnRecall.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk03UnRecall.Properties.ValueChecked = "Y";
            this.chk03UnRecall.Properties.ValueUnchecked = "N";
            this.chk03UnRecall.Size = new System.Drawing.Size(172, 24);
            this.chk03UnRecall.TabIndex = 25;
            this.chk03UnRecall.Tag = "T03";
            // 
            // chk03SMSSendChk
            // 
            this.chk03SMSSendChk.EditValue = "N";
            this.chk03SMSSendChk.Location = new System.Drawing.Point(549, 116);
            this.chk03SMSSendChk.Name = "chk03SMSSendChk";
            this.chk03SMSSendChk.Properties.AutoWidth = true;
            this.chk03SMSSendChk.Properties.Caption = "리콜 SMS 발송 체크한 환자만";
            this.chk03SMSSendChk.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk03SMSSendChk.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk03SMSSendChk.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk03SMSSendChk.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk03SMSSendChk.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk03SMSSendChk.Properties.ValueChecked = "Y";
            this.chk03SMSSendChk.Properties.ValueUnchecked = "N";
            this.chk03SMSSendChk.Size = new System.Drawing.Size(227, 24);
            this.chk03SMSSendChk.TabIndex = 22;
            this.chk03SMSSendChk.Tag = "T03";
            // 
            // cbo03Color
            // 
            this.cbo03Color.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbo03Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo03Color.Enabled = false;
            this.cbo03Color.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cbo03Color.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo03Color.FormattingEnabled = true;
            this.cbo03Color.Location = new System.Drawing.Point(389, 63);
            this.cbo03Color.MaxDropDownItems = 50;
            this.cbo03Color.Name = "cbo03Color";
            this.cbo03Color.Size = new System.Drawing.Size(118, 28);
            this.cbo03Color.TabIndex = 13;
            this.cbo03Color.Tag = "T03";
            this.cbo03Color.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbo02AppColor_DrawItem);
            // 
            // txt03Todo
            // 
            this.txt03Todo.Enabled = false;
            this.txt03Todo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt03Todo.Location = new System.Drawing.Point(389, 90);
            this.txt03Todo.Name = "txt03Todo";
            this.txt03Todo.Properties.MaxLength = 120;
            this.txt03Todo.Size = new System.Drawing.Size(118, 26);
            this.txt03Todo.TabIndex = 15;
            this.txt03Todo.Tag = "T03";
            // 
            // txt03Note
            // 
            this.txt03Note.Enabled = false;
            this.txt03Note.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt03Note.Location = new System.Drawing.Point(650, 89);
            this.txt03Note.Name = "txt03Note";
            this.txt03Note.Properties.MaxLength = 200;
            this.txt03Note.Size = new System.Drawing.Size(118, 26);
            this.txt03Note.TabIndex = 21;
            this.txt03Note.Tag = "T03";
            // 
            // txt03Result
            // 
            this.txt03Result.Enabled = false;
            this.txt03Result.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt03Result.Location = new System.Drawing.Point(650, 64);
            this.txt03Result.Name = "txt03Result";
            this.txt03Result.Properties.MaxLength = 200;
            this.txt03Result.Size = new System.Drawing.Size(118, 26);
            this.txt03Result.TabIndex = 19;
            this.txt03Result.Tag = "T03";
            // 
            // chk03Result
            // 
            this.chk03Result.EditValue = "N";
            this.chk03Result.Location = new System.Drawing.Point(549, 66);
            this.chk03Result.Name = "chk03Result";
            this.chk03Result.Properties.AutoWidth = true;
            this.chk03Result.Properties.Caption = "리콜결과";
            this.chk03Result.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk03Result.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk03Result.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk03Result.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk03Result.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk03Result.Properties.ValueChecked = "Y";
            this.chk03Result.Properties.ValueUnchecked = "N";
            this.chk03Result.Size = new System.Drawing.Size(87, 24);
            this.chk03Result.TabIndex = 18;
            this.chk03Result.Tag = "T03";
            this.chk03Result.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk03AppUser
            // 
            this.chk03AppUser.EditValue = "N";
            this.chk03AppUser.Location = new System.Drawing.Point(10, 116);
            this.chk03AppUser.Name = "chk03AppUser";
            this.chk03AppUser.Properties.AutoWidth = true;
            this.chk03AppUser.Properties.Caption = "예약자";
            this.chk03AppUser.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk03AppUser.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk03AppUser.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk03AppUser.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk03AppUser.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk03AppUser.Properties.ValueChecked = "Y";
            this.chk03AppUser.Properties.ValueUnchecked = "N";
            this.chk03AppUser.Size = new System.Drawing.Size(72, 24);
            this.chk03AppUser.TabIndex = 8;
            this.chk03AppUser.Tag = "T03";
            this.chk03AppUser.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk03Color
            // 
            this.chk03Color.EditValue = "N";
            this.chk03Color.Location = new System.Drawing.Point(290, 66);
            this.chk03Color.Name = "chk03Color";
            this.chk03Color.Properties.AutoWidth = true;
            this.chk03Color.Properties.Caption = "Color선택";
            this.chk03Color.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk03Color.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk03Color.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk03Color.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
            this.chk03Color.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.chk03Color.Properties.ValueChecked = "Y";
            this.chk03Color.Properties.ValueUnchecked = "N";
            this.chk03Color.Size = new System.Drawing.Size(94, 24);
            this.chk03Color.TabIndex = 12;
            this.chk03Color.Tag = "T03";
            this.chk03Color.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk03Contact
            // 
            this.chk03Contact.EditValue = "N";
            this.chk03Contact.Location = new System.Drawing.Point(549, 41);
            this.chk03Contact.Name = "chk03Contact";
            this.chk03Contact.Properties.AutoWidth = true;
            this.chk03Contact.Properties.Caption = "연락여부";
            this.chk03Contact.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.chk03Contact.Properties.CheckBoxOptions.SvgColorChecked = ((System.Drawing.Color)(System.Drawing.Color.Black));
            this.chk03Contact.Properties.CheckBoxOptions.SvgColorGrayed = ((System.Drawing.Color)(System.Drawing.Color.Yellow));
            this.chk03Contact.Properties.CheckBoxOptions.SvgColorUnchecked = ((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))));
        }
    }
}
