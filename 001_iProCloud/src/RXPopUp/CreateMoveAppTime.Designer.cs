namespace iProCloud.RXPopUp
{
	partial class CreateMoveAppTime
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
			this.DateF = new DevExpress.XtraEditors.DateEdit();
			this.DateT = new DevExpress.XtraEditors.DateEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.cboChairBefore = new iProCloud.iProControl.ucCombo();
			this.cboDoctorBefore = new iProCloud.iProControl.ucCombo();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.rdoGubn = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.btnChangeAppTime = new DevExpress.XtraEditors.SimpleButton();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.chkChairNum = new DevExpress.XtraEditors.CheckEdit();
			this.cboChairAfter = new iProCloud.iProControl.ucCombo();
			this.cboDoctorAfter = new iProCloud.iProControl.ucCombo();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.chkRecallYN = new DevExpress.XtraEditors.CheckEdit();
			this.chkEtcAppYN = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.DateF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DateF.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DateT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DateT.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdoGubn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkChairNum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRecallYN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEtcAppYN.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// DateF
			// 
			this.DateF.EditValue = "2024-10-27";
			this.DateF.Location = new System.Drawing.Point(94, 38);
			this.DateF.Margin = new System.Windows.Forms.Padding(4);
			this.DateF.Name = "DateF";
			this.DateF.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
			this.DateF.Properties.Appearance.Options.UseFont = true;
			this.DateF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DateF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.DateF.Size = new System.Drawing.Size(112, 26);
			this.DateF.TabIndex = 1;
			// 
			// DateT
			// 
			this.DateT.EditValue = null;
			this.DateT.Location = new System.Drawing.Point(231, 38);
			this.DateT.Margin = new System.Windows.Forms.Padding(4);
			this.DateT.Name = "DateT";
			this.DateT.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
			this.DateT.Properties.Appearance.Options.UseFont = true;
			this.DateT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DateT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.DateT.Size = new System.Drawing.Size(112, 26);
			this.DateT.TabIndex = 3;
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.groupControl1.Controls.Add(this.cboChairBefore);
			this.groupControl1.Controls.Add(this.cboDoctorBefore);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.DateT);
			this.groupControl1.Controls.Add(this.DateF);
			this.groupControl1.Location = new System.Drawing.Point(12, 65);
			this.groupControl1.Margin = new System.Windows.Forms.Padding(4);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(351, 136);
			this.groupControl1.TabIndex = 3;
			this.groupControl1.Text = "원천예약의사";
			// 
			// cboChairBefore
			// 
			this.cboChairBefore.AllowMouseWheel = true;
			this.cboChairBefore.AutoSize = true;
			this.cboChairBefore.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.cboChairBefore.BackColor = System.Drawing.SystemColors.Control;
			this.cboChairBefore.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
			this.cboChairBefore.ComboTextEdit = false;
			this.cboChairBefore.ComboWith = 120;
			this.cboChairBefore.DorpDownRows = 7;
			this.cboChairBefore.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cboChairBefore.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.cboChairBefore.Location = new System.Drawing.Point(94, 101);
			this.cboChairBefore.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.cboChairBefore.Name = "cboChairBefore";
			this.cboChairBefore.PopupWidth = -1;
			this.cboChairBefore.SearchBgColor = System.Drawing.Color.Empty;
			this.cboChairBefore.SearchCode = "";
			this.cboChairBefore.SearchForeColor = System.Drawing.Color.Black;
			this.cboChairBefore.SearchIndex = 0;
			this.cboChairBefore.SearchName = "";
			this.cboChairBefore.Size = new System.Drawing.Size(113, 25);
			this.cboChairBefore.TabIndex = 7;
			// 
			// cboDoctorBefore
			// 
			this.cboDoctorBefore.AllowMouseWheel = true;
			this.cboDoctorBefore.AutoSize = true;
			this.cboDoctorBefore.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.cboDoctorBefore.BackColor = System.Drawing.SystemColors.Control;
			this.cboDoctorBefore.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
			this.cboDoctorBefore.ComboTextEdit = false;
			this.cboDoctorBefore.ComboWith = 120;
			this.cboDoctorBefore.DorpDownRows = 10;
			this.cboDoctorBefore.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cboDoctorBefore.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.cboDoctorBefore.Location = new System.Drawing.Point(94, 70);
			this.cboDoctorBefore.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.cboDoctorBefore.Name = "cboDoctorBefore";
			this.cboDoctorBefore.PopupWidth = -1;
			this.cboDoctorBefore.SearchBgColor = System.Drawing.Color.Empty;
			this.cboDoctorBefore.SearchCode = "";
			this.cboDoctorBefore.SearchForeColor = System.Drawing.Color.Black;
			this.cboDoctorBefore.SearchIndex = 0;
			this.cboDoctorBefore.SearchName = "";
			this.cboDoctorBefore.Size = new System.Drawing.Size(113, 25);
			this.cboDoctorBefore.TabIndex = 5;
			this.cboDoctorBefore.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboDoctorBefore_DTComboSelectedValue);
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(213, 42);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(9, 17);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "~";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(21, 42);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(56, 19);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "예약일자";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(21, 73);
			this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(53, 19);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "의     사";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Location = new System.Drawing.Point(21, 103);
			this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(53, 19);
			this.labelControl4.TabIndex = 6;
			this.labelControl4.Text = "체     어";
			// 
			// rdoGubn
			// 
			this.rdoGubn.EditValue = "1";
			this.rdoGubn.Location = new System.Drawing.Point(12, 12);
			this.rdoGubn.Margin = new System.Windows.Forms.Padding(4);
			this.rdoGubn.Name = "rdoGubn";
			this.rdoGubn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rdoGubn.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
			this.rdoGubn.Properties.Appearance.Options.UseBackColor = true;
			this.rdoGubn.Properties.Appearance.Options.UseFont = true;
			this.rdoGubn.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "의사변경"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "체어변경")});
			this.rdoGubn.Size = new System.Drawing.Size(185, 44);
			this.rdoGubn.TabIndex = 0;
			this.rdoGubn.SelectedIndexChanged += new System.EventHandler(this.rdoGubn_SelectedIndexChanged);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(372, 122);
			this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(30, 18);
			this.labelControl5.TabIndex = 4;
			this.labelControl5.Text = "▶▶";
			// 
			// btnChangeAppTime
			// 
			this.btnChangeAppTime.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
			this.btnChangeAppTime.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnChangeAppTime.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
			this.btnChangeAppTime.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnChangeAppTime.Appearance.Options.UseBackColor = true;
			this.btnChangeAppTime.Appearance.Options.UseBorderColor = true;
			this.btnChangeAppTime.Appearance.Options.UseFont = true;
			this.btnChangeAppTime.Appearance.Options.UseForeColor = true;
			this.btnChangeAppTime.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnChangeAppTime.Location = new System.Drawing.Point(408, 12);
			this.btnChangeAppTime.Margin = new System.Windows.Forms.Padding(4);
			this.btnChangeAppTime.Name = "btnChangeAppTime";
			this.btnChangeAppTime.Size = new System.Drawing.Size(108, 44);
			this.btnChangeAppTime.TabIndex = 6;
			this.btnChangeAppTime.Text = "예약변경하기";
			this.btnChangeAppTime.Click += new System.EventHandler(this.cmdChangeAppTime_Click);
			// 
			// btnClose
			// 
			this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
			this.btnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
			this.btnClose.Appearance.Options.UseBackColor = true;
			this.btnClose.Appearance.Options.UseBorderColor = true;
			this.btnClose.Appearance.Options.UseFont = true;
			this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnClose.Location = new System.Drawing.Point(523, 12);
			this.btnClose.Margin = new System.Windows.Forms.Padding(4);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(94, 44);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "닫기";
			this.btnClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// groupControl2
			// 
			this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
			this.groupControl2.AppearanceCaption.Options.UseFont = true;
			this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl2.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.groupControl2.Controls.Add(this.chkChairNum);
			this.groupControl2.Controls.Add(this.cboChairAfter);
			this.groupControl2.Controls.Add(this.cboDoctorAfter);
			this.groupControl2.Controls.Add(this.labelControl8);
			this.groupControl2.Controls.Add(this.labelControl9);
			this.groupControl2.Location = new System.Drawing.Point(408, 65);
			this.groupControl2.Margin = new System.Windows.Forms.Padding(4);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(210, 136);
			this.groupControl2.TabIndex = 5;
			this.groupControl2.Text = "대상예약의사";
			// 
			// chkChairNum
			// 
			this.chkChairNum.EditValue = true;
			this.chkChairNum.Location = new System.Drawing.Point(23, 39);
			this.chkChairNum.Margin = new System.Windows.Forms.Padding(4);
			this.chkChairNum.Name = "chkChairNum";
			this.chkChairNum.Properties.AutoWidth = true;
			this.chkChairNum.Properties.Caption = "특정 체어로 예약 이동";
			this.chkChairNum.Size = new System.Drawing.Size(152, 22);
			this.chkChairNum.TabIndex = 0;
			this.chkChairNum.CheckedChanged += new System.EventHandler(this.chkChairNum_CheckedChanged);
			// 
			// cboChairAfter
			// 
			this.cboChairAfter.AllowMouseWheel = true;
			this.cboChairAfter.AutoSize = true;
			this.cboChairAfter.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.cboChairAfter.BackColor = System.Drawing.SystemColors.Control;
			this.cboChairAfter.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
			this.cboChairAfter.ComboTextEdit = false;
			this.cboChairAfter.ComboWith = 120;
			this.cboChairAfter.DorpDownRows = 7;
			this.cboChairAfter.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cboChairAfter.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.cboChairAfter.Location = new System.Drawing.Point(84, 101);
			this.cboChairAfter.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.cboChairAfter.Name = "cboChairAfter";
			this.cboChairAfter.PopupWidth = -1;
			this.cboChairAfter.SearchBgColor = System.Drawing.Color.Empty;
			this.cboChairAfter.SearchCode = "";
			this.cboChairAfter.SearchForeColor = System.Drawing.Color.Black;
			this.cboChairAfter.SearchIndex = 0;
			this.cboChairAfter.SearchName = "";
			this.cboChairAfter.Size = new System.Drawing.Size(113, 25);
			this.cboChairAfter.TabIndex = 4;
			// 
			// cboDoctorAfter
			// 
			this.cboDoctorAfter.AllowMouseWheel = true;
			this.cboDoctorAfter.AutoSize = true;
			this.cboDoctorAfter.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.cboDoctorAfter.BackColor = System.Drawing.SystemColors.Control;
			this.cboDoctorAfter.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
			this.cboDoctorAfter.ComboTextEdit = false;
			this.cboDoctorAfter.ComboWith = 120;
			this.cboDoctorAfter.DorpDownRows = 10;
			this.cboDoctorAfter.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cboDoctorAfter.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.cboDoctorAfter.Location = new System.Drawing.Point(84, 70);
			this.cboDoctorAfter.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.cboDoctorAfter.Name = "cboDoctorAfter";
			this.cboDoctorAfter.PopupWidth = -1;
			this.cboDoctorAfter.SearchBgColor = System.Drawing.Color.Empty;
			this.cboDoctorAfter.SearchCode = "";
			this.cboDoctorAfter.SearchForeColor = System.Drawing.Color.Black;
			this.cboDoctorAfter.SearchIndex = 0;
			this.cboDoctorAfter.SearchName = "";
			this.cboDoctorAfter.Size = new System.Drawing.Size(113, 25);
			this.cboDoctorAfter.TabIndex = 2;
			this.cboDoctorAfter.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboDoctorAfter_DTComboSelectedValue);
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
			this.labelControl8.Appearance.Options.UseFont = true;
			this.labelControl8.Location = new System.Drawing.Point(23, 73);
			this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(48, 19);
			this.labelControl8.TabIndex = 1;
			this.labelControl8.Text = "의    사";
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
			this.labelControl9.Appearance.Options.UseFont = true;
			this.labelControl9.Location = new System.Drawing.Point(23, 103);
			this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(48, 19);
			this.labelControl9.TabIndex = 3;
			this.labelControl9.Text = "체    어";
			// 
			// chkRecallYN
			// 
			this.chkRecallYN.EditValue = true;
			this.chkRecallYN.Location = new System.Drawing.Point(204, 10);
			this.chkRecallYN.Margin = new System.Windows.Forms.Padding(4);
			this.chkRecallYN.Name = "chkRecallYN";
			this.chkRecallYN.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
			this.chkRecallYN.Properties.Appearance.Options.UseFont = true;
			this.chkRecallYN.Properties.AutoWidth = true;
			this.chkRecallYN.Properties.Caption = "리콜포함";
			this.chkRecallYN.Size = new System.Drawing.Size(79, 23);
			this.chkRecallYN.TabIndex = 1;
			// 
			// chkEtcAppYN
			// 
			this.chkEtcAppYN.EditValue = true;
			this.chkEtcAppYN.Location = new System.Drawing.Point(204, 36);
			this.chkEtcAppYN.Margin = new System.Windows.Forms.Padding(4);
			this.chkEtcAppYN.Name = "chkEtcAppYN";
			this.chkEtcAppYN.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F);
			this.chkEtcAppYN.Properties.Appearance.Options.UseFont = true;
			this.chkEtcAppYN.Properties.AutoWidth = true;
			this.chkEtcAppYN.Properties.Caption = "그 외 예약 포함";
			this.chkEtcAppYN.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.chkEtcAppYN.Size = new System.Drawing.Size(122, 23);
			this.chkEtcAppYN.TabIndex = 2;
			// 
			// CreateMoveAppTime
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(629, 212);
			this.Controls.Add(this.btnChangeAppTime);
			this.Controls.Add(this.chkEtcAppYN);
			this.Controls.Add(this.chkRecallYN);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.rdoGubn);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.Font = new System.Drawing.Font("Malgun Gothic", 11F);
			this.IconOptions.ShowIcon = false;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateMoveAppTime";
			this.Text = "예약내역 일괄변경";
			((System.ComponentModel.ISupportInitialize)(this.DateF.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DateF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DateT.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DateT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdoGubn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkChairNum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRecallYN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEtcAppYN.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.DateEdit DateF;
		private DevExpress.XtraEditors.DateEdit DateT;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.RadioGroup rdoGubn;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.SimpleButton btnChangeAppTime;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private iProCloud.iProControl.ucCombo cboChairBefore;
		private iProCloud.iProControl.ucCombo cboDoctorBefore;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private iProCloud.iProControl.ucCombo cboChairAfter;
		private iProCloud.iProControl.ucCombo cboDoctorAfter;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.CheckEdit chkChairNum;
		private DevExpress.XtraEditors.CheckEdit chkRecallYN;
		private DevExpress.XtraEditors.CheckEdit chkEtcAppYN;
	}
}
