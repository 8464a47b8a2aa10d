using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : UserControl
    {
        private void InitializeComponentPart5()
        {
            // 
            // chk03Contact
            // 
            this.chk03Contact.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk03Contact.Properties.ValueChecked = "Y";
            this.chk03Contact.Properties.ValueUnchecked = "N";
            this.chk03Contact.Size = new System.Drawing.Size(87, 24);
            this.chk03Contact.TabIndex = 16;
            this.chk03Contact.Tag = "T03";
            this.chk03Contact.CheckedChanged += new System.EventHandler(chk_CheckedChanged);
            // 
            // chk03Todo
            // 
            this.chk03Todo.EditValue = "N";
            this.chk03Todo.Location = new System.Drawing.Point(280 + 10, 91);
            this.chk03Todo.Name = "chk03Todo";
            this.chk03Todo.Properties.AutoWidth = true;
            this.chk03Todo.Properties.Caption = "ToDo";
            this.chk03Todo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk03Todo.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk03Todo.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk03Todo.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk03Todo.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk03Todo.Properties.ValueChecked = "Y";
            this.chk03Todo.Properties.ValueUnchecked = "N";
            this.chk03Todo.Size = new System.Drawing.Size(64, 24);
            this.chk03Todo.TabIndex = 14;
            this.chk03Todo.Tag = "T03";
            this.chk03Todo.CheckedChanged += new System.EventHandler(chk_CheckedChanged);
            // 
            // chk03Note
            // 
            this.chk03Note.EditValue = "N";
            this.chk03Note.Location = new System.Drawing.Point(549, 91);
            this.chk03Note.Name = "chk03Note";
            this.chk03Note.Properties.AutoWidth = true;
            this.chk03Note.Properties.Caption = "리콜노트";
            this.chk03Note.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk03Note.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk03Note.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk03Note.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk03Note.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk03Note.Properties.ValueChecked = "Y";
            this.chk03Note.Properties.ValueUnchecked = "N";
            this.chk03Note.Size = new System.Drawing.Size(87, 24);
            this.chk03Note.TabIndex = 20;
            this.chk03Note.Tag = "T03";
            this.chk03Note.CheckedChanged += new System.EventHandler(chk_CheckedChanged);
            // 
            // chk03RecallList
            // 
            this.chk03RecallList.EditValue = "N";
            this.chk03RecallList.Location = new System.Drawing.Point(280 + 10, 41);
            this.chk03RecallList.Name = "chk03RecallList";
            this.chk03RecallList.Properties.AutoWidth = true;
            this.chk03RecallList.Properties.Caption = "리콜종류";
            this.chk03RecallList.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk03RecallList.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk03RecallList.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk03RecallList.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk03RecallList.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk03RecallList.Properties.ValueChecked = "Y";
            this.chk03RecallList.Properties.ValueUnchecked = "N";
            this.chk03RecallList.Size = new System.Drawing.Size(87, 24);
            this.chk03RecallList.TabIndex = 10;
            this.chk03RecallList.Tag = "T03";
            this.chk03RecallList.CheckedChanged += new System.EventHandler(chk_CheckedChanged);
            // 
            // chk03RecallAssist
            // 
            this.chk03RecallAssist.EditValue = "N";
            this.chk03RecallAssist.Location = new System.Drawing.Point(10, 91);
            this.chk03RecallAssist.Name = "chk03RecallAssist";
            this.chk03RecallAssist.Properties.AutoWidth = true;
            this.chk03RecallAssist.Properties.Caption = "치과위생사";
            this.chk03RecallAssist.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk03RecallAssist.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk03RecallAssist.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk03RecallAssist.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk03RecallAssist.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk03RecallAssist.Properties.ValueChecked = "Y";
            this.chk03RecallAssist.Properties.ValueUnchecked = "N";
            this.chk03RecallAssist.Size = new System.Drawing.Size(102, 24);
            this.chk03RecallAssist.TabIndex = 6;
            this.chk03RecallAssist.Tag = "T03";
            this.chk03RecallAssist.CheckedChanged += new System.EventHandler(chk_CheckedChanged);
            // 
            // cbo03Contact
            // 
            this.cbo03Contact.Enabled = false;
            this.cbo03Contact.Location = new System.Drawing.Point(650, 39);
            this.cbo03Contact.Name = "cbo03Contact";
            this.cbo03Contact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo03Contact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo03Contact.Size = new System.Drawing.Size(118, 26);
            this.cbo03Contact.TabIndex = 17;
            this.cbo03Contact.Tag = "T03";
            this.cbo03Contact.EnabledChanged += new System.EventHandler(cbo_EnabledChanged);
            // 
            // cbo03RecallList
            // 
            this.cbo03RecallList.Enabled = false;
            this.cbo03RecallList.Location = new System.Drawing.Point(389, 38);
            this.cbo03RecallList.Name = "cbo03RecallList";
            this.cbo03RecallList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo03RecallList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo03RecallList.Size = new System.Drawing.Size(118, 26);
            this.cbo03RecallList.TabIndex = 11;
            this.cbo03RecallList.Tag = "T03";
            this.cbo03RecallList.EnabledChanged += new System.EventHandler(cbo_EnabledChanged);
            // 
            // cbo03AppUser
            // 
            this.cbo03AppUser.Enabled = false;
            this.cbo03AppUser.Location = new System.Drawing.Point(113, 113);
            this.cbo03AppUser.Name = "cbo03AppUser";
            this.cbo03AppUser.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo03AppUser.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo03AppUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo03AppUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo03AppUser.Size = new System.Drawing.Size(118, 26);
            this.cbo03AppUser.TabIndex = 9;
            this.cbo03AppUser.Tag = "T03";
            this.cbo03AppUser.EnabledChanged += new System.EventHandler(cbo_EnabledChanged);
            // 
            // cbo03RecallAssist
            // 
            this.cbo03RecallAssist.Enabled = false;
            this.cbo03RecallAssist.Location = new System.Drawing.Point(113, 88);
            this.cbo03RecallAssist.Name = "cbo03RecallAssist";
            this.cbo03RecallAssist.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo03RecallAssist.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo03RecallAssist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo03RecallAssist.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo03RecallAssist.Size = new System.Drawing.Size(118, 26);
            this.cbo03RecallAssist.TabIndex = 7;
            this.cbo03RecallAssist.Tag = "T03";
            this.cbo03RecallAssist.EnabledChanged += new System.EventHandler(cbo_EnabledChanged);
            // 
            // chk03Chair
            // 
            this.chk03Chair.EditValue = "N";
            this.chk03Chair.Enabled = false;
            this.chk03Chair.Location = new System.Drawing.Point(10, 66);
            this.chk03Chair.Name = "chk03Chair";
            this.chk03Chair.Properties.AutoWidth = true;
            this.chk03Chair.Properties.Caption = "리콜 체어";
            this.chk03Chair.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk03Chair.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk03Chair.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk03Chair.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk03Chair.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk03Chair.Properties.ValueChecked = "Y";
            this.chk03Chair.Properties.ValueUnchecked = "N";
            this.chk03Chair.Size = new System.Drawing.Size(92, 24);
            this.chk03Chair.TabIndex = 4;
            this.chk03Chair.Tag = "T03";
            this.chk03Chair.CheckedChanged += new System.EventHandler(chk_CheckedChanged);
            // 
            // cbo03Chair
            // 
            this.cbo03Chair.Enabled = false;
            this.cbo03Chair.Location = new System.Drawing.Point(113, 63);
            this.cbo03Chair.Name = "cbo03Chair";
            this.cbo03Chair.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo03Chair.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo03Chair.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo03Chair.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo03Chair.Size = new System.Drawing.Size(118, 26);
            this.cbo03Chair.TabIndex = 5;
            this.cbo03Chair.Tag = "T03";
            this.cbo03Chair.EnabledChanged += new System.EventHandler(cbo_EnabledChanged);
            // 
            // chk03RecallDoctor
            // 
            this.chk03RecallDoctor.EditValue = "N";
            this.chk03RecallDoctor.Location = new System.Drawing.Point(10, 41);
            this.chk03RecallDoctor.Name = "chk03RecallDoctor";
            this.chk03RecallDoctor.Properties.AutoWidth = true;
            this.chk03RecallDoctor.Properties.Caption = "리콜 의사";
            this.chk03RecallDoctor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk03RecallDoctor.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk03RecallDoctor.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk03RecallDoctor.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk03RecallDoctor.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk03RecallDoctor.Properties.ValueChecked = "Y";
            this.chk03RecallDoctor.Properties.ValueUnchecked = "N";
            this.chk03RecallDoctor.Size = new System.Drawing.Size(92, 24);
            this.chk03RecallDoctor.TabIndex = 2;
            this.chk03RecallDoctor.Tag = "T03";
            this.chk03RecallDoctor.CheckedChanged += new System.EventHandler(chk_CheckedChanged);
            // 
            // cbo03RecallDoctor
            // 
            this.cbo03RecallDoctor.Enabled = false;
            this.cbo03RecallDoctor.Location = new System.Drawing.Point(113, 38);
            this.cbo03RecallDoctor.Name = "cbo03RecallDoctor";
            this.cbo03RecallDoctor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo03RecallDoctor.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo03RecallDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo03RecallDoctor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo03RecallDoctor.Size = new System.Drawing.Size(118, 26);
            this.cbo03RecallDoctor.TabIndex = 3;
            this.cbo03RecallDoctor.Tag = "T03";
            this.cbo03RecallDoctor.EditValueChanged += new System.EventHandler(this.cbo03RecallDoctor_EditValueChanged);
            this.cbo03RecallDoctor.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);

            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage5.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage5.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage5.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage5.Appearance.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage5.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage5.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage5.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage5.Appearance.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage5.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage5.Controls.Add(this.pnlT04);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1210, 172);
            this.xtraTabPage5.TabPageWidth = 60;
            this.xtraTabPage5.Tag = "T04";
            this.xtraTabPage5.Text = "보험";
            // 
            // pnlT04
            // 
            this.pnlT04.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlT04.Appearance.Options.UseBackColor = true;
            this.pnlT04.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlT04.Controls.Add(this.dte04PerioDate);
            this.pnlT04.Controls.Add(this.dte04Able);
            this.pnlT04.Controls.Add(this.panelControl2);
            this.pnlT04.Controls.Add(this.lbl04Able2);
            this.pnlT04.Controls.Add(this.lbl04Able1);
            this.pnlT04.Controls.Add(this.chk04PerioDate);
            this.pnlT04.Controls.Add(this.cbo04Able);
            this.pnlT04.Controls.Add(this.chk04Able);
            this.pnlT04.Dock = DockStyle.Fill;
            this.pnlT04.Location = new System.Drawing.Point(0, 0);
            this.pnlT04.Name = "pnlT04";
            this.pnlT04.Size = new System.Drawing.Size(1210, 172);
            this.pnlT04.TabIndex = 0;
            this.pnlT04.SizeChanged += new System.EventHandler(this.pnl_SizeChanged);
            // 
            // dte04PerioDate
            // 
            this.dte04PerioDate.EditValue = "2022-10-05";
            this.dte04PerioDate.Location = new System.Drawing.Point(556, 121);
            this.dte04PerioDate.Name = "dte04PerioDate";
            this.dte04PerioDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dte04PerioDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dte04PerioDate.Properties.Appearance.Options.UseBackColor = true;
            this.dte04PerioDate.Properties.Appearance.Options.UseForeColor = true;
            this.dte04PerioDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dte04PerioDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dte04PerioDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte04PerioDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte04PerioDate.Size = new System.Drawing.Size(118, 26);
            this.dte04PerioDate.TabIndex = 1147;
            // 
            // dte04Able
            // 
            this.dte04Able.EditValue = "2022-10-05";
            this.dte04Able.Location = new System.Drawing.Point(118, 121);
            this.dte04Able.Name = "dte04Able";
            this.dte04Able.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dte04Able.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dte04Able.Properties.Appearance.Options.UseBackColor = true;
            this.dte04Able.Properties.Appearance.Options.UseForeColor = true;
            this.dte04Able.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dte04Able.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dte04Able.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte04Able.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte04Able.Size = new System.Drawing.Size(115, 26);
            this.dte04Able.TabIndex = 1146;
            this.dte04Able.EditValueChanged += new System.EventHandler(dte04Able_EditValueChanged);

            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(cbo04GroupIDDoctor);
            this.panelControl2.Controls.Add(this.dte04TreatDate);
            this.panelControl2.Controls.Add(this.txt04NoVisit);
            this.panelControl2.Controls.Add(this.cbo04GroupIDTab);
            this.panelControl2.Controls.Add(this.txt04Item);
            this.panelControl2.Controls.Add(this.cbo04GroupIDMid);
            this.panelControl2.Controls.Add(this.btn04NoVisit);
            this.panelControl2.Controls.Add(this.cbo04GroupID);
            this.panelControl2.Controls.Add(this.btn04Item);
            this.panelControl2.Controls.Add(this.chk04GroupID);
            this.panelControl2.Controls.Add(this.txt04Code2);
            this.panelControl2.Controls.Add(this.chk04Item);
            this.panelControl2.Controls.Add(this.txt04Code1);
            this.panelControl2.Controls.Add(this.chk04NoVisit);
            this.panelControl2.Controls.Add(this.lbl04NoVisit);
            this.panelControl2.Controls.Add(this.lbl04Item);
            this.panelControl2.Location = new System.Drawing.Point(7, 5);
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(869, 110);
            this.panelControl2.TabIndex = 1129;
            // 
            // cbo04GroupIDDoctor
            // 
            this.cbo04GroupIDDoctor.Enabled = false;
            this.cbo04GroupIDDoctor.Location = new System.Drawing.Point(99, 42);
            this.cbo04GroupIDDoctor.Name = "cbo04GroupIDDoctor";
            this.cbo04GroupIDDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo04GroupIDDoctor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo04GroupIDDoctor.Size = new System.Drawing.Size(130, 26);
            this.cbo04GroupIDDoctor.TabIndex = 1213;
            this.cbo04GroupIDDoctor.Tag = "T04";
            this.cbo04GroupIDDoctor.EditValueChanged += new System.EventHandler(this.cbo04GroupIDDoctor_EditValueChanged);
            // 
            // dte04TreatDate
            // 
            this.dte04TreatDate.AutoValidModified = true;
            this.dte04TreatDate.BaseBackColor = System.Drawing.Color.Transparent;
            this.dte04TreatDate.BorderColor = System.Drawing.Color.Transparent;
            this.dte04TreatDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dte04TreatDate.BtnAllVisible = false;
            this.dte04TreatDate.BtnDayVisible = false;
            this.dte04TreatDate.BtnMonthVisible = false;
            this.dte04TreatDate.BtnWeekVisible = false;
            this.dte04TreatDate.BtnYearVisible = false;
            this.dte04TreatDate.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dte04TreatDate.DateControlWidth = 111;
            this.dte04TreatDate.DoubleLayer = false;
            this.dte04TreatDate.EnableAllButton = true;
            this.dte04TreatDate.EnableDayButton = true;
            this.dte04TreatDate.EnableErrorCheck = true;
            this.dte04TreatDate.EnableMessageBox = false;
            this.dte04TreatDate.EnableMonthButton = true;
            this.dte04TreatDate.EnableWeekButton = true;
            this.dte04TreatDate.EnableYearButton = true;
            this.dte04TreatDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dte04TreatDate.LayerPadding = 7;
            this.dte04TreatDate.Location = new System.Drawing.Point(22, 6);
            this.dte04TreatDate.LRButtonVisible = true;
            this.dte04TreatDate.MinimumSize = new System.Drawing.Size(0, 31);
            this.dte04TreatDate.Name = "dte04TreatDate";
            this.dte04TreatDate.SelectedType = "전체";
            this.dte04TreatDate.SimpleMode = false;
            this.dte04TreatDate.Size = new System.Drawing.Size(396, 31);
            this.dte04TreatDate.TabIndex = 1;
            this.dte04TreatDate.Tag = "T04";
            this.dte04TreatDate.Title = "   진료일자 ";
            this.dte04TreatDate.TitleBold = false;
            this.dte04TreatDate.TitleFontColor = System.Drawing.Color.Black;
            this.dte04TreatDate.TodayButtonVisible = false;
            this.dte04TreatDate.UseDevSkin = true;
            // 
            // txt04NoVisit
            // 
            this.txt04NoVisit.Enabled = false;
            this.txt04NoVisit.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt04NoVisit.Location = new System.Drawing.Point(531, 75);
            this.txt04NoVisit.Name = "txt04NoVisit";
            this.txt04NoVisit.Size = new System.Drawing.Size(127, 26);
            this.txt04NoVisit.TabIndex = 12;
            this.txt04NoVisit.Tag = "T04";
            this.txt04NoVisit.EditValueChanged += new System.EventHandler(this.txt04NoVisit_EditValueChanged);
            this.txt04NoVisit.Enter += new System.EventHandler(this.txt04_Enter);
            this.txt04NoVisit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt04_KeyDown);
            //
            // cbo04GroupIDTab
            // 
            this.cbo04GroupIDTab.Enabled = false;
            this.cbo04GroupIDTab.Location = new System.Drawing.Point(231, 42);
            this.cbo04GroupIDTab.Name = "cbo04GroupIDTab";
            this.cbo04GroupIDTab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo04GroupIDTab.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo04GroupIDTab.Size = new System.Drawing.Size(157, 26);
            this.cbo04GroupIDTab.TabIndex = 3;
            this.cbo04GroupIDTab.Tag = "T04";
            this.cbo04GroupIDTab.EditValueChanged += new System.EventHandler(this.cbo04GroupIDTab_EditValueChanged);
            this.cbo04GroupIDTab.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // txt04Item
            // 
            this.txt04Item.Enabled = false;
            this.txt04Item.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txt04Item.Location = new System.Drawing.Point(99, 75);
            this.txt04Item.Name = "txt04Item";
            this.txt04Item.Size = new System.Drawing.Size(127, 26);
            this.txt04Item.TabIndex = 8;
            this.txt04Item.Tag = "T04";
            this.txt04Item.EditValueChanged += new System.EventHandler(this.txt04Item_EditValueChanged);
            this.txt04Item.Enter += new System.EventHandler(this.txt04_Enter);
            this.txt04Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt04_KeyDown);
            // 
            // cbo04GroupIDMid
            // 
            this.cbo04GroupIDMid.Enabled = false;
            this.cbo04GroupIDMid.Location = new System.Drawing.Point(390, 42);
            this.cbo04GroupIDMid.Name = "cbo04GroupIDMid";
            this.cbo04GroupIDMid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo04GroupIDMid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo04GroupIDMid.Size = new System.Drawing.Size(157, 26);
            this.cbo04GroupIDMid.TabIndex = 4;
            this.cbo04GroupIDMid.Tag = "T04";
            this.cbo04GroupIDMid.EditValueChanged += new System.EventHandler(this.cbo04GroupIDMid_EditValueChanged);
            this.cbo04GroupIDMid.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);

            // 
            // btn04NoVisit
            // 
            this.btn04NoVisit.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            this.btn04NoVisit.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btn04NoVisit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn04NoVisit.Appearance.Options.UseBackColor = true;
            this.btn04NoVisit.Appearance.Options.UseBorderColor = true;
            this.btn04NoVisit.Appearance.Options.UseForeColor = true;
            this.btn04NoVisit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn04NoVisit.Enabled = false;
            this.btn04NoVisit.Location = new System.Drawing.Point(730, 75);
            this.btn04NoVisit.Name = "btn04NoVisit";
            this.btn04NoVisit.Size = new System.Drawing.Size(36, 26);
            this.btn04NoVisit.TabIndex = 13;
            this.btn04NoVisit.Tag = "T04";
            this.btn04NoVisit.Text = "찾기";
            this.btn04NoVisit.Click += new System.EventHandler(this.btn04_Click);
            // 
            // cbo04GroupID
            // 
            this.cbo04GroupID.Enabled = false;
            this.cbo04GroupID.Location = new System.Drawing.Point(549, 42);
            this.cbo04GroupID.Name = "cbo04GroupID";
            this.cbo04GroupID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo04GroupID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo04GroupID.Size = new System.Drawing.Size(157, 26);
            this.cbo04GroupID.TabIndex = 5;
            this.cbo04GroupID.Tag = "T04";
            // 
            // btn04Item
            // 
            this.btn04Item.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            this.btn04Item.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btn04Item.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn04Item.Appearance.Options.UseBackColor = true;
            this.btn04Item.Appearance.Options.UseBorderColor = true;
            this.btn04Item.Appearance.Options.UseForeColor = true;
            this.btn04Item.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn04Item.Enabled = false;
            this.btn04Item.Location = new System.Drawing.Point(301, 75);
            this.btn04Item.Name = "btn04Item";
            this.btn04Item.Size = new System.Drawing.Size(36, 26);
            this.btn04Item.TabIndex = 9;
            this.btn04Item.Tag = "T04";
            this.btn04Item.Text = "찾기";
            this.btn04Item.Click += new System.EventHandler(this.btn04_Click);
            // 
            // chk04GroupID
            // 
            this.chk04GroupID.EditValue = "N";
            this.chk04GroupID.Location = new System.Drawing.Point(7, 44);
            this.chk04GroupID.Name = "chk04GroupID";
            this.chk04GroupID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chk04GroupID.Properties.Appearance.Options.UseForeColor = true;
            this.chk04GroupID.Properties.AutoWidth = true;
            this.chk04GroupID.Properties.Caption = "묶음버튼";
            this.chk04GroupID.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk04GroupID.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk04GroupID.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk04GroupID.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk04GroupID.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk04GroupID.Properties.ValueChecked = "Y";
            this.chk04GroupID.Properties.ValueUnchecked = "N";
            this.chk04GroupID.Size = new System.Drawing.Size(87, 24);
            this.chk04GroupID.TabIndex = 2;
            this.chk04GroupID.Tag = "T04";
            this.chk04GroupID.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // txt04Code2
            // 
            this.txt04Code2.EditValue = "";
            this.txt04Code2.Enabled = false;
            this.txt04Code2.Location = new System.Drawing.Point(659, 75);
            this.txt04Code2.Name = "txt04Code2";
            this.txt04Code2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt04Code2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt04Code2.Properties.ReadOnly = true;
            this.txt04Code2.Size = new System.Drawing.Size(70, 26);
            this.txt04Code2.TabIndex = 11;
            this.txt04Code2.Tag = "T04";
            // 
            // chk04Item
            // 
            this.chk04Item.EditValue = "N";
            this.chk04Item.Location = new System.Drawing.Point(7, 78);
            this.chk04Item.Name = "chk04Item";
            this.chk04Item.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chk04Item.Properties.Appearance.Options.UseForeColor = true;
            this.chk04Item.Properties.AutoWidth = true;
            this.chk04Item.Properties.Caption = "보험수가";
            this.chk04Item.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk04Item.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk04Item.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk04Item.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk04Item.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk04Item.Properties.ValueChecked = "Y";
            this.chk04Item.Properties.ValueUnchecked = "N";
            this.chk04Item.Size = new System.Drawing.Size(87, 24);
            this.chk04Item.TabIndex = 6;
            this.chk04Item.Tag = "T04";
            this.chk04Item.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // txt04Code1
            // 
            this.txt04Code1.EditValue = "";
            this.txt04Code1.Enabled = false;
            this.txt04Code1.Location = new System.Drawing.Point(230, 75);
            this.txt04Code1.Name = "txt04Code1";
            this.txt04Code1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt04Code1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt04Code1.Properties.ReadOnly = true;
            this.txt04Code1.Size = new System.Drawing.Size(70, 26);
            this.txt04Code1.TabIndex = 7;
            this.txt04Code1.Tag = "T04";
            // 
            // chk04NoVisit
            // 
            this.chk04NoVisit.EditValue = "N";
            this.chk04NoVisit.Enabled = false;
            this.chk04NoVisit.Location = new System.Drawing.Point(452, 78);
            this.chk04NoVisit.Name = "chk04NoVisit";
            this.chk04NoVisit.Properties.AutoWidth = true;
            this.chk04NoVisit.Properties.Caption = "진료 후";
            this.chk04NoVisit.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk04NoVisit.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk04NoVisit.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk04NoVisit.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk04NoVisit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk04NoVisit.Properties.ValueChecked = "Y";
            this.chk04NoVisit.Properties.ValueUnchecked = "N";
            this.chk04NoVisit.Size = new System.Drawing.Size(77, 24);
            this.chk04NoVisit.TabIndex = 10;
            this.chk04NoVisit.Tag = "T04";
            this.chk04NoVisit.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // lbl04NoVisit
            // 
            this.lbl04NoVisit.Location = new System.Drawing.Point(772, 78);
            this.lbl04NoVisit.Name = "lbl04NoVisit";
            this.lbl04NoVisit.Size = new System.Drawing.Size(65, 20);
            this.lbl04NoVisit.TabIndex = 18;
            this.lbl04NoVisit.Tag = "T04";
            this.lbl04NoVisit.Text = "환자 제외";
            // 
            // lbl04Item
            // 
            this.lbl04Item.Location = new System.Drawing.Point(343, 79);
            this.lbl04Item.Name = "lbl04Item";
            this.lbl04Item.Size = new System.Drawing.Size(65, 20);
            this.lbl04Item.TabIndex = 18;
            this.lbl04Item.Tag = "T04";
            this.lbl04Item.Text = "진료 환자";
            // 
            // lbl04Able2
            // 
            this.lbl04Able2.Location = new System.Drawing.Point(414, 125);
            this.lbl04Able2.Name = "lbl04Able2";
            this.lbl04Able2.Size = new System.Drawing.Size(65, 20);
            this.lbl04Able2.TabIndex = 18;
            this.lbl04Able2.Tag = "T04";
            this.lbl04Able2.Text = "가능 환자";
            // 
            // lbl04Able1
            // 
            this.lbl04Able1.Location = new System.Drawing.Point(241, 125);
            this.lbl04Able1.Name = "lbl04Able1";
            this.lbl04Able1.Size = new System.Drawing.Size(30, 20);
            this.lbl04Able1.TabIndex = 16;
            this.lbl04Able1.Tag = "T04";
            this.lbl04Able1.Text = "이후";
            // 
            // chk04PerioDate
            // 
            this.chk04PerioDate.EditValue = "N";
            this.chk04PerioDate.Location = new System.Drawing.Point(531, 125);
            this.chk04PerioDate.Name = "chk04PerioDate";

            this.chk04PerioDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.chk04PerioDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chk04PerioDate.Properties.Appearance.Options.UseBackColor = true;
            this.chk04PerioDate.Properties.Appearance.Options.UseForeColor = true;
            this.chk04PerioDate.Properties.AutoWidth = true;
            this.chk04PerioDate.Properties.Caption = "                         이후 치주치료 환자 제외";
            this.chk04PerioDate.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk04PerioDate.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk04PerioDate.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk04PerioDate.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk04PerioDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk04PerioDate.Properties.ValueChecked = "Y";
            this.chk04PerioDate.Properties.ValueUnchecked = "N";
            this.chk04PerioDate.Size = new System.Drawing.Size(317, 24);
            this.chk04PerioDate.TabIndex = 19;
            this.chk04PerioDate.Tag = "T04";
            this.chk04PerioDate.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // cbo04Able
            // 
            this.cbo04Able.Enabled = false;
            this.cbo04Able.Location = new System.Drawing.Point(284, 121);
            this.cbo04Able.Name = "cbo04Able";
            this.cbo04Able.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo04Able.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo04Able.Size = new System.Drawing.Size(124, 26);
            this.cbo04Able.TabIndex = 17;
            this.cbo04Able.Tag = "T04";
            this.cbo04Able.EditValueChanged += new System.EventHandler(this.cbo04Able_EditValueChanged);
            this.cbo04Able.EnabledChanged += new System.EventHandler(this.cbo_EnabledChanged);
            // 
            // chk04Able
            // 
            this.chk04Able.EditValue = "N";
            this.chk04Able.Location = new System.Drawing.Point(14, 124);
            this.chk04Able.Name = "chk04Able";
            this.chk04Able.Properties.AutoWidth = true;
            this.chk04Able.Properties.Caption = "연령별진료";
            this.chk04Able.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox4;
            this.chk04Able.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk04Able.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk04Able.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk04Able.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chk04Able.Properties.ValueChecked = "Y";
            this.chk04Able.Properties.ValueUnchecked = "N";
            this.chk04Able.Size = new System.Drawing.Size(102, 24);
            this.chk04Able.TabIndex = 14;
            this.chk04Able.Tag = "T04";
            this.chk04Able.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);

            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage11.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage11.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage11.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage11.Appearance.HeaderDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage11.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage11.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage11.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage11.Appearance.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage11.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage11.Controls.Add(this.pnlT10);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(1210, 172);
            this.xtraTabPage11.TabPageWidth = 60;
            this.xtraTabPage11.Tag = "T10";
            this.xtraTabPage11.Text = "진료";
            // 
            // pnlT10
            // 
            this.pnlT10.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlT10.Appearance.Options.UseBackColor = true;
            this.pnlT10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlT10.Controls.Add(this.cboTreatCode);
            this.pnlT10.Controls.Add(this.ucDoctorCombo1);
            this.pnlT10.Controls.Add(this.cboT10Filter);
            this.pnlT10.Controls.Add(this.txtC10Filter);
            this.pnlT10.Controls.Add(this.labelControl4);
            this.pnlT10.Controls.Add(this.lblGubun);
            this.pnlT10.Controls.Add(this.dte10Search);
            this.pnlT10.Controls.Add(this.labelControl9);
            this.pnlT10.Controls.Add(this.rdo10Group);
            this.pnlT10.Dock = DockStyle.Fill;
            this.pnlT10.Location = new System.Drawing.Point(0, 0);
            this.pnlT10.Name = "pnlT10";
            this.pnlT10.Size = new System.Drawing.Size(1210, 172);
            this.pnlT10.TabIndex = 351;

            // 
            // cboTreatCode
            // 
            this.cboTreatCode.AllowMouseWheel = true;
            this.cboTreatCode.AutoSize = true;
            this.cboTreatCode.BackColor = System.Drawing.SystemColors.Control;
            this.cboTreatCode.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboTreatCode.ComboTextEdit = false;
            this.cboTreatCode.ComboWith = 217;
            this.cboTreatCode.DorpDownRows = 7;
            this.cboTreatCode.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboTreatCode.Location = new System.Drawing.Point(87, 75);
            this.cboTreatCode.Margin = new System.Windows.Forms.Padding(4);
            this.cboTreatCode.Name = "cboTreatCode";
            this.cboTreatCode.PopupWidth = 131;
            this.cboTreatCode.SearchBgColor = System.Drawing.Color.White;
            this.cboTreatCode.SearchCode = "";
            this.cboTreatCode.SearchForeColor = System.Drawing.Color.Black;
            this.cboTreatCode.SearchIndex = 0;
            this.cboTreatCode.SearchName = "";
            this.cboTreatCode.Size = new System.Drawing.Size(131, 27);
            this.cboTreatCode.TabIndex = 1212;
            // 
            // ucDoctorCombo1
            // 
            this.ucDoctorCombo1.AutoSize = true;
            this.ucDoctorCombo1.Binding = false;
            this.ucDoctorCombo1.Date = "";
            this.ucDoctorCombo1.DorpDownRows = 7;
            this.ucDoctorCombo1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucDoctorCombo1.Gubun = "D";
            this.ucDoctorCombo1.IncludeAll = false;
            this.ucDoctorCombo1.IncludeBlank = true;
            this.ucDoctorCombo1.IncludeDeflag = false;
            this.ucDoctorCombo1.Location = new System.Drawing.Point(87, 44);
            this.ucDoctorCombo1.Margin = new System.Windows.Forms.Padding(4);
            this.ucDoctorCombo1.Name = "ucDoctorCombo1";
            this.ucDoctorCombo1.PopupWidth = -1;
            this.ucDoctorCombo1.SearchCode = "";
            this.ucDoctorCombo1.SearchIndex = 0;
            this.ucDoctorCombo1.SearchName = "";
            this.ucDoctorCombo1.Size = new System.Drawing.Size(131, 27);
            this.ucDoctorCombo1.TabIndex = 1211;
            // 
            // cboT10Filter
            // 
            this.cboT10Filter.BackColor = System.Drawing.Color.White;
            this.cboT10Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboT10Filter.ForeColor = System.Drawing.Color.Black;
            this.cboT10Filter.FormattingEnabled = true;
            this.cboT10Filter.Items.AddRange(new object[] {
            "를(을) 포함하는 내용 검색",
            "와(과) 일치하는 내용 검색",
            "로(으로) 시작하는 내용 검색",
            "로(으로) 끝나는 내용 검색"});
            this.cboT10Filter.Location = new System.Drawing.Point(379, 107);
            this.cboT10Filter.Name = "cboT10Filter";
            this.cboT10Filter.Size = new System.Drawing.Size(232, 28);
            this.cboT10Filter.TabIndex = 1209;
            // 
            // txtC10Filter
            // 
            this.txtC10Filter.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtC10Filter.Location = new System.Drawing.Point(87, 107);
            this.txtC10Filter.Name = "txtC10Filter";
            this.txtC10Filter.Properties.MaxLength = 120;
            this.txtC10Filter.Size = new System.Drawing.Size(288, 26);
            this.txtC10Filter.TabIndex = 1208;
            this.txtC10Filter.Tag = "T03";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
        }
    }
}
