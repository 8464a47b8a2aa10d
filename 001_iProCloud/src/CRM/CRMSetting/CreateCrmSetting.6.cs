/*
 * Lays out the setting checkboxes and the reservation, treatment-plan and treatment tabs.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.CRM.CRMSetting
{
	public partial class CreateCrmSetting : XtraForm
	{
        /// <summary>
        /// Every control must already be constructed, or these assignments throw.
        /// </summary>
        private void InitializeComponentPart2()
		{
			this.chkRecall.Size = new System.Drawing.Size(174, 24);
			this.chkRecall.TabIndex = 70;
			this.chkRecall.Text = "[리콜] 자동 조회 사용";
			this.chkRecall.ToolTip = null;
			this.chkRecall.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkRecall.UseVisualStyleBackColor = false;
			this.chkVoc.AutoSize = true;
			this.chkVoc.BackColor = System.Drawing.Color.White;
			this.chkVoc.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.chkVoc.ForeColor = System.Drawing.Color.Black;
			this.chkVoc.Location = new System.Drawing.Point(28, 266);
			this.chkVoc.MinimumSize = new System.Drawing.Size(0, 21);
			this.chkVoc.Name = "chkVoc";
			this.chkVoc.Size = new System.Drawing.Size(219, 24);
			this.chkVoc.TabIndex = 68;
			this.chkVoc.Text = "[고객신문고] 자동 조회 사용";
			this.chkVoc.ToolTip = null;
			this.chkVoc.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkVoc.UseVisualStyleBackColor = false;
			this.chkHappy.AutoSize = true;
			this.chkHappy.BackColor = System.Drawing.Color.White;
			this.chkHappy.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.chkHappy.ForeColor = System.Drawing.Color.Black;
			this.chkHappy.Location = new System.Drawing.Point(28, 228);
			this.chkHappy.MinimumSize = new System.Drawing.Size(0, 21);
			this.chkHappy.Name = "chkHappy";
			this.chkHappy.Size = new System.Drawing.Size(189, 24);
			this.chkHappy.TabIndex = 67;
			this.chkHappy.Text = "[해피콜] 자동 조회 사용";
			this.chkHappy.ToolTip = null;
			this.chkHappy.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkHappy.UseVisualStyleBackColor = false;
			this.labelControl127.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl127.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl127.Appearance.Options.UseFont = true;
			this.labelControl127.Appearance.Options.UseForeColor = true;
			this.labelControl127.Location = new System.Drawing.Point(467, 154);
			this.labelControl127.Name = "labelControl127";
			this.labelControl127.Size = new System.Drawing.Size(230, 20);
			this.labelControl127.TabIndex = 15;
			this.labelControl127.Text = "소개받은 신환의 등록일 기준 조회";
			this.labelControl122.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl122.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl122.Appearance.Options.UseFont = true;
			this.labelControl122.Appearance.Options.UseForeColor = true;
			this.labelControl122.Location = new System.Drawing.Point(790, 76);
			this.labelControl122.Name = "labelControl122";
			this.labelControl122.Size = new System.Drawing.Size(183, 60);
			this.labelControl122.TabIndex = 14;
			this.labelControl122.Text = "[신환/리콜/소개자/미내원] \r\n자동 문자 사용 시\r\n활동 내역에 표시 됩니다.\r\n";
			this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl7.Appearance.Options.UseFont = true;
			this.labelControl7.Appearance.Options.UseForeColor = true;
			this.labelControl7.Location = new System.Drawing.Point(302, 43);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(65, 20);
			this.labelControl7.TabIndex = 13;
			this.labelControl7.Text = "조회 시점";
			this.chkNew.AutoSize = true;
			this.chkNew.BackColor = System.Drawing.Color.White;
			this.chkNew.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.chkNew.ForeColor = System.Drawing.Color.Black;
			this.chkNew.Location = new System.Drawing.Point(28, 76);
			this.chkNew.MinimumSize = new System.Drawing.Size(0, 21);
			this.chkNew.Name = "chkNew";
			this.chkNew.Size = new System.Drawing.Size(174, 24);
			this.chkNew.TabIndex = 7;
			this.chkNew.Text = "[신환] 자동 조회 사용";
			this.chkNew.ToolTip = null;
			this.chkNew.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkNew.UseVisualStyleBackColor = false;
			this.xtraTabPage18.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.xtraTabPage18.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraTabPage18.Controls.Add(this.sidePanel7);
			this.xtraTabPage18.Name = "xtraTabPage18";
			this.xtraTabPage18.Size = new System.Drawing.Size(1060, 301);
			this.xtraTabPage18.Text = "예약";
			this.sidePanel7.Controls.Add(this.cboTreatmentKind);
			this.sidePanel7.Controls.Add(this.cboDoc);
			this.sidePanel7.Controls.Add(this.btnDel);
			this.sidePanel7.Controls.Add(this.btnAdd);
			this.sidePanel7.Controls.Add(this.btnNew);
			this.sidePanel7.Controls.Add(this.panel6);
			this.sidePanel7.Controls.Add(this.labelControl196);
			this.sidePanel7.Controls.Add(this.txtTitle);
			this.sidePanel7.Controls.Add(this.labelControl64);
			this.sidePanel7.Controls.Add(this.labelControl63);
			this.sidePanel7.Controls.Add(this.labelControl147);
			this.sidePanel7.Controls.Add(this.txtTodo);
			this.sidePanel7.Controls.Add(this.labelControl148);
			this.sidePanel7.Controls.Add(this.labelControl135);
			this.sidePanel7.Controls.Add(this.labelControl134);
			this.sidePanel7.Controls.Add(this.labelControl146);
			this.sidePanel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.sidePanel7.Location = new System.Drawing.Point(0, 0);
			this.sidePanel7.Name = "sidePanel7";
			this.sidePanel7.Size = new System.Drawing.Size(401, 301);
			this.sidePanel7.TabIndex = 109;
			this.cboTreatmentKind.AllowMouseWheel = true;
			this.cboTreatmentKind.BackColor = System.Drawing.SystemColors.Control;
			this.cboTreatmentKind.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25f);
			this.cboTreatmentKind.ComboTextEdit = false;
			this.cboTreatmentKind.ComboWith = 217;
			this.cboTreatmentKind.DorpDownRows = 7;
			this.cboTreatmentKind.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboTreatmentKind.Location = new System.Drawing.Point(101, 166);
			this.cboTreatmentKind.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.cboTreatmentKind.Name = "cboTreatmentKind";
			this.cboTreatmentKind.PopupWidth = -1;
			this.cboTreatmentKind.SearchBgColor = System.Drawing.Color.White;
			this.cboTreatmentKind.SearchCode = "";
			this.cboTreatmentKind.SearchForeColor = System.Drawing.Color.Black;
			this.cboTreatmentKind.SearchIndex = 0;
			this.cboTreatmentKind.SearchName = "";
			this.cboTreatmentKind.Size = new System.Drawing.Size(275, 25);
			this.cboTreatmentKind.TabIndex = 1233;
			this.cboDoc.EditValue = "";
			this.cboDoc.Location = new System.Drawing.Point(101, 129);
			this.cboDoc.Name = "cboDoc";
			this.cboDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cboDoc.Properties.DisplayMember = "Name";
			this.cboDoc.Properties.NullValuePrompt = "이름";
			this.cboDoc.Properties.ValueMember = "DoctorID";
			this.cboDoc.Size = new System.Drawing.Size(275, 26);
			this.cboDoc.TabIndex = 1206;
			this.cboDoc.CustomDisplayText += this.cboDoc_CustomDisplayText;
			this.btnDel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnDel.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnDel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnDel.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnDel.Appearance.Options.UseBackColor = true;
			this.btnDel.Appearance.Options.UseFont = true;
			this.btnDel.Appearance.Options.UseForeColor = true;
			this.btnDel.Location = new System.Drawing.Point(6, 267);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(64, 30);
			this.btnDel.TabIndex = 1205;
			this.btnDel.Text = "삭제";
			this.btnDel.Visible = false;
			this.btnDel.Click += this.button_Click;
			this.btnAdd.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnAdd.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
			this.btnAdd.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnAdd.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnAdd.Appearance.Options.UseBackColor = true;
			this.btnAdd.Appearance.Options.UseBorderColor = true;
			this.btnAdd.Appearance.Options.UseFont = true;
			this.btnAdd.Appearance.Options.UseForeColor = true;
			this.btnAdd.Location = new System.Drawing.Point(286, 262);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(90, 35);
			this.btnAdd.TabIndex = 1204;
			this.btnAdd.Text = "추가";
			this.btnAdd.Click += this.button_Click;
			this.btnNew.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
			this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnNew.Appearance.ForeColor = System.Drawing.Color.Black;
			this.btnNew.Appearance.Options.UseBackColor = true;
			this.btnNew.Appearance.Options.UseBorderColor = true;
			this.btnNew.Appearance.Options.UseFont = true;
			this.btnNew.Appearance.Options.UseForeColor = true;
			this.btnNew.Location = new System.Drawing.Point(193, 262);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(90, 35);
			this.btnNew.TabIndex = 1203;
			this.btnNew.Text = "신규";
			this.btnNew.Click += this.button_Click;
			this.panel6.Controls.Add(this.spinAfter);
			this.panel6.Controls.Add(this.rdoAfter);
			this.panel6.Controls.Add(this.spinBefore);
			this.panel6.Controls.Add(this.rdoBefore);
			this.panel6.Controls.Add(this.rdoToday);
			this.panel6.Location = new System.Drawing.Point(100, 90);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(283, 33);
			this.panel6.TabIndex = 159;
			this.spinAfter.EditValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.spinAfter.Enabled = false;
			this.spinAfter.Location = new System.Drawing.Point(188, 5);
			this.spinAfter.Name = "spinAfter";
			this.spinAfter.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.spinAfter.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.spinAfter.Properties.Appearance.Options.UseFont = true;
			this.spinAfter.Properties.Appearance.Options.UseForeColor = true;
			this.spinAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.spinAfter.Properties.MaskSettings.Set("mask", "n0");
			this.spinAfter.Properties.MaxValue = new decimal(new int[]
			{
				99,
				0,
				0,
				0
			});
			this.spinAfter.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.spinAfter.Size = new System.Drawing.Size(50, 26);
			this.spinAfter.TabIndex = 106;
			this.rdoAfter.AutoSize = true;
			this.rdoAfter.BackColor = System.Drawing.Color.White;
			this.rdoAfter.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.rdoAfter.ForeColor = System.Drawing.Color.Black;
			this.rdoAfter.Location = new System.Drawing.Point(171, 5);
			this.rdoAfter.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoAfter.Name = "rdoAfter";
			this.rdoAfter.Size = new System.Drawing.Size(104, 24);
			this.rdoAfter.TabIndex = 105;
			this.rdoAfter.TabStop = true;
			this.rdoAfter.Text = "         일 후";
			this.rdoAfter.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoAfter.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
			this.rdoAfter.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoAfter.UseVisualStyleBackColor = false;
			this.rdoAfter.CheckedChanged += this.rdoBefore_CheckedChanged;
			this.spinBefore.EditValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.spinBefore.Location = new System.Drawing.Point(22, 5);
			this.spinBefore.Name = "spinBefore";
			this.spinBefore.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.spinBefore.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.spinBefore.Properties.Appearance.Options.UseFont = true;
			this.spinBefore.Properties.Appearance.Options.UseForeColor = true;
			this.spinBefore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.spinBefore.Properties.MaskSettings.Set("mask", "n0");
			this.spinBefore.Properties.MaxValue = new decimal(new int[]
			{
				99,
				0,
				0,
				0
			});
			this.spinBefore.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.spinBefore.Size = new System.Drawing.Size(50, 26);
			this.spinBefore.TabIndex = 104;
			this.rdoBefore.AutoSize = true;
			this.rdoBefore.BackColor = System.Drawing.Color.White;
			this.rdoBefore.Checked = true;
			this.rdoBefore.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.rdoBefore.ForeColor = System.Drawing.Color.Black;
			this.rdoBefore.Location = new System.Drawing.Point(5, 5);
			this.rdoBefore.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoBefore.Name = "rdoBefore";
			this.rdoBefore.Size = new System.Drawing.Size(104, 24);
			this.rdoBefore.TabIndex = 103;
			this.rdoBefore.TabStop = true;
			this.rdoBefore.Text = "         일 전";
			this.rdoBefore.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoBefore.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
			this.rdoBefore.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoBefore.UseVisualStyleBackColor = false;
			this.rdoBefore.CheckedChanged += this.rdoBefore_CheckedChanged;
			this.rdoToday.AutoSize = true;
			this.rdoToday.BackColor = System.Drawing.Color.White;
			this.rdoToday.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.rdoToday.ForeColor = System.Drawing.Color.Black;
			this.rdoToday.Location = new System.Drawing.Point(113, 5);
			this.rdoToday.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoToday.Name = "rdoToday";
			this.rdoToday.Size = new System.Drawing.Size(54, 24);
			this.rdoToday.TabIndex = 102;
			this.rdoToday.TabStop = true;
			this.rdoToday.Text = "당일";
			this.rdoToday.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoToday.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
			this.rdoToday.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoToday.UseVisualStyleBackColor = false;
			this.rdoToday.CheckedChanged += this.rdoBefore_CheckedChanged;
			this.labelControl196.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl196.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl196.Appearance.Options.UseFont = true;
			this.labelControl196.Appearance.Options.UseForeColor = true;
			this.labelControl196.Location = new System.Drawing.Point(15, 15);
			this.labelControl196.Name = "labelControl196";
			this.labelControl196.Size = new System.Drawing.Size(170, 20);
			this.labelControl196.TabIndex = 86;
			this.labelControl196.Text = "예약 자동 조회 사용 설정";
			this.txtTitle.EditValue = "";
			this.txtTitle.Location = new System.Drawing.Point(101, 55);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtTitle.Properties.Appearance.Options.UseFont = true;
			this.txtTitle.Properties.Appearance.Options.UseForeColor = true;
			this.txtTitle.Properties.AutoHeight = false;
			this.txtTitle.Properties.NullText = "예약";
			this.txtTitle.Properties.NullValuePrompt = "예약";
			this.txtTitle.Size = new System.Drawing.Size(275, 25);
			this.txtTitle.TabIndex = 111;
			this.labelControl64.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl64.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl64.Appearance.Options.UseFont = true;
			this.labelControl64.Appearance.Options.UseForeColor = true;
			this.labelControl64.Location = new System.Drawing.Point(64, 59);
			this.labelControl64.Name = "labelControl64";
			this.labelControl64.Size = new System.Drawing.Size(30, 20);
			this.labelControl64.TabIndex = 110;
			this.labelControl64.Text = "제목";
			this.labelControl63.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl63.Appearance.ForeColor = System.Drawing.Color.DimGray;
			this.labelControl63.Appearance.Options.UseFont = true;
			this.labelControl63.Appearance.Options.UseForeColor = true;
			this.labelControl63.Location = new System.Drawing.Point(54, 237);
			this.labelControl63.Name = "labelControl63";
			this.labelControl63.Size = new System.Drawing.Size(326, 17);
			this.labelControl63.TabIndex = 108;
			this.labelControl63.Text = "예약 내용에 키워드가 한 개 이상 포함되어 있으면 조회";
			this.labelControl147.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl147.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl147.Appearance.Options.UseFont = true;
			this.labelControl147.Appearance.Options.UseForeColor = true;
			this.labelControl147.Location = new System.Drawing.Point(49, 207);
			this.labelControl147.Name = "labelControl147";
			this.labelControl147.Size = new System.Drawing.Size(45, 20);
			this.labelControl147.TabIndex = 69;
			this.labelControl147.Text = "키워드";
			this.txtTodo.Location = new System.Drawing.Point(101, 203);
			this.txtTodo.Name = "txtTodo";
			this.txtTodo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtTodo.Properties.Appearance.Options.UseFont = true;
			this.txtTodo.Properties.Appearance.Options.UseForeColor = true;
			this.txtTodo.Properties.AutoHeight = false;
			this.txtTodo.Size = new System.Drawing.Size(183, 25);
			this.txtTodo.TabIndex = 70;
			this.labelControl148.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl148.Appearance.ForeColor = System.Drawing.Color.DimGray;
			this.labelControl148.Appearance.Options.UseFont = true;
			this.labelControl148.Appearance.Options.UseForeColor = true;
			this.labelControl148.Location = new System.Drawing.Point(290, 213);
			this.labelControl148.Name = "labelControl148";
			this.labelControl148.Size = new System.Drawing.Size(91, 17);
			this.labelControl148.TabIndex = 71;
			this.labelControl148.Text = "콤마( , )로 구분";
			this.labelControl135.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl135.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl135.Appearance.Options.UseFont = true;
			this.labelControl135.Appearance.Options.UseForeColor = true;
			this.labelControl135.Location = new System.Drawing.Point(34, 170);
			this.labelControl135.Name = "labelControl135";
			this.labelControl135.Size = new System.Drawing.Size(60, 20);
			this.labelControl135.TabIndex = 35;
			this.labelControl135.Text = "진료구분";
			this.labelControl134.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl134.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl134.Appearance.Options.UseFont = true;
			this.labelControl134.Appearance.Options.UseForeColor = true;
			this.labelControl134.Location = new System.Drawing.Point(34, 133);
			this.labelControl134.Name = "labelControl134";
			this.labelControl134.Size = new System.Drawing.Size(60, 20);
			this.labelControl134.TabIndex = 37;
			this.labelControl134.Text = "예약의사";
			this.labelControl146.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl146.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl146.Appearance.Options.UseFont = true;
			this.labelControl146.Appearance.Options.UseForeColor = true;
			this.labelControl146.Location = new System.Drawing.Point(34, 96);
			this.labelControl146.Name = "labelControl146";
			this.labelControl146.Size = new System.Drawing.Size(60, 20);
			this.labelControl146.TabIndex = 32;
			this.labelControl146.Text = "조회시점";
			this.xtraTabPage23.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.xtraTabPage23.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraTabPage23.Controls.Add(this.btnPlanDel);
			this.xtraTabPage23.Controls.Add(this.btnPlanAdd);
			this.xtraTabPage23.Controls.Add(this.btnPlanNew);
			this.xtraTabPage23.Controls.Add(this.cboPlanDoc);
			this.xtraTabPage23.Controls.Add(this.panel10);
			this.xtraTabPage23.Controls.Add(this.panel9);
			this.xtraTabPage23.Controls.Add(this.labelControl130);
			this.xtraTabPage23.Controls.Add(this.labelControl61);
			this.xtraTabPage23.Controls.Add(this.txtPlanTitle);
			this.xtraTabPage23.Controls.Add(this.labelControl90);
			this.xtraTabPage23.Controls.Add(this.labelControl92);
			this.xtraTabPage23.Controls.Add(this.labelControl201);
			this.xtraTabPage23.Controls.Add(this.labelControl151);
			this.xtraTabPage23.Name = "xtraTabPage23";
			this.xtraTabPage23.Size = new System.Drawing.Size(1060, 301);
			this.xtraTabPage23.Text = "치료계획";
			this.btnPlanDel.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnPlanDel.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
			this.btnPlanDel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnPlanDel.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnPlanDel.Appearance.Options.UseBackColor = true;
			this.btnPlanDel.Appearance.Options.UseBorderColor = true;
			this.btnPlanDel.Appearance.Options.UseFont = true;
			this.btnPlanDel.Appearance.Options.UseForeColor = true;
			this.btnPlanDel.Location = new System.Drawing.Point(6, 267);
			this.btnPlanDel.Name = "btnPlanDel";
			this.btnPlanDel.Size = new System.Drawing.Size(64, 30);
			this.btnPlanDel.TabIndex = 1211;
			this.btnPlanDel.Text = "삭제";
			this.btnPlanDel.Visible = false;
			this.btnPlanDel.Click += this.button_Click;
			this.btnPlanAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnPlanAdd.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
			this.btnPlanAdd.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnPlanAdd.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnPlanAdd.Appearance.Options.UseBackColor = true;
			this.btnPlanAdd.Appearance.Options.UseBorderColor = true;
			this.btnPlanAdd.Appearance.Options.UseFont = true;
			this.btnPlanAdd.Appearance.Options.UseForeColor = true;
			this.btnPlanAdd.Location = new System.Drawing.Point(285, 262);
			this.btnPlanAdd.Name = "btnPlanAdd";
			this.btnPlanAdd.Size = new System.Drawing.Size(90, 35);
			this.btnPlanAdd.TabIndex = 1210;
			this.btnPlanAdd.Text = "추가";
			this.btnPlanAdd.Click += this.button_Click;
			this.btnPlanNew.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnPlanNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
			this.btnPlanNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btnPlanNew.Appearance.ForeColor = System.Drawing.Color.Black;
			this.btnPlanNew.Appearance.Options.UseBackColor = true;
			this.btnPlanNew.Appearance.Options.UseBorderColor = true;
			this.btnPlanNew.Appearance.Options.UseFont = true;
			this.btnPlanNew.Appearance.Options.UseForeColor = true;
			this.btnPlanNew.Location = new System.Drawing.Point(192, 262);
			this.btnPlanNew.Name = "btnPlanNew";
			this.btnPlanNew.Size = new System.Drawing.Size(90, 35);
			this.btnPlanNew.TabIndex = 1209;
			this.btnPlanNew.Text = "신규";
			this.btnPlanNew.Click += this.button_Click;
			this.cboPlanDoc.EditValue = "";
			this.cboPlanDoc.Location = new System.Drawing.Point(104, 124);
			this.cboPlanDoc.Name = "cboPlanDoc";
			this.cboPlanDoc.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.cboPlanDoc.Properties.Appearance.Options.UseForeColor = true;
			this.cboPlanDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cboPlanDoc.Properties.DisplayMember = "Name";
			this.cboPlanDoc.Properties.NullValuePrompt = "이름";
			this.cboPlanDoc.Properties.ValueMember = "DoctorID";
			this.cboPlanDoc.Size = new System.Drawing.Size(271, 26);
			this.cboPlanDoc.TabIndex = 1208;
			this.cboPlanDoc.CustomDisplayText += this.cboDoc_CustomDisplayText;
			this.panel10.Controls.Add(this.rdoPlan_3);
			this.panel10.Controls.Add(this.rdoPlan_2);
			this.panel10.Controls.Add(this.rdoPlan_1);
			this.panel10.Location = new System.Drawing.Point(102, 160);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(256, 92);
			this.panel10.TabIndex = 162;
			this.rdoPlan_3.AutoSize = true;
			this.rdoPlan_3.BackColor = System.Drawing.Color.White;
			this.rdoPlan_3.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.rdoPlan_3.ForeColor = System.Drawing.Color.Black;
			this.rdoPlan_3.Location = new System.Drawing.Point(3, 59);
			this.rdoPlan_3.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoPlan_3.Name = "rdoPlan_3";
			this.rdoPlan_3.Size = new System.Drawing.Size(234, 24);
			this.rdoPlan_3.TabIndex = 102;
			this.rdoPlan_3.Text = "확정된 치료계획이 없는 환자만";
			this.rdoPlan_3.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoPlan_3.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
			this.rdoPlan_3.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoPlan_3.UseVisualStyleBackColor = false;
			this.rdoPlan_2.AutoSize = true;
			this.rdoPlan_2.BackColor = System.Drawing.Color.White;
			this.rdoPlan_2.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.rdoPlan_2.ForeColor = System.Drawing.Color.Black;
			this.rdoPlan_2.Location = new System.Drawing.Point(3, 32);
			this.rdoPlan_2.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoPlan_2.Name = "rdoPlan_2";
			this.rdoPlan_2.Size = new System.Drawing.Size(149, 24);
			this.rdoPlan_2.TabIndex = 102;
			this.rdoPlan_2.Text = "확정된 치료계획만";
			this.rdoPlan_2.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoPlan_2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
			this.rdoPlan_2.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoPlan_2.UseVisualStyleBackColor = false;
			this.rdoPlan_1.AutoSize = true;
			this.rdoPlan_1.BackColor = System.Drawing.Color.White;
			this.rdoPlan_1.Checked = true;
			this.rdoPlan_1.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.rdoPlan_1.ForeColor = System.Drawing.Color.Black;
			this.rdoPlan_1.Location = new System.Drawing.Point(3, 5);
			this.rdoPlan_1.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoPlan_1.Name = "rdoPlan_1";
			this.rdoPlan_1.Size = new System.Drawing.Size(54, 24);
			this.rdoPlan_1.TabIndex = 102;
			this.rdoPlan_1.TabStop = true;
			this.rdoPlan_1.Text = "당일";
			this.rdoPlan_1.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoPlan_1.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
			this.rdoPlan_1.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoPlan_1.UseVisualStyleBackColor = false;
			this.panel9.Controls.Add(this.spinPlan);
			this.panel9.Controls.Add(this.rdoPlanAfter);
			this.panel9.Controls.Add(this.rdoPlanToday);
			this.panel9.Location = new System.Drawing.Point(102, 84);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(237, 33);
			this.panel9.TabIndex = 162;
			this.spinPlan.EditValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.spinPlan.Enabled = false;
			this.spinPlan.Location = new System.Drawing.Point(125, 4);
			this.spinPlan.Name = "spinPlan";
			this.spinPlan.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.spinPlan.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.spinPlan.Properties.Appearance.Options.UseFont = true;
			this.spinPlan.Properties.Appearance.Options.UseForeColor = true;
			this.spinPlan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.spinPlan.Properties.MaskSettings.Set("mask", "n0");
			this.spinPlan.Properties.MaxValue = new decimal(new int[]
			{
				99,
				0,
				0,
				0
			});
			this.spinPlan.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.spinPlan.Size = new System.Drawing.Size(50, 26);
			this.spinPlan.TabIndex = 106;
			this.rdoPlanAfter.AutoSize = true;
			this.rdoPlanAfter.BackColor = System.Drawing.Color.White;
			this.rdoPlanAfter.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.rdoPlanAfter.ForeColor = System.Drawing.Color.Black;
			this.rdoPlanAfter.Location = new System.Drawing.Point(108, 5);
			this.rdoPlanAfter.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoPlanAfter.Name = "rdoPlanAfter";
			this.rdoPlanAfter.Size = new System.Drawing.Size(104, 24);
			this.rdoPlanAfter.TabIndex = 105;
			this.rdoPlanAfter.Text = "         일 후";
			this.rdoPlanAfter.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoPlanAfter.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
			this.rdoPlanAfter.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoPlanAfter.UseVisualStyleBackColor = false;
			this.rdoPlanToday.AutoSize = true;
			this.rdoPlanToday.BackColor = System.Drawing.Color.White;
			this.rdoPlanToday.Checked = true;
			this.rdoPlanToday.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
			this.rdoPlanToday.ForeColor = System.Drawing.Color.Black;
			this.rdoPlanToday.Location = new System.Drawing.Point(3, 5);
			this.rdoPlanToday.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoPlanToday.Name = "rdoPlanToday";
			this.rdoPlanToday.Size = new System.Drawing.Size(54, 24);
			this.rdoPlanToday.TabIndex = 102;
			this.rdoPlanToday.TabStop = true;
			this.rdoPlanToday.Text = "당일";
			this.rdoPlanToday.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoPlanToday.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
			this.rdoPlanToday.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoPlanToday.UseVisualStyleBackColor = false;
			this.rdoPlanToday.CheckedChanged += this.rdoPlanToday_CheckedChanged;
			this.labelControl130.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl130.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl130.Appearance.Options.UseFont = true;
			this.labelControl130.Appearance.Options.UseForeColor = true;
			this.labelControl130.Location = new System.Drawing.Point(64, 165);
			this.labelControl130.Name = "labelControl130";
			this.labelControl130.Size = new System.Drawing.Size(30, 20);
			this.labelControl130.TabIndex = 125;
			this.labelControl130.Text = "구분";
			this.labelControl61.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl61.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl61.Appearance.Options.UseFont = true;
			this.labelControl61.Appearance.Options.UseForeColor = true;
			this.labelControl61.Location = new System.Drawing.Point(34, 128);
			this.labelControl61.Name = "labelControl61";
			this.labelControl61.Size = new System.Drawing.Size(60, 20);
			this.labelControl61.TabIndex = 122;
			this.labelControl61.Text = "진료의사";
			this.txtPlanTitle.Location = new System.Drawing.Point(104, 50);
			this.txtPlanTitle.Name = "txtPlanTitle";
			this.txtPlanTitle.Properties.Appearance.Options.UseFont = true;
			this.txtPlanTitle.Properties.AutoHeight = false;
			this.txtPlanTitle.Properties.NullText = "치료계획";
			this.txtPlanTitle.Size = new System.Drawing.Size(271, 25);
			this.txtPlanTitle.TabIndex = 121;
			this.labelControl90.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl90.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl90.Appearance.Options.UseFont = true;
			this.labelControl90.Appearance.Options.UseForeColor = true;
			this.labelControl90.Location = new System.Drawing.Point(64, 54);
			this.labelControl90.Name = "labelControl90";
			this.labelControl90.Size = new System.Drawing.Size(30, 20);
			this.labelControl90.TabIndex = 120;
			this.labelControl90.Text = "제목";
			this.labelControl92.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl92.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl92.Appearance.Options.UseFont = true;
			this.labelControl92.Appearance.Options.UseForeColor = true;
			this.labelControl92.Location = new System.Drawing.Point(34, 91);
			this.labelControl92.Name = "labelControl92";
			this.labelControl92.Size = new System.Drawing.Size(60, 20);
			this.labelControl92.TabIndex = 116;
			this.labelControl92.Text = "조회시점";
			this.labelControl201.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl201.Appearance.ForeColor = System.Drawing.Color.Black;
			this.labelControl201.Appearance.Options.UseFont = true;
			this.labelControl201.Appearance.Options.UseForeColor = true;
			this.labelControl201.Location = new System.Drawing.Point(15, 15);
			this.labelControl201.Name = "labelControl201";
			this.labelControl201.Size = new System.Drawing.Size(200, 20);
			this.labelControl201.TabIndex = 87;
			this.labelControl201.Text = "치료계획 자동 조회 사용 설정";
			this.labelControl151.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.labelControl151.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.labelControl151.Appearance.Options.UseFont = true;
			this.labelControl151.Appearance.Options.UseForeColor = true;
			this.labelControl151.Location = new System.Drawing.Point(216, 17);
			this.labelControl151.Name = "labelControl151";
			this.labelControl151.Size = new System.Drawing.Size(78, 17);
			this.labelControl151.TabIndex = 84;
			this.labelControl151.Text = "(상담일 기준)";
			this.xtraTabPage24.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.xtraTabPage24.Appearance.PageClient.Options.UseBackColor = true;
			this.xtraTabPage24.Controls.Add(this.btnTxSave);
			this.xtraTabPage24.Controls.Add(this.btnTxNew);
			this.xtraTabPage24.Controls.Add(this.cboTxGubun);
			this.xtraTabPage24.Controls.Add(this.cboTxDoc);
			this.xtraTabPage24.Controls.Add(this.grdTx);
			this.xtraTabPage24.Controls.Add(this.btnTxAdd);
			this.xtraTabPage24.Controls.Add(this.btnTxClear);
			this.xtraTabPage24.Controls.Add(this.panel11);
			this.xtraTabPage24.Controls.Add(this.labelControl29);
			this.xtraTabPage24.Controls.Add(this.labelControl85);
			this.xtraTabPage24.Controls.Add(this.labelControl74);
			this.xtraTabPage24.Controls.Add(this.txtTxGubunDetail);
			this.xtraTabPage24.Controls.Add(this.txtTxTitle);
			this.xtraTabPage24.Controls.Add(this.labelControl75);
			this.xtraTabPage24.Controls.Add(this.labelControl81);
			this.xtraTabPage24.Name = "xtraTabPage24";
			this.xtraTabPage24.Size = new System.Drawing.Size(1060, 301);
			this.xtraTabPage24.Text = "진료";
			this.btnTxSave.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnTxSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
			this.btnTxSave.Appearance.Options.UseBackColor = true;
			this.btnTxSave.Appearance.Options.UseBorderColor = true;
			this.btnTxSave.Location = new System.Drawing.Point(449, 125);
			this.btnTxSave.Name = "btnTxSave";
			this.btnTxSave.Size = new System.Drawing.Size(50, 25);
			this.btnTxSave.TabIndex = 1236;
			this.btnTxSave.Text = "저장";
			this.btnTxSave.Click += this.btnTxNew_Click;
			this.btnTxNew.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnTxNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
			this.btnTxNew.Appearance.Options.UseBackColor = true;
			this.btnTxNew.Appearance.Options.UseBorderColor = true;
			this.btnTxNew.Location = new System.Drawing.Point(393, 125);
			this.btnTxNew.Name = "btnTxNew";
			this.btnTxNew.Size = new System.Drawing.Size(50, 25);
			this.btnTxNew.TabIndex = 1236;
			this.btnTxNew.Text = "신규";
			this.btnTxNew.Click += this.btnTxNew_Click;
			this.cboTxGubun.AllowMouseWheel = true;
			this.cboTxGubun.BackColor = System.Drawing.SystemColors.Control;
			this.cboTxGubun.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboTxGubun.ComboTextEdit = false;
			this.cboTxGubun.ComboWith = 217;
			this.cboTxGubun.DorpDownRows = 7;
			this.cboTxGubun.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboTxGubun.ForeColor = System.Drawing.Color.Black;
			this.cboTxGubun.Location = new System.Drawing.Point(106, 156);
			this.cboTxGubun.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.cboTxGubun.Name = "cboTxGubun";
			this.cboTxGubun.PopupWidth = -1;
			this.cboTxGubun.SearchBgColor = System.Drawing.Color.White;
			this.cboTxGubun.SearchCode = "";
			this.cboTxGubun.SearchForeColor = System.Drawing.Color.Black;
			this.cboTxGubun.SearchIndex = 0;
			this.cboTxGubun.SearchName = "";
			this.cboTxGubun.Size = new System.Drawing.Size(105, 25);
			this.cboTxGubun.TabIndex = 1235;
			this.cboTxDoc.Binding = false;
			this.cboTxDoc.Date = "";
			this.cboTxDoc.DorpDownRows = 7;
			this.cboTxDoc.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.cboTxDoc.ForeColor = System.Drawing.Color.Black;
			this.cboTxDoc.Gubun = "D";
			this.cboTxDoc.IncludeAll = false;
			this.cboTxDoc.IncludeBlank = true;
			this.cboTxDoc.IncludeDeflag = false;
			this.cboTxDoc.Location = new System.Drawing.Point(105, 121);
			this.cboTxDoc.Margin = new System.Windows.Forms.Padding(4);
			this.cboTxDoc.Name = "cboTxDoc";
			this.cboTxDoc.PopupWidth = -1;
			this.cboTxDoc.SearchCode = "";
			this.cboTxDoc.SearchIndex = 0;
			this.cboTxDoc.SearchName = "";
			this.cboTxDoc.Size = new System.Drawing.Size(105, 25);
			this.cboTxDoc.TabIndex = 1215;
			this.grdTx.Location = new System.Drawing.Point(106, 188);
			this.grdTx.MainView = this.grdTxView;
			this.grdTx.Name = "grdTx";
			this.grdTx.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemButtonEdit2
			});
			this.grdTx.Size = new System.Drawing.Size(393, 104);
			this.grdTx.TabIndex = 1214;
			this.grdTx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.grdTxView
			});
			this.grdTxView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.grdTxView.Appearance.ColumnFilterButton.Options.UseFont = true;
        }
    }
}
