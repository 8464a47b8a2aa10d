namespace iProCloud.TXPopUp
{
    partial class TxChangeDoctor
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
            this.timeEdit_New = new DevExpress.XtraEditors.TimeEdit();
            this.dteChangeDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTime = new DevExpress.XtraEditors.LabelControl();
            this.lblTTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblDTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblDTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblDoctor = new DevExpress.XtraEditors.LabelControl();
            this.lblNurse = new DevExpress.XtraEditors.LabelControl();
            this.lblNTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblNTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblEtc = new DevExpress.XtraEditors.LabelControl();
            this.chkChangeDay = new iProCloud.iProControl.ComControl.ICheckBox();
            this.btnClose = new iProCloud.iProControl.ComControl.IButton();
            this.btnApply = new iProCloud.iProControl.ComControl.IButton();
            this.ucNurseCombo1 = new iProCloud.iProControl.ucNurseCombo();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_New.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteChangeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteChangeDate.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // timeEdit_New
            // 
            this.timeEdit_New.EditValue = new System.DateTime(2013, 11, 15, 0, 0, 0, 0);
            this.timeEdit_New.Location = new System.Drawing.Point(259, 46);
            this.timeEdit_New.Name = "timeEdit_New";
            this.timeEdit_New.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeEdit_New.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.timeEdit_New.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_New.Properties.Appearance.Options.UseForeColor = true;
            this.timeEdit_New.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEdit_New.Properties.MaskSettings.Set("mask", "HH:mm");
            this.timeEdit_New.Size = new System.Drawing.Size(75, 26);
            this.timeEdit_New.TabIndex = 1204;
            // 
            // dteChangeDate
            // 
            this.dteChangeDate.EditValue = new System.DateTime(2023, 6, 19, 16, 39, 24, 0);
            this.dteChangeDate.Location = new System.Drawing.Point(140, 46);
            this.dteChangeDate.Name = "dteChangeDate";
            this.dteChangeDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dteChangeDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteChangeDate.Properties.Appearance.Options.UseFont = true;
            this.dteChangeDate.Properties.Appearance.Options.UseForeColor = true;
            this.dteChangeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteChangeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteChangeDate.Size = new System.Drawing.Size(118, 26);
            this.dteChangeDate.TabIndex = 1203;
            // 
            // lblDateTime
            // 
            this.lblDateTime.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDateTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDateTime.Appearance.Options.UseFont = true;
            this.lblDateTime.Appearance.Options.UseForeColor = true;
            this.lblDateTime.Location = new System.Drawing.Point(140, 17);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(134, 20);
            this.lblDateTime.TabIndex = 1205;
            this.lblDateTime.Text = "2023-06-19  15:35";
            this.lblDateTime.Click += new System.EventHandler(this.lblDateTime_Click);
            // 
            // lblTTitle
            // 
            this.lblTTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTTitle.Appearance.Options.UseFont = true;
            this.lblTTitle.Appearance.Options.UseForeColor = true;
            this.lblTTitle.Location = new System.Drawing.Point(35, 17);
            this.lblTTitle.Name = "lblTTitle";
            this.lblTTitle.Size = new System.Drawing.Size(95, 20);
            this.lblTTitle.TabIndex = 1206;
            this.lblTTitle.Text = "현재 진료일시";
            // 
            // lblTTitle2
            // 
            this.lblTTitle2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTTitle2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTTitle2.Appearance.Options.UseFont = true;
            this.lblTTitle2.Appearance.Options.UseForeColor = true;
            this.lblTTitle2.Location = new System.Drawing.Point(35, 49);
            this.lblTTitle2.Name = "lblTTitle2";
            this.lblTTitle2.Size = new System.Drawing.Size(95, 20);
            this.lblTTitle2.TabIndex = 1207;
            this.lblTTitle2.Text = "변경 진료일시";
            // 
            // lblDTitle
            // 
            this.lblDTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDTitle.Appearance.Options.UseFont = true;
            this.lblDTitle.Appearance.Options.UseForeColor = true;
            this.lblDTitle.Location = new System.Drawing.Point(35, 87);
            this.lblDTitle.Name = "lblDTitle";
            this.lblDTitle.Size = new System.Drawing.Size(95, 20);
            this.lblDTitle.TabIndex = 1208;
            this.lblDTitle.Text = "현재 진료의사";
            // 
            // lblDTitle2
            // 
            this.lblDTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDTitle2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDTitle2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDTitle2.Appearance.Options.UseFont = true;
            this.lblDTitle2.Appearance.Options.UseForeColor = true;
            this.lblDTitle2.Location = new System.Drawing.Point(35, 115);
            this.lblDTitle2.Name = "lblDTitle2";
            this.lblDTitle2.Size = new System.Drawing.Size(95, 20);
            this.lblDTitle2.TabIndex = 1209;
            this.lblDTitle2.Text = "변경 진료의사";
            // 
            // lblDoctor
            // 
            this.lblDoctor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDoctor.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDoctor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDoctor.Appearance.Options.UseFont = true;
            this.lblDoctor.Appearance.Options.UseForeColor = true;
            this.lblDoctor.Location = new System.Drawing.Point(140, 87);
            this.lblDoctor.Name = "lblDoctor";
            this.lblDoctor.Size = new System.Drawing.Size(30, 20);
            this.lblDoctor.TabIndex = 1210;
            this.lblDoctor.Text = "DR. ";
            // 
            // lblNurse
            // 
            this.lblNurse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNurse.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNurse.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNurse.Appearance.Options.UseFont = true;
            this.lblNurse.Appearance.Options.UseForeColor = true;
            this.lblNurse.Location = new System.Drawing.Point(140, 145);
            this.lblNurse.Name = "lblNurse";
            this.lblNurse.Size = new System.Drawing.Size(30, 20);
            this.lblNurse.TabIndex = 1213;
            this.lblNurse.Text = "DR. ";
            // 
            // lblNTitle2
            // 
            this.lblNTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNTitle2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNTitle2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNTitle2.Appearance.Options.UseFont = true;
            this.lblNTitle2.Appearance.Options.UseForeColor = true;
            this.lblNTitle2.Location = new System.Drawing.Point(21, 176);
            this.lblNTitle2.Name = "lblNTitle2";
            this.lblNTitle2.Size = new System.Drawing.Size(110, 20);
            this.lblNTitle2.TabIndex = 1212;
            this.lblNTitle2.Text = "변경 치과위생사";
            // 
            // lblNTitle
            // 
            this.lblNTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNTitle.Appearance.Options.UseFont = true;
            this.lblNTitle.Appearance.Options.UseForeColor = true;
            this.lblNTitle.Location = new System.Drawing.Point(21, 146);
            this.lblNTitle.Name = "lblNTitle";
            this.lblNTitle.Size = new System.Drawing.Size(110, 20);
            this.lblNTitle.TabIndex = 1211;
            this.lblNTitle.Text = "현재 치과위생사";
            // 
            // lblEtc
            // 
            this.lblEtc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEtc.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEtc.Appearance.Options.UseFont = true;
            this.lblEtc.Appearance.Options.UseForeColor = true;
            this.lblEtc.Location = new System.Drawing.Point(72, 245);
            this.lblEtc.Name = "lblEtc";
            this.lblEtc.Size = new System.Drawing.Size(75, 20);
            this.lblEtc.TabIndex = 1215;
            this.lblEtc.Text = "(수가 제외)";
            this.lblEtc.Visible = false;
            // 
            // chkChangeDay
            // 
            this.chkChangeDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkChangeDay.AutoSize = true;
            this.chkChangeDay.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkChangeDay.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkChangeDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(44)))), ((int)(((byte)(77)))));
            this.chkChangeDay.Location = new System.Drawing.Point(42, 216);
            this.chkChangeDay.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkChangeDay.Name = "chkChangeDay";
            this.chkChangeDay.Size = new System.Drawing.Size(178, 27);
            this.chkChangeDay.TabIndex = 1202;
            this.chkChangeDay.Text = "진료기록 전체 변경";
            this.chkChangeDay.ToolTip = null;
            this.chkChangeDay.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkChangeDay.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(255, 273);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 48);
            this.btnClose.TabIndex = 1199;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(64)))), ((int)(((byte)(97)))));
            this.btnApply.FlatAppearance.BorderSize = 0;
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApply.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnApply.ForeColor = System.Drawing.Color.White;
            this.btnApply.Location = new System.Drawing.Point(122, 273);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(127, 48);
            this.btnApply.TabIndex = 1198;
            this.btnApply.Text = "적용하기";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // ucNurseCombo1
            // 
            this.ucNurseCombo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucNurseCombo1.Date = "";
            this.ucNurseCombo1.DoctorID = null;
            this.ucNurseCombo1.DTSelectCodes = "";
            this.ucNurseCombo1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucNurseCombo1.IncludeBlank = true;
            this.ucNurseCombo1.Location = new System.Drawing.Point(140, 173);
            this.ucNurseCombo1.Margin = new System.Windows.Forms.Padding(22, 67, 22, 67);
            this.ucNurseCombo1.MaxCount = 0;
            this.ucNurseCombo1.Name = "ucNurseCombo1";
            this.ucNurseCombo1.Size = new System.Drawing.Size(149, 26);
            this.ucNurseCombo1.TabIndex = 1214;
            // 
            // cboDoctor
            // 
            this.cboDoctor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = false;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(140, 114);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(4);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(149, 24);
            this.cboDoctor.TabIndex = 1200;
            // 
            // TxChangeDoctor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 333);
            this.Controls.Add(this.lblEtc);
            this.Controls.Add(this.chkChangeDay);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.ucNurseCombo1);
            this.Controls.Add(this.lblNurse);
            this.Controls.Add(this.lblNTitle2);
            this.Controls.Add(this.lblNTitle);
            this.Controls.Add(this.lblDoctor);
            this.Controls.Add(this.lblDTitle2);
            this.Controls.Add(this.lblDTitle);
            this.Controls.Add(this.lblTTitle2);
            this.Controls.Add(this.lblTTitle);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.timeEdit_New);
            this.Controls.Add(this.dteChangeDate);
            this.Controls.Add(this.cboDoctor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TxChangeDoctor";
            this.Text = "진료기록변경하기";
            this.Load += new System.EventHandler(this.TxChangeDoctor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_New.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteChangeDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteChangeDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private iProCloud.iProControl.ComControl.IButton btnClose;
        private iProCloud.iProControl.ComControl.IButton btnApply;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private iProCloud.iProControl.ComControl.ICheckBox chkChangeDay;
        private DevExpress.XtraEditors.TimeEdit timeEdit_New;
        private DevExpress.XtraEditors.DateEdit dteChangeDate;
        private DevExpress.XtraEditors.LabelControl lblDateTime;
        private DevExpress.XtraEditors.LabelControl lblTTitle;
        private DevExpress.XtraEditors.LabelControl lblTTitle2;
        private DevExpress.XtraEditors.LabelControl lblDTitle;
        private DevExpress.XtraEditors.LabelControl lblDTitle2;
        private DevExpress.XtraEditors.LabelControl lblDoctor;
        private DevExpress.XtraEditors.LabelControl lblNurse;
        private DevExpress.XtraEditors.LabelControl lblNTitle2;
        private DevExpress.XtraEditors.LabelControl lblNTitle;
        private iProCloud.iProControl.ucNurseCombo ucNurseCombo1;
        private DevExpress.XtraEditors.LabelControl lblEtc;
    }
}
