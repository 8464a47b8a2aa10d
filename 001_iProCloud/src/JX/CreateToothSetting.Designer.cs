namespace iProCloud.JX
{
    partial class CreateToothSetting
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
            this.pnlButton = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtHistoryCount = new DevExpress.XtraEditors.TextEdit();
            this.chkGalreriaHistory = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkTxHistory = new iProCloud.iProControl.ComControl.ICheckBox();
            this.rdoHistoryCountEtc = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rdoHistoryCount5 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoHistoryCount3 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rboLastTeethDeselect = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rboLastTeethSelect = new iProCloud.iProControl.ComControl.IRadioButton();
            this.lblTTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new iProCloud.iProControl.ComControl.IButton();
            this.pnlButton.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoryCount.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.White;
            this.pnlButton.Controls.Add(this.panel2);
            this.pnlButton.Controls.Add(this.panel1);
            this.pnlButton.Controls.Add(this.btnAdd);
            this.pnlButton.Location = new System.Drawing.Point(6, 7);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(316, 424);
            this.pnlButton.TabIndex = 119;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labelControl17);
            this.panel2.Controls.Add(this.txtHistoryCount);
            this.panel2.Controls.Add(this.chkGalreriaHistory);
            this.panel2.Controls.Add(this.chkTxHistory);
            this.panel2.Controls.Add(this.rdoHistoryCountEtc);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Controls.Add(this.rdoHistoryCount5);
            this.panel2.Controls.Add(this.rdoHistoryCount3);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Location = new System.Drawing.Point(24, 103);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(270, 235);
            this.panel2.TabIndex = 1215;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(230, 156);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(14, 17);
            this.labelControl17.TabIndex = 1215;
            this.labelControl17.Text = "개";
            // 
            // txtHistoryCount
            // 
            this.txtHistoryCount.EditValue = "0";
            this.txtHistoryCount.Enabled = false;
            this.txtHistoryCount.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtHistoryCount.Location = new System.Drawing.Point(185, 152);
            this.txtHistoryCount.Name = "txtHistoryCount";
            this.txtHistoryCount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtHistoryCount.Properties.Appearance.Options.UseFont = true;
            this.txtHistoryCount.Properties.Appearance.Options.UseForeColor = true;
            this.txtHistoryCount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHistoryCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHistoryCount.Size = new System.Drawing.Size(41, 24);
            this.txtHistoryCount.TabIndex = 1214;
            // 
            // chkGalreriaHistory
            // 
            this.chkGalreriaHistory.AutoSize = true;
            this.chkGalreriaHistory.BackColor = System.Drawing.Color.White;
            this.chkGalreriaHistory.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkGalreriaHistory.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkGalreriaHistory.ForeColor = System.Drawing.Color.Black;
            this.chkGalreriaHistory.Location = new System.Drawing.Point(34, 71);
            this.chkGalreriaHistory.MinimumSize = new System.Drawing.Size(0, 24);
            this.chkGalreriaHistory.Name = "chkGalreriaHistory";
            this.chkGalreriaHistory.Size = new System.Drawing.Size(148, 24);
            this.chkGalreriaHistory.TabIndex = 1213;
            this.chkGalreriaHistory.Text = "보험 히스토리 보기";
            this.chkGalreriaHistory.ToolTip = null;
            this.chkGalreriaHistory.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkGalreriaHistory.UseVisualStyleBackColor = false;
            // 
            // chkTxHistory
            // 
            this.chkTxHistory.AutoSize = true;
            this.chkTxHistory.BackColor = System.Drawing.Color.White;
            this.chkTxHistory.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkTxHistory.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkTxHistory.ForeColor = System.Drawing.Color.Black;
            this.chkTxHistory.Location = new System.Drawing.Point(34, 41);
            this.chkTxHistory.MinimumSize = new System.Drawing.Size(0, 24);
            this.chkTxHistory.Name = "chkTxHistory";
            this.chkTxHistory.Size = new System.Drawing.Size(148, 24);
            this.chkTxHistory.TabIndex = 1212;
            this.chkTxHistory.Text = "진료 히스토리 보기";
            this.chkTxHistory.ToolTip = null;
            this.chkTxHistory.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkTxHistory.UseVisualStyleBackColor = false;
            // 
            // rdoHistoryCountEtc
            // 
            this.rdoHistoryCountEtc.AutoSize = true;
            this.rdoHistoryCountEtc.BackColor = System.Drawing.Color.White;
            this.rdoHistoryCountEtc.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoHistoryCountEtc.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoHistoryCountEtc.ForeColor = System.Drawing.Color.Black;
            this.rdoHistoryCountEtc.Location = new System.Drawing.Point(167, 151);
            this.rdoHistoryCountEtc.MinimumSize = new System.Drawing.Size(0, 24);
            this.rdoHistoryCountEtc.Name = "rdoHistoryCountEtc";
            this.rdoHistoryCountEtc.Size = new System.Drawing.Size(15, 24);
            this.rdoHistoryCountEtc.TabIndex = 1211;
            this.rdoHistoryCountEtc.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoHistoryCountEtc.UseVisualStyleBackColor = false;
            this.rdoHistoryCountEtc.CheckedChanged += new System.EventHandler(this.rdoHistoryCountEtc_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(14, 124);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(212, 20);
            this.labelControl2.TabIndex = 1210;
            this.labelControl2.Text = "■ 치아별 히스트리 개수 설정";
            // 
            // rdoHistoryCount5
            // 
            this.rdoHistoryCount5.AutoSize = true;
            this.rdoHistoryCount5.BackColor = System.Drawing.Color.White;
            this.rdoHistoryCount5.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoHistoryCount5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoHistoryCount5.ForeColor = System.Drawing.Color.Black;
            this.rdoHistoryCount5.Location = new System.Drawing.Point(105, 151);
            this.rdoHistoryCount5.MinimumSize = new System.Drawing.Size(0, 24);
            this.rdoHistoryCount5.Name = "rdoHistoryCount5";
            this.rdoHistoryCount5.Size = new System.Drawing.Size(46, 24);
            this.rdoHistoryCount5.TabIndex = 1208;
            this.rdoHistoryCount5.Text = "5개";
            this.rdoHistoryCount5.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoHistoryCount5.UseVisualStyleBackColor = false;
            // 
            // rdoHistoryCount3
            // 
            this.rdoHistoryCount3.AutoSize = true;
            this.rdoHistoryCount3.Checked = true;
            this.rdoHistoryCount3.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoHistoryCount3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoHistoryCount3.ForeColor = System.Drawing.Color.Black;
            this.rdoHistoryCount3.Location = new System.Drawing.Point(38, 151);
            this.rdoHistoryCount3.MinimumSize = new System.Drawing.Size(0, 24);
            this.rdoHistoryCount3.Name = "rdoHistoryCount3";
            this.rdoHistoryCount3.Size = new System.Drawing.Size(46, 24);
            this.rdoHistoryCount3.TabIndex = 1209;
            this.rdoHistoryCount3.TabStop = true;
            this.rdoHistoryCount3.Text = "3개";
            this.rdoHistoryCount3.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoHistoryCount3.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(196, 20);
            this.labelControl1.TabIndex = 1207;
            this.labelControl1.Text = "■ 치아 히스토리 항목 설정";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rboLastTeethDeselect);
            this.panel1.Controls.Add(this.rboLastTeethSelect);
            this.panel1.Controls.Add(this.lblTTitle);
            this.panel1.Location = new System.Drawing.Point(24, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 80);
            this.panel1.TabIndex = 1214;
            // 
            // rboLastTeethDeselect
            // 
            this.rboLastTeethDeselect.AutoSize = true;
            this.rboLastTeethDeselect.BackColor = System.Drawing.Color.White;
            this.rboLastTeethDeselect.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rboLastTeethDeselect.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rboLastTeethDeselect.ForeColor = System.Drawing.Color.Black;
            this.rboLastTeethDeselect.Location = new System.Drawing.Point(124, 41);
            this.rboLastTeethDeselect.MinimumSize = new System.Drawing.Size(0, 24);
            this.rboLastTeethDeselect.Name = "rboLastTeethDeselect";
            this.rboLastTeethDeselect.Size = new System.Drawing.Size(65, 24);
            this.rboLastTeethDeselect.TabIndex = 1208;
            this.rboLastTeethDeselect.Text = "미선택";
            this.rboLastTeethDeselect.UnCheckedColor = System.Drawing.Color.Gray;
            this.rboLastTeethDeselect.UseVisualStyleBackColor = false;
            // 
            // rboLastTeethSelect
            // 
            this.rboLastTeethSelect.AutoSize = true;
            this.rboLastTeethSelect.Checked = true;
            this.rboLastTeethSelect.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rboLastTeethSelect.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rboLastTeethSelect.ForeColor = System.Drawing.Color.Black;
            this.rboLastTeethSelect.Location = new System.Drawing.Point(38, 41);
            this.rboLastTeethSelect.MinimumSize = new System.Drawing.Size(0, 24);
            this.rboLastTeethSelect.Name = "rboLastTeethSelect";
            this.rboLastTeethSelect.Size = new System.Drawing.Size(51, 24);
            this.rboLastTeethSelect.TabIndex = 1209;
            this.rboLastTeethSelect.TabStop = true;
            this.rboLastTeethSelect.Text = "선택";
            this.rboLastTeethSelect.UnCheckedColor = System.Drawing.Color.Gray;
            this.rboLastTeethSelect.UseVisualStyleBackColor = true;
            // 
            // lblTTitle
            // 
            this.lblTTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.lblTTitle.Appearance.Options.UseFont = true;
            this.lblTTitle.Appearance.Options.UseForeColor = true;
            this.lblTTitle.Location = new System.Drawing.Point(14, 15);
            this.lblTTitle.Name = "lblTTitle";
            this.lblTTitle.Size = new System.Drawing.Size(190, 20);
            this.lblTTitle.TabIndex = 1207;
            this.lblTTitle.Text = "■ 전악 8번치아 선택 여부";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(196, 348);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 61);
            this.btnAdd.TabIndex = 1202;
            this.btnAdd.Text = "저장";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // CreateToothSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(327, 442);
            this.Controls.Add(this.pnlButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateToothSetting";
            this.Text = "치식 설정";
            this.Shown += new System.EventHandler(this.CreateToothSetting_Shown);
            this.pnlButton.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoryCount.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlButton;
        private iProCloud.iProControl.ComControl.IButton btnAdd;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblTTitle;
        private iProCloud.iProControl.ComControl.IRadioButton rboLastTeethDeselect;
        private iProCloud.iProControl.ComControl.IRadioButton rboLastTeethSelect;
        private System.Windows.Forms.Panel panel2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoHistoryCountEtc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoHistoryCount5;
        private iProCloud.iProControl.ComControl.IRadioButton rdoHistoryCount3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private iProCloud.iProControl.ComControl.ICheckBox chkGalreriaHistory;
        private iProCloud.iProControl.ComControl.ICheckBox chkTxHistory;
        private DevExpress.XtraEditors.TextEdit txtHistoryCount;
        private DevExpress.XtraEditors.LabelControl labelControl17;
    }
}
