namespace iProCloud.RX
{
    partial class CreateVisit
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.chkParent = new DevExpress.XtraEditors.CheckEdit();
            this.chkER = new DevExpress.XtraEditors.CheckEdit();
            this.chkidentification = new DevExpress.XtraEditors.CheckEdit();
            this.btnVisit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCC = new System.Windows.Forms.Panel();
            this.rdoExecFlag = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cboNurse = new iProCloud.iProControl.ucDoctorCombo();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.btnMemoSend = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblVisitDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlVisitInfo = new DevExpress.XtraEditors.PanelControl();
            this.chkCC = new iProCloud.iProControl.ComControl.ICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.chkParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkidentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoExecFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisitInfo)).BeginInit();
            this.pnlVisitInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkParent
            // 
            this.chkParent.Location = new System.Drawing.Point(5, 5);
            this.chkParent.Name = "chkParent";
            this.chkParent.Properties.AllowFocused = false;
            this.chkParent.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkParent.Properties.Appearance.Options.UseFont = true;
            this.chkParent.Properties.AutoHeight = false;
            this.chkParent.Properties.Caption = " 보호자 동반 여부";
            this.chkParent.Size = new System.Drawing.Size(182, 22);
            this.chkParent.TabIndex = 0;
            // 
            // chkER
            // 
            this.chkER.Location = new System.Drawing.Point(189, 5);
            this.chkER.Name = "chkER";
            this.chkER.Properties.AllowFocused = false;
            this.chkER.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkER.Properties.Appearance.Options.UseFont = true;
            this.chkER.Properties.AutoHeight = false;
            this.chkER.Properties.Caption = " 응급 여부";
            this.chkER.Size = new System.Drawing.Size(114, 22);
            this.chkER.TabIndex = 1;
            // 
            // chkidentification
            // 
            this.chkidentification.EditValue = null;
            this.chkidentification.Location = new System.Drawing.Point(5, 33);
            this.chkidentification.Name = "chkidentification";
            this.chkidentification.Properties.AllowFocused = false;
            this.chkidentification.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.chkidentification.Properties.Appearance.Options.UseFont = true;
            this.chkidentification.Properties.AutoHeight = false;
            this.chkidentification.Properties.Caption = " 본인 확인 여부";
            this.chkidentification.Properties.ValueChecked = "Y";
            this.chkidentification.Properties.ValueUnchecked = null;
            this.chkidentification.Size = new System.Drawing.Size(219, 22);
            this.chkidentification.TabIndex = 2;
            // 
            // btnVisit
            // 
            this.btnVisit.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnVisit.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnVisit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisit.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnVisit.ForeColor = System.Drawing.Color.White;
            this.btnVisit.Location = new System.Drawing.Point(715, 666);
            this.btnVisit.Margin = new System.Windows.Forms.Padding(1);
            this.btnVisit.Name = "btnVisit";
            this.btnVisit.Size = new System.Drawing.Size(241, 41);
            this.btnVisit.TabIndex = 0;
            this.btnVisit.Text = "접수";
            this.btnVisit.UseVisualStyleBackColor = false;
            this.btnVisit.Click += new System.EventHandler(this.btnVisit_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(962, 666);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(131, 41);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 13F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(717, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(78, 25);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = " 접수하기";
            // 
            // pnlCC
            // 
            this.pnlCC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCC.Location = new System.Drawing.Point(7, 36);
            this.pnlCC.Name = "pnlCC";
            this.pnlCC.Size = new System.Drawing.Size(701, 671);
            this.pnlCC.TabIndex = 3;
            // 
            // rdoExecFlag
            // 
            this.rdoExecFlag.Location = new System.Drawing.Point(715, 538);
            this.rdoExecFlag.Name = "rdoExecFlag";
            this.rdoExecFlag.Properties.Appearance.Options.UseFont = true;
            this.rdoExecFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "정시도착"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "예약시간이후도착")});
            this.rdoExecFlag.Size = new System.Drawing.Size(378, 34);
            this.rdoExecFlag.TabIndex = 9;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cboDoctor);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Location = new System.Drawing.Point(715, 70);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(378, 32);
            this.panelControl1.TabIndex = 6;
            // 
            // cboDoctor
            // 
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = false;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(135, 2);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(241, 28);
            this.cboDoctor.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(131, 28);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "접수의사";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cboNurse);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Location = new System.Drawing.Point(715, 104);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(378, 32);
            this.panelControl2.TabIndex = 7;
            // 
            // cboNurse
            // 
            this.cboNurse.Binding = false;
            this.cboNurse.Date = "";
            this.cboNurse.DorpDownRows = 7;
            this.cboNurse.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.cboNurse.Gubun = "D";
            this.cboNurse.IncludeAll = false;
            this.cboNurse.IncludeBlank = true;
            this.cboNurse.IncludeDeflag = false;
            this.cboNurse.Location = new System.Drawing.Point(135, 2);
            this.cboNurse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboNurse.Name = "cboNurse";
            this.cboNurse.PopupWidth = -1;
            this.cboNurse.SearchCode = "";
            this.cboNurse.SearchIndex = 0;
            this.cboNurse.SearchName = "";
            this.cboNurse.Size = new System.Drawing.Size(241, 28);
            this.cboNurse.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(131, 28);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "치과위생사";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.txtMemo);
            this.panelControl3.Controls.Add(this.btnMemoSend);
            this.panelControl3.Location = new System.Drawing.Point(715, 138);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(378, 398);
            this.panelControl3.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(2, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(131, 28);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "접수메모";
            // 
            // txtMemo
            // 
            this.txtMemo.EditValue = "";
            this.txtMemo.Location = new System.Drawing.Point(2, 31);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Properties.NullText = " 노트를 입력 하세요.";
            this.txtMemo.Size = new System.Drawing.Size(374, 365);
            this.txtMemo.TabIndex = 2;
            // 
            // btnMemoSend
            // 
            this.btnMemoSend.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnMemoSend.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnMemoSend.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMemoSend.Appearance.Options.UseBackColor = true;
            this.btnMemoSend.Appearance.Options.UseBorderColor = true;
            this.btnMemoSend.Appearance.Options.UseFont = true;
            this.btnMemoSend.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnMemoSend.Location = new System.Drawing.Point(135, 2);
            this.btnMemoSend.Name = "btnMemoSend";
            this.btnMemoSend.Size = new System.Drawing.Size(241, 28);
            this.btnMemoSend.TabIndex = 1;
            this.btnMemoSend.Text = "CC에 입력";
            this.btnMemoSend.Click += new System.EventHandler(this.btnMemoSend_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblVisitDate);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Location = new System.Drawing.Point(715, 36);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(378, 32);
            this.panelControl4.TabIndex = 5;
            // 
            // lblVisitDate
            // 
            this.lblVisitDate.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.lblVisitDate.Appearance.Options.UseFont = true;
            this.lblVisitDate.Appearance.Options.UseTextOptions = true;
            this.lblVisitDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblVisitDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblVisitDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVisitDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblVisitDate.Location = new System.Drawing.Point(135, 2);
            this.lblVisitDate.Name = "lblVisitDate";
            this.lblVisitDate.Size = new System.Drawing.Size(241, 28);
            this.lblVisitDate.TabIndex = 3;
            this.lblVisitDate.Text = "2024년12월11일  오후 02:07";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(131, 28);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "접수일자";
            // 
            // pnlVisitInfo
            // 
            this.pnlVisitInfo.Controls.Add(this.chkParent);
            this.pnlVisitInfo.Controls.Add(this.chkER);
            this.pnlVisitInfo.Controls.Add(this.chkidentification);
            this.pnlVisitInfo.Location = new System.Drawing.Point(715, 574);
            this.pnlVisitInfo.Name = "pnlVisitInfo";
            this.pnlVisitInfo.Size = new System.Drawing.Size(378, 60);
            this.pnlVisitInfo.TabIndex = 10;
            // 
            // chkCC
            // 
            this.chkCC.AutoSize = true;
            this.chkCC.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkCC.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCC.ForeColor = System.Drawing.Color.Navy;
            this.chkCC.Location = new System.Drawing.Point(11, 5);
            this.chkCC.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkCC.Name = "chkCC";
            this.chkCC.Size = new System.Drawing.Size(84, 24);
            this.chkCC.TabIndex = 2;
            this.chkCC.Text = "CC 입력";
            this.chkCC.ToolTip = null;
            this.chkCC.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkCC.UseVisualStyleBackColor = true;
            this.chkCC.CheckedChanged += new System.EventHandler(this.chkCC_CheckedChanged);
            // 
            // CreateVisit
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1103, 714);
            this.Controls.Add(this.pnlVisitInfo);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnlCC);
            this.Controls.Add(this.chkCC);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.rdoExecFlag);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnVisit);
            this.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CreateVisit";
            this.Tag = "1105, 763";
            this.Text = "접수";
            this.Load += new System.EventHandler(this.CreateVisit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkidentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoExecFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlVisitInfo)).EndInit();
            this.pnlVisitInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnVisit;
        private System.Windows.Forms.Button btnClose;
        private DevExpress.XtraEditors.RadioGroup rdoExecFlag;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.CheckEdit chkParent;
        private DevExpress.XtraEditors.CheckEdit chkER;
        private System.Windows.Forms.Panel pnlCC;
        private iProCloud.iProControl.ComControl.ICheckBox chkCC;
        private DevExpress.XtraEditors.CheckEdit chkidentification;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private iProCloud.iProControl.ucDoctorCombo cboNurse;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnMemoSend;
        private DevExpress.XtraEditors.PanelControl pnlVisitInfo;
        private DevExpress.XtraEditors.LabelControl lblVisitDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
