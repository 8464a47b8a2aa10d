namespace iProCloud.JX
{
    partial class CreateSetChartId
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtStartStr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.plComplete = new DevExpress.XtraEditors.PanelControl();
            this.rdoBirth = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoSeq = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoDay = new iProCloud.iProControl.ComControl.IRadioButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.chkSeq = new iProCloud.iProControl.ComControl.ICheckBox();
            this.plSeqSet = new DevExpress.XtraEditors.PanelControl();
            this.iRadioButton1 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.iRadioButton2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoNum8 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoNum7 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoNum6 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoNum5 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoNum4 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoNum3 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoNum2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.chkDay = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkHypenDay = new iProCloud.iProControl.ComControl.ICheckBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkMonth = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkHypenMonth = new iProCloud.iProControl.ComControl.ICheckBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.plYearCheck = new DevExpress.XtraEditors.PanelControl();
            this.iRadioButton10 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.iRadioButton11 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoYear4 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoYear2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.chkHypenYear = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkYear = new iProCloud.iProControl.ComControl.ICheckBox();
            this.btnClose = new iProCloud.iProControl.ComControl.IButton();
            this.btnSave = new iProCloud.iProControl.ComControl.IButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plComplete)).BeginInit();
            this.plComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plSeqSet)).BeginInit();
            this.plSeqSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plYearCheck)).BeginInit();
            this.plYearCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtStartStr);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(696, 62);
            this.panelControl1.TabIndex = 0;
            // 
            // txtStartStr
            // 
            this.txtStartStr.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtStartStr.Location = new System.Drawing.Point(191, 18);
            this.txtStartStr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStartStr.Name = "txtStartStr";
            this.txtStartStr.Properties.MaxLength = 4;
            this.txtStartStr.Size = new System.Drawing.Size(100, 26);
            this.txtStartStr.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 21);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(145, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "차트번호 앞 문자입력";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(96, 124, 157);
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 62);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(696, 33);
            this.panelControl2.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(280, 6);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(130, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "차트번호 부여 방법";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.plComplete);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 95);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(696, 98);
            this.panelControl3.TabIndex = 2;
            // 
            // plComplete
            // 
            this.plComplete.AutoSize = true;
            this.plComplete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.plComplete.Controls.Add(this.rdoBirth);
            this.plComplete.Controls.Add(this.rdoSeq);
            this.plComplete.Controls.Add(this.rdoDay);
            this.plComplete.Location = new System.Drawing.Point(40, 24);
            this.plComplete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.plComplete.Name = "plComplete";
            this.plComplete.Size = new System.Drawing.Size(618, 46);
            this.plComplete.TabIndex = 1228;
            // 
            // rdoBirth
            // 
            this.rdoBirth.AutoSize = true;
            this.rdoBirth.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoBirth.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoBirth.Location = new System.Drawing.Point(473, 9);
            this.rdoBirth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoBirth.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoBirth.Name = "rdoBirth";
            this.rdoBirth.Size = new System.Drawing.Size(119, 27);
            this.rdoBirth.TabIndex = 2;
            this.rdoBirth.Text = "생년월일 사용";
            this.rdoBirth.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoBirth.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoBirth.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoBirth.UseVisualStyleBackColor = true;
            this.rdoBirth.CheckedChanged += new System.EventHandler(this.rdoDay_CheckedChanged);
            // 
            // rdoSeq
            // 
            this.rdoSeq.AutoSize = true;
            this.rdoSeq.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoSeq.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSeq.Location = new System.Drawing.Point(240, 9);
            this.rdoSeq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoSeq.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoSeq.Name = "rdoSeq";
            this.rdoSeq.Size = new System.Drawing.Size(119, 27);
            this.rdoSeq.TabIndex = 2;
            this.rdoSeq.Text = "일련번호 사용";
            this.rdoSeq.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoSeq.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoSeq.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoSeq.UseVisualStyleBackColor = true;
            this.rdoSeq.CheckedChanged += new System.EventHandler(this.rdoDay_CheckedChanged);
            // 
            // rdoDay
            // 
            this.rdoDay.AutoSize = true;
            this.rdoDay.Checked = true;
            this.rdoDay.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoDay.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDay.Location = new System.Drawing.Point(14, 9);
            this.rdoDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoDay.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoDay.Name = "rdoDay";
            this.rdoDay.Size = new System.Drawing.Size(89, 27);
            this.rdoDay.TabIndex = 2;
            this.rdoDay.TabStop = true;
            this.rdoDay.Text = "날짜 사용";
            this.rdoDay.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDay.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoDay.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDay.UseVisualStyleBackColor = true;
            this.rdoDay.CheckedChanged += new System.EventHandler(this.rdoDay_CheckedChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.groupControl5);
            this.panelControl4.Controls.Add(this.groupControl3);
            this.panelControl4.Controls.Add(this.groupControl2);
            this.panelControl4.Controls.Add(this.groupControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 193);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(696, 434);
            this.panelControl4.TabIndex = 3;
            // 
            // groupControl5
            // 
            this.groupControl5.Appearance.Options.UseFont = true;
            this.groupControl5.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(96, 124, 157);
            this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupControl5.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.groupControl5.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl5.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl5.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl5.Controls.Add(this.plSeqSet);
            this.groupControl5.Controls.Add(this.chkSeq);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(522, 0);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(174, 434);
            this.groupControl5.TabIndex = 7;
            this.groupControl5.Text = "-일련번호-";
            // 
            // chkSeq
            // 
            this.chkSeq.AutoSize = true;
            this.chkSeq.BackColor = System.Drawing.Color.FromArgb(234, 236, 239);
            this.chkSeq.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkSeq.Location = new System.Drawing.Point(15, 52);
            this.chkSeq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSeq.MinimumSize = new System.Drawing.Size(0, 24);
            this.chkSeq.Name = "chkSeq";
            this.chkSeq.Size = new System.Drawing.Size(109, 24);
            this.chkSeq.TabIndex = 1230;
            this.chkSeq.Text = "자리수 맞춤";
            this.chkSeq.ToolTip = null;
            this.chkSeq.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkSeq.UseVisualStyleBackColor = false;
            // 
            // plSeqSet
            // 
            this.plSeqSet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.plSeqSet.Controls.Add(this.iRadioButton1);
            this.plSeqSet.Controls.Add(this.iRadioButton2);
            this.plSeqSet.Controls.Add(this.rdoNum8);
            this.plSeqSet.Controls.Add(this.rdoNum7);
            this.plSeqSet.Controls.Add(this.rdoNum6);
            this.plSeqSet.Controls.Add(this.rdoNum5);
            this.plSeqSet.Controls.Add(this.rdoNum4);
            this.plSeqSet.Controls.Add(this.rdoNum3);
            this.plSeqSet.Controls.Add(this.rdoNum2);
            this.plSeqSet.Location = new System.Drawing.Point(31, 87);
            this.plSeqSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.plSeqSet.Name = "plSeqSet";
            this.plSeqSet.Size = new System.Drawing.Size(119, 313);
            this.plSeqSet.TabIndex = 1229;
            // 
            // iRadioButton1
            // 
            this.iRadioButton1.AutoSize = true;
            this.iRadioButton1.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.iRadioButton1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iRadioButton1.Location = new System.Drawing.Point(473, 9);
            this.iRadioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.iRadioButton1.MinimumSize = new System.Drawing.Size(0, 27);
            this.iRadioButton1.Name = "iRadioButton1";
            this.iRadioButton1.Size = new System.Drawing.Size(119, 27);
            this.iRadioButton1.TabIndex = 2;
            this.iRadioButton1.Text = "생년월일 사용";
            this.iRadioButton1.UnCheckedColor = System.Drawing.Color.Gray;
            this.iRadioButton1.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.iRadioButton1.UnEnableColor = System.Drawing.Color.LightGray;
            this.iRadioButton1.UseVisualStyleBackColor = true;
            // 
            // iRadioButton2
            // 
            this.iRadioButton2.AutoSize = true;
            this.iRadioButton2.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.iRadioButton2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iRadioButton2.Location = new System.Drawing.Point(240, 9);
            this.iRadioButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.iRadioButton2.MinimumSize = new System.Drawing.Size(0, 27);
            this.iRadioButton2.Name = "iRadioButton2";
            this.iRadioButton2.Size = new System.Drawing.Size(119, 27);
            this.iRadioButton2.TabIndex = 2;
            this.iRadioButton2.Text = "일련번호 사용";
            this.iRadioButton2.UnCheckedColor = System.Drawing.Color.Gray;
            this.iRadioButton2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.iRadioButton2.UnEnableColor = System.Drawing.Color.LightGray;
            this.iRadioButton2.UseVisualStyleBackColor = true;
            // 
            // rdoNum8
            // 
            this.rdoNum8.AutoSize = true;
            this.rdoNum8.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoNum8.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNum8.Location = new System.Drawing.Point(12, 236);
            this.rdoNum8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoNum8.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoNum8.Name = "rdoNum8";
            this.rdoNum8.Size = new System.Drawing.Size(62, 27);
            this.rdoNum8.TabIndex = 2;
            this.rdoNum8.Text = "8자리";
            this.rdoNum8.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNum8.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoNum8.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNum8.UseVisualStyleBackColor = true;
            // 
            // rdoNum7
            // 
            this.rdoNum7.AutoSize = true;
            this.rdoNum7.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoNum7.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNum7.Location = new System.Drawing.Point(12, 198);
            this.rdoNum7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoNum7.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoNum7.Name = "rdoNum7";
            this.rdoNum7.Size = new System.Drawing.Size(62, 27);
            this.rdoNum7.TabIndex = 2;
            this.rdoNum7.Text = "7자리";
            this.rdoNum7.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNum7.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoNum7.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNum7.UseVisualStyleBackColor = true;
            // 
            // rdoNum6
            // 
            this.rdoNum6.AutoSize = true;
            this.rdoNum6.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoNum6.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNum6.Location = new System.Drawing.Point(12, 160);
            this.rdoNum6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoNum6.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoNum6.Name = "rdoNum6";
            this.rdoNum6.Size = new System.Drawing.Size(62, 27);
            this.rdoNum6.TabIndex = 2;
            this.rdoNum6.Text = "6자리";
            this.rdoNum6.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNum6.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoNum6.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNum6.UseVisualStyleBackColor = true;
            // 
            // rdoNum5
            // 
            this.rdoNum5.AutoSize = true;
            this.rdoNum5.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoNum5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNum5.Location = new System.Drawing.Point(12, 122);
            this.rdoNum5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoNum5.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoNum5.Name = "rdoNum5";
            this.rdoNum5.Size = new System.Drawing.Size(62, 27);
            this.rdoNum5.TabIndex = 2;
            this.rdoNum5.Text = "5자리";
            this.rdoNum5.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNum5.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoNum5.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNum5.UseVisualStyleBackColor = true;
            // 
            // rdoNum4
            // 
            this.rdoNum4.AutoSize = true;
            this.rdoNum4.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoNum4.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNum4.Location = new System.Drawing.Point(12, 84);
            this.rdoNum4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoNum4.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoNum4.Name = "rdoNum4";
            this.rdoNum4.Size = new System.Drawing.Size(62, 27);
            this.rdoNum4.TabIndex = 2;
            this.rdoNum4.Text = "4자리";
            this.rdoNum4.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNum4.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoNum4.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNum4.UseVisualStyleBackColor = true;
            // 
            // rdoNum3
            // 
            this.rdoNum3.AutoSize = true;
            this.rdoNum3.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoNum3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNum3.Location = new System.Drawing.Point(12, 47);
            this.rdoNum3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoNum3.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoNum3.Name = "rdoNum3";
            this.rdoNum3.Size = new System.Drawing.Size(62, 27);
            this.rdoNum3.TabIndex = 2;
            this.rdoNum3.Text = "3자리";
            this.rdoNum3.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNum3.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoNum3.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNum3.UseVisualStyleBackColor = true;
            // 
            // rdoNum2
            // 
            this.rdoNum2.AutoSize = true;
            this.rdoNum2.Checked = true;
            this.rdoNum2.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoNum2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNum2.Location = new System.Drawing.Point(12, 9);
            this.rdoNum2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoNum2.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoNum2.Name = "rdoNum2";
            this.rdoNum2.Size = new System.Drawing.Size(62, 27);
            this.rdoNum2.TabIndex = 2;
            this.rdoNum2.TabStop = true;
            this.rdoNum2.Text = "2자리";
            this.rdoNum2.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNum2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoNum2.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNum2.UseVisualStyleBackColor = true;
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(96, 124, 157);
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupControl3.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.groupControl3.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl3.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl3.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl3.Controls.Add(this.chkDay);
            this.groupControl3.Controls.Add(this.chkHypenDay);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl3.Location = new System.Drawing.Point(348, 0);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(174, 434);
            this.groupControl3.TabIndex = 10;
            this.groupControl3.Text = "-일-";
            // 
            // chkDay
            // 
            this.chkDay.AutoSize = true;
            this.chkDay.BackColor = System.Drawing.Color.FromArgb(234, 236, 239);
            this.chkDay.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkDay.Location = new System.Drawing.Point(16, 52);
            this.chkDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDay.MinimumSize = new System.Drawing.Size(0, 24);
            this.chkDay.Name = "chkDay";
            this.chkDay.Size = new System.Drawing.Size(59, 24);
            this.chkDay.TabIndex = 1230;
            this.chkDay.Text = "사용";
            this.chkDay.ToolTip = null;
            this.chkDay.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDay.UseVisualStyleBackColor = false;
            // 
            // chkHypenDay
            // 
            this.chkHypenDay.AutoSize = true;
            this.chkHypenDay.BackColor = System.Drawing.Color.FromArgb(234, 236, 239);
            this.chkHypenDay.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkHypenDay.Location = new System.Drawing.Point(16, 193);
            this.chkHypenDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHypenDay.MinimumSize = new System.Drawing.Size(0, 24);
            this.chkHypenDay.Name = "chkHypenDay";
            this.chkHypenDay.Size = new System.Drawing.Size(109, 24);
            this.chkHypenDay.TabIndex = 1230;
            this.chkHypenDay.Text = "하이픈 사용";
            this.chkHypenDay.ToolTip = null;
            this.chkHypenDay.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkHypenDay.UseVisualStyleBackColor = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(96, 124, 157);
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.groupControl2.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.chkMonth);
            this.groupControl2.Controls.Add(this.chkHypenMonth);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(174, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(174, 434);
            this.groupControl2.TabIndex = 9;
            this.groupControl2.Text = "-월-";
            // 
            // chkMonth
            // 
            this.chkMonth.AutoSize = true;
            this.chkMonth.BackColor = System.Drawing.Color.FromArgb(234, 236, 239);
            this.chkMonth.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkMonth.Location = new System.Drawing.Point(15, 52);
            this.chkMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMonth.MinimumSize = new System.Drawing.Size(0, 24);
            this.chkMonth.Name = "chkMonth";
            this.chkMonth.Size = new System.Drawing.Size(59, 24);
            this.chkMonth.TabIndex = 1230;
            this.chkMonth.Text = "사용";
            this.chkMonth.ToolTip = null;
            this.chkMonth.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkMonth.UseVisualStyleBackColor = false;
            // 
            // chkHypenMonth
            // 
            this.chkHypenMonth.AutoSize = true;
            this.chkHypenMonth.BackColor = System.Drawing.Color.FromArgb(234, 236, 239);
            this.chkHypenMonth.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkHypenMonth.Location = new System.Drawing.Point(15, 193);
            this.chkHypenMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHypenMonth.MinimumSize = new System.Drawing.Size(0, 24);
            this.chkHypenMonth.Name = "chkHypenMonth";
            this.chkHypenMonth.Size = new System.Drawing.Size(109, 24);
            this.chkHypenMonth.TabIndex = 1230;
            this.chkHypenMonth.Text = "하이픈 사용";
            this.chkHypenMonth.ToolTip = null;
            this.chkHypenMonth.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkHypenMonth.UseVisualStyleBackColor = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(96, 124, 157);
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.groupControl1.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.plYearCheck);
            this.groupControl1.Controls.Add(this.chkHypenYear);
            this.groupControl1.Controls.Add(this.chkYear);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(174, 434);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "-년-";
            // 
            // plYearCheck
            // 
            this.plYearCheck.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.plYearCheck.Controls.Add(this.iRadioButton10);
            this.plYearCheck.Controls.Add(this.iRadioButton11);
            this.plYearCheck.Controls.Add(this.rdoYear4);
            this.plYearCheck.Controls.Add(this.rdoYear2);
            this.plYearCheck.Location = new System.Drawing.Point(26, 87);
            this.plYearCheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.plYearCheck.Name = "plYearCheck";
            this.plYearCheck.Size = new System.Drawing.Size(119, 87);
            this.plYearCheck.TabIndex = 1234;
            // 
            // iRadioButton10
            // 
            this.iRadioButton10.AutoSize = true;
            this.iRadioButton10.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.iRadioButton10.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iRadioButton10.Location = new System.Drawing.Point(473, 9);
            this.iRadioButton10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.iRadioButton10.MinimumSize = new System.Drawing.Size(0, 27);
            this.iRadioButton10.Name = "iRadioButton10";
            this.iRadioButton10.Size = new System.Drawing.Size(119, 27);
            this.iRadioButton10.TabIndex = 2;
            this.iRadioButton10.Text = "생년월일 사용";
            this.iRadioButton10.UnCheckedColor = System.Drawing.Color.Gray;
            this.iRadioButton10.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.iRadioButton10.UnEnableColor = System.Drawing.Color.LightGray;
            this.iRadioButton10.UseVisualStyleBackColor = true;
            // 
            // iRadioButton11
            // 
            this.iRadioButton11.AutoSize = true;
            this.iRadioButton11.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.iRadioButton11.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iRadioButton11.Location = new System.Drawing.Point(240, 9);
            this.iRadioButton11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.iRadioButton11.MinimumSize = new System.Drawing.Size(0, 27);
            this.iRadioButton11.Name = "iRadioButton11";
            this.iRadioButton11.Size = new System.Drawing.Size(119, 27);
            this.iRadioButton11.TabIndex = 2;
            this.iRadioButton11.Text = "일련번호 사용";
            this.iRadioButton11.UnCheckedColor = System.Drawing.Color.Gray;
            this.iRadioButton11.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.iRadioButton11.UnEnableColor = System.Drawing.Color.LightGray;
            this.iRadioButton11.UseVisualStyleBackColor = true;
            // 
            // rdoYear4
            // 
            this.rdoYear4.AutoSize = true;
            this.rdoYear4.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoYear4.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoYear4.Location = new System.Drawing.Point(12, 48);
            this.rdoYear4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoYear4.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoYear4.Name = "rdoYear4";
            this.rdoYear4.Size = new System.Drawing.Size(62, 27);
            this.rdoYear4.TabIndex = 2;
            this.rdoYear4.Text = "4자리";
            this.rdoYear4.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoYear4.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoYear4.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoYear4.UseVisualStyleBackColor = true;
            // 
            // rdoYear2
            // 
            this.rdoYear2.AutoSize = true;
            this.rdoYear2.Checked = true;
            this.rdoYear2.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoYear2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoYear2.Location = new System.Drawing.Point(12, 9);
            this.rdoYear2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoYear2.MinimumSize = new System.Drawing.Size(0, 27);
            this.rdoYear2.Name = "rdoYear2";
            this.rdoYear2.Size = new System.Drawing.Size(62, 27);
            this.rdoYear2.TabIndex = 2;
            this.rdoYear2.TabStop = true;
            this.rdoYear2.Text = "2자리";
            this.rdoYear2.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoYear2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoYear2.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoYear2.UseVisualStyleBackColor = true;
            // 
            // chkHypenYear
            // 
            this.chkHypenYear.AutoSize = true;
            this.chkHypenYear.BackColor = System.Drawing.Color.FromArgb(234, 236, 239);
            this.chkHypenYear.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkHypenYear.Location = new System.Drawing.Point(12, 193);
            this.chkHypenYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHypenYear.MinimumSize = new System.Drawing.Size(0, 24);
            this.chkHypenYear.Name = "chkHypenYear";
            this.chkHypenYear.Size = new System.Drawing.Size(109, 24);
            this.chkHypenYear.TabIndex = 1230;
            this.chkHypenYear.Text = "하이픈 사용";
            this.chkHypenYear.ToolTip = null;
            this.chkHypenYear.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkHypenYear.UseVisualStyleBackColor = false;
            // 
            // chkYear
            // 
            this.chkYear.AutoSize = true;
            this.chkYear.BackColor = System.Drawing.Color.FromArgb(234, 236, 239);
            this.chkYear.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkYear.Location = new System.Drawing.Point(12, 52);
            this.chkYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkYear.MinimumSize = new System.Drawing.Size(0, 24);
            this.chkYear.Name = "chkYear";
            this.chkYear.Size = new System.Drawing.Size(59, 24);
            this.chkYear.TabIndex = 1230;
            this.chkYear.Text = "사용";
            this.chkYear.ToolTip = null;
            this.chkYear.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkYear.UseVisualStyleBackColor = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(549, 642);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(135, 54);
            this.btnClose.TabIndex = 1210;
            this.btnClose.Text = "닫  기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(408, 642);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(135, 54);
            this.btnSave.TabIndex = 1211;
            this.btnSave.Text = "저  장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CreateSetChartId
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(696, 709);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CreateSetChartId";
            this.Text = "차트번호설정";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plComplete)).EndInit();
            this.plComplete.ResumeLayout(false);
            this.plComplete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plSeqSet)).EndInit();
            this.plSeqSet.ResumeLayout(false);
            this.plSeqSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plYearCheck)).EndInit();
            this.plYearCheck.ResumeLayout(false);
            this.plYearCheck.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private iProCloud.iProControl.ComControl.IButton btnClose;
        private iProCloud.iProControl.ComControl.IButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl plComplete;
        private iProCloud.iProControl.ComControl.IRadioButton rdoBirth;
        private iProCloud.iProControl.ComControl.IRadioButton rdoSeq;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDay;
        private DevExpress.XtraEditors.PanelControl plSeqSet;
        private iProCloud.iProControl.ComControl.IRadioButton iRadioButton1;
        private iProCloud.iProControl.ComControl.IRadioButton iRadioButton2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoNum6;
        private iProCloud.iProControl.ComControl.IRadioButton rdoNum5;
        private iProCloud.iProControl.ComControl.IRadioButton rdoNum4;
        private iProCloud.iProControl.ComControl.IRadioButton rdoNum3;
        private iProCloud.iProControl.ComControl.IRadioButton rdoNum2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoNum8;
        private iProCloud.iProControl.ComControl.IRadioButton rdoNum7;
        private iProCloud.iProControl.ComControl.ICheckBox chkSeq;
        private iProCloud.iProControl.ComControl.ICheckBox chkHypenDay;
        private iProCloud.iProControl.ComControl.ICheckBox chkDay;
        private iProCloud.iProControl.ComControl.ICheckBox chkHypenMonth;
        private iProCloud.iProControl.ComControl.ICheckBox chkMonth;
        private iProCloud.iProControl.ComControl.ICheckBox chkHypenYear;
        private iProCloud.iProControl.ComControl.ICheckBox chkYear;
        private DevExpress.XtraEditors.PanelControl plYearCheck;
        private iProCloud.iProControl.ComControl.IRadioButton iRadioButton10;
        private iProCloud.iProControl.ComControl.IRadioButton iRadioButton11;
        private iProCloud.iProControl.ComControl.IRadioButton rdoYear4;
        private iProCloud.iProControl.ComControl.IRadioButton rdoYear2;
        private DevExpress.XtraEditors.TextEdit txtStartStr;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
