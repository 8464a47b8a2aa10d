namespace iProCloud.GALRERIAPopUp
{
    partial class ChargeRemark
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
            this.TxtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lblGen = new DevExpress.XtraEditors.LabelControl();
            this.lblMedi = new DevExpress.XtraEditors.LabelControl();
            this.TxtRemark2 = new DevExpress.XtraEditors.MemoEdit();
            this.lblV = new DevExpress.XtraEditors.LabelControl();
            this.TxtRemark3 = new DevExpress.XtraEditors.MemoEdit();
            this.chkG = new DevExpress.XtraEditors.CheckEdit();
            this.chkI = new DevExpress.XtraEditors.CheckEdit();
            this.chkV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAdd = new DevExpress.XtraEditors.CheckEdit();
            this.lblErrChk = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemark2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemark3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtRemark
            // 
            this.TxtRemark.Location = new System.Drawing.Point(75, 11);
            this.TxtRemark.Name = "TxtRemark";
            this.TxtRemark.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TxtRemark.Properties.Appearance.Options.UseFont = true;
            this.TxtRemark.Size = new System.Drawing.Size(322, 54);
            this.TxtRemark.TabIndex = 0;
            // 
            // lblGen
            // 
            this.lblGen.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.lblGen.Appearance.Options.UseFont = true;
            this.lblGen.Location = new System.Drawing.Point(10, 13);
            this.lblGen.Name = "lblGen";
            this.lblGen.Size = new System.Drawing.Size(60, 20);
            this.lblGen.TabIndex = 1;
            this.lblGen.Text = "건강보험";
            // 
            // lblMedi
            // 
            this.lblMedi.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.lblMedi.Appearance.Options.UseFont = true;
            this.lblMedi.Location = new System.Drawing.Point(10, 73);
            this.lblMedi.Name = "lblMedi";
            this.lblMedi.Size = new System.Drawing.Size(60, 20);
            this.lblMedi.TabIndex = 3;
            this.lblMedi.Text = "의료급여";
            // 
            // TxtRemark2
            // 
            this.TxtRemark2.Location = new System.Drawing.Point(75, 71);
            this.TxtRemark2.Name = "TxtRemark2";
            this.TxtRemark2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TxtRemark2.Properties.Appearance.Options.UseFont = true;
            this.TxtRemark2.Size = new System.Drawing.Size(322, 54);
            this.TxtRemark2.TabIndex = 2;
            // 
            // lblV
            // 
            this.lblV.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.lblV.Appearance.Options.UseFont = true;
            this.lblV.Location = new System.Drawing.Point(38, 133);
            this.lblV.Name = "lblV";
            this.lblV.Size = new System.Drawing.Size(30, 20);
            this.lblV.TabIndex = 5;
            this.lblV.Text = "보훈";
            // 
            // TxtRemark3
            // 
            this.TxtRemark3.Location = new System.Drawing.Point(75, 131);
            this.TxtRemark3.Name = "TxtRemark3";
            this.TxtRemark3.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TxtRemark3.Properties.Appearance.Options.UseFont = true;
            this.TxtRemark3.Size = new System.Drawing.Size(322, 54);
            this.TxtRemark3.TabIndex = 4;
            // 
            // chkG
            // 
            this.chkG.EditValue = "Y";
            this.chkG.Location = new System.Drawing.Point(75, 192);
            this.chkG.Name = "chkG";
            this.chkG.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkG.Properties.Appearance.Options.UseFont = true;
            this.chkG.Properties.Caption = "건강보험";
            this.chkG.Properties.ValueChecked = "Y";
            this.chkG.Properties.ValueUnchecked = "N";
            this.chkG.Size = new System.Drawing.Size(83, 24);
            this.chkG.TabIndex = 6;
            // 
            // chkI
            // 
            this.chkI.EditValue = "Y";
            this.chkI.Location = new System.Drawing.Point(161, 192);
            this.chkI.Name = "chkI";
            this.chkI.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkI.Properties.Appearance.Options.UseFont = true;
            this.chkI.Properties.Caption = "의료급여";
            this.chkI.Properties.ValueChecked = "Y";
            this.chkI.Properties.ValueUnchecked = "N";
            this.chkI.Size = new System.Drawing.Size(84, 24);
            this.chkI.TabIndex = 7;
            // 
            // chkV
            // 
            this.chkV.EditValue = "Y";
            this.chkV.Location = new System.Drawing.Point(248, 192);
            this.chkV.Name = "chkV";
            this.chkV.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkV.Properties.Appearance.Options.UseFont = true;
            this.chkV.Properties.Caption = "보훈";
            this.chkV.Properties.ValueChecked = "Y";
            this.chkV.Properties.ValueUnchecked = "N";
            this.chkV.Size = new System.Drawing.Size(57, 24);
            this.chkV.TabIndex = 8;
            // 
            // ChkAdd
            // 
            this.ChkAdd.Location = new System.Drawing.Point(318, 192);
            this.ChkAdd.Name = "ChkAdd";
            this.ChkAdd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ChkAdd.Properties.Appearance.Options.UseFont = true;
            this.ChkAdd.Properties.Caption = "소명자료";
            this.ChkAdd.Size = new System.Drawing.Size(85, 24);
            this.ChkAdd.TabIndex = 9;
            // 
            // lblErrChk
            // 
            this.lblErrChk.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblErrChk.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblErrChk.Appearance.Options.UseFont = true;
            this.lblErrChk.Appearance.Options.UseForeColor = true;
            this.lblErrChk.Location = new System.Drawing.Point(77, 219);
            this.lblErrChk.Name = "lblErrChk";
            this.lblErrChk.Size = new System.Drawing.Size(296, 20);
            this.lblErrChk.TabIndex = 10;
            this.lblErrChk.Text = "※ 청구자료생성오류 목록을 확인 해 주세요.";
            this.lblErrChk.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(325, 246);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 35);
            this.btnCancel.TabIndex = 1320;
            this.btnCancel.Text = "닫기";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Location = new System.Drawing.Point(231, 246);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(86, 35);
            this.btnConfirm.TabIndex = 1319;
            this.btnConfirm.Text = "확인";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // ChargeRemark
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(410, 290);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lblErrChk);
            this.Controls.Add(this.ChkAdd);
            this.Controls.Add(this.chkV);
            this.Controls.Add(this.chkI);
            this.Controls.Add(this.chkG);
            this.Controls.Add(this.lblV);
            this.Controls.Add(this.TxtRemark3);
            this.Controls.Add(this.lblMedi);
            this.Controls.Add(this.TxtRemark2);
            this.Controls.Add(this.lblGen);
            this.Controls.Add(this.TxtRemark);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChargeRemark";
            this.Text = "참고사항";
            this.Load += new System.EventHandler(this.ChargeRemark_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemark2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemark3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.MemoEdit TxtRemark;
        private DevExpress.XtraEditors.LabelControl lblGen;
        private DevExpress.XtraEditors.LabelControl lblMedi;
        private DevExpress.XtraEditors.MemoEdit TxtRemark2;
        private DevExpress.XtraEditors.LabelControl lblV;
        private DevExpress.XtraEditors.MemoEdit TxtRemark3;
        private DevExpress.XtraEditors.CheckEdit chkG;
        private DevExpress.XtraEditors.CheckEdit chkI;
        private DevExpress.XtraEditors.CheckEdit chkV;
        private DevExpress.XtraEditors.CheckEdit ChkAdd;
        private DevExpress.XtraEditors.LabelControl lblErrChk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
    }
}
