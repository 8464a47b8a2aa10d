namespace iProCloud
{
    partial class DetailPatientInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPatientInfo));
            this.ImgPatient = new DevExpress.XtraEditors.PictureEdit();
            this.lblBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCellphone = new DevExpress.XtraEditors.LabelControl();
            this.lblAddr = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucMedicalAlert1 = new iProCloud.iProControl.TxControl.ucMedicalAlert();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblLastDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAppDate = new DevExpress.XtraEditors.LabelControl();
            this.lblIntroducer = new DevExpress.XtraEditors.LabelControl();
            this.lblFamily = new DevExpress.XtraEditors.LabelControl();
            this.lblCRM = new DevExpress.XtraEditors.LabelControl();
            this.lblIntroCnt = new DevExpress.XtraEditors.LabelControl();
            this.lblRecall = new DevExpress.XtraEditors.LabelControl();
            this.lblVisitTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtPostIt = new DevExpress.XtraEditors.MemoEdit();
            this.lblSetting = new DevExpress.XtraEditors.LabelControl();
            this.lblAge = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cboA33 = new iProCloud.iProControl.ucCombo();
            this.cboA31 = new iProCloud.iProControl.ucCombo();
            this.cboA02 = new iProCloud.iProControl.ucCombo();
            this.cboA18 = new iProCloud.iProControl.ucCombo();
            this.cboA32 = new iProCloud.iProControl.ucCombo();
            this.cboA23 = new iProCloud.iProControl.ucCombo();
            this.cboA01 = new iProCloud.iProControl.ucCombo();
            this.cboA10 = new iProCloud.iProControl.ucCombo();
            this.cboA03 = new iProCloud.iProControl.ucCombo();
            this.cboA07 = new iProCloud.iProControl.ucCombo();
            this.ucDoctorCombo2 = new iProCloud.iProControl.ucDoctorCombo();
            this.ucDoctorCombo1 = new iProCloud.iProControl.ucDoctorCombo();
            this.pnlName = new System.Windows.Forms.Panel();
            this.lblUnionType = new DevExpress.XtraEditors.TextEdit();
            this.lblChart = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.TextEdit();
            this.BtnHealthApp = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPatient.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostIt.Properties)).BeginInit();
            this.pnlName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgPatient
            // 
            this.ImgPatient.Location = new System.Drawing.Point(8, 13);
            this.ImgPatient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ImgPatient.Name = "ImgPatient";
            this.ImgPatient.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(232, 236, 245);
            this.ImgPatient.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ImgPatient.Properties.Appearance.Options.UseBackColor = true;
            this.ImgPatient.Properties.Appearance.Options.UseFont = true;
            this.ImgPatient.Properties.Appearance.Options.UseTextOptions = true;
            this.ImgPatient.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ImgPatient.Properties.NullText = "환자 사진 없음.";
            this.ImgPatient.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgPatient.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.ImgPatient.Properties.ShowMenu = false;
            this.ImgPatient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.ImgPatient.Size = new System.Drawing.Size(132, 199);
            this.ImgPatient.TabIndex = 0;
            this.ImgPatient.TabStop = true;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 229, 243);
            this.lblBirthDate.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBirthDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBirthDate.Appearance.Options.UseBackColor = true;
            this.lblBirthDate.Appearance.Options.UseFont = true;
            this.lblBirthDate.Appearance.Options.UseForeColor = true;
            this.lblBirthDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBirthDate.Location = new System.Drawing.Point(150, 55);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblBirthDate.Size = new System.Drawing.Size(95, 29);
            this.lblBirthDate.TabIndex = 2;
            this.lblBirthDate.Text = "1977-12-13";
            // 
            // lblCellphone
            // 
            this.lblCellphone.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCellphone.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.lblCellphone.Appearance.Options.UseFont = true;
            this.lblCellphone.Appearance.Options.UseForeColor = true;
            this.lblCellphone.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCellphone.Location = new System.Drawing.Point(154, 89);
            this.lblCellphone.Name = "lblCellphone";
            this.lblCellphone.Size = new System.Drawing.Size(116, 26);
            this.lblCellphone.TabIndex = 4;
            this.lblCellphone.Text = "010-0000-0000";
            // 
            // lblAddr
            // 
            this.lblAddr.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblAddr.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.lblAddr.Appearance.Options.UseFont = true;
            this.lblAddr.Appearance.Options.UseForeColor = true;
            this.lblAddr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddr.Location = new System.Drawing.Point(152, 119);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(264, 26);
            this.lblAddr.TabIndex = 5;
            this.lblAddr.Text = "예시시 예시구 예시로 1, 101호";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(152, 152);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 29);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "주   치   의";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(152, 184);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 29);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "치과위생사";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 245, 246);
            this.panel1.Controls.Add(this.ucMedicalAlert1);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Location = new System.Drawing.Point(10, 358);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(408, 41);
            this.panel1.TabIndex = 29;
            // 
            // ucMedicalAlert1
            // 
            this.ucMedicalAlert1.Location = new System.Drawing.Point(40, 3);
            this.ucMedicalAlert1.Margin = new System.Windows.Forms.Padding(0);
            this.ucMedicalAlert1.Name = "ucMedicalAlert1";
            this.ucMedicalAlert1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucMedicalAlert1.PatientInfo = null;
            this.ucMedicalAlert1.Size = new System.Drawing.Size(365, 35);
            this.ucMedicalAlert1.TabIndex = 1;
            this.ucMedicalAlert1.TreatDoctor = null;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 10);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "M/A";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 58, 111);
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 222);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl3.Size = new System.Drawing.Size(411, 1);
            this.labelControl3.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(15, 231);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 20);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "최종내원일";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(15, 261);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 20);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "다음예약일";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(45, 291);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(45, 20);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "소개자";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(30, 321);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 20);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "등록가족";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(256, 321);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 20);
            this.labelControl9.TabIndex = 26;
            this.labelControl9.Text = "CRM등급";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(260, 291);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 20);
            this.labelControl10.TabIndex = 24;
            this.labelControl10.Text = "소개건수";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(245, 261);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(75, 20);
            this.labelControl11.TabIndex = 22;
            this.labelControl11.Text = "다음리콜일";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(260, 231);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 20);
            this.labelControl12.TabIndex = 20;
            this.labelControl12.Text = "대기시간";
            // 
            // lblLastDate
            // 
            this.lblLastDate.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLastDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 82, 137);
            this.lblLastDate.Appearance.Options.UseFont = true;
            this.lblLastDate.Appearance.Options.UseForeColor = true;
            this.lblLastDate.Location = new System.Drawing.Point(96, 230);
            this.lblLastDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLastDate.Name = "lblLastDate";
            this.lblLastDate.Size = new System.Drawing.Size(5, 20);
            this.lblLastDate.TabIndex = 13;
            this.lblLastDate.Text = " ";
            // 
            // lblAppDate
            // 
            this.lblAppDate.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAppDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 82, 137);
            this.lblAppDate.Appearance.Options.UseFont = true;
            this.lblAppDate.Appearance.Options.UseForeColor = true;
            this.lblAppDate.Location = new System.Drawing.Point(96, 261);
            this.lblAppDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAppDate.Name = "lblAppDate";
            this.lblAppDate.Size = new System.Drawing.Size(5, 20);
            this.lblAppDate.TabIndex = 15;
            this.lblAppDate.Text = " ";
            // 
            // lblIntroducer
            // 
            this.lblIntroducer.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblIntroducer.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 82, 137);
            this.lblIntroducer.Appearance.Options.UseFont = true;
            this.lblIntroducer.Appearance.Options.UseForeColor = true;
            this.lblIntroducer.Location = new System.Drawing.Point(96, 290);
            this.lblIntroducer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIntroducer.Name = "lblIntroducer";
            this.lblIntroducer.Size = new System.Drawing.Size(5, 20);
            this.lblIntroducer.TabIndex = 17;
            this.lblIntroducer.Text = " ";
            // 
            // lblFamily
            // 
            this.lblFamily.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFamily.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 82, 137);
            this.lblFamily.Appearance.Options.UseFont = true;
            this.lblFamily.Appearance.Options.UseForeColor = true;
            this.lblFamily.Location = new System.Drawing.Point(96, 321);
            this.lblFamily.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFamily.Name = "lblFamily";
            this.lblFamily.Size = new System.Drawing.Size(5, 20);
            this.lblFamily.TabIndex = 19;
            this.lblFamily.Text = " ";
            // 
            // lblCRM
            // 
            this.lblCRM.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCRM.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 82, 137);
            this.lblCRM.Appearance.Options.UseFont = true;
            this.lblCRM.Appearance.Options.UseForeColor = true;
            this.lblCRM.Location = new System.Drawing.Point(326, 321);
            this.lblCRM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCRM.Name = "lblCRM";
            this.lblCRM.Size = new System.Drawing.Size(5, 20);
            this.lblCRM.TabIndex = 27;
            this.lblCRM.Text = " ";
            // 
            // lblIntroCnt
            // 
            this.lblIntroCnt.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblIntroCnt.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 82, 137);
            this.lblIntroCnt.Appearance.Options.UseFont = true;
            this.lblIntroCnt.Appearance.Options.UseForeColor = true;
            this.lblIntroCnt.Location = new System.Drawing.Point(326, 291);
            this.lblIntroCnt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIntroCnt.Name = "lblIntroCnt";
            this.lblIntroCnt.Size = new System.Drawing.Size(5, 20);
            this.lblIntroCnt.TabIndex = 25;
            this.lblIntroCnt.Text = " ";
            // 
            // lblRecall
            // 
            this.lblRecall.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRecall.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 82, 137);
            this.lblRecall.Appearance.Options.UseFont = true;
            this.lblRecall.Appearance.Options.UseForeColor = true;
            this.lblRecall.Location = new System.Drawing.Point(326, 261);
            this.lblRecall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRecall.Name = "lblRecall";
            this.lblRecall.Size = new System.Drawing.Size(5, 20);
            this.lblRecall.TabIndex = 23;
            this.lblRecall.Text = " ";
            // 
            // lblVisitTime
            // 
            this.lblVisitTime.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblVisitTime.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 82, 137);
            this.lblVisitTime.Appearance.Options.UseFont = true;
            this.lblVisitTime.Appearance.Options.UseForeColor = true;
            this.lblVisitTime.Location = new System.Drawing.Point(326, 231);
            this.lblVisitTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVisitTime.Name = "lblVisitTime";
            this.lblVisitTime.Size = new System.Drawing.Size(5, 20);
            this.lblVisitTime.TabIndex = 21;
            this.lblVisitTime.Text = " ";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 58, 111);
            this.labelControl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(9, 348);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl13.Size = new System.Drawing.Size(411, 1);
            this.labelControl13.TabIndex = 28;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(10, 587);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 20);
            this.labelControl14.TabIndex = 40;
            this.labelControl14.Text = "주의사항";
            // 
            // txtPostIt
            // 
            this.txtPostIt.EditValue = "";
            this.txtPostIt.Location = new System.Drawing.Point(10, 609);
            this.txtPostIt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPostIt.Name = "txtPostIt";
            this.txtPostIt.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPostIt.Properties.Appearance.Options.UseFont = true;
            this.txtPostIt.Size = new System.Drawing.Size(408, 123);
            this.txtPostIt.TabIndex = 41;
            // 
            // lblSetting
            // 
            this.lblSetting.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.lblSetting.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.lblSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSetting.Appearance.Options.UseBackColor = true;
            this.lblSetting.Appearance.Options.UseBorderColor = true;
            this.lblSetting.Appearance.Options.UseForeColor = true;
            this.lblSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSetting.ImageOptions.SvgImage")));
            this.lblSetting.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblSetting.Location = new System.Drawing.Point(409, 2);
            this.lblSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Size = new System.Drawing.Size(16, 20);
            this.lblSetting.TabIndex = 44;
            this.lblSetting.Visible = false;
            this.lblSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // lblAge
            // 
            this.lblAge.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 229, 243);
            this.lblAge.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblAge.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.lblAge.Appearance.Options.UseBackColor = true;
            this.lblAge.Appearance.Options.UseFont = true;
            this.lblAge.Appearance.Options.UseForeColor = true;
            this.lblAge.Appearance.Options.UseTextOptions = true;
            this.lblAge.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblAge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAge.Location = new System.Drawing.Point(245, 55);
            this.lblAge.Name = "lblAge";
            this.lblAge.Padding = new System.Windows.Forms.Padding(1, 5, 5, 5);
            this.lblAge.Size = new System.Drawing.Size(65, 29);
            this.lblAge.TabIndex = 3;
            this.lblAge.Text = " (27, 여)";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.Options.UseBackColor = true;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(146, 147);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl15.Size = new System.Drawing.Size(273, 1);
            this.labelControl15.TabIndex = 6;
            // 
            // cboA33
            // 
            this.cboA33.AllowMouseWheel = true;
            this.cboA33.AutoSize = true;
            this.cboA33.BackColor = System.Drawing.SystemColors.Control;
            this.cboA33.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA33.ComboTextEdit = false;
            this.cboA33.ComboWith = 217;
            this.cboA33.DorpDownRows = 7;
            this.cboA33.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA33.Location = new System.Drawing.Point(221, 549);
            this.cboA33.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA33.Name = "cboA33";
            this.cboA33.PopupWidth = -1;
            this.cboA33.SearchBgColor = System.Drawing.Color.FromArgb(232, 236, 245);
            this.cboA33.SearchCode = "";
            this.cboA33.SearchForeColor = System.Drawing.Color.Black;
            this.cboA33.SearchIndex = 0;
            this.cboA33.SearchName = "";
            this.cboA33.Size = new System.Drawing.Size(197, 28);
            this.cboA33.TabIndex = 39;
            // 
            // cboA31
            // 
            this.cboA31.AllowMouseWheel = true;
            this.cboA31.AutoSize = true;
            this.cboA31.BackColor = System.Drawing.SystemColors.Control;
            this.cboA31.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA31.ComboTextEdit = false;
            this.cboA31.ComboWith = 217;
            this.cboA31.DorpDownRows = 7;
            this.cboA31.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA31.Location = new System.Drawing.Point(221, 514);
            this.cboA31.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA31.Name = "cboA31";
            this.cboA31.PopupWidth = -1;
            this.cboA31.SearchBgColor = System.Drawing.Color.FromArgb(232, 236, 245);
            this.cboA31.SearchCode = "";
            this.cboA31.SearchForeColor = System.Drawing.Color.Black;
            this.cboA31.SearchIndex = 0;
            this.cboA31.SearchName = "";
            this.cboA31.Size = new System.Drawing.Size(197, 28);
            this.cboA31.TabIndex = 37;
            // 
            // cboA02
            // 
            this.cboA02.AllowMouseWheel = true;
            this.cboA02.AutoSize = true;
            this.cboA02.BackColor = System.Drawing.SystemColors.Control;
            this.cboA02.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA02.ComboTextEdit = false;
            this.cboA02.ComboWith = 217;
            this.cboA02.DorpDownRows = 7;
            this.cboA02.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA02.Location = new System.Drawing.Point(221, 480);
            this.cboA02.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA02.Name = "cboA02";
            this.cboA02.PopupWidth = -1;
            this.cboA02.SearchBgColor = System.Drawing.Color.FromArgb(232, 236, 245);
            this.cboA02.SearchCode = "";
            this.cboA02.SearchForeColor = System.Drawing.Color.Black;
            this.cboA02.SearchIndex = 0;
            this.cboA02.SearchName = "";
            this.cboA02.Size = new System.Drawing.Size(197, 28);
            this.cboA02.TabIndex = 35;
            // 
            // cboA18
            // 
            this.cboA18.AllowMouseWheel = true;
            this.cboA18.AutoSize = true;
            this.cboA18.BackColor = System.Drawing.SystemColors.Control;
            this.cboA18.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA18.ComboTextEdit = false;
            this.cboA18.ComboWith = 217;
            this.cboA18.DorpDownRows = 7;
            this.cboA18.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA18.Location = new System.Drawing.Point(221, 445);
            this.cboA18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA18.Name = "cboA18";
            this.cboA18.PopupWidth = -1;
            this.cboA18.SearchBgColor = System.Drawing.Color.FromArgb(232, 236, 245);
            this.cboA18.SearchCode = "";
            this.cboA18.SearchForeColor = System.Drawing.Color.Black;
            this.cboA18.SearchIndex = 0;
            this.cboA18.SearchName = "";
            this.cboA18.Size = new System.Drawing.Size(197, 28);
            this.cboA18.TabIndex = 33;
            // 
            // cboA32
            // 
            this.cboA32.AllowMouseWheel = true;
            this.cboA32.AutoSize = true;
            this.cboA32.BackColor = System.Drawing.SystemColors.Control;
            this.cboA32.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA32.ComboTextEdit = false;
            this.cboA32.ComboWith = 217;
            this.cboA32.DorpDownRows = 7;
            this.cboA32.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA32.Location = new System.Drawing.Point(10, 549);
            this.cboA32.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA32.Name = "cboA32";
            this.cboA32.PopupWidth = -1;
            this.cboA32.SearchBgColor = System.Drawing.Color.FromArgb(233, 229, 243);
            this.cboA32.SearchCode = "";
            this.cboA32.SearchForeColor = System.Drawing.Color.Black;
            this.cboA32.SearchIndex = 0;
            this.cboA32.SearchName = "";
            this.cboA32.Size = new System.Drawing.Size(197, 28);
            this.cboA32.TabIndex = 38;
            // 
            // cboA23
            // 
            this.cboA23.AllowMouseWheel = true;
            this.cboA23.AutoSize = true;
            this.cboA23.BackColor = System.Drawing.SystemColors.Control;
            this.cboA23.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA23.ComboTextEdit = false;
            this.cboA23.ComboWith = 217;
            this.cboA23.DorpDownRows = 7;
            this.cboA23.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA23.Location = new System.Drawing.Point(10, 514);
            this.cboA23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA23.Name = "cboA23";
            this.cboA23.PopupWidth = -1;
            this.cboA23.SearchBgColor = System.Drawing.Color.FromArgb(233, 229, 243);
            this.cboA23.SearchCode = "";
            this.cboA23.SearchForeColor = System.Drawing.Color.Black;
            this.cboA23.SearchIndex = 0;
            this.cboA23.SearchName = "";
            this.cboA23.Size = new System.Drawing.Size(197, 28);
            this.cboA23.TabIndex = 36;
            // 
            // cboA01
            // 
            this.cboA01.AllowMouseWheel = true;
            this.cboA01.AutoSize = true;
            this.cboA01.BackColor = System.Drawing.SystemColors.Control;
            this.cboA01.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA01.ComboTextEdit = false;
            this.cboA01.ComboWith = 217;
            this.cboA01.DorpDownRows = 7;
            this.cboA01.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA01.Location = new System.Drawing.Point(10, 480);
            this.cboA01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA01.Name = "cboA01";
            this.cboA01.PopupWidth = -1;
            this.cboA01.SearchBgColor = System.Drawing.Color.FromArgb(233, 229, 243);
            this.cboA01.SearchCode = "";
            this.cboA01.SearchForeColor = System.Drawing.Color.Black;
            this.cboA01.SearchIndex = 0;
            this.cboA01.SearchName = "";
            this.cboA01.Size = new System.Drawing.Size(197, 28);
            this.cboA01.TabIndex = 34;
            // 
            // cboA10
            // 
            this.cboA10.AllowMouseWheel = true;
            this.cboA10.AutoSize = true;
            this.cboA10.BackColor = System.Drawing.SystemColors.Control;
            this.cboA10.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA10.ComboTextEdit = false;
            this.cboA10.ComboWith = 217;
            this.cboA10.DorpDownRows = 7;
            this.cboA10.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA10.Location = new System.Drawing.Point(10, 445);
            this.cboA10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA10.Name = "cboA10";
            this.cboA10.PopupWidth = -1;
            this.cboA10.SearchBgColor = System.Drawing.Color.FromArgb(233, 229, 243);
            this.cboA10.SearchCode = "";
            this.cboA10.SearchForeColor = System.Drawing.Color.Black;
            this.cboA10.SearchIndex = 0;
            this.cboA10.SearchName = "";
            this.cboA10.Size = new System.Drawing.Size(197, 28);
            this.cboA10.TabIndex = 32;
            // 
            // cboA03
            // 
            this.cboA03.AllowMouseWheel = true;
            this.cboA03.AutoSize = true;
            this.cboA03.BackColor = System.Drawing.SystemColors.Control;
            this.cboA03.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA03.ComboTextEdit = true;
            this.cboA03.ComboWith = 217;
            this.cboA03.DorpDownRows = 7;
            this.cboA03.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA03.Location = new System.Drawing.Point(221, 410);
            this.cboA03.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA03.Name = "cboA03";
            this.cboA03.PopupWidth = -1;
            this.cboA03.SearchBgColor = System.Drawing.Color.FromArgb(232, 236, 245);
            this.cboA03.SearchCode = "";
            this.cboA03.SearchForeColor = System.Drawing.Color.Black;
            this.cboA03.SearchIndex = 0;
            this.cboA03.SearchName = "";
            this.cboA03.Size = new System.Drawing.Size(197, 28);
            this.cboA03.TabIndex = 31;
            // 
            // cboA07
            // 
            this.cboA07.AllowMouseWheel = true;
            this.cboA07.AutoSize = true;
            this.cboA07.BackColor = System.Drawing.Color.FromArgb(232, 236, 245);
            this.cboA07.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboA07.ComboTextEdit = false;
            this.cboA07.ComboWith = 217;
            this.cboA07.DorpDownRows = 7;
            this.cboA07.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboA07.ForeColor = System.Drawing.Color.Black;
            this.cboA07.Location = new System.Drawing.Point(10, 410);
            this.cboA07.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboA07.Name = "cboA07";
            this.cboA07.PopupWidth = -1;
            this.cboA07.SearchBgColor = System.Drawing.Color.FromArgb(233, 229, 243);
            this.cboA07.SearchCode = "";
            this.cboA07.SearchForeColor = System.Drawing.Color.Black;
            this.cboA07.SearchIndex = 0;
            this.cboA07.SearchName = "";
            this.cboA07.Size = new System.Drawing.Size(197, 28);
            this.cboA07.TabIndex = 30;
            // 
            // ucDoctorCombo2
            // 
            this.ucDoctorCombo2.Binding = false;
            this.ucDoctorCombo2.Date = "";
            this.ucDoctorCombo2.DorpDownRows = 7;
            this.ucDoctorCombo2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucDoctorCombo2.Gubun = "N";
            this.ucDoctorCombo2.IncludeAll = false;
            this.ucDoctorCombo2.IncludeBlank = true;
            this.ucDoctorCombo2.IncludeDeflag = false;
            this.ucDoctorCombo2.Location = new System.Drawing.Point(242, 186);
            this.ucDoctorCombo2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucDoctorCombo2.Name = "ucDoctorCombo2";
            this.ucDoctorCombo2.PopupWidth = -1;
            this.ucDoctorCombo2.SearchCode = "";
            this.ucDoctorCombo2.SearchIndex = 0;
            this.ucDoctorCombo2.SearchName = "";
            this.ucDoctorCombo2.Size = new System.Drawing.Size(176, 26);
            this.ucDoctorCombo2.TabIndex = 10;
            // 
            // ucDoctorCombo1
            // 
            this.ucDoctorCombo1.Binding = false;
            this.ucDoctorCombo1.Date = "";
            this.ucDoctorCombo1.DorpDownRows = 7;
            this.ucDoctorCombo1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucDoctorCombo1.Gubun = "D";
            this.ucDoctorCombo1.IncludeAll = false;
            this.ucDoctorCombo1.IncludeBlank = true;
            this.ucDoctorCombo1.IncludeDeflag = false;
            this.ucDoctorCombo1.Location = new System.Drawing.Point(242, 154);
            this.ucDoctorCombo1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucDoctorCombo1.Name = "ucDoctorCombo1";
            this.ucDoctorCombo1.PopupWidth = -1;
            this.ucDoctorCombo1.SearchCode = "";
            this.ucDoctorCombo1.SearchIndex = 0;
            this.ucDoctorCombo1.SearchName = "";
            this.ucDoctorCombo1.Size = new System.Drawing.Size(176, 26);
            this.ucDoctorCombo1.TabIndex = 8;
            // 
            // pnlName
            // 
            this.pnlName.Controls.Add(this.lblUnionType);
            this.pnlName.Controls.Add(this.lblChart);
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Location = new System.Drawing.Point(149, 12);
            this.pnlName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(270, 32);
            this.pnlName.TabIndex = 1;
            // 
            // lblUnionType
            // 
            this.lblUnionType.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblUnionType.EditValue = "(건보)";
            this.lblUnionType.Enabled = false;
            this.lblUnionType.Location = new System.Drawing.Point(161, 0);
            this.lblUnionType.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.lblUnionType.Name = "lblUnionType";
            this.lblUnionType.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblUnionType.Properties.Appearance.Options.UseFont = true;
            this.lblUnionType.Properties.AutoHeight = false;
            this.lblUnionType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblUnionType.Properties.ReadOnly = true;
            this.lblUnionType.Size = new System.Drawing.Size(105, 32);
            this.lblUnionType.TabIndex = 2;
            // 
            // lblChart
            // 
            this.lblChart.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblChart.EditValue = "차트번호";
            this.lblChart.Location = new System.Drawing.Point(80, 0);
            this.lblChart.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.lblChart.Name = "lblChart";
            this.lblChart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblChart.Properties.Appearance.Options.UseFont = true;
            this.lblChart.Properties.AutoHeight = false;
            this.lblChart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblChart.Properties.ReadOnly = true;
            this.lblChart.Size = new System.Drawing.Size(81, 32);
            this.lblChart.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblName.EditValue = "환자이름";
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Properties.AllowFocused = false;
            this.lblName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName.Properties.Appearance.Options.UseFont = true;
            this.lblName.Properties.Appearance.Options.UseTextOptions = true;
            this.lblName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lblName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblName.Properties.ReadOnly = true;
            this.lblName.Size = new System.Drawing.Size(80, 30);
            this.lblName.TabIndex = 0;
            // 
            // BtnHealthApp
            // 
            this.BtnHealthApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnHealthApp.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.BtnHealthApp.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.BtnHealthApp.Appearance.Options.UseBackColor = true;
            this.BtnHealthApp.Appearance.Options.UseFont = true;
            this.BtnHealthApp.Location = new System.Drawing.Point(220, 740);
            this.BtnHealthApp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnHealthApp.Name = "BtnHealthApp";
            this.BtnHealthApp.Size = new System.Drawing.Size(108, 45);
            this.BtnHealthApp.TabIndex = 42;
            this.BtnHealthApp.Text = "저장/닫기";
            this.BtnHealthApp.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Location = new System.Drawing.Point(337, 740);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 45);
            this.btnClose.TabIndex = 43;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DetailPatientInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(427, 793);
            this.Controls.Add(this.BtnHealthApp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.lblAge);
            this.Controls.Add(this.lblSetting);
            this.Controls.Add(this.txtPostIt);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.cboA33);
            this.Controls.Add(this.cboA31);
            this.Controls.Add(this.cboA02);
            this.Controls.Add(this.cboA18);
            this.Controls.Add(this.cboA32);
            this.Controls.Add(this.cboA23);
            this.Controls.Add(this.cboA01);
            this.Controls.Add(this.cboA10);
            this.Controls.Add(this.cboA03);
            this.Controls.Add(this.cboA07);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.lblCRM);
            this.Controls.Add(this.lblIntroCnt);
            this.Controls.Add(this.lblRecall);
            this.Controls.Add(this.lblVisitTime);
            this.Controls.Add(this.lblFamily);
            this.Controls.Add(this.lblIntroducer);
            this.Controls.Add(this.lblAppDate);
            this.Controls.Add(this.lblLastDate);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucDoctorCombo2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ucDoctorCombo1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lblAddr);
            this.Controls.Add(this.lblCellphone);
            this.Controls.Add(this.lblBirthDate);
            this.Controls.Add(this.pnlName);
            this.Controls.Add(this.ImgPatient);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailPatientInfo";
            this.Text = "환자정보";
            this.Load += new System.EventHandler(this.DetailPatientInfo_Load);
            this.Shown += new System.EventHandler(this.DetailPatientInfo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgPatient.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostIt.Properties)).EndInit();
            this.pnlName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblUnionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PictureEdit ImgPatient;
        private DevExpress.XtraEditors.LabelControl lblBirthDate;
        private DevExpress.XtraEditors.LabelControl lblCellphone;
        private DevExpress.XtraEditors.LabelControl lblAddr;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private iProCloud.iProControl.ucDoctorCombo ucDoctorCombo1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private iProCloud.iProControl.ucDoctorCombo ucDoctorCombo2;
        private System.Windows.Forms.Panel panel1;
        private iProCloud.iProControl.TxControl.ucMedicalAlert ucMedicalAlert1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblLastDate;
        private DevExpress.XtraEditors.LabelControl lblAppDate;
        private DevExpress.XtraEditors.LabelControl lblIntroducer;
        private DevExpress.XtraEditors.LabelControl lblFamily;
        private DevExpress.XtraEditors.LabelControl lblCRM;
        private DevExpress.XtraEditors.LabelControl lblIntroCnt;
        private DevExpress.XtraEditors.LabelControl lblRecall;
        private DevExpress.XtraEditors.LabelControl lblVisitTime;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private iProCloud.iProControl.ucCombo cboA07;
        private iProCloud.iProControl.ucCombo cboA03;
        private iProCloud.iProControl.ucCombo cboA10;
        private iProCloud.iProControl.ucCombo cboA01;
        private iProCloud.iProControl.ucCombo cboA23;
        private iProCloud.iProControl.ucCombo cboA32;
        private iProCloud.iProControl.ucCombo cboA33;
        private iProCloud.iProControl.ucCombo cboA31;
        private iProCloud.iProControl.ucCombo cboA02;
        private iProCloud.iProControl.ucCombo cboA18;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.MemoEdit txtPostIt;
        private DevExpress.XtraEditors.LabelControl lblSetting;
        private DevExpress.XtraEditors.LabelControl lblAge;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.Panel pnlName;
        private DevExpress.XtraEditors.TextEdit lblChart;
        private DevExpress.XtraEditors.TextEdit lblName;
        private DevExpress.XtraEditors.SimpleButton BtnHealthApp;
        private DevExpress.XtraEditors.TextEdit lblUnionType;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
