namespace iProCloud
{
    partial class PatientSetting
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

        private void InitializeComponent()
        {
            this.GrpTreeRoot = new DevExpress.XtraEditors.GroupControl();
            this.chkDoctor = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkBirthDate = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkInsInfo = new iProCloud.iProControl.ComControl.ICheckBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkSpecial3 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkSpecial2 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkTendency = new iProCloud.iProControl.ComControl.ICheckBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grpAddr = new System.Windows.Forms.GroupBox();
            this.rdoAddrTypeS = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoAddrTypeA = new iProCloud.iProControl.ComControl.IRadioButton();
            this.cboSelect2 = new iProCloud.iProControl.ucCombo();
            this.cboSelect1 = new iProCloud.iProControl.ucCombo();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.chkVisitTip = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkUsePC = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkUseMark = new iProCloud.iProControl.ComControl.ICheckBox();
            this.btnSave = new iProCloud.iProControl.ComControl.IButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpTreeRoot)).BeginInit();
            this.GrpTreeRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.grpAddr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpTreeRoot
            // 
            this.GrpTreeRoot.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.GrpTreeRoot.Appearance.Options.UseFont = true;
            this.GrpTreeRoot.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GrpTreeRoot.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GrpTreeRoot.AppearanceCaption.Options.UseFont = true;
            this.GrpTreeRoot.AppearanceCaption.Options.UseForeColor = true;
            this.GrpTreeRoot.Controls.Add(this.chkDoctor);
            this.GrpTreeRoot.Controls.Add(this.chkBirthDate);
            this.GrpTreeRoot.Controls.Add(this.chkInsInfo);
            this.GrpTreeRoot.Location = new System.Drawing.Point(16, 12);
            this.GrpTreeRoot.Name = "GrpTreeRoot";
            this.GrpTreeRoot.Size = new System.Drawing.Size(154, 125);
            this.GrpTreeRoot.TabIndex = 45;
            this.GrpTreeRoot.Text = "고정영역";
            // 
            // chkDoctor
            // 
            this.chkDoctor.AutoSize = true;
            this.chkDoctor.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkDoctor.ForeColor = System.Drawing.Color.Black;
            this.chkDoctor.Location = new System.Drawing.Point(19, 85);
            this.chkDoctor.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDoctor.Name = "chkDoctor";
            this.chkDoctor.Size = new System.Drawing.Size(74, 24);
            this.chkDoctor.TabIndex = 59;
            this.chkDoctor.Text = "주치의";
            this.chkDoctor.ToolTip = null;
            this.chkDoctor.UnCheckedColor = System.Drawing.Color.Gray;
            // 
            // chkBirthDate
            // 
            this.chkBirthDate.AutoSize = true;
            this.chkBirthDate.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkBirthDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkBirthDate.ForeColor = System.Drawing.Color.Black;
            this.chkBirthDate.Location = new System.Drawing.Point(19, 58);
            this.chkBirthDate.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkBirthDate.Name = "chkBirthDate";
            this.chkBirthDate.Size = new System.Drawing.Size(89, 24);
            this.chkBirthDate.TabIndex = 58;
            this.chkBirthDate.Text = "생년월일";
            this.chkBirthDate.ToolTip = null;
            this.chkBirthDate.UnCheckedColor = System.Drawing.Color.Gray;
            // 
            // chkInsInfo
            // 
            this.chkInsInfo.AutoSize = true;
            this.chkInsInfo.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkInsInfo.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkInsInfo.ForeColor = System.Drawing.Color.Black;
            this.chkInsInfo.Location = new System.Drawing.Point(19, 31);
            this.chkInsInfo.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkInsInfo.Name = "chkInsInfo";
            this.chkInsInfo.Size = new System.Drawing.Size(89, 24);
            this.chkInsInfo.TabIndex = 57;
            this.chkInsInfo.Text = "보험정보";
            this.chkInsInfo.ToolTip = null;
            this.chkInsInfo.UnCheckedColor = System.Drawing.Color.Gray;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.chkSpecial3);
            this.groupControl1.Controls.Add(this.chkSpecial2);
            this.groupControl1.Controls.Add(this.chkTendency);
            this.groupControl1.Location = new System.Drawing.Point(180, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(154, 125);
            this.groupControl1.TabIndex = 46;
            this.groupControl1.Text = "고정영역(약어)";
            // 
            // chkSpecial3
            // 
            this.chkSpecial3.AutoSize = true;
            this.chkSpecial3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkSpecial3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSpecial3.ForeColor = System.Drawing.Color.Black;
            this.chkSpecial3.Location = new System.Drawing.Point(19, 85);
            this.chkSpecial3.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkSpecial3.Name = "chkSpecial3";
            this.chkSpecial3.Size = new System.Drawing.Size(97, 24);
            this.chkSpecial3.TabIndex = 59;
            this.chkSpecial3.Text = "고객구분3";
            this.chkSpecial3.ToolTip = null;
            this.chkSpecial3.UnCheckedColor = System.Drawing.Color.Gray;
            // 
            // chkSpecial2
            // 
            this.chkSpecial2.AutoSize = true;
            this.chkSpecial2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkSpecial2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSpecial2.ForeColor = System.Drawing.Color.Black;
            this.chkSpecial2.Location = new System.Drawing.Point(19, 58);
            this.chkSpecial2.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkSpecial2.Name = "chkSpecial2";
            this.chkSpecial2.Size = new System.Drawing.Size(97, 24);
            this.chkSpecial2.TabIndex = 58;
            this.chkSpecial2.Text = "고객구분2";
            this.chkSpecial2.ToolTip = null;
            this.chkSpecial2.UnCheckedColor = System.Drawing.Color.Gray;
            // 
            // chkTendency
            // 
            this.chkTendency.AutoSize = true;
            this.chkTendency.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkTendency.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTendency.ForeColor = System.Drawing.Color.Black;
            this.chkTendency.Location = new System.Drawing.Point(19, 31);
            this.chkTendency.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkTendency.Name = "chkTendency";
            this.chkTendency.Size = new System.Drawing.Size(59, 24);
            this.chkTendency.TabIndex = 57;
            this.chkTendency.Text = "성향";
            this.chkTendency.ToolTip = null;
            this.chkTendency.UnCheckedColor = System.Drawing.Color.Gray;
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupControl2.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl2.Controls.Add(this.grpAddr);
            this.groupControl2.Controls.Add(this.cboSelect2);
            this.groupControl2.Controls.Add(this.cboSelect1);
            this.groupControl2.Location = new System.Drawing.Point(16, 143);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(318, 108);
            this.groupControl2.TabIndex = 47;
            this.groupControl2.Text = "메인노출";
            // 
            // grpAddr
            // 
            this.grpAddr.Controls.Add(this.rdoAddrTypeS);
            this.grpAddr.Controls.Add(this.rdoAddrTypeA);
            this.grpAddr.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grpAddr.ForeColor = System.Drawing.Color.Black;
            this.grpAddr.Location = new System.Drawing.Point(199, 12);
            this.grpAddr.Name = "grpAddr";
            this.grpAddr.Size = new System.Drawing.Size(106, 87);
            this.grpAddr.TabIndex = 1192;
            this.grpAddr.TabStop = false;
            this.grpAddr.Text = "주소표시방법";
            this.grpAddr.Visible = false;
            // 
            // rdoAddrTypeS
            // 
            this.rdoAddrTypeS.AutoSize = true;
            this.rdoAddrTypeS.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoAddrTypeS.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoAddrTypeS.ForeColor = System.Drawing.Color.Black;
            this.rdoAddrTypeS.Location = new System.Drawing.Point(6, 55);
            this.rdoAddrTypeS.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoAddrTypeS.Name = "rdoAddrTypeS";
            this.rdoAddrTypeS.Size = new System.Drawing.Size(80, 21);
            this.rdoAddrTypeS.TabIndex = 1;
            this.rdoAddrTypeS.TabStop = true;
            this.rdoAddrTypeS.Text = "시+구+동";
            this.rdoAddrTypeS.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoAddrTypeS.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoAddrTypeS.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoAddrTypeS.UseVisualStyleBackColor = true;
            // 
            // rdoAddrTypeA
            // 
            this.rdoAddrTypeA.AutoSize = true;
            this.rdoAddrTypeA.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoAddrTypeA.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoAddrTypeA.ForeColor = System.Drawing.Color.Black;
            this.rdoAddrTypeA.Location = new System.Drawing.Point(6, 26);
            this.rdoAddrTypeA.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoAddrTypeA.Name = "rdoAddrTypeA";
            this.rdoAddrTypeA.Size = new System.Drawing.Size(88, 21);
            this.rdoAddrTypeA.TabIndex = 0;
            this.rdoAddrTypeA.TabStop = true;
            this.rdoAddrTypeA.Text = "입력된주소";
            this.rdoAddrTypeA.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoAddrTypeA.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoAddrTypeA.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoAddrTypeA.UseVisualStyleBackColor = true;
            // 
            // cboSelect2
            // 
            this.cboSelect2.AllowMouseWheel = true;
            this.cboSelect2.BackColor = System.Drawing.SystemColors.Control;
            this.cboSelect2.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboSelect2.ComboTextEdit = false;
            this.cboSelect2.ComboWith = 217;
            this.cboSelect2.DorpDownRows = 7;
            this.cboSelect2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSelect2.ForeColor = System.Drawing.Color.Black;
            this.cboSelect2.Location = new System.Drawing.Point(19, 63);
            this.cboSelect2.Margin = new System.Windows.Forms.Padding(4);
            this.cboSelect2.Name = "cboSelect2";
            this.cboSelect2.PopupWidth = -1;
            this.cboSelect2.SearchBgColor = System.Drawing.Color.Empty;
            this.cboSelect2.SearchCode = "";
            this.cboSelect2.SearchForeColor = System.Drawing.Color.Black;
            this.cboSelect2.SearchIndex = 0;
            this.cboSelect2.SearchName = "";
            this.cboSelect2.Size = new System.Drawing.Size(173, 24);
            this.cboSelect2.TabIndex = 1191;
            this.cboSelect2.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboSelect2_DTComboSelectedValue);
            // 
            // cboSelect1
            // 
            this.cboSelect1.AllowMouseWheel = true;
            this.cboSelect1.BackColor = System.Drawing.SystemColors.Control;
            this.cboSelect1.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboSelect1.ComboTextEdit = false;
            this.cboSelect1.ComboWith = 217;
            this.cboSelect1.DorpDownRows = 7;
            this.cboSelect1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSelect1.ForeColor = System.Drawing.Color.Black;
            this.cboSelect1.Location = new System.Drawing.Point(19, 31);
            this.cboSelect1.Margin = new System.Windows.Forms.Padding(4);
            this.cboSelect1.Name = "cboSelect1";
            this.cboSelect1.PopupWidth = -1;
            this.cboSelect1.SearchBgColor = System.Drawing.Color.Empty;
            this.cboSelect1.SearchCode = "";
            this.cboSelect1.SearchForeColor = System.Drawing.Color.Black;
            this.cboSelect1.SearchIndex = 0;
            this.cboSelect1.SearchName = "";
            this.cboSelect1.Size = new System.Drawing.Size(173, 24);
            this.cboSelect1.TabIndex = 1190;
            this.cboSelect1.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboSelect1_DTComboSelectedValue);
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.groupControl3.Appearance.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupControl3.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl3.Controls.Add(this.chkVisitTip);
            this.groupControl3.Controls.Add(this.chkUsePC);
            this.groupControl3.Controls.Add(this.chkUseMark);
            this.groupControl3.Location = new System.Drawing.Point(16, 257);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(318, 134);
            this.groupControl3.TabIndex = 48;
            this.groupControl3.Text = "설정";
            // 
            // chkVisitTip
            // 
            this.chkVisitTip.AutoSize = true;
            this.chkVisitTip.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkVisitTip.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkVisitTip.ForeColor = System.Drawing.Color.Black;
            this.chkVisitTip.Location = new System.Drawing.Point(19, 58);
            this.chkVisitTip.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkVisitTip.Name = "chkVisitTip";
            this.chkVisitTip.Size = new System.Drawing.Size(254, 24);
            this.chkVisitTip.TabIndex = 59;
            this.chkVisitTip.Text = "접수버튼 도움말에 대기시간 표시";
            this.chkVisitTip.ToolTip = null;
            this.chkVisitTip.UnCheckedColor = System.Drawing.Color.Gray;
            // 
            // chkUsePC
            // 
            this.chkUsePC.AutoSize = true;
            this.chkUsePC.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkUsePC.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkUsePC.ForeColor = System.Drawing.Color.Black;
            this.chkUsePC.Location = new System.Drawing.Point(19, 85);
            this.chkUsePC.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkUsePC.Name = "chkUsePC";
            this.chkUsePC.Size = new System.Drawing.Size(144, 24);
            this.chkUsePC.TabIndex = 58;
            this.chkUsePC.Text = "이 컴퓨터만 설정";
            this.chkUsePC.ToolTip = null;
            this.chkUsePC.UnCheckedColor = System.Drawing.Color.Gray;
            // 
            // chkUseMark
            // 
            this.chkUseMark.AutoSize = true;
            this.chkUseMark.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkUseMark.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkUseMark.ForeColor = System.Drawing.Color.Black;
            this.chkUseMark.Location = new System.Drawing.Point(19, 31);
            this.chkUseMark.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkUseMark.Name = "chkUseMark";
            this.chkUseMark.Size = new System.Drawing.Size(195, 24);
            this.chkUseMark.TabIndex = 57;
            this.chkUseMark.Text = "이름 두번째 글자 별표(*)";
            this.chkUseMark.ToolTip = null;
            this.chkUseMark.UnCheckedColor = System.Drawing.Color.Gray;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(191, 398);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(142, 40);
            this.btnSave.TabIndex = 1205;
            this.btnSave.Text = "저장/닫기";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // PatientSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(348, 450);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.GrpTreeRoot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatientSetting";
            this.Text = "프로필 설정";
            this.Load += new System.EventHandler(this.PatientSetting_Load);
            this.Shown += new System.EventHandler(this.PatientSetting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GrpTreeRoot)).EndInit();
            this.GrpTreeRoot.ResumeLayout(false);
            this.GrpTreeRoot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.grpAddr.ResumeLayout(false);
            this.grpAddr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl GrpTreeRoot;
        private iProCloud.iProControl.ComControl.ICheckBox chkInsInfo;
        private iProCloud.iProControl.ComControl.ICheckBox chkDoctor;
        private iProCloud.iProControl.ComControl.ICheckBox chkBirthDate;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private iProCloud.iProControl.ComControl.ICheckBox chkSpecial3;
        private iProCloud.iProControl.ComControl.ICheckBox chkSpecial2;
        private iProCloud.iProControl.ComControl.ICheckBox chkTendency;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private iProCloud.iProControl.ucCombo cboSelect2;
        private iProCloud.iProControl.ucCombo cboSelect1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private iProCloud.iProControl.ComControl.ICheckBox chkUsePC;
        private iProCloud.iProControl.ComControl.ICheckBox chkUseMark;
        private iProCloud.iProControl.ComControl.IButton btnSave;
        private iProCloud.iProControl.ComControl.ICheckBox chkVisitTip;
        private System.Windows.Forms.GroupBox grpAddr;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAddrTypeS;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAddrTypeA;
    }
}
