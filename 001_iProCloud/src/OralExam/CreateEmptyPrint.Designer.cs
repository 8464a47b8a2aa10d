namespace iProCloud.OralExam
{
    partial class CreateEmptyPrint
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateEmptyPrint));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.PnlpYouthExam = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.RdoPrtYResult4 = new System.Windows.Forms.RadioButton();
            this.RdoPrtYExam4 = new System.Windows.Forms.RadioButton();
            this.RdoPrtYExRe4 = new System.Windows.Forms.RadioButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.RdoPrtYResult3 = new System.Windows.Forms.RadioButton();
            this.RdoPrtYExam3 = new System.Windows.Forms.RadioButton();
            this.RdoPrtYExRe3 = new System.Windows.Forms.RadioButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.RdoPrtYResult2 = new System.Windows.Forms.RadioButton();
            this.RdoPrtYExam2 = new System.Windows.Forms.RadioButton();
            this.RdoPrtYExRe2 = new System.Windows.Forms.RadioButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.RdoPrtYResult1 = new System.Windows.Forms.RadioButton();
            this.RdoPrtYExam1 = new System.Windows.Forms.RadioButton();
            this.RdoPrtYExRe1 = new System.Windows.Forms.RadioButton();
            this.PnlpExam = new DevExpress.XtraEditors.PanelControl();
            this.RdoExmSelect2 = new System.Windows.Forms.RadioButton();
            this.RdoPrtResult = new System.Windows.Forms.RadioButton();
            this.RdoPrtExam = new System.Windows.Forms.RadioButton();
            this.RdoExmSelect1 = new System.Windows.Forms.RadioButton();
            this.RdoPrtEPR = new System.Windows.Forms.RadioButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.dteDate = new DevExpress.XtraEditors.DateEdit();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ChkpYouthExam = new System.Windows.Forms.CheckBox();
            this.ChkpExam = new System.Windows.Forms.CheckBox();
            this.ChkPatientInfo = new System.Windows.Forms.CheckBox();
            this.ChkSExam = new System.Windows.Forms.CheckBox();
            this.PnlsExam = new DevExpress.XtraEditors.PanelControl();
            this.pnlG3S = new DevExpress.XtraEditors.PanelControl();
            this.RdoSchool = new System.Windows.Forms.RadioButton();
            this.RdoG3 = new System.Windows.Forms.RadioButton();
            this.RdoSchoolResult = new System.Windows.Forms.RadioButton();
            this.RdoSchoolExam = new System.Windows.Forms.RadioButton();
            this.RdoSEPR = new System.Windows.Forms.RadioButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PnlpYouthExam)).BeginInit();
            this.PnlpYouthExam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlpExam)).BeginInit();
            this.PnlpExam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlsExam)).BeginInit();
            this.PnlsExam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlG3S)).BeginInit();
            this.pnlG3S.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlpYouthExam
            // 
            this.PnlpYouthExam.Controls.Add(this.labelControl6);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYResult4);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYExam4);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYExRe4);
            this.PnlpYouthExam.Controls.Add(this.labelControl5);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYResult3);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYExam3);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYExRe3);
            this.PnlpYouthExam.Controls.Add(this.labelControl4);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYResult2);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYExam2);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYExRe2);
            this.PnlpYouthExam.Controls.Add(this.labelControl3);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYResult1);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYExam1);
            this.PnlpYouthExam.Controls.Add(this.RdoPrtYExRe1);
            this.PnlpYouthExam.Enabled = false;
            this.PnlpYouthExam.Location = new System.Drawing.Point(12, 250);
            this.PnlpYouthExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PnlpYouthExam.Name = "PnlpYouthExam";
            this.PnlpYouthExam.Size = new System.Drawing.Size(542, 132);
            this.PnlpYouthExam.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(17, 46);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(111, 20);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "3세(30~41개월)";
            // 
            // RdoPrtYResult4
            // 
            this.RdoPrtYResult4.AutoSize = true;
            this.RdoPrtYResult4.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYResult4.Location = new System.Drawing.Point(392, 44);
            this.RdoPrtYResult4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYResult4.Name = "RdoPrtYResult4";
            this.RdoPrtYResult4.Size = new System.Drawing.Size(102, 24);
            this.RdoPrtYResult4.TabIndex = 17;
            this.RdoPrtYResult4.Text = "결과통보서";
            this.RdoPrtYResult4.UseVisualStyleBackColor = false;
            // 
            // RdoPrtYExam4
            // 
            this.RdoPrtYExam4.AutoSize = true;
            this.RdoPrtYExam4.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYExam4.Location = new System.Drawing.Point(315, 44);
            this.RdoPrtYExam4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYExam4.Name = "RdoPrtYExam4";
            this.RdoPrtYExam4.Size = new System.Drawing.Size(72, 24);
            this.RdoPrtYExam4.TabIndex = 16;
            this.RdoPrtYExam4.Text = "문진표";
            this.RdoPrtYExam4.UseVisualStyleBackColor = false;
            // 
            // RdoPrtYExRe4
            // 
            this.RdoPrtYExRe4.AutoSize = true;
            this.RdoPrtYExRe4.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYExRe4.Location = new System.Drawing.Point(142, 44);
            this.RdoPrtYExRe4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYExRe4.Name = "RdoPrtYExRe4";
            this.RdoPrtYExRe4.Size = new System.Drawing.Size(168, 24);
            this.RdoPrtYExRe4.TabIndex = 15;
            this.RdoPrtYExRe4.Text = "문진표 + 결과통보서";
            this.RdoPrtYExRe4.UseVisualStyleBackColor = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(17, 97);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(111, 20);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "5세(54~65개월)";
            // 
            // RdoPrtYResult3
            // 
            this.RdoPrtYResult3.AutoSize = true;
            this.RdoPrtYResult3.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYResult3.Location = new System.Drawing.Point(392, 96);
            this.RdoPrtYResult3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYResult3.Name = "RdoPrtYResult3";
            this.RdoPrtYResult3.Size = new System.Drawing.Size(102, 24);
            this.RdoPrtYResult3.TabIndex = 13;
            this.RdoPrtYResult3.Text = "결과통보서";
            this.RdoPrtYResult3.UseVisualStyleBackColor = false;
            // 
            // RdoPrtYExam3
            // 
            this.RdoPrtYExam3.AutoSize = true;
            this.RdoPrtYExam3.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYExam3.Location = new System.Drawing.Point(315, 96);
            this.RdoPrtYExam3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYExam3.Name = "RdoPrtYExam3";
            this.RdoPrtYExam3.Size = new System.Drawing.Size(72, 24);
            this.RdoPrtYExam3.TabIndex = 12;
            this.RdoPrtYExam3.Text = "문진표";
            this.RdoPrtYExam3.UseVisualStyleBackColor = false;
            // 
            // RdoPrtYExRe3
            // 
            this.RdoPrtYExRe3.AutoSize = true;
            this.RdoPrtYExRe3.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYExRe3.Location = new System.Drawing.Point(142, 96);
            this.RdoPrtYExRe3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYExRe3.Name = "RdoPrtYExRe3";
            this.RdoPrtYExRe3.Size = new System.Drawing.Size(168, 24);
            this.RdoPrtYExRe3.TabIndex = 11;
            this.RdoPrtYExRe3.Text = "문진표 + 결과통보서";
            this.RdoPrtYExRe3.UseVisualStyleBackColor = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(17, 71);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(111, 20);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "4세(42~53개월)";
            // 
            // RdoPrtYResult2
            // 
            this.RdoPrtYResult2.AutoSize = true;
            this.RdoPrtYResult2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYResult2.Location = new System.Drawing.Point(392, 70);
            this.RdoPrtYResult2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYResult2.Name = "RdoPrtYResult2";
            this.RdoPrtYResult2.Size = new System.Drawing.Size(102, 24);
            this.RdoPrtYResult2.TabIndex = 9;
            this.RdoPrtYResult2.Text = "결과통보서";
            this.RdoPrtYResult2.UseVisualStyleBackColor = false;
            // 
            // RdoPrtYExam2
            // 
            this.RdoPrtYExam2.AutoSize = true;
            this.RdoPrtYExam2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYExam2.Location = new System.Drawing.Point(315, 70);
            this.RdoPrtYExam2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYExam2.Name = "RdoPrtYExam2";
            this.RdoPrtYExam2.Size = new System.Drawing.Size(72, 24);
            this.RdoPrtYExam2.TabIndex = 8;
            this.RdoPrtYExam2.Text = "문진표";
            this.RdoPrtYExam2.UseVisualStyleBackColor = false;
            // 
            // RdoPrtYExRe2
            // 
            this.RdoPrtYExRe2.AutoSize = true;
            this.RdoPrtYExRe2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYExRe2.Location = new System.Drawing.Point(142, 70);
            this.RdoPrtYExRe2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYExRe2.Name = "RdoPrtYExRe2";
            this.RdoPrtYExRe2.Size = new System.Drawing.Size(168, 24);
            this.RdoPrtYExRe2.TabIndex = 7;
            this.RdoPrtYExRe2.Text = "문진표 + 결과통보서";
            this.RdoPrtYExRe2.UseVisualStyleBackColor = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(17, 21);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 20);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "2세(18~29개월)";
            // 
            // RdoPrtYResult1
            // 
            this.RdoPrtYResult1.AutoSize = true;
            this.RdoPrtYResult1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYResult1.Location = new System.Drawing.Point(392, 18);
            this.RdoPrtYResult1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYResult1.Name = "RdoPrtYResult1";
            this.RdoPrtYResult1.Size = new System.Drawing.Size(102, 24);
            this.RdoPrtYResult1.TabIndex = 5;
            this.RdoPrtYResult1.Text = "결과통보서";
            this.RdoPrtYResult1.UseVisualStyleBackColor = false;
            // 
            // RdoPrtYExam1
            // 
            this.RdoPrtYExam1.AutoSize = true;
            this.RdoPrtYExam1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYExam1.Location = new System.Drawing.Point(315, 18);
            this.RdoPrtYExam1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYExam1.Name = "RdoPrtYExam1";
            this.RdoPrtYExam1.Size = new System.Drawing.Size(72, 24);
            this.RdoPrtYExam1.TabIndex = 4;
            this.RdoPrtYExam1.Text = "문진표";
            this.RdoPrtYExam1.UseVisualStyleBackColor = false;
            // 
            // RdoPrtYExRe1
            // 
            this.RdoPrtYExRe1.AutoSize = true;
            this.RdoPrtYExRe1.Checked = true;
            this.RdoPrtYExRe1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoPrtYExRe1.Location = new System.Drawing.Point(142, 18);
            this.RdoPrtYExRe1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtYExRe1.Name = "RdoPrtYExRe1";
            this.RdoPrtYExRe1.Size = new System.Drawing.Size(168, 24);
            this.RdoPrtYExRe1.TabIndex = 3;
            this.RdoPrtYExRe1.TabStop = true;
            this.RdoPrtYExRe1.Text = "문진표 + 결과통보서";
            this.RdoPrtYExRe1.UseVisualStyleBackColor = false;
            // 
            // PnlpExam
            // 
            this.PnlpExam.Controls.Add(this.RdoExmSelect2);
            this.PnlpExam.Controls.Add(this.RdoPrtResult);
            this.PnlpExam.Controls.Add(this.RdoPrtExam);
            this.PnlpExam.Controls.Add(this.RdoExmSelect1);
            this.PnlpExam.Controls.Add(this.RdoPrtEPR);
            this.PnlpExam.Enabled = false;
            this.PnlpExam.Location = new System.Drawing.Point(12, 132);
            this.PnlpExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PnlpExam.Name = "PnlpExam";
            this.PnlpExam.Size = new System.Drawing.Size(542, 71);
            this.PnlpExam.TabIndex = 7;
            // 
            // RdoExmSelect2
            // 
            this.RdoExmSelect2.AutoSize = true;
            this.RdoExmSelect2.BackColor = System.Drawing.Color.Transparent;
            this.RdoExmSelect2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoExmSelect2.Location = new System.Drawing.Point(356, 38);
            this.RdoExmSelect2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoExmSelect2.Name = "RdoExmSelect2";
            this.RdoExmSelect2.Size = new System.Drawing.Size(167, 24);
            this.RdoExmSelect2.TabIndex = 1;
            this.RdoExmSelect2.Text = "생애전환기 구강검진";
            this.RdoExmSelect2.UseVisualStyleBackColor = false;
            this.RdoExmSelect2.Visible = false;
            // 
            // RdoPrtResult
            // 
            this.RdoPrtResult.AutoSize = true;
            this.RdoPrtResult.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoPrtResult.Location = new System.Drawing.Point(251, 25);
            this.RdoPrtResult.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtResult.Name = "RdoPrtResult";
            this.RdoPrtResult.Size = new System.Drawing.Size(102, 24);
            this.RdoPrtResult.TabIndex = 2;
            this.RdoPrtResult.Text = "결과통보서";
            this.RdoPrtResult.UseVisualStyleBackColor = false;
            // 
            // RdoPrtExam
            // 
            this.RdoPrtExam.AutoSize = true;
            this.RdoPrtExam.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoPrtExam.Location = new System.Drawing.Point(178, 25);
            this.RdoPrtExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtExam.Name = "RdoPrtExam";
            this.RdoPrtExam.Size = new System.Drawing.Size(72, 24);
            this.RdoPrtExam.TabIndex = 1;
            this.RdoPrtExam.Text = "문진표";
            this.RdoPrtExam.UseVisualStyleBackColor = false;
            // 
            // RdoExmSelect1
            // 
            this.RdoExmSelect1.AutoSize = true;
            this.RdoExmSelect1.BackColor = System.Drawing.Color.Transparent;
            this.RdoExmSelect1.Checked = true;
            this.RdoExmSelect1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoExmSelect1.Location = new System.Drawing.Point(356, 7);
            this.RdoExmSelect1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoExmSelect1.Name = "RdoExmSelect1";
            this.RdoExmSelect1.Size = new System.Drawing.Size(122, 24);
            this.RdoExmSelect1.TabIndex = 0;
            this.RdoExmSelect1.TabStop = true;
            this.RdoExmSelect1.Text = "일반 구강검진";
            this.RdoExmSelect1.UseVisualStyleBackColor = false;
            this.RdoExmSelect1.Visible = false;
            // 
            // RdoPrtEPR
            // 
            this.RdoPrtEPR.AutoSize = true;
            this.RdoPrtEPR.Checked = true;
            this.RdoPrtEPR.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoPrtEPR.Location = new System.Drawing.Point(10, 25);
            this.RdoPrtEPR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoPrtEPR.Name = "RdoPrtEPR";
            this.RdoPrtEPR.Size = new System.Drawing.Size(168, 24);
            this.RdoPrtEPR.TabIndex = 0;
            this.RdoPrtEPR.TabStop = true;
            this.RdoPrtEPR.Text = "문진표 + 결과통보서";
            this.RdoPrtEPR.UseVisualStyleBackColor = false;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl3.Controls.Add(this.dteDate);
            this.panelControl3.Controls.Add(this.cboDoctor);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Location = new System.Drawing.Point(12, 24);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(542, 51);
            this.panelControl3.TabIndex = 5;
            // 
            // dteDate
            // 
            this.dteDate.EditValue = "2022-10-05";
            this.dteDate.Location = new System.Drawing.Point(84, 12);
            this.dteDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dteDate.Name = "dteDate";
            this.dteDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dteDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dteDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dteDate.Properties.Appearance.Options.UseFont = true;
            this.dteDate.Properties.Appearance.Options.UseForeColor = true;
            this.dteDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.dteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dteDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDate.Size = new System.Drawing.Size(131, 26);
            this.dteDate.TabIndex = 1146;
            // 
            // cboDoctor
            // 
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = true;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(354, 11);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(169, 28);
            this.cboDoctor.TabIndex = 1145;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(288, 15);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "담당의사";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(31, 15);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 20);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "검진일";
            // 
            // ChkpYouthExam
            // 
            this.ChkpYouthExam.AutoSize = true;
            this.ChkpYouthExam.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkpYouthExam.ForeColor = System.Drawing.Color.Black;
            this.ChkpYouthExam.Location = new System.Drawing.Point(12, 220);
            this.ChkpYouthExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkpYouthExam.Name = "ChkpYouthExam";
            this.ChkpYouthExam.Size = new System.Drawing.Size(138, 24);
            this.ChkpYouthExam.TabIndex = 10;
            this.ChkpYouthExam.Text = "영유아 구강검진";
            this.ChkpYouthExam.UseVisualStyleBackColor = true;
            this.ChkpYouthExam.CheckedChanged += new System.EventHandler(this.ChkpExam_CheckedChanged);
            // 
            // ChkpExam
            // 
            this.ChkpExam.AutoSize = true;
            this.ChkpExam.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkpExam.ForeColor = System.Drawing.Color.Black;
            this.ChkpExam.Location = new System.Drawing.Point(12, 101);
            this.ChkpExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkpExam.Name = "ChkpExam";
            this.ChkpExam.Size = new System.Drawing.Size(88, 24);
            this.ChkpExam.TabIndex = 11;
            this.ChkpExam.Text = "구강검진";
            this.ChkpExam.UseVisualStyleBackColor = true;
            this.ChkpExam.CheckedChanged += new System.EventHandler(this.ChkpExam_CheckedChanged);
            // 
            // ChkPatientInfo
            // 
            this.ChkPatientInfo.AutoSize = true;
            this.ChkPatientInfo.Checked = true;
            this.ChkPatientInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkPatientInfo.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ChkPatientInfo.ForeColor = System.Drawing.Color.Black;
            this.ChkPatientInfo.Location = new System.Drawing.Point(319, 524);
            this.ChkPatientInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkPatientInfo.Name = "ChkPatientInfo";
            this.ChkPatientInfo.Size = new System.Drawing.Size(208, 24);
            this.ChkPatientInfo.TabIndex = 10;
            this.ChkPatientInfo.Text = "현재 수검자 인적사항 포함";
            this.ChkPatientInfo.UseVisualStyleBackColor = true;
            // 
            // ChkSExam
            // 
            this.ChkSExam.AutoSize = true;
            this.ChkSExam.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkSExam.ForeColor = System.Drawing.Color.Black;
            this.ChkSExam.Location = new System.Drawing.Point(12, 399);
            this.ChkSExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkSExam.Name = "ChkSExam";
            this.ChkSExam.Size = new System.Drawing.Size(123, 24);
            this.ChkSExam.TabIndex = 26;
            this.ChkSExam.Text = "학생 구강검진";
            this.ChkSExam.UseVisualStyleBackColor = true;
            this.ChkSExam.CheckedChanged += new System.EventHandler(this.ChkpExam_CheckedChanged);
            // 
            // PnlsExam
            // 
            this.PnlsExam.Controls.Add(this.pnlG3S);
            this.PnlsExam.Controls.Add(this.RdoSchoolResult);
            this.PnlsExam.Controls.Add(this.RdoSchoolExam);
            this.PnlsExam.Controls.Add(this.RdoSEPR);
            this.PnlsExam.Enabled = false;
            this.PnlsExam.Location = new System.Drawing.Point(12, 431);
            this.PnlsExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PnlsExam.Name = "PnlsExam";
            this.PnlsExam.Size = new System.Drawing.Size(542, 71);
            this.PnlsExam.TabIndex = 27;
            // 
            // pnlG3S
            // 
            this.pnlG3S.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlG3S.Controls.Add(this.RdoSchool);
            this.pnlG3S.Controls.Add(this.RdoG3);
            this.pnlG3S.Location = new System.Drawing.Point(354, 5);
            this.pnlG3S.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlG3S.Name = "pnlG3S";
            this.pnlG3S.Size = new System.Drawing.Size(183, 62);
            this.pnlG3S.TabIndex = 28;
            // 
            // RdoSchool
            // 
            this.RdoSchool.AutoSize = true;
            this.RdoSchool.BackColor = System.Drawing.Color.Transparent;
            this.RdoSchool.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoSchool.Location = new System.Drawing.Point(2, 33);
            this.RdoSchool.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoSchool.Name = "RdoSchool";
            this.RdoSchool.Size = new System.Drawing.Size(117, 24);
            this.RdoSchool.TabIndex = 1;
            this.RdoSchool.Text = "학생구강검진";
            this.RdoSchool.UseVisualStyleBackColor = false;
            // 
            // RdoG3
            // 
            this.RdoG3.AutoSize = true;
            this.RdoG3.BackColor = System.Drawing.Color.Transparent;
            this.RdoG3.Checked = true;
            this.RdoG3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoG3.Location = new System.Drawing.Point(2, 4);
            this.RdoG3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoG3.Name = "RdoG3";
            this.RdoG3.Size = new System.Drawing.Size(177, 24);
            this.RdoG3.TabIndex = 0;
            this.RdoG3.TabStop = true;
            this.RdoG3.Text = "학교밖청소년구강검진";
            this.RdoG3.UseVisualStyleBackColor = false;
            // 
            // RdoSchoolResult
            // 
            this.RdoSchoolResult.AutoSize = true;
            this.RdoSchoolResult.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoSchoolResult.Location = new System.Drawing.Point(251, 25);
            this.RdoSchoolResult.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoSchoolResult.Name = "RdoSchoolResult";
            this.RdoSchoolResult.Size = new System.Drawing.Size(102, 24);
            this.RdoSchoolResult.TabIndex = 2;
            this.RdoSchoolResult.Text = "결과통보서";
            this.RdoSchoolResult.UseVisualStyleBackColor = false;
            // 
            // RdoSchoolExam
            // 
            this.RdoSchoolExam.AutoSize = true;
            this.RdoSchoolExam.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoSchoolExam.Location = new System.Drawing.Point(178, 25);
            this.RdoSchoolExam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoSchoolExam.Name = "RdoSchoolExam";
            this.RdoSchoolExam.Size = new System.Drawing.Size(72, 24);
            this.RdoSchoolExam.TabIndex = 1;
            this.RdoSchoolExam.Text = "문진표";
            this.RdoSchoolExam.UseVisualStyleBackColor = false;
            // 
            // RdoSEPR
            // 
            this.RdoSEPR.AutoSize = true;
            this.RdoSEPR.Checked = true;
            this.RdoSEPR.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoSEPR.Location = new System.Drawing.Point(10, 25);
            this.RdoSEPR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RdoSEPR.Name = "RdoSEPR";
            this.RdoSEPR.Size = new System.Drawing.Size(168, 24);
            this.RdoSEPR.TabIndex = 0;
            this.RdoSEPR.TabStop = true;
            this.RdoSEPR.Text = "문진표 + 결과통보서";
            this.RdoSEPR.UseVisualStyleBackColor = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Appearance.Options.UseTextOptions = true;
            this.btnClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnClose.Location = new System.Drawing.Point(454, 558);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 50);
            this.btnClose.TabIndex = 1300;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.BtnPrint.Appearance.Options.UseBackColor = true;
            this.BtnPrint.Appearance.Options.UseFont = true;
            this.BtnPrint.Appearance.Options.UseTextOptions = true;
            this.BtnPrint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnPrint.Location = new System.Drawing.Point(318, 558);
            this.BtnPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(130, 50);
            this.BtnPrint.TabIndex = 1299;
            this.BtnPrint.Text = "인쇄";
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // CreateEmptyPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(567, 622);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.PnlsExam);
            this.Controls.Add(this.ChkSExam);
            this.Controls.Add(this.ChkPatientInfo);
            this.Controls.Add(this.ChkpExam);
            this.Controls.Add(this.ChkpYouthExam);
            this.Controls.Add(this.PnlpYouthExam);
            this.Controls.Add(this.PnlpExam);
            this.Controls.Add(this.panelControl3);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CreateEmptyPrint";
            this.Text = "빈문진표/결과서 출력";
            ((System.ComponentModel.ISupportInitialize)(this.PnlpYouthExam)).EndInit();
            this.PnlpYouthExam.ResumeLayout(false);
            this.PnlpYouthExam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlpExam)).EndInit();
            this.PnlpExam.ResumeLayout(false);
            this.PnlpExam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlsExam)).EndInit();
            this.PnlsExam.ResumeLayout(false);
            this.PnlsExam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlG3S)).EndInit();
            this.pnlG3S.ResumeLayout(false);
            this.pnlG3S.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl PnlpYouthExam;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.RadioButton RdoPrtYResult4;
        private System.Windows.Forms.RadioButton RdoPrtYExam4;
        private System.Windows.Forms.RadioButton RdoPrtYExRe4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.RadioButton RdoPrtYResult3;
        private System.Windows.Forms.RadioButton RdoPrtYExam3;
        private System.Windows.Forms.RadioButton RdoPrtYExRe3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.RadioButton RdoPrtYResult2;
        private System.Windows.Forms.RadioButton RdoPrtYExam2;
        private System.Windows.Forms.RadioButton RdoPrtYExRe2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.RadioButton RdoPrtYResult1;
        private System.Windows.Forms.RadioButton RdoPrtYExam1;
        private System.Windows.Forms.RadioButton RdoPrtYExRe1;
        private DevExpress.XtraEditors.PanelControl PnlpExam;
        private System.Windows.Forms.RadioButton RdoExmSelect2;
        private System.Windows.Forms.RadioButton RdoPrtResult;
        private System.Windows.Forms.RadioButton RdoPrtExam;
        private System.Windows.Forms.RadioButton RdoExmSelect1;
        private System.Windows.Forms.RadioButton RdoPrtEPR;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.CheckBox ChkPatientInfo;
        private System.Windows.Forms.CheckBox ChkpYouthExam;
        private System.Windows.Forms.CheckBox ChkpExam;
        private DevExpress.XtraEditors.DateEdit dteDate;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private System.Windows.Forms.CheckBox ChkSExam;
        private DevExpress.XtraEditors.PanelControl PnlsExam;
        private System.Windows.Forms.RadioButton RdoSchool;
        private System.Windows.Forms.RadioButton RdoSchoolResult;
        private System.Windows.Forms.RadioButton RdoSchoolExam;
        private System.Windows.Forms.RadioButton RdoG3;
        private System.Windows.Forms.RadioButton RdoSEPR;
        private DevExpress.XtraEditors.PanelControl pnlG3S;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton BtnPrint;
    }
}
