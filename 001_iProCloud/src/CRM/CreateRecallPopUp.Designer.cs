namespace iProCloud.CRM
{
    partial class CreateRecallPopUp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateRecallPopUp));
            this.pnlFill = new DevExpress.XtraEditors.PanelControl();
            this.dteRecallDate = new iProCloud.iProControl.ucDateTimePicker();
            this.chkAutoSMS = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rdoYear = new iProCloud.iProControl.ComControl.IRadioButton();
            this.spinCycle = new DevExpress.XtraEditors.SpinEdit();
            this.rdoMonth = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoWeek = new iProCloud.iProControl.ComControl.IRadioButton();
            this.cboRecallColor = new System.Windows.Forms.ComboBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnDay = new DevExpress.XtraEditors.SimpleButton();
            this.btnMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dteRecallTime = new DevExpress.XtraEditors.DateEdit();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.cboChiar = new iProCloud.iProControl.ucCombo();
            this.cboNurse = new iProCloud.iProControl.ucCombo();
            this.cboRecallType = new iProCloud.iProControl.ucCombo();
            this.cboAppTime = new iProCloud.iProControl.ucCombo();
            this.cboInsert = new iProCloud.iProControl.ucCombo();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSC = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.grdRecallNote = new DevExpress.XtraGrid.GridControl();
            this.grdRecallNoteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.spinRecall = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.memNote = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinRecallCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.grdRecall = new DevExpress.XtraGrid.GridControl();
            this.grdRecallView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).BeginInit();
            this.pnlFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteRecallTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRecallTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallNoteView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRecall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRecallCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallView)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlFill.Appearance.Options.UseBackColor = true;
            this.pnlFill.Controls.Add(this.dteRecallDate);
            this.pnlFill.Controls.Add(this.chkAutoSMS);
            this.pnlFill.Controls.Add(this.panelControl1);
            this.pnlFill.Controls.Add(this.cboRecallColor);
            this.pnlFill.Controls.Add(this.panelControl2);
            this.pnlFill.Controls.Add(this.dteRecallTime);
            this.pnlFill.Controls.Add(this.cboDoctor);
            this.pnlFill.Controls.Add(this.cboChiar);
            this.pnlFill.Controls.Add(this.cboNurse);
            this.pnlFill.Controls.Add(this.cboRecallType);
            this.pnlFill.Controls.Add(this.cboAppTime);
            this.pnlFill.Controls.Add(this.cboInsert);
            this.pnlFill.Controls.Add(this.btnClose);
            this.pnlFill.Controls.Add(this.btnSC);
            this.pnlFill.Controls.Add(this.btnSave);
            this.pnlFill.Controls.Add(this.btnDel);
            this.pnlFill.Controls.Add(this.btnNew);
            this.pnlFill.Controls.Add(this.btnSetting);
            this.pnlFill.Controls.Add(this.labelControl6);
            this.pnlFill.Controls.Add(this.grdRecallNote);
            this.pnlFill.Controls.Add(this.btnNext);
            this.pnlFill.Controls.Add(this.spinRecall);
            this.pnlFill.Controls.Add(this.labelControl15);
            this.pnlFill.Controls.Add(this.labelControl14);
            this.pnlFill.Controls.Add(this.memNote);
            this.pnlFill.Controls.Add(this.labelControl12);
            this.pnlFill.Controls.Add(this.labelControl11);
            this.pnlFill.Controls.Add(this.labelControl9);
            this.pnlFill.Controls.Add(this.spinRecallCount);
            this.pnlFill.Controls.Add(this.labelControl8);
            this.pnlFill.Controls.Add(this.labelControl1);
            this.pnlFill.Controls.Add(this.labelControl7);
            this.pnlFill.Controls.Add(this.labelControl5);
            this.pnlFill.Controls.Add(this.labelControl4);
            this.pnlFill.Controls.Add(this.labelControl3);
            this.pnlFill.Controls.Add(this.labelControl2);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(332, 0);
            this.pnlFill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(512, 719);
            this.pnlFill.TabIndex = 3;
            // 
            // dteRecallDate
            // 
            this.dteRecallDate.ComboBackColor = System.Drawing.Color.Empty;
            this.dteRecallDate.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.dteRecallDate.ComboVAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.dteRecallDate.Date = new System.DateTime(2024, 12, 30, 0, 0, 0, 0);
            this.dteRecallDate.DateString = "20241230";
            this.dteRecallDate.DisableColor = System.Drawing.Color.White;
            this.dteRecallDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dteRecallDate.Location = new System.Drawing.Point(101, 150);
            this.dteRecallDate.Name = "dteRecallDate";
            this.dteRecallDate.PickerType = iProCloud.iProControl.ucDateTimePicker._PickerType.Day;
            this.dteRecallDate.Size = new System.Drawing.Size(125, 26);
            this.dteRecallDate.TabIndex = 1240;
            this.dteRecallDate.UseDefaultDesign = false;
            this.dteRecallDate.VisbleTodayButton = true;
            this.dteRecallDate.VisibleComboButton = true;
            // 
            // chkAutoSMS
            // 
            this.chkAutoSMS.EditValue = "N";
            this.chkAutoSMS.Location = new System.Drawing.Point(281, 240);
            this.chkAutoSMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAutoSMS.Name = "chkAutoSMS";
            this.chkAutoSMS.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAutoSMS.Properties.Appearance.Options.UseFont = true;
            this.chkAutoSMS.Properties.Appearance.Options.UseForeColor = true;
            this.chkAutoSMS.Properties.Caption = "문자전송";
            this.chkAutoSMS.Properties.ValueChecked = "Y";
            this.chkAutoSMS.Properties.ValueUnchecked = "N";
            this.chkAutoSMS.Size = new System.Drawing.Size(117, 24);
            this.chkAutoSMS.TabIndex = 1239;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rdoYear);
            this.panelControl1.Controls.Add(this.spinCycle);
            this.panelControl1.Controls.Add(this.rdoMonth);
            this.panelControl1.Controls.Add(this.rdoWeek);
            this.panelControl1.Location = new System.Drawing.Point(286, 275);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(189, 37);
            this.panelControl1.TabIndex = 1238;
            // 
            // rdoYear
            // 
            this.rdoYear.AutoSize = true;
            this.rdoYear.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoYear.Location = new System.Drawing.Point(146, 6);
            this.rdoYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoYear.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoYear.Name = "rdoYear";
            this.rdoYear.Size = new System.Drawing.Size(39, 25);
            this.rdoYear.TabIndex = 303;
            this.rdoYear.Text = "년";
            this.rdoYear.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoYear.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoYear.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoYear.UseVisualStyleBackColor = true;
            // 
            // spinCycle
            // 
            this.spinCycle.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCycle.Location = new System.Drawing.Point(3, 4);
            this.spinCycle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinCycle.Name = "spinCycle";
            this.spinCycle.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinCycle.Properties.Appearance.Options.UseFont = true;
            this.spinCycle.Properties.AutoHeight = false;
            this.spinCycle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCycle.Properties.MaskSettings.Set("mask", "n0");
            this.spinCycle.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinCycle.Size = new System.Drawing.Size(50, 29);
            this.spinCycle.TabIndex = 302;
            // 
            // rdoMonth
            // 
            this.rdoMonth.AutoSize = true;
            this.rdoMonth.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoMonth.Location = new System.Drawing.Point(103, 6);
            this.rdoMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoMonth.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoMonth.Name = "rdoMonth";
            this.rdoMonth.Size = new System.Drawing.Size(39, 25);
            this.rdoMonth.TabIndex = 304;
            this.rdoMonth.Text = "월";
            this.rdoMonth.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoMonth.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoMonth.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoMonth.UseVisualStyleBackColor = true;
            // 
            // rdoWeek
            // 
            this.rdoWeek.AutoSize = true;
            this.rdoWeek.Checked = true;
            this.rdoWeek.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoWeek.Location = new System.Drawing.Point(60, 6);
            this.rdoWeek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoWeek.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoWeek.Name = "rdoWeek";
            this.rdoWeek.Size = new System.Drawing.Size(39, 25);
            this.rdoWeek.TabIndex = 305;
            this.rdoWeek.TabStop = true;
            this.rdoWeek.Text = "주";
            this.rdoWeek.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoWeek.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoWeek.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoWeek.UseVisualStyleBackColor = true;
            // 
            // cboRecallColor
            // 
            this.cboRecallColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboRecallColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecallColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboRecallColor.FormattingEnabled = true;
            this.cboRecallColor.Location = new System.Drawing.Point(101, 238);
            this.cboRecallColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboRecallColor.MaxDropDownItems = 50;
            this.cboRecallColor.Name = "cboRecallColor";
            this.cboRecallColor.Size = new System.Drawing.Size(120, 28);
            this.cboRecallColor.TabIndex = 1237;
            this.cboRecallColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboRecallColor_DrawItem);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnWeek);
            this.panelControl2.Controls.Add(this.btnDay);
            this.panelControl2.Controls.Add(this.btnMonth);
            this.panelControl2.Controls.Add(this.btnYear);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Location = new System.Drawing.Point(157, 187);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(257, 38);
            this.panelControl2.TabIndex = 1236;
            // 
            // btnWeek
            // 
            this.btnWeek.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeek.Appearance.Options.UseFont = true;
            this.btnWeek.Location = new System.Drawing.Point(59, 5);
            this.btnWeek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.Size = new System.Drawing.Size(50, 29);
            this.btnWeek.TabIndex = 1237;
            this.btnWeek.Text = "주";
            this.btnWeek.Click += new System.EventHandler(this.btnDay_Click);
            // 
            // btnDay
            // 
            this.btnDay.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDay.Appearance.Options.UseFont = true;
            this.btnDay.Location = new System.Drawing.Point(3, 5);
            this.btnDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDay.Name = "btnDay";
            this.btnDay.Size = new System.Drawing.Size(50, 29);
            this.btnDay.TabIndex = 1237;
            this.btnDay.Text = "일";
            this.btnDay.Click += new System.EventHandler(this.btnDay_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMonth.Appearance.Options.UseFont = true;
            this.btnMonth.Location = new System.Drawing.Point(115, 5);
            this.btnMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(50, 29);
            this.btnMonth.TabIndex = 1237;
            this.btnMonth.Text = "월";
            this.btnMonth.Click += new System.EventHandler(this.btnDay_Click);
            // 
            // btnYear
            // 
            this.btnYear.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYear.Appearance.Options.UseFont = true;
            this.btnYear.Location = new System.Drawing.Point(171, 5);
            this.btnYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnYear.Name = "btnYear";
            this.btnYear.Size = new System.Drawing.Size(50, 29);
            this.btnYear.TabIndex = 1237;
            this.btnYear.Text = "년";
            this.btnYear.Click += new System.EventHandler(this.btnDay_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(229, 11);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(15, 20);
            this.labelControl10.TabIndex = 298;
            this.labelControl10.Text = "후";
            // 
            // dteRecallTime
            // 
            this.dteRecallTime.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteRecallTime.Location = new System.Drawing.Point(285, 152);
            this.dteRecallTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteRecallTime.Name = "dteRecallTime";
            this.dteRecallTime.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteRecallTime.Properties.Appearance.Options.UseFont = true;
            this.dteRecallTime.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteRecallTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteRecallTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.dteRecallTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteRecallTime.Properties.MaskSettings.Set("mask", "HH:mm");
            this.dteRecallTime.Size = new System.Drawing.Size(100, 26);
            this.dteRecallTime.TabIndex = 1235;
            // 
            // cboDoctor
            // 
            this.cboDoctor.AutoSize = true;
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = false;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(101, 14);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(120, 26);
            this.cboDoctor.TabIndex = 1234;
            this.cboDoctor.DTComboSelectedValue += new iProCloud.iProControl.ucDoctorCombo.ComboBoxEventHandler(this.cboDoctor_DTComboSelectedValue);
            // 
            // cboChiar
            // 
            this.cboChiar.AllowMouseWheel = true;
            this.cboChiar.AutoSize = true;
            this.cboChiar.BackColor = System.Drawing.SystemColors.Control;
            this.cboChiar.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChiar.ComboTextEdit = false;
            this.cboChiar.ComboWith = 217;
            this.cboChiar.DorpDownRows = 7;
            this.cboChiar.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChiar.Location = new System.Drawing.Point(285, 14);
            this.cboChiar.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboChiar.Name = "cboChiar";
            this.cboChiar.PopupWidth = -1;
            this.cboChiar.SearchBgColor = System.Drawing.Color.White;
            this.cboChiar.SearchCode = "";
            this.cboChiar.SearchForeColor = System.Drawing.Color.Black;
            this.cboChiar.SearchIndex = 0;
            this.cboChiar.SearchName = "";
            this.cboChiar.Size = new System.Drawing.Size(100, 26);
            this.cboChiar.TabIndex = 1233;
            // 
            // cboNurse
            // 
            this.cboNurse.AllowMouseWheel = true;
            this.cboNurse.AutoSize = true;
            this.cboNurse.BackColor = System.Drawing.SystemColors.Control;
            this.cboNurse.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNurse.ComboTextEdit = false;
            this.cboNurse.ComboWith = 217;
            this.cboNurse.DorpDownRows = 7;
            this.cboNurse.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNurse.Location = new System.Drawing.Point(101, 60);
            this.cboNurse.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboNurse.Name = "cboNurse";
            this.cboNurse.PopupWidth = -1;
            this.cboNurse.SearchBgColor = System.Drawing.Color.White;
            this.cboNurse.SearchCode = "";
            this.cboNurse.SearchForeColor = System.Drawing.Color.Black;
            this.cboNurse.SearchIndex = 0;
            this.cboNurse.SearchName = "";
            this.cboNurse.Size = new System.Drawing.Size(120, 26);
            this.cboNurse.TabIndex = 1232;
            // 
            // cboRecallType
            // 
            this.cboRecallType.AllowMouseWheel = true;
            this.cboRecallType.AutoSize = true;
            this.cboRecallType.BackColor = System.Drawing.SystemColors.Control;
            this.cboRecallType.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRecallType.ComboTextEdit = false;
            this.cboRecallType.ComboWith = 217;
            this.cboRecallType.DorpDownRows = 7;
            this.cboRecallType.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecallType.Location = new System.Drawing.Point(101, 106);
            this.cboRecallType.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboRecallType.Name = "cboRecallType";
            this.cboRecallType.PopupWidth = -1;
            this.cboRecallType.SearchBgColor = System.Drawing.Color.White;
            this.cboRecallType.SearchCode = "";
            this.cboRecallType.SearchForeColor = System.Drawing.Color.Black;
            this.cboRecallType.SearchIndex = 0;
            this.cboRecallType.SearchName = "";
            this.cboRecallType.Size = new System.Drawing.Size(120, 26);
            this.cboRecallType.TabIndex = 1232;
            this.cboRecallType.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboRecallType_DTComboSelectedValue);
            // 
            // cboAppTime
            // 
            this.cboAppTime.AllowMouseWheel = true;
            this.cboAppTime.AutoSize = true;
            this.cboAppTime.BackColor = System.Drawing.SystemColors.Control;
            this.cboAppTime.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAppTime.ComboTextEdit = false;
            this.cboAppTime.ComboWith = 217;
            this.cboAppTime.DorpDownRows = 7;
            this.cboAppTime.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAppTime.Location = new System.Drawing.Point(392, 152);
            this.cboAppTime.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboAppTime.Name = "cboAppTime";
            this.cboAppTime.PopupWidth = -1;
            this.cboAppTime.SearchBgColor = System.Drawing.Color.White;
            this.cboAppTime.SearchCode = "";
            this.cboAppTime.SearchForeColor = System.Drawing.Color.Black;
            this.cboAppTime.SearchIndex = 0;
            this.cboAppTime.SearchName = "";
            this.cboAppTime.Size = new System.Drawing.Size(100, 26);
            this.cboAppTime.TabIndex = 1232;
            // 
            // cboInsert
            // 
            this.cboInsert.AllowMouseWheel = true;
            this.cboInsert.AutoSize = true;
            this.cboInsert.BackColor = System.Drawing.SystemColors.Control;
            this.cboInsert.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInsert.ComboTextEdit = false;
            this.cboInsert.ComboWith = 217;
            this.cboInsert.DorpDownRows = 7;
            this.cboInsert.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInsert.Location = new System.Drawing.Point(285, 60);
            this.cboInsert.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboInsert.Name = "cboInsert";
            this.cboInsert.PopupWidth = -1;
            this.cboInsert.SearchBgColor = System.Drawing.Color.White;
            this.cboInsert.SearchCode = "";
            this.cboInsert.SearchForeColor = System.Drawing.Color.Black;
            this.cboInsert.SearchIndex = 0;
            this.cboInsert.SearchName = "";
            this.cboInsert.Size = new System.Drawing.Size(100, 26);
            this.cboInsert.TabIndex = 1232;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Location = new System.Drawing.Point(418, 668);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 45);
            this.btnClose.TabIndex = 1210;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.iButton_Click);
            // 
            // btnSC
            // 
            this.btnSC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSC.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSC.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSC.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSC.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSC.Appearance.Options.UseBackColor = true;
            this.btnSC.Appearance.Options.UseBorderColor = true;
            this.btnSC.Appearance.Options.UseFont = true;
            this.btnSC.Appearance.Options.UseForeColor = true;
            this.btnSC.Location = new System.Drawing.Point(324, 668);
            this.btnSC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSC.Name = "btnSC";
            this.btnSC.Size = new System.Drawing.Size(90, 45);
            this.btnSC.TabIndex = 1211;
            this.btnSC.Text = "저장/닫기";
            this.btnSC.Click += new System.EventHandler(this.iButton_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Location = new System.Drawing.Point(233, 668);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 45);
            this.btnSave.TabIndex = 1212;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.iButton_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnDel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnDel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDel.Appearance.Options.UseBackColor = true;
            this.btnDel.Appearance.Options.UseBorderColor = true;
            this.btnDel.Appearance.Options.UseFont = true;
            this.btnDel.Appearance.Options.UseForeColor = true;
            this.btnDel.Location = new System.Drawing.Point(6, 668);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(70, 45);
            this.btnDel.TabIndex = 1213;
            this.btnDel.Text = "삭제";
            this.btnDel.Click += new System.EventHandler(this.iButton_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseBorderColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.Location = new System.Drawing.Point(142, 668);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 45);
            this.btnNew.TabIndex = 1214;
            this.btnNew.Text = "신규";
            this.btnNew.Click += new System.EventHandler(this.iButton_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSetting.Appearance.Options.UseFont = true;
            this.btnSetting.Appearance.Options.UseForeColor = true;
            this.btnSetting.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSetting.ImageOptions.SvgImage")));
            this.btnSetting.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.btnSetting.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSetting.Location = new System.Drawing.Point(480, 9);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSetting.Size = new System.Drawing.Size(25, 29);
            this.btnSetting.TabIndex = 329;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(47, 326);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 20);
            this.labelControl6.TabIndex = 328;
            this.labelControl6.Text = "상용구";
            // 
            // grdRecallNote
            // 
            this.grdRecallNote.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdRecallNote.Location = new System.Drawing.Point(101, 326);
            this.grdRecallNote.MainView = this.grdRecallNoteView;
            this.grdRecallNote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdRecallNote.Name = "grdRecallNote";
            this.grdRecallNote.Size = new System.Drawing.Size(396, 207);
            this.grdRecallNote.TabIndex = 327;
            this.grdRecallNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdRecallNoteView});
            // 
            // grdRecallNoteView
            // 
            this.grdRecallNoteView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.DetailTip.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.Empty.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.EvenRow.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.FixedLine.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.GroupButton.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.GroupRow.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdRecallNoteView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdRecallNoteView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdRecallNoteView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.HorzLine.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.OddRow.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.Preview.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.Row.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.VertLine.Options.UseFont = true;
            this.grdRecallNoteView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdRecallNoteView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn30});
            this.grdRecallNoteView.DetailHeight = 412;
            this.grdRecallNoteView.GridControl = this.grdRecallNote;
            this.grdRecallNoteView.Name = "grdRecallNoteView";
            this.grdRecallNoteView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdRecallNoteView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdRecallNoteView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdRecallNoteView.OptionsView.ShowColumnHeaders = false;
            this.grdRecallNoteView.OptionsView.ShowGroupPanel = false;
            this.grdRecallNoteView.OptionsView.ShowIndicator = false;
            this.grdRecallNoteView.RowHeight = 29;
            this.grdRecallNoteView.Click += new System.EventHandler(this.grdRecallNoteView_Click);
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "내용";
            this.gridColumn30.FieldName = "Note";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            this.gridColumn30.Width = 94;
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnNext.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Appearance.Options.UseBorderColor = true;
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Location = new System.Drawing.Point(384, 541);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(113, 112);
            this.btnNext.TabIndex = 325;
            this.btnNext.Text = "오늘 작성된\r\nNext 가져오기";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // spinRecall
            // 
            this.spinRecall.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRecall.Location = new System.Drawing.Point(101, 192);
            this.spinRecall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinRecall.Name = "spinRecall";
            this.spinRecall.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinRecall.Properties.Appearance.Options.UseFont = true;
            this.spinRecall.Properties.AutoHeight = false;
            this.spinRecall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinRecall.Size = new System.Drawing.Size(50, 29);
            this.spinRecall.TabIndex = 321;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(397, 131);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(78, 17);
            this.labelControl15.TabIndex = 319;
            this.labelControl15.Text = "예정진료시간";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(287, 131);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(78, 17);
            this.labelControl14.TabIndex = 318;
            this.labelControl14.Text = "리콜예약시간";
            // 
            // memNote
            // 
            this.memNote.Location = new System.Drawing.Point(101, 540);
            this.memNote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memNote.Name = "memNote";
            this.memNote.Size = new System.Drawing.Size(277, 113);
            this.memNote.TabIndex = 310;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(62, 541);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 20);
            this.labelControl12.TabIndex = 308;
            this.labelControl12.Text = "내용";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(32, 241);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 20);
            this.labelControl11.TabIndex = 307;
            this.labelControl11.Text = "리콜색상";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(232, 65);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 20);
            this.labelControl9.TabIndex = 304;
            this.labelControl9.Text = "등록자";
            // 
            // spinRecallCount
            // 
            this.spinRecallCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinRecallCount.Location = new System.Drawing.Point(101, 280);
            this.spinRecallCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinRecallCount.Name = "spinRecallCount";
            this.spinRecallCount.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinRecallCount.Properties.Appearance.Options.UseFont = true;
            this.spinRecallCount.Properties.AutoHeight = false;
            this.spinRecallCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinRecallCount.Properties.MaskSettings.Set("mask", "n0");
            this.spinRecallCount.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinRecallCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinRecallCount.Size = new System.Drawing.Size(50, 28);
            this.spinRecallCount.TabIndex = 301;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(32, 111);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 20);
            this.labelControl8.TabIndex = 299;
            this.labelControl8.Text = "리콜종류";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(217, 284);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 298;
            this.labelControl1.Text = "반복주기";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(32, 284);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 20);
            this.labelControl7.TabIndex = 296;
            this.labelControl7.Text = "리콜횟수";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(32, 156);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 20);
            this.labelControl5.TabIndex = 294;
            this.labelControl5.Text = "리콜일자";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(17, 65);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 20);
            this.labelControl4.TabIndex = 292;
            this.labelControl4.Text = "치과위생사";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(247, 19);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 20);
            this.labelControl3.TabIndex = 290;
            this.labelControl3.Text = "체어";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(32, 18);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 288;
            this.labelControl2.Text = "리콜의사";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.grdRecall);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(332, 719);
            this.pnlLeft.TabIndex = 2;
            // 
            // grdRecall
            // 
            this.grdRecall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecall.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdRecall.Location = new System.Drawing.Point(2, 2);
            this.grdRecall.MainView = this.grdRecallView;
            this.grdRecall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdRecall.Name = "grdRecall";
            this.grdRecall.Size = new System.Drawing.Size(328, 715);
            this.grdRecall.TabIndex = 79;
            this.grdRecall.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdRecallView});
            // 
            // grdRecallView
            // 
            this.grdRecallView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdRecallView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdRecallView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdRecallView.Appearance.DetailTip.Options.UseFont = true;
            this.grdRecallView.Appearance.Empty.Options.UseFont = true;
            this.grdRecallView.Appearance.EvenRow.Options.UseFont = true;
            this.grdRecallView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdRecallView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdRecallView.Appearance.FixedLine.Options.UseFont = true;
            this.grdRecallView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdRecallView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdRecallView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdRecallView.Appearance.GroupButton.Options.UseFont = true;
            this.grdRecallView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdRecallView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdRecallView.Appearance.GroupRow.Options.UseFont = true;
            this.grdRecallView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdRecallView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdRecallView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdRecallView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdRecallView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdRecallView.Appearance.HorzLine.Options.UseFont = true;
            this.grdRecallView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdRecallView.Appearance.OddRow.Options.UseFont = true;
            this.grdRecallView.Appearance.Preview.Options.UseFont = true;
            this.grdRecallView.Appearance.Row.Options.UseFont = true;
            this.grdRecallView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdRecallView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdRecallView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdRecallView.Appearance.VertLine.Options.UseFont = true;
            this.grdRecallView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdRecallView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4});
            this.grdRecallView.DetailHeight = 412;
            this.grdRecallView.GridControl = this.grdRecall;
            this.grdRecallView.IndicatorWidth = 40;
            this.grdRecallView.Name = "grdRecallView";
            this.grdRecallView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.grdRecallView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdRecallView.OptionsView.ShowGroupPanel = false;
            this.grdRecallView.OptionsView.ShowIndicator = false;
            this.grdRecallView.Click += new System.EventHandler(this.grdRecallView_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = "리콜일자";
            this.gridColumn1.FieldName = "RecallDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "리콜의사";
            this.gridColumn3.FieldName = "DoctorName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "내용";
            this.gridColumn4.FieldName = "Todo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 100;
            // 
            // CreateRecallPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(844, 719);
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateRecallPopUp";
            this.Text = "리콜";
            this.Shown += new System.EventHandler(this.CreateRecallPopUp_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFill)).EndInit();
            this.pnlFill.ResumeLayout(false);
            this.pnlFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteRecallTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRecallTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallNoteView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRecall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRecallCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlFill;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        private DevExpress.XtraGrid.GridControl grdRecall;
        private DevExpress.XtraGrid.Views.Grid.GridView grdRecallView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit memNote;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SpinEdit spinRecall;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraGrid.GridControl grdRecallNote;
        private DevExpress.XtraGrid.Views.Grid.GridView grdRecallNoteView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSC;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SpinEdit spinCycle;
        private DevExpress.XtraEditors.SpinEdit spinRecallCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private iProCloud.iProControl.ucCombo cboInsert;
        private iProCloud.iProControl.ucCombo cboNurse;
        private iProCloud.iProControl.ucCombo cboRecallType;
        private iProCloud.iProControl.ucCombo cboChiar;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private DevExpress.XtraEditors.DateEdit dteRecallTime;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnDay;
        private DevExpress.XtraEditors.SimpleButton btnYear;
        private DevExpress.XtraEditors.SimpleButton btnMonth;
        private iProCloud.iProControl.ucCombo cboAppTime;
        private System.Windows.Forms.ComboBox cboRecallColor;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iProCloud.iProControl.ComControl.IRadioButton rdoYear;
        private iProCloud.iProControl.ComControl.IRadioButton rdoMonth;
        private iProCloud.iProControl.ComControl.IRadioButton rdoWeek;
        private DevExpress.XtraEditors.CheckEdit chkAutoSMS;
        private iProCloud.iProControl.ucDateTimePicker dteRecallDate;
        private DevExpress.XtraEditors.SimpleButton btnWeek;
    }
}
