namespace iProCloud.iProControl.RxControl
{
    partial class ucPatient
    {

        #region Windows Form Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPatient));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions10 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions11 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDropPicture = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindPicture = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetPicture = new DevExpress.XtraEditors.SimpleButton();
            this.ImgPatient = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.TxtCardNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtIssueDate = new DevExpress.XtraEditors.TextEdit();
            this.btnInsInfo = new DevExpress.XtraEditors.SimpleButton();
            this.mmoInsDetail = new DevExpress.XtraEditors.MemoEdit();
            this.chkDprt = new DevExpress.XtraEditors.CheckEdit();
            this.cboUnionType = new iProCloud.iProControl.ucCombo();
            this.TxtPibohum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.cboNurse = new iProCloud.iProControl.ucCombo();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ucMedicalAlert1 = new iProCloud.iProControl.TxControl.ucMedicalAlert();
            this.txtCaution = new DevExpress.XtraEditors.MemoEdit();
            this.btnGender = new DevExpress.XtraEditors.SimpleButton();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.txtSogaeType = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchAddr = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnFavorite = new DevExpress.XtraEditors.SimpleButton();
            this.cboSpecialType3 = new iProCloud.iProControl.ucCombo();
            this.cboSpecialType4 = new iProCloud.iProControl.ucCombo();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddr2 = new DevExpress.XtraEditors.LabelControl();
            this.cboSpecialType1 = new iProCloud.iProControl.ucCombo();
            this.cboSpecialType2 = new iProCloud.iProControl.ucCombo();
            this.lblAddr = new DevExpress.XtraEditors.LabelControl();
            this.chkAlertAppPrint = new DevExpress.XtraEditors.CheckEdit();
            this.chkForeigner = new DevExpress.XtraEditors.CheckEdit();
            this.chkGardianSMS = new DevExpress.XtraEditors.CheckEdit();
            this.chkKaKao = new DevExpress.XtraEditors.CheckEdit();
            this.chkSMS = new DevExpress.XtraEditors.CheckEdit();
            this.cboEmail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCrmGubun = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFavoriteAddr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ucSsn = new iProCloud.iProControl.ComControl.ucRRN();
            this.timFirstTime = new DevExpress.XtraEditors.TimeEdit();
            this.flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.btnPatientDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnPatientVisit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPatientSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPatientClear = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtLastDate = new DevExpress.XtraEditors.TextEdit();
            this.btnSujinja = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cboCounsel = new iProCloud.iProControl.ucCombo();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cboTendency = new iProCloud.iProControl.ucCombo();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cboSogaeType = new iProCloud.iProControl.ucCombo();
            this.cboNurse_old = new iProCloud.iProControl.ucDoctorCombo();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblSearchAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtemail = new DevExpress.XtraEditors.TextEdit();
            this.txtZipCode = new DevExpress.XtraEditors.TextEdit();
            this.txtAddr = new DevExpress.XtraEditors.TextEdit();
            this.chkLunar = new DevExpress.XtraEditors.CheckEdit();
            this.dteFirstDate = new DevExpress.XtraEditors.DateEdit();
            this.dteBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.btxAddrDetail = new DevExpress.XtraEditors.ButtonEdit();
            this.btxName = new DevExpress.XtraEditors.ButtonEdit();
            this.btxChartID = new DevExpress.XtraEditors.ButtonEdit();
            this.btxCellPhone = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.btnConsentForm = new DevExpress.XtraEditors.SimpleButton();
            this.contConst = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmConfirm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.contGongdan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.수진자격조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.자격조회일자지정조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.수진자자격조회가족증번호ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.수진자자격조회모바일건강보험증QRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.치석제거일자별조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.치석제거ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.노인틀니등록조회ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.무상수리등록조회ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.임플란트등록조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.틀니임플란트수가조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.금연치료참여자관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.금연치료상담내역ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.구순구개열신청조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.교정대상자등록조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.술전유아악정형ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.악궁확장ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.상악전치부교정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.악정형교정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.성장관찰ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.고정식교정장치ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.구개측호선ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.아동치과주치의등록광주세종ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의등록ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의변경ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의해지ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.서류공단치과관련서류ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.치석제거틀니임플란트금연치료ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.구강검진문진표결과통보서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.구강검진조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPatient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmoInsDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDprt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPibohum.Properties)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSogaeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlertAppPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForeigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGardianSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKaKao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCrmGubun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFavoriteAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timFirstTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFirstDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFirstDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxAddrDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxChartID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxCellPhone.Properties)).BeginInit();
            this.contConst.SuspendLayout();
            this.contGongdan.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.ImgPatient);
            this.pnlMain.Controls.Add(this.panelControl1);
            this.pnlMain.Controls.Add(this.pnlInfo);
            this.pnlMain.Controls.Add(this.btnConsentForm);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(759, 425);
            this.pnlMain.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDropPicture);
            this.panel1.Controls.Add(this.btnFindPicture);
            this.panel1.Controls.Add(this.btnGetPicture);
            this.panel1.Location = new System.Drawing.Point(5, 150);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 29);
            this.panel1.TabIndex = 1;
            // 
            // btnDropPicture
            // 
            this.btnDropPicture.AllowFocus = false;
            this.btnDropPicture.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnDropPicture.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnDropPicture.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDropPicture.Appearance.Options.UseBackColor = true;
            this.btnDropPicture.Appearance.Options.UseFont = true;
            this.btnDropPicture.Appearance.Options.UseForeColor = true;
            this.btnDropPicture.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDropPicture.Location = new System.Drawing.Point(104, 2);
            this.btnDropPicture.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDropPicture.Name = "btnDropPicture";
            this.btnDropPicture.Size = new System.Drawing.Size(49, 25);
            this.btnDropPicture.TabIndex = 2;
            this.btnDropPicture.Text = "삭제";
            this.btnDropPicture.Click += new System.EventHandler(this.BtnDropPicture_Click);
            // 
            // btnFindPicture
            // 
            this.btnFindPicture.AllowFocus = false;
            this.btnFindPicture.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnFindPicture.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnFindPicture.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFindPicture.Appearance.Options.UseBackColor = true;
            this.btnFindPicture.Appearance.Options.UseFont = true;
            this.btnFindPicture.Appearance.Options.UseForeColor = true;
            this.btnFindPicture.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFindPicture.Location = new System.Drawing.Point(54, 2);
            this.btnFindPicture.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnFindPicture.Name = "btnFindPicture";
            this.btnFindPicture.Size = new System.Drawing.Size(49, 25);
            this.btnFindPicture.TabIndex = 1;
            this.btnFindPicture.Text = "찾기";
            this.btnFindPicture.Click += new System.EventHandler(this.BtnFindPicture_Click);
            // 
            // btnGetPicture
            // 
            this.btnGetPicture.AllowFocus = false;
            this.btnGetPicture.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnGetPicture.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnGetPicture.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGetPicture.Appearance.Options.UseBackColor = true;
            this.btnGetPicture.Appearance.Options.UseFont = true;
            this.btnGetPicture.Appearance.Options.UseForeColor = true;
            this.btnGetPicture.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGetPicture.Location = new System.Drawing.Point(3, 2);
            this.btnGetPicture.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnGetPicture.Name = "btnGetPicture";
            this.btnGetPicture.Size = new System.Drawing.Size(50, 25);
            this.btnGetPicture.TabIndex = 0;
            this.btnGetPicture.Text = "촬영";
            this.btnGetPicture.Click += new System.EventHandler(this.BtnGetPicture_Click);
            // 
            // ImgPatient
            // 
            this.ImgPatient.Location = new System.Drawing.Point(5, 6);
            this.ImgPatient.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ImgPatient.Name = "ImgPatient";
            this.ImgPatient.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ImgPatient.Properties.Appearance.Options.UseFont = true;
            this.ImgPatient.Properties.Appearance.Options.UseTextOptions = true;
            this.ImgPatient.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ImgPatient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ImgPatient.Properties.NullText = "  촬영을 눌러주세요.";
            this.ImgPatient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.ImgPatient.Size = new System.Drawing.Size(156, 144);
            this.ImgPatient.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControl1.Controls.Add(this.TxtCardNumber);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtIssueDate);
            this.panelControl1.Controls.Add(this.btnInsInfo);
            this.panelControl1.Controls.Add(this.mmoInsDetail);
            this.panelControl1.Controls.Add(this.chkDprt);
            this.panelControl1.Controls.Add(this.cboUnionType);
            this.panelControl1.Controls.Add(this.TxtPibohum);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Location = new System.Drawing.Point(5, 207);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(156, 212);
            this.panelControl1.TabIndex = 3;
            // 
            // TxtCardNumber
            // 
            this.TxtCardNumber.EditValue = "";
            this.TxtCardNumber.Enabled = false;
            this.TxtCardNumber.Location = new System.Drawing.Point(45, 26);
            this.TxtCardNumber.Name = "TxtCardNumber";
            this.TxtCardNumber.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.TxtCardNumber.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtCardNumber.Properties.Appearance.Options.UseFont = true;
            this.TxtCardNumber.Properties.Appearance.Options.UseForeColor = true;
            this.TxtCardNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtCardNumber.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtCardNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.TxtCardNumber.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.TxtCardNumber.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtCardNumber.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtCardNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.TxtCardNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.TxtCardNumber.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.TxtCardNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.TxtCardNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TxtCardNumber.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.TxtCardNumber.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.TxtCardNumber.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtCardNumber.Properties.ReadOnly = true;
            this.TxtCardNumber.Size = new System.Drawing.Size(107, 22);
            this.TxtCardNumber.TabIndex = 10;
            this.TxtCardNumber.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 30);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 15);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "증번호";
            // 
            // txtIssueDate
            // 
            this.txtIssueDate.EditValue = "";
            this.txtIssueDate.Enabled = false;
            this.txtIssueDate.Location = new System.Drawing.Point(45, 74);
            this.txtIssueDate.Name = "txtIssueDate";
            this.txtIssueDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtIssueDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtIssueDate.Properties.Appearance.Options.UseFont = true;
            this.txtIssueDate.Properties.Appearance.Options.UseForeColor = true;
            this.txtIssueDate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIssueDate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtIssueDate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtIssueDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtIssueDate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtIssueDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtIssueDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtIssueDate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txtIssueDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtIssueDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtIssueDate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtIssueDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtIssueDate.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtIssueDate.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtIssueDate.Properties.ReadOnly = true;
            this.txtIssueDate.Size = new System.Drawing.Size(107, 22);
            this.txtIssueDate.TabIndex = 5;
            // 
            // btnInsInfo
            // 
            this.btnInsInfo.AllowFocus = false;
            this.btnInsInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnInsInfo.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnInsInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnInsInfo.Appearance.Options.UseBackColor = true;
            this.btnInsInfo.Appearance.Options.UseFont = true;
            this.btnInsInfo.Appearance.Options.UseForeColor = true;
            this.btnInsInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnInsInfo.Location = new System.Drawing.Point(4, 99);
            this.btnInsInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnInsInfo.Name = "btnInsInfo";
            this.btnInsInfo.Size = new System.Drawing.Size(63, 25);
            this.btnInsInfo.TabIndex = 6;
            this.btnInsInfo.Text = "상세정보";
            this.btnInsInfo.Click += new System.EventHandler(this.btnInsInfo_Click);
            // 
            // mmoInsDetail
            // 
            this.mmoInsDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mmoInsDetail.Location = new System.Drawing.Point(4, 125);
            this.mmoInsDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mmoInsDetail.Name = "mmoInsDetail";
            this.mmoInsDetail.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.mmoInsDetail.Properties.Appearance.Options.UseFont = true;
            this.mmoInsDetail.Properties.ReadOnly = true;
            this.mmoInsDetail.Size = new System.Drawing.Size(148, 84);
            this.mmoInsDetail.TabIndex = 8;
            // 
            // chkDprt
            // 
            this.chkDprt.Location = new System.Drawing.Point(77, 102);
            this.chkDprt.Name = "chkDprt";
            this.chkDprt.Properties.AllowFocused = false;
            this.chkDprt.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.chkDprt.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkDprt.Properties.Appearance.Options.UseFont = true;
            this.chkDprt.Properties.Appearance.Options.UseForeColor = true;
            this.chkDprt.Properties.Caption = "출국 여부";
            this.chkDprt.Size = new System.Drawing.Size(74, 20);
            this.chkDprt.TabIndex = 7;
            this.chkDprt.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // cboUnionType
            // 
            this.cboUnionType.AllowMouseWheel = true;
            this.cboUnionType.AutoSize = true;
            this.cboUnionType.BackColor = System.Drawing.SystemColors.Control;
            this.cboUnionType.ComboFont = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.cboUnionType.ComboTextEdit = false;
            this.cboUnionType.ComboWith = 150;
            this.cboUnionType.DorpDownRows = 7;
            this.cboUnionType.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.cboUnionType.ForeColor = System.Drawing.Color.Black;
            this.cboUnionType.Location = new System.Drawing.Point(45, 2);
            this.cboUnionType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboUnionType.Name = "cboUnionType";
            this.cboUnionType.PopupWidth = 97;
            this.cboUnionType.SearchBgColor = System.Drawing.Color.White;
            this.cboUnionType.SearchCode = "";
            this.cboUnionType.SearchForeColor = System.Drawing.Color.Black;
            this.cboUnionType.SearchIndex = 0;
            this.cboUnionType.SearchName = "";
            this.cboUnionType.Size = new System.Drawing.Size(107, 23);
            this.cboUnionType.TabIndex = 1;
            this.cboUnionType.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboUnionType_DTComboSelectedValue);
            // 
            // TxtPibohum
            // 
            this.TxtPibohum.EditValue = "";
            this.TxtPibohum.Enabled = false;
            this.TxtPibohum.Location = new System.Drawing.Point(45, 50);
            this.TxtPibohum.Name = "TxtPibohum";
            this.TxtPibohum.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.TxtPibohum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtPibohum.Properties.Appearance.Options.UseFont = true;
            this.TxtPibohum.Properties.Appearance.Options.UseForeColor = true;
            this.TxtPibohum.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtPibohum.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtPibohum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.TxtPibohum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.TxtPibohum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtPibohum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtPibohum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.TxtPibohum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.TxtPibohum.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.TxtPibohum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.TxtPibohum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TxtPibohum.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.TxtPibohum.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.TxtPibohum.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtPibohum.Properties.ReadOnly = true;
            this.TxtPibohum.Size = new System.Drawing.Size(107, 22);
            this.TxtPibohum.TabIndex = 3;
            this.TxtPibohum.TabStop = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(5, 78);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 15);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "취득일";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(5, 6);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 15);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "구   분";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 54);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 15);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "가입자";
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInfo.Controls.Add(this.cboNurse);
            this.pnlInfo.Controls.Add(this.pnlTop);
            this.pnlInfo.Controls.Add(this.btnGender);
            this.pnlInfo.Controls.Add(this.txtAge);
            this.pnlInfo.Controls.Add(this.txtSogaeType);
            this.pnlInfo.Controls.Add(this.btnSearchAddr);
            this.pnlInfo.Controls.Add(this.labelControl3);
            this.pnlInfo.Controls.Add(this.btnFavorite);
            this.pnlInfo.Controls.Add(this.cboSpecialType3);
            this.pnlInfo.Controls.Add(this.cboSpecialType4);
            this.pnlInfo.Controls.Add(this.labelControl10);
            this.pnlInfo.Controls.Add(this.lblAddr2);
            this.pnlInfo.Controls.Add(this.cboSpecialType1);
            this.pnlInfo.Controls.Add(this.cboSpecialType2);
            this.pnlInfo.Controls.Add(this.lblAddr);
            this.pnlInfo.Controls.Add(this.chkAlertAppPrint);
            this.pnlInfo.Controls.Add(this.chkForeigner);
            this.pnlInfo.Controls.Add(this.chkGardianSMS);
            this.pnlInfo.Controls.Add(this.chkKaKao);
            this.pnlInfo.Controls.Add(this.chkSMS);
            this.pnlInfo.Controls.Add(this.cboEmail);
            this.pnlInfo.Controls.Add(this.cboCrmGubun);
            this.pnlInfo.Controls.Add(this.cboFavoriteAddr);
            this.pnlInfo.Controls.Add(this.ucSsn);
            this.pnlInfo.Controls.Add(this.timFirstTime);
            this.pnlInfo.Controls.Add(this.flyoutPanel1);
            this.pnlInfo.Controls.Add(this.btnPatientDelete);
            this.pnlInfo.Controls.Add(this.btnPatientVisit);
            this.pnlInfo.Controls.Add(this.btnPatientSave);
            this.pnlInfo.Controls.Add(this.btnPatientClear);
            this.pnlInfo.Controls.Add(this.labelControl21);
            this.pnlInfo.Controls.Add(this.txtLastDate);
            this.pnlInfo.Controls.Add(this.btnSujinja);
            this.pnlInfo.Controls.Add(this.labelControl14);
            this.pnlInfo.Controls.Add(this.cboCounsel);
            this.pnlInfo.Controls.Add(this.labelControl15);
            this.pnlInfo.Controls.Add(this.labelControl13);
            this.pnlInfo.Controls.Add(this.cboTendency);
            this.pnlInfo.Controls.Add(this.labelControl12);
            this.pnlInfo.Controls.Add(this.cboSogaeType);
            this.pnlInfo.Controls.Add(this.cboNurse_old);
            this.pnlInfo.Controls.Add(this.cboDoctor);
            this.pnlInfo.Controls.Add(this.labelControl9);
            this.pnlInfo.Controls.Add(this.labelControl8);
            this.pnlInfo.Controls.Add(this.lblSearchAddress);
            this.pnlInfo.Controls.Add(this.labelControl7);
            this.pnlInfo.Controls.Add(this.labelControl6);
            this.pnlInfo.Controls.Add(this.labelControl2);
            this.pnlInfo.Controls.Add(this.labelControl5);
            this.pnlInfo.Controls.Add(this.labelControl24);
            this.pnlInfo.Controls.Add(this.labelControl22);
            this.pnlInfo.Controls.Add(this.txtemail);
            this.pnlInfo.Controls.Add(this.txtZipCode);
            this.pnlInfo.Controls.Add(this.txtAddr);
            this.pnlInfo.Controls.Add(this.chkLunar);
            this.pnlInfo.Controls.Add(this.dteFirstDate);
            this.pnlInfo.Controls.Add(this.dteBirthDate);
            this.pnlInfo.Controls.Add(this.btxAddrDetail);
            this.pnlInfo.Controls.Add(this.btxName);
            this.pnlInfo.Controls.Add(this.btxChartID);
            this.pnlInfo.Controls.Add(this.btxCellPhone);
            this.pnlInfo.Controls.Add(this.labelControl16);
            this.pnlInfo.Location = new System.Drawing.Point(164, 6);
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(590, 413);
            this.pnlInfo.TabIndex = 4;
            // 
            // cboNurse
            // 
            this.cboNurse.AllowMouseWheel = true;
            this.cboNurse.AutoSize = true;
            this.cboNurse.BackColor = System.Drawing.SystemColors.Control;
            this.cboNurse.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboNurse.ComboTextEdit = false;
            this.cboNurse.ComboWith = 217;
            this.cboNurse.DorpDownRows = 7;
            this.cboNurse.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboNurse.Location = new System.Drawing.Point(272, 216);
            this.cboNurse.Margin = new System.Windows.Forms.Padding(4);
            this.cboNurse.Name = "cboNurse";
            this.cboNurse.PopupWidth = 113;
            this.cboNurse.SearchBgColor = System.Drawing.Color.White;
            this.cboNurse.SearchCode = "";
            this.cboNurse.SearchForeColor = System.Drawing.Color.Black;
            this.cboNurse.SearchIndex = 0;
            this.cboNurse.SearchName = "";
            this.cboNurse.Size = new System.Drawing.Size(113, 26);
            this.cboNurse.TabIndex = 36;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.ucMedicalAlert1);
            this.pnlTop.Controls.Add(this.txtCaution);
            this.pnlTop.Location = new System.Drawing.Point(5, 5);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(577, 34);
            this.pnlTop.TabIndex = 1201;
            // 
            // ucMedicalAlert1
            // 
            this.ucMedicalAlert1.AutoSize = true;
            this.ucMedicalAlert1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMedicalAlert1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ucMedicalAlert1.Location = new System.Drawing.Point(0, 0);
            this.ucMedicalAlert1.Margin = new System.Windows.Forms.Padding(0);
            this.ucMedicalAlert1.Name = "ucMedicalAlert1";
            this.ucMedicalAlert1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ucMedicalAlert1.PatientInfo = null;
            this.ucMedicalAlert1.Size = new System.Drawing.Size(368, 34);
            this.ucMedicalAlert1.TabIndex = 0;
            this.ucMedicalAlert1.TabStop = false;
            this.ucMedicalAlert1.TreatDoctor = null;
            // 
            // txtCaution
            // 
            this.txtCaution.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtCaution.EditValue = "주의사항주의사항주의사항주의사항주의사항주의사항";
            this.txtCaution.Location = new System.Drawing.Point(368, 0);
            this.txtCaution.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCaution.Name = "txtCaution";
            this.txtCaution.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCaution.Properties.Appearance.Options.UseFont = true;
            this.txtCaution.Properties.NullText = "주의사항";
            this.txtCaution.Properties.ReadOnly = true;
            this.txtCaution.Size = new System.Drawing.Size(209, 34);
            this.txtCaution.TabIndex = 1200;
            this.txtCaution.TabStop = false;
            this.txtCaution.DoubleClick += new System.EventHandler(this.txtCaution_DoubleClick);
            // 
            // btnGender
            // 
            this.btnGender.AllowFocus = false;
            this.btnGender.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnGender.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnGender.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGender.Appearance.Options.UseBackColor = true;
            this.btnGender.Appearance.Options.UseFont = true;
            this.btnGender.Appearance.Options.UseForeColor = true;
            this.btnGender.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGender.Location = new System.Drawing.Point(526, 71);
            this.btnGender.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnGender.Name = "btnGender";
            this.btnGender.Size = new System.Drawing.Size(22, 26);
            this.btnGender.TabIndex = 12;
            this.btnGender.TabStop = false;
            this.btnGender.Text = "남";
            this.btnGender.Click += new System.EventHandler(this.BtnGender_Click);
            // 
            // txtAge
            // 
            this.txtAge.EditValue = "5세(65개월)";
            this.txtAge.Location = new System.Drawing.Point(437, 71);
            this.txtAge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.AllowFocused = false;
            this.txtAge.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAge.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtAge.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAge.Properties.Appearance.Options.UseBackColor = true;
            this.txtAge.Properties.Appearance.Options.UseFont = true;
            this.txtAge.Properties.Appearance.Options.UseForeColor = true;
            this.txtAge.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAge.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtAge.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAge.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtAge.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtAge.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAge.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAge.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtAge.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtAge.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAge.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtAge.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtAge.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtAge.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtAge.Properties.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(91, 26);
            this.txtAge.TabIndex = 11;
            this.txtAge.TabStop = false;
            // 
            // txtSogaeType
            // 
            this.txtSogaeType.EditValue = "";
            this.txtSogaeType.EnterMoveNextControl = true;
            this.txtSogaeType.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSogaeType.Location = new System.Drawing.Point(213, 288);
            this.txtSogaeType.Name = "txtSogaeType";
            this.txtSogaeType.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtSogaeType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSogaeType.Properties.Appearance.Options.UseFont = true;
            this.txtSogaeType.Properties.Appearance.Options.UseForeColor = true;
            this.txtSogaeType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtSogaeType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtSogaeType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtSogaeType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSogaeType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSogaeType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSogaeType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSogaeType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtSogaeType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtSogaeType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSogaeType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSogaeType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtSogaeType.Size = new System.Drawing.Size(135, 26);
            this.txtSogaeType.TabIndex = 46;
            this.txtSogaeType.Visible = false;
            // 
            // btnSearchAddr
            // 
            this.btnSearchAddr.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearchAddr.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnSearchAddr.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearchAddr.Appearance.Options.UseBackColor = true;
            this.btnSearchAddr.Appearance.Options.UseFont = true;
            this.btnSearchAddr.Appearance.Options.UseForeColor = true;
            this.btnSearchAddr.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSearchAddr.Location = new System.Drawing.Point(253, 129);
            this.btnSearchAddr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSearchAddr.Name = "btnSearchAddr";
            this.btnSearchAddr.Size = new System.Drawing.Size(39, 26);
            this.btnSearchAddr.TabIndex = 22;
            this.btnSearchAddr.Text = "검색";
            this.btnSearchAddr.Click += new System.EventHandler(this.btnSearchAddr_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(346, 248);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 20);
            this.labelControl3.TabIndex = 40;
            this.labelControl3.Text = "/";
            // 
            // btnFavorite
            // 
            this.btnFavorite.Appearance.BackColor = System.Drawing.Color.White;
            this.btnFavorite.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnFavorite.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnFavorite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFavorite.Appearance.Options.UseBackColor = true;
            this.btnFavorite.Appearance.Options.UseBorderColor = true;
            this.btnFavorite.Appearance.Options.UseFont = true;
            this.btnFavorite.Appearance.Options.UseForeColor = true;
            this.btnFavorite.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnFavorite.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFavorite.ImageOptions.SvgImage")));
            this.btnFavorite.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.btnFavorite.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnFavorite.Location = new System.Drawing.Point(296, 130);
            this.btnFavorite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnFavorite.Name = "btnFavorite";
            this.btnFavorite.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFavorite.Size = new System.Drawing.Size(26, 25);
            this.btnFavorite.TabIndex = 23;
            this.btnFavorite.ToolTip = "자주 사용하는 주소를 설정";
            this.btnFavorite.Click += new System.EventHandler(this.btnFavorite_Click);
            // 
            // cboSpecialType3
            // 
            this.cboSpecialType3.AllowMouseWheel = true;
            this.cboSpecialType3.AutoSize = true;
            this.cboSpecialType3.BackColor = System.Drawing.SystemColors.Control;
            this.cboSpecialType3.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboSpecialType3.ComboTextEdit = false;
            this.cboSpecialType3.ComboWith = 150;
            this.cboSpecialType3.DorpDownRows = 7;
            this.cboSpecialType3.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboSpecialType3.ForeColor = System.Drawing.Color.Black;
            this.cboSpecialType3.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboSpecialType3.Location = new System.Drawing.Point(76, 346);
            this.cboSpecialType3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboSpecialType3.Name = "cboSpecialType3";
            this.cboSpecialType3.PopupWidth = 135;
            this.cboSpecialType3.SearchBgColor = System.Drawing.Color.White;
            this.cboSpecialType3.SearchCode = "";
            this.cboSpecialType3.SearchForeColor = System.Drawing.Color.Black;
            this.cboSpecialType3.SearchIndex = 0;
            this.cboSpecialType3.SearchName = "";
            this.cboSpecialType3.Size = new System.Drawing.Size(135, 26);
            this.cboSpecialType3.TabIndex = 50;
            this.cboSpecialType3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboSpecialType4
            // 
            this.cboSpecialType4.AllowMouseWheel = true;
            this.cboSpecialType4.AutoSize = true;
            this.cboSpecialType4.BackColor = System.Drawing.SystemColors.Control;
            this.cboSpecialType4.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboSpecialType4.ComboTextEdit = false;
            this.cboSpecialType4.ComboWith = 150;
            this.cboSpecialType4.DorpDownRows = 7;
            this.cboSpecialType4.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboSpecialType4.ForeColor = System.Drawing.Color.Black;
            this.cboSpecialType4.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboSpecialType4.Location = new System.Drawing.Point(213, 346);
            this.cboSpecialType4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboSpecialType4.Name = "cboSpecialType4";
            this.cboSpecialType4.PopupWidth = 135;
            this.cboSpecialType4.SearchBgColor = System.Drawing.Color.White;
            this.cboSpecialType4.SearchCode = "";
            this.cboSpecialType4.SearchForeColor = System.Drawing.Color.Black;
            this.cboSpecialType4.SearchIndex = 0;
            this.cboSpecialType4.SearchName = "";
            this.cboSpecialType4.Size = new System.Drawing.Size(135, 26);
            this.cboSpecialType4.TabIndex = 51;
            this.cboSpecialType4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl10.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseBorderColor = true;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(5, 317);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(68, 55);
            this.labelControl10.TabIndex = 47;
            this.labelControl10.Text = "고객구분";
            // 
            // lblAddr2
            // 
            this.lblAddr2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblAddr2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblAddr2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.lblAddr2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAddr2.Appearance.Options.UseBackColor = true;
            this.lblAddr2.Appearance.Options.UseBorderColor = true;
            this.lblAddr2.Appearance.Options.UseFont = true;
            this.lblAddr2.Appearance.Options.UseForeColor = true;
            this.lblAddr2.Appearance.Options.UseTextOptions = true;
            this.lblAddr2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAddr2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddr2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblAddr2.Location = new System.Drawing.Point(5, 187);
            this.lblAddr2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblAddr2.Name = "lblAddr2";
            this.lblAddr2.Size = new System.Drawing.Size(68, 26);
            this.lblAddr2.TabIndex = 27;
            this.lblAddr2.Text = "상세주소";
            // 
            // cboSpecialType1
            // 
            this.cboSpecialType1.AllowMouseWheel = true;
            this.cboSpecialType1.AutoSize = true;
            this.cboSpecialType1.BackColor = System.Drawing.SystemColors.Control;
            this.cboSpecialType1.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboSpecialType1.ComboTextEdit = false;
            this.cboSpecialType1.ComboWith = 150;
            this.cboSpecialType1.DorpDownRows = 7;
            this.cboSpecialType1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboSpecialType1.ForeColor = System.Drawing.Color.Black;
            this.cboSpecialType1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboSpecialType1.Location = new System.Drawing.Point(76, 317);
            this.cboSpecialType1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboSpecialType1.Name = "cboSpecialType1";
            this.cboSpecialType1.PopupWidth = 135;
            this.cboSpecialType1.SearchBgColor = System.Drawing.Color.White;
            this.cboSpecialType1.SearchCode = "";
            this.cboSpecialType1.SearchForeColor = System.Drawing.Color.Black;
            this.cboSpecialType1.SearchIndex = 0;
            this.cboSpecialType1.SearchName = "";
            this.cboSpecialType1.Size = new System.Drawing.Size(135, 26);
            this.cboSpecialType1.TabIndex = 48;
            this.cboSpecialType1.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboSpecialType1_DTComboSelectedValue);
            this.cboSpecialType1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboSpecialType2
            // 
            this.cboSpecialType2.AllowMouseWheel = true;
            this.cboSpecialType2.AutoSize = true;
            this.cboSpecialType2.BackColor = System.Drawing.SystemColors.Control;
            this.cboSpecialType2.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboSpecialType2.ComboTextEdit = false;
            this.cboSpecialType2.ComboWith = 150;
            this.cboSpecialType2.DorpDownRows = 7;
            this.cboSpecialType2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboSpecialType2.ForeColor = System.Drawing.Color.Black;
            this.cboSpecialType2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboSpecialType2.Location = new System.Drawing.Point(213, 317);
            this.cboSpecialType2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboSpecialType2.Name = "cboSpecialType2";
            this.cboSpecialType2.PopupWidth = 135;
            this.cboSpecialType2.SearchBgColor = System.Drawing.Color.White;
            this.cboSpecialType2.SearchCode = "";
            this.cboSpecialType2.SearchForeColor = System.Drawing.Color.Black;
            this.cboSpecialType2.SearchIndex = 0;
            this.cboSpecialType2.SearchName = "";
            this.cboSpecialType2.Size = new System.Drawing.Size(135, 26);
            this.cboSpecialType2.TabIndex = 49;
            this.cboSpecialType2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // lblAddr
            // 
            this.lblAddr.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblAddr.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblAddr.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.lblAddr.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAddr.Appearance.Options.UseBackColor = true;
            this.lblAddr.Appearance.Options.UseBorderColor = true;
            this.lblAddr.Appearance.Options.UseFont = true;
            this.lblAddr.Appearance.Options.UseForeColor = true;
            this.lblAddr.Appearance.Options.UseTextOptions = true;
            this.lblAddr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAddr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddr.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblAddr.Location = new System.Drawing.Point(5, 158);
            this.lblAddr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new System.Drawing.Size(68, 26);
            this.lblAddr.TabIndex = 24;
            this.lblAddr.Text = "자택주소";
            // 
            // chkAlertAppPrint
            // 
            this.chkAlertAppPrint.Location = new System.Drawing.Point(514, 246);
            this.chkAlertAppPrint.Name = "chkAlertAppPrint";
            this.chkAlertAppPrint.Properties.AllowFocused = false;
            this.chkAlertAppPrint.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.chkAlertAppPrint.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAlertAppPrint.Properties.Appearance.Options.UseFont = true;
            this.chkAlertAppPrint.Properties.Appearance.Options.UseForeColor = true;
            this.chkAlertAppPrint.Properties.Caption = "예약증";
            this.chkAlertAppPrint.Size = new System.Drawing.Size(68, 24);
            this.chkAlertAppPrint.TabIndex = 42;
            this.chkAlertAppPrint.TabStop = false;
            this.chkAlertAppPrint.ToolTip = "예약 시 예약증 출력 여부 팝업이 뜹니다.\r\n*iProCloud와 카드 단말기 연동 사용시 사용 가능";
            this.chkAlertAppPrint.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkForeigner
            // 
            this.chkForeigner.Location = new System.Drawing.Point(514, 102);
            this.chkForeigner.Name = "chkForeigner";
            this.chkForeigner.Properties.AllowFocused = false;
            this.chkForeigner.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.chkForeigner.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkForeigner.Properties.Appearance.Options.UseFont = true;
            this.chkForeigner.Properties.Appearance.Options.UseForeColor = true;
            this.chkForeigner.Properties.Caption = "외국인";
            this.chkForeigner.Size = new System.Drawing.Size(68, 24);
            this.chkForeigner.TabIndex = 19;
            this.chkForeigner.TabStop = false;
            this.chkForeigner.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkGardianSMS
            // 
            this.chkGardianSMS.Location = new System.Drawing.Point(324, 102);
            this.chkGardianSMS.Name = "chkGardianSMS";
            this.chkGardianSMS.Properties.AllowFocused = false;
            this.chkGardianSMS.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.chkGardianSMS.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkGardianSMS.Properties.Appearance.Options.UseFont = true;
            this.chkGardianSMS.Properties.Appearance.Options.UseForeColor = true;
            this.chkGardianSMS.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.chkGardianSMS.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.chkGardianSMS.Properties.AppearanceDisabled.Options.UseFont = true;
            this.chkGardianSMS.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkGardianSMS.Properties.Caption = "보호자발송";
            this.chkGardianSMS.Size = new System.Drawing.Size(98, 24);
            this.chkGardianSMS.TabIndex = 17;
            this.chkGardianSMS.TabStop = false;
            this.chkGardianSMS.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkKaKao
            // 
            this.chkKaKao.Location = new System.Drawing.Point(434, 102);
            this.chkKaKao.Name = "chkKaKao";
            this.chkKaKao.Properties.AllowFocused = false;
            this.chkKaKao.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.chkKaKao.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkKaKao.Properties.Appearance.Options.UseFont = true;
            this.chkKaKao.Properties.Appearance.Options.UseForeColor = true;
            this.chkKaKao.Properties.Caption = "알림톡";
            this.chkKaKao.Size = new System.Drawing.Size(68, 24);
            this.chkKaKao.TabIndex = 18;
            this.chkKaKao.TabStop = false;
            this.chkKaKao.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkSMS
            // 
            this.chkSMS.Location = new System.Drawing.Point(259, 102);
            this.chkSMS.Name = "chkSMS";
            this.chkSMS.Properties.AllowFocused = false;
            this.chkSMS.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.chkSMS.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkSMS.Properties.Appearance.Options.UseFont = true;
            this.chkSMS.Properties.Appearance.Options.UseForeColor = true;
            this.chkSMS.Properties.Caption = "SMS";
            this.chkSMS.Size = new System.Drawing.Size(53, 24);
            this.chkSMS.TabIndex = 16;
            this.chkSMS.TabStop = false;
            this.chkSMS.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // cboEmail
            // 
            this.cboEmail.EditValue = "outlook.com";
            this.cboEmail.EnterMoveNextControl = true;
            this.cboEmail.Location = new System.Drawing.Point(457, 187);
            this.cboEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboEmail.Name = "cboEmail";
            this.cboEmail.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboEmail.Properties.Appearance.Options.UseFont = true;
            this.cboEmail.Properties.Appearance.Options.UseForeColor = true;
            this.cboEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEmail.Size = new System.Drawing.Size(125, 26);
            this.cboEmail.TabIndex = 33;
            this.cboEmail.SelectedValueChanged += new System.EventHandler(this.cbo_SelectedValueChanged);
            this.cboEmail.Enter += new System.EventHandler(this.cboEmail_Enter);
            this.cboEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            this.cboEmail.Leave += new System.EventHandler(this.cboEmail_Leave);
            // 
            // cboCrmGubun
            // 
            this.cboCrmGubun.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboCrmGubun.Location = new System.Drawing.Point(440, 288);
            this.cboCrmGubun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboCrmGubun.Name = "cboCrmGubun";
            this.cboCrmGubun.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboCrmGubun.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboCrmGubun.Properties.Appearance.Options.UseFont = true;
            this.cboCrmGubun.Properties.Appearance.Options.UseForeColor = true;
            this.cboCrmGubun.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboCrmGubun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCrmGubun.Size = new System.Drawing.Size(142, 26);
            this.cboCrmGubun.TabIndex = 53;
            this.cboCrmGubun.SelectedValueChanged += new System.EventHandler(this.cboCrmGubun_DTComboSelectedValue);
            this.cboCrmGubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboFavoriteAddr
            // 
            this.cboFavoriteAddr.EditValue = "예시동";
            this.cboFavoriteAddr.EnterMoveNextControl = true;
            this.cboFavoriteAddr.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboFavoriteAddr.Location = new System.Drawing.Point(76, 129);
            this.cboFavoriteAddr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFavoriteAddr.Name = "cboFavoriteAddr";
            this.cboFavoriteAddr.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboFavoriteAddr.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboFavoriteAddr.Properties.Appearance.Options.UseFont = true;
            this.cboFavoriteAddr.Properties.Appearance.Options.UseForeColor = true;
            this.cboFavoriteAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFavoriteAddr.Size = new System.Drawing.Size(178, 26);
            this.cboFavoriteAddr.TabIndex = 21;
            this.cboFavoriteAddr.SelectedIndexChanged += new System.EventHandler(this.cboFavoriteAddr_SelectedIndexChanged);
            this.cboFavoriteAddr.SelectedValueChanged += new System.EventHandler(this.cbo_SelectedValueChanged);
            this.cboFavoriteAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CboFavoriteAddr_KeyDown);
            // 
            // ucSsn
            // 
            this.ucSsn.BackColor = System.Drawing.Color.Transparent;
            this.ucSsn.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ucSsn.ForeColor = System.Drawing.Color.Black;
            this.ucSsn.Location = new System.Drawing.Point(74, 69);
            this.ucSsn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSsn.MinimumSize = new System.Drawing.Size(148, 27);
            this.ucSsn.Name = "ucSsn";
            this.ucSsn.RRN = "900101-1000000";
            this.ucSsn.RRNLeft = "900101";
            this.ucSsn.Size = new System.Drawing.Size(156, 30);
            this.ucSsn.TabIndex = 7;
            this.ucSsn.RRNChanged += new iProCloud.iProControl.ComControl.ucRRN.EventHandleRRNChanged(this.ucSsn_RRNChanged);
            // 
            // timFirstTime
            // 
            this.timFirstTime.EditValue = new System.DateTime(2023, 6, 8, 0, 0, 0, 0);
            this.timFirstTime.Location = new System.Drawing.Point(272, 245);
            this.timFirstTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timFirstTime.Name = "timFirstTime";
            this.timFirstTime.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.timFirstTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.timFirstTime.Properties.Appearance.Options.UseFont = true;
            this.timFirstTime.Properties.Appearance.Options.UseForeColor = true;
            this.timFirstTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timFirstTime.Properties.MaskSettings.Set("mask", "HH:mm");
            this.timFirstTime.Properties.MaskSettings.Set("culture", null);
            this.timFirstTime.Size = new System.Drawing.Size(71, 26);
            this.timFirstTime.TabIndex = 39;
            this.timFirstTime.TabStop = false;
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flyoutPanel1.Appearance.Options.UseFont = true;
            this.flyoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel1.Location = new System.Drawing.Point(685, 262);
            this.flyoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Hovered.Font = new System.Drawing.Font("맑은 고딕", 9.749999F, System.Drawing.FontStyle.Bold);
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Hovered.Options.UseFont = true;
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Normal.Font = new System.Drawing.Font("맑은 고딕", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Normal.Options.UseFont = true;
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Pressed.Font = new System.Drawing.Font("맑은 고딕", 9.749999F, System.Drawing.FontStyle.Bold);
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Pressed.Options.UseFont = true;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelHeight = 57;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            buttonImageOptions10.Image = global::iProCloud.Properties.Resources.addpatient_36;
            buttonImageOptions11.Image = global::iProCloud.Properties.Resources.search_36;
            this.flyoutPanel1.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("신환등록", true, buttonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.Utils.PeekFormButton("환자검색", true, buttonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false)});
            this.flyoutPanel1.OptionsButtonPanel.ShowButtonPanel = true;
            this.flyoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 57);
            this.flyoutPanel1.Size = new System.Drawing.Size(518, 148);
            this.flyoutPanel1.TabIndex = 60;
            this.flyoutPanel1.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.flyoutPanel1_ButtonClick);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.flyoutPanelControl1.Appearance.Options.UseBackColor = true;
            this.flyoutPanelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.flyoutPanelControl1.Controls.Add(this.labelControl23);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(516, 89);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(42, 29);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(209, 25);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "등록된 환자가 없습니다.";
            // 
            // btnPatientDelete
            // 
            this.btnPatientDelete.AllowFocus = false;
            this.btnPatientDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPatientDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnPatientDelete.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnPatientDelete.Appearance.Options.UseBackColor = true;
            this.btnPatientDelete.Appearance.Options.UseFont = true;
            this.btnPatientDelete.Appearance.Options.UseForeColor = true;
            this.btnPatientDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPatientDelete.Location = new System.Drawing.Point(5, 378);
            this.btnPatientDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPatientDelete.Name = "btnPatientDelete";
            this.btnPatientDelete.Size = new System.Drawing.Size(72, 29);
            this.btnPatientDelete.TabIndex = 61;
            this.btnPatientDelete.TabStop = false;
            this.btnPatientDelete.Text = "환자삭제";
            this.btnPatientDelete.Click += new System.EventHandler(this.btnPatientDelete_Click);
            // 
            // btnPatientVisit
            // 
            this.btnPatientVisit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnPatientVisit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnPatientVisit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPatientVisit.Appearance.Options.UseBackColor = true;
            this.btnPatientVisit.Appearance.Options.UseFont = true;
            this.btnPatientVisit.Appearance.Options.UseForeColor = true;
            this.btnPatientVisit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPatientVisit.Location = new System.Drawing.Point(502, 378);
            this.btnPatientVisit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPatientVisit.Name = "btnPatientVisit";
            this.btnPatientVisit.Size = new System.Drawing.Size(80, 29);
            this.btnPatientVisit.TabIndex = 59;
            this.btnPatientVisit.Text = "접수";
            this.btnPatientVisit.Click += new System.EventHandler(this.btnPatientVisit_Click);
            // 
            // btnPatientSave
            // 
            this.btnPatientSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnPatientSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnPatientSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPatientSave.Appearance.Options.UseBackColor = true;
            this.btnPatientSave.Appearance.Options.UseFont = true;
            this.btnPatientSave.Appearance.Options.UseForeColor = true;
            this.btnPatientSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPatientSave.Location = new System.Drawing.Point(418, 378);
            this.btnPatientSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPatientSave.Name = "btnPatientSave";
            this.btnPatientSave.Size = new System.Drawing.Size(80, 29);
            this.btnPatientSave.TabIndex = 58;
            this.btnPatientSave.Text = "환자저장";
            this.btnPatientSave.Click += new System.EventHandler(this.btnPatientSave_Click);
            // 
            // btnPatientClear
            // 
            this.btnPatientClear.AllowFocus = false;
            this.btnPatientClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnPatientClear.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnPatientClear.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPatientClear.Appearance.Options.UseBackColor = true;
            this.btnPatientClear.Appearance.Options.UseFont = true;
            this.btnPatientClear.Appearance.Options.UseForeColor = true;
            this.btnPatientClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPatientClear.Location = new System.Drawing.Point(512, 42);
            this.btnPatientClear.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPatientClear.Name = "btnPatientClear";
            this.btnPatientClear.Size = new System.Drawing.Size(70, 26);
            this.btnPatientClear.TabIndex = 5;
            this.btnPatientClear.TabStop = false;
            this.btnPatientClear.Text = "신규";
            this.btnPatientClear.Click += new System.EventHandler(this.btnPatientClear_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl21.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl21.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Appearance.Options.UseBorderColor = true;
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(5, 245);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(149, 26);
            this.labelControl21.TabIndex = 37;
            this.labelControl21.Text = "최초내원 / 최종내원";
            // 
            // txtLastDate
            // 
            this.txtLastDate.EditValue = "9999-09-30";
            this.txtLastDate.Location = new System.Drawing.Point(356, 245);
            this.txtLastDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLastDate.Name = "txtLastDate";
            this.txtLastDate.Properties.AllowFocused = false;
            this.txtLastDate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.txtLastDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtLastDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtLastDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastDate.Properties.Appearance.Options.UseFont = true;
            this.txtLastDate.Properties.Appearance.Options.UseForeColor = true;
            this.txtLastDate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLastDate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtLastDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.txtLastDate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtLastDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtLastDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtLastDate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtLastDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtLastDate.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtLastDate.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLastDate.Properties.ReadOnly = true;
            this.txtLastDate.Size = new System.Drawing.Size(95, 26);
            this.txtLastDate.TabIndex = 41;
            this.txtLastDate.TabStop = false;
            // 
            // btnSujinja
            // 
            this.btnSujinja.AllowFocus = false;
            this.btnSujinja.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSujinja.Appearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnSujinja.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnSujinja.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSujinja.Appearance.Options.UseBackColor = true;
            this.btnSujinja.Appearance.Options.UseBorderColor = true;
            this.btnSujinja.Appearance.Options.UseFont = true;
            this.btnSujinja.Appearance.Options.UseForeColor = true;
            this.btnSujinja.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSujinja.ImageOptions.Image")));
            this.btnSujinja.Location = new System.Drawing.Point(230, 73);
            this.btnSujinja.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSujinja.Name = "btnSujinja";
            this.btnSujinja.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSujinja.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSujinja.ShowToolTips = false;
            this.btnSujinja.Size = new System.Drawing.Size(23, 23);
            this.btnSujinja.TabIndex = 8;
            this.btnSujinja.TabStop = false;
            this.btnSujinja.ToolTip = "수진자 자격조회";
            this.btnSujinja.Click += new System.EventHandler(this.btnSujinja_Click);
            this.btnSujinja.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSujinja_MouseUp);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl14.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseBorderColor = true;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(369, 346);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(68, 26);
            this.labelControl14.TabIndex = 56;
            this.labelControl14.Text = "상담구분";
            // 
            // cboCounsel
            // 
            this.cboCounsel.AllowMouseWheel = true;
            this.cboCounsel.AutoSize = true;
            this.cboCounsel.BackColor = System.Drawing.SystemColors.Control;
            this.cboCounsel.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboCounsel.ComboTextEdit = false;
            this.cboCounsel.ComboWith = 150;
            this.cboCounsel.DorpDownRows = 7;
            this.cboCounsel.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboCounsel.ForeColor = System.Drawing.Color.Black;
            this.cboCounsel.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboCounsel.Location = new System.Drawing.Point(440, 346);
            this.cboCounsel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboCounsel.Name = "cboCounsel";
            this.cboCounsel.PopupWidth = 142;
            this.cboCounsel.SearchBgColor = System.Drawing.Color.White;
            this.cboCounsel.SearchCode = "";
            this.cboCounsel.SearchForeColor = System.Drawing.Color.Black;
            this.cboCounsel.SearchIndex = 0;
            this.cboCounsel.SearchName = "";
            this.cboCounsel.Size = new System.Drawing.Size(142, 26);
            this.cboCounsel.TabIndex = 57;
            this.cboCounsel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl15.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.Options.UseBackColor = true;
            this.labelControl15.Appearance.Options.UseBorderColor = true;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(369, 288);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(68, 26);
            this.labelControl15.TabIndex = 52;
            this.labelControl15.Text = "고객분류";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl13.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseBorderColor = true;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(369, 317);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(68, 26);
            this.labelControl13.TabIndex = 54;
            this.labelControl13.Text = "성      향";
            // 
            // cboTendency
            // 
            this.cboTendency.AllowMouseWheel = true;
            this.cboTendency.AutoSize = true;
            this.cboTendency.BackColor = System.Drawing.SystemColors.Control;
            this.cboTendency.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboTendency.ComboTextEdit = false;
            this.cboTendency.ComboWith = 150;
            this.cboTendency.DorpDownRows = 7;
            this.cboTendency.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboTendency.ForeColor = System.Drawing.Color.Black;
            this.cboTendency.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboTendency.Location = new System.Drawing.Point(440, 317);
            this.cboTendency.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboTendency.Name = "cboTendency";
            this.cboTendency.PopupWidth = 142;
            this.cboTendency.SearchBgColor = System.Drawing.Color.White;
            this.cboTendency.SearchCode = "";
            this.cboTendency.SearchForeColor = System.Drawing.Color.Black;
            this.cboTendency.SearchIndex = 0;
            this.cboTendency.SearchName = "";
            this.cboTendency.Size = new System.Drawing.Size(142, 26);
            this.cboTendency.TabIndex = 55;
            this.cboTendency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl12.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseBorderColor = true;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(5, 288);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(68, 26);
            this.labelControl12.TabIndex = 44;
            this.labelControl12.Text = "내원유형";
            // 
            // cboSogaeType
            // 
            this.cboSogaeType.AllowMouseWheel = true;
            this.cboSogaeType.AutoSize = true;
            this.cboSogaeType.BackColor = System.Drawing.SystemColors.Control;
            this.cboSogaeType.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboSogaeType.ComboTextEdit = false;
            this.cboSogaeType.ComboWith = 150;
            this.cboSogaeType.DorpDownRows = 7;
            this.cboSogaeType.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboSogaeType.ForeColor = System.Drawing.Color.Black;
            this.cboSogaeType.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboSogaeType.Location = new System.Drawing.Point(76, 288);
            this.cboSogaeType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboSogaeType.Name = "cboSogaeType";
            this.cboSogaeType.PopupWidth = 135;
            this.cboSogaeType.SearchBgColor = System.Drawing.Color.White;
            this.cboSogaeType.SearchCode = "";
            this.cboSogaeType.SearchForeColor = System.Drawing.Color.Black;
            this.cboSogaeType.SearchIndex = 0;
            this.cboSogaeType.SearchName = "";
            this.cboSogaeType.Size = new System.Drawing.Size(135, 26);
            this.cboSogaeType.TabIndex = 45;
            this.cboSogaeType.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboSogaeType_DTComboSelectedValue);
            this.cboSogaeType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEdit_KeyDown);
            // 
            // cboNurse_old
            // 
            this.cboNurse_old.Binding = false;
            this.cboNurse_old.Date = "";
            this.cboNurse_old.DorpDownRows = 7;
            this.cboNurse_old.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboNurse_old.ForeColor = System.Drawing.Color.Black;
            this.cboNurse_old.Gubun = "N";
            this.cboNurse_old.IncludeAll = false;
            this.cboNurse_old.IncludeBlank = false;
            this.cboNurse_old.IncludeDeflag = false;
            this.cboNurse_old.Location = new System.Drawing.Point(272, 216);
            this.cboNurse_old.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.cboNurse_old.Name = "cboNurse_old";
            this.cboNurse_old.PopupWidth = -1;
            this.cboNurse_old.SearchCode = "";
            this.cboNurse_old.SearchIndex = 0;
            this.cboNurse_old.SearchName = "";
            this.cboNurse_old.Size = new System.Drawing.Size(113, 26);
            this.cboNurse_old.TabIndex = 36;
            this.cboNurse_old.Visible = false;
            // 
            // cboDoctor
            // 
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboDoctor.ForeColor = System.Drawing.Color.Black;
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = false;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(156, 216);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(113, 26);
            this.cboDoctor.TabIndex = 35;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl9.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseBorderColor = true;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(257, 42);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(68, 26);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "차트번호";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl8.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseBorderColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(257, 71);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 26);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "생년월일";
            // 
            // lblSearchAddress
            // 
            this.lblSearchAddress.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblSearchAddress.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblSearchAddress.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.lblSearchAddress.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSearchAddress.Appearance.Options.UseBackColor = true;
            this.lblSearchAddress.Appearance.Options.UseBorderColor = true;
            this.lblSearchAddress.Appearance.Options.UseFont = true;
            this.lblSearchAddress.Appearance.Options.UseForeColor = true;
            this.lblSearchAddress.Appearance.Options.UseTextOptions = true;
            this.lblSearchAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSearchAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSearchAddress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSearchAddress.Location = new System.Drawing.Point(5, 129);
            this.lblSearchAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblSearchAddress.Name = "lblSearchAddress";
            this.lblSearchAddress.Size = new System.Drawing.Size(68, 26);
            this.lblSearchAddress.TabIndex = 20;
            this.lblSearchAddress.Text = "주소검색";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl7.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseBorderColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(5, 100);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(68, 26);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "휴대전화";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl6.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseBorderColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(5, 42);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(68, 26);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "환자이름";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseBorderColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 216);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(149, 26);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "주치의 / 치과위생사";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl5.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseBorderColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(5, 71);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 26);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "주민번호";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Location = new System.Drawing.Point(440, 190);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(15, 20);
            this.labelControl24.TabIndex = 32;
            this.labelControl24.Text = "@";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl22.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl22.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl22.Appearance.Options.UseBackColor = true;
            this.labelControl22.Appearance.Options.UseBorderColor = true;
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(287, 187);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(51, 26);
            this.labelControl22.TabIndex = 30;
            this.labelControl22.Text = "이메일";
            // 
            // txtemail
            // 
            this.txtemail.EditValue = "sampleuser";
            this.txtemail.EnterMoveNextControl = true;
            this.txtemail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtemail.Location = new System.Drawing.Point(341, 187);
            this.txtemail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtemail.Name = "txtemail";
            this.txtemail.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtemail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtemail.Properties.Appearance.Options.UseFont = true;
            this.txtemail.Properties.Appearance.Options.UseForeColor = true;
            this.txtemail.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtemail.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtemail.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtemail.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtemail.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtemail.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtemail.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtemail.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtemail.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtemail.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtemail.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtemail.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtemail.Size = new System.Drawing.Size(97, 26);
            this.txtemail.TabIndex = 31;
            // 
            // txtZipCode
            // 
            this.txtZipCode.EditValue = "12345";
            this.txtZipCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtZipCode.Location = new System.Drawing.Point(502, 158);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Properties.AllowFocused = false;
            this.txtZipCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtZipCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtZipCode.Properties.Appearance.Options.UseFont = true;
            this.txtZipCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtZipCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtZipCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtZipCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtZipCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtZipCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtZipCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtZipCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtZipCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtZipCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtZipCode.Properties.ReadOnly = true;
            this.txtZipCode.Size = new System.Drawing.Size(80, 26);
            this.txtZipCode.TabIndex = 26;
            this.txtZipCode.TabStop = false;
            // 
            // txtAddr
            // 
            this.txtAddr.EditValue = "예시시 샘플구 가상로 1번길 2";
            this.txtAddr.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtAddr.Location = new System.Drawing.Point(76, 158);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Properties.AllowFocused = false;
            this.txtAddr.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtAddr.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAddr.Properties.Appearance.Options.UseFont = true;
            this.txtAddr.Properties.Appearance.Options.UseForeColor = true;
            this.txtAddr.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtAddr.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtAddr.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtAddr.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtAddr.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtAddr.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddr.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAddr.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAddr.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtAddr.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAddr.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtAddr.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtAddr.Size = new System.Drawing.Size(423, 26);
            this.txtAddr.TabIndex = 25;
            this.txtAddr.TabStop = false;
            // 
            // chkLunar
            // 
            this.chkLunar.Location = new System.Drawing.Point(551, 72);
            this.chkLunar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkLunar.Name = "chkLunar";
            this.chkLunar.Properties.AllowFocused = false;
            this.chkLunar.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.chkLunar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkLunar.Properties.Appearance.Options.UseFont = true;
            this.chkLunar.Properties.Appearance.Options.UseForeColor = true;
            this.chkLunar.Properties.Caption = "음";
            this.chkLunar.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.chkLunar.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkLunar.Size = new System.Drawing.Size(35, 24);
            this.chkLunar.TabIndex = 13;
            this.chkLunar.TabStop = false;
            this.chkLunar.Tag = "";
            this.chkLunar.ToolTip = "음력여부";
            this.chkLunar.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // dteFirstDate
            // 
            this.dteFirstDate.EditValue = "2022-10-05";
            this.dteFirstDate.Location = new System.Drawing.Point(156, 245);
            this.dteFirstDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dteFirstDate.Name = "dteFirstDate";
            this.dteFirstDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.dteFirstDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteFirstDate.Properties.Appearance.Options.UseFont = true;
            this.dteFirstDate.Properties.Appearance.Options.UseForeColor = true;
            this.dteFirstDate.Properties.AppearanceCalendar.DayCellToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dteFirstDate.Properties.AppearanceCalendar.DayCellToday.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.dteFirstDate.Properties.AppearanceCalendar.DayCellToday.Options.UseBackColor = true;
            this.dteFirstDate.Properties.AppearanceCalendar.DayCellToday.Options.UseFont = true;
            this.dteFirstDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFirstDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteFirstDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFirstDate.Size = new System.Drawing.Size(113, 26);
            this.dteFirstDate.TabIndex = 38;
            this.dteFirstDate.TabStop = false;
            // 
            // dteBirthDate
            // 
            this.dteBirthDate.EditValue = new System.DateTime(9999, 12, 30, 0, 0, 0, 0);
            this.dteBirthDate.Location = new System.Drawing.Point(328, 71);
            this.dteBirthDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dteBirthDate.Name = "dteBirthDate";
            this.dteBirthDate.Properties.AllowFocused = false;
            this.dteBirthDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.dteBirthDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteBirthDate.Properties.Appearance.Options.UseFont = true;
            this.dteBirthDate.Properties.Appearance.Options.UseForeColor = true;
            this.dteBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBirthDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteBirthDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBirthDate.Size = new System.Drawing.Size(110, 26);
            this.dteBirthDate.TabIndex = 10;
            this.dteBirthDate.TabStop = false;
            this.dteBirthDate.DateTimeChanged += new System.EventHandler(this.dteBirthDate_DateTimeChanged);
            // 
            // btxAddrDetail
            // 
            this.btxAddrDetail.EditValue = "1동 2호";
            this.btxAddrDetail.EnterMoveNextControl = true;
            this.btxAddrDetail.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.btxAddrDetail.Location = new System.Drawing.Point(76, 187);
            this.btxAddrDetail.Name = "btxAddrDetail";
            this.btxAddrDetail.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btxAddrDetail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btxAddrDetail.Properties.Appearance.Options.UseFont = true;
            this.btxAddrDetail.Properties.Appearance.Options.UseForeColor = true;
            this.btxAddrDetail.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btxAddrDetail.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.btxAddrDetail.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btxAddrDetail.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.btxAddrDetail.Properties.AppearanceDisabled.Options.UseFont = true;
            this.btxAddrDetail.Properties.AppearanceDisabled.Options.UseForeColor = true;
            serializableAppearanceObject31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject31.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            serializableAppearanceObject31.Options.UseBackColor = true;
            serializableAppearanceObject31.Options.UseFont = true;
            this.btxAddrDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", 15, true, true, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject31, serializableAppearanceObject32, serializableAppearanceObject33, serializableAppearanceObject34, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btxAddrDetail.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btxAddrDetail.Properties.MaxLength = 13;
            this.btxAddrDetail.Size = new System.Drawing.Size(208, 26);
            this.btxAddrDetail.TabIndex = 28;
            this.btxAddrDetail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btxAddrDetail_ButtonClick);
            // 
            // btxName
            // 
            this.btxName.EditValue = "홍길동";
            this.btxName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.btxName.Location = new System.Drawing.Point(76, 42);
            this.btxName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btxName.Name = "btxName";
            this.btxName.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btxName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btxName.Properties.Appearance.Options.UseFont = true;
            this.btxName.Properties.Appearance.Options.UseForeColor = true;
            this.btxName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btxName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btxName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btxName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.btxName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.btxName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.btxName.Properties.AppearanceFocused.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btxName.Properties.AppearanceFocused.Options.UseFont = true;
            this.btxName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.btxName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btxName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.btxName.Properties.AppearanceReadOnly.Options.UseFont = true;
            editorButtonImageOptions26.EnableTransparency = false;
            serializableAppearanceObject35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject35.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject35.Options.UseBackColor = true;
            serializableAppearanceObject35.Options.UseFont = true;
            serializableAppearanceObject36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject36.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject36.Options.UseBackColor = true;
            serializableAppearanceObject36.Options.UseFont = true;
            serializableAppearanceObject37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject37.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject37.Options.UseBackColor = true;
            serializableAppearanceObject37.Options.UseFont = true;
            serializableAppearanceObject38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject38.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject38.Options.UseBackColor = true;
            serializableAppearanceObject38.Options.UseFont = true;
            serializableAppearanceObject39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject39.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject39.Options.UseBackColor = true;
            serializableAppearanceObject39.Options.UseFont = true;
            serializableAppearanceObject40.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject40.Options.UseFont = true;
            serializableAppearanceObject41.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject41.Options.UseFont = true;
            serializableAppearanceObject42.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject42.Options.UseFont = true;
            this.btxName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "변경", 25, true, true, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject35, serializableAppearanceObject36, serializableAppearanceObject37, serializableAppearanceObject38, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "E", 15, true, true, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject39, serializableAppearanceObject40, serializableAppearanceObject41, serializableAppearanceObject42, "영문명", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btxName.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btxName.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btxName.Size = new System.Drawing.Size(178, 26);
            this.btxName.TabIndex = 2;
            this.btxName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btxName_ButtonClick);
            this.btxName.EditValueChanged += new System.EventHandler(this.btxName_EditValueChanged);
            this.btxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bxtName_KeyDown);
            // 
            // btxChartID
            // 
            this.btxChartID.EditValue = "";
            this.btxChartID.Location = new System.Drawing.Point(328, 42);
            this.btxChartID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btxChartID.Name = "btxChartID";
            this.btxChartID.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btxChartID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btxChartID.Properties.Appearance.Options.UseFont = true;
            this.btxChartID.Properties.Appearance.Options.UseForeColor = true;
            this.btxChartID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btxChartID.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btxChartID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btxChartID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.btxChartID.Properties.AppearanceDisabled.Options.UseFont = true;
            this.btxChartID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.btxChartID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.btxChartID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.btxChartID.Properties.AppearanceReadOnly.Options.UseFont = true;
            editorButtonImageOptions28.EnableTransparency = false;
            serializableAppearanceObject43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject43.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject43.Options.UseBackColor = true;
            serializableAppearanceObject43.Options.UseFont = true;
            serializableAppearanceObject44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject44.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject44.Options.UseBackColor = true;
            serializableAppearanceObject44.Options.UseFont = true;
            serializableAppearanceObject45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject45.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject45.Options.UseBackColor = true;
            serializableAppearanceObject45.Options.UseFont = true;
            serializableAppearanceObject46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            serializableAppearanceObject46.Font = new System.Drawing.Font("맑은 고딕", 9F);
            serializableAppearanceObject46.Options.UseBackColor = true;
            serializableAppearanceObject46.Options.UseFont = true;
            toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            toolTipItem1.Appearance.Options.UseBackColor = true;
            toolTipItem1.LeftIndent = 50;
            superToolTip1.Items.Add(toolTipItem1);
            this.btxChartID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "변경", 25, true, true, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject43, serializableAppearanceObject44, serializableAppearanceObject45, serializableAppearanceObject46, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btxChartID.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btxChartID.Properties.MaxLength = 13;
            this.btxChartID.Properties.ReadOnly = true;
            this.btxChartID.Size = new System.Drawing.Size(182, 26);
            this.btxChartID.TabIndex = 4;
            this.btxChartID.TabStop = false;
            this.btxChartID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btxChartID_ButtonClick);
            // 
            // btxCellPhone
            // 
            this.btxCellPhone.EditValue = "010-0000-0000";
            this.btxCellPhone.EnterMoveNextControl = true;
            this.btxCellPhone.Location = new System.Drawing.Point(76, 100);
            this.btxCellPhone.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btxCellPhone.Name = "btxCellPhone";
            this.btxCellPhone.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btxCellPhone.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btxCellPhone.Properties.Appearance.Options.UseFont = true;
            this.btxCellPhone.Properties.Appearance.Options.UseForeColor = true;
            this.btxCellPhone.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.btxCellPhone.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btxCellPhone.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.btxCellPhone.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.btxCellPhone.Properties.AppearanceDisabled.Options.UseFont = true;
            this.btxCellPhone.Properties.AppearanceDisabled.Options.UseForeColor = true;
            editorButtonImageOptions29.EnableTransparency = false;
            serializableAppearanceObject47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject47.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject47.Font = new System.Drawing.Font("굴림체", 9F);
            serializableAppearanceObject47.Options.UseBackColor = true;
            serializableAppearanceObject47.Options.UseBorderColor = true;
            serializableAppearanceObject47.Options.UseFont = true;
            serializableAppearanceObject48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject48.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject48.Font = new System.Drawing.Font("굴림체", 9F);
            serializableAppearanceObject48.Options.UseBackColor = true;
            serializableAppearanceObject48.Options.UseBorderColor = true;
            serializableAppearanceObject48.Options.UseFont = true;
            serializableAppearanceObject49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject49.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject49.Font = new System.Drawing.Font("굴림체", 9F);
            serializableAppearanceObject49.Options.UseBackColor = true;
            serializableAppearanceObject49.Options.UseBorderColor = true;
            serializableAppearanceObject49.Options.UseFont = true;
            serializableAppearanceObject50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject50.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject50.Font = new System.Drawing.Font("굴림체", 9F);
            serializableAppearanceObject50.Options.UseBackColor = true;
            serializableAppearanceObject50.Options.UseBorderColor = true;
            serializableAppearanceObject50.Options.UseFont = true;
            this.btxCellPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject47, serializableAppearanceObject48, serializableAppearanceObject49, serializableAppearanceObject50, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btxCellPhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.btxCellPhone.Properties.MaskSettings.Set("allowBlankInput", true);
            this.btxCellPhone.Properties.MaskSettings.Set("mask", "[0-9-]+");
            this.btxCellPhone.Properties.MaxLength = 13;
            this.btxCellPhone.Size = new System.Drawing.Size(178, 26);
            this.btxCellPhone.TabIndex = 15;
            this.btxCellPhone.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btxCellPhone_ButtonPressed);
            this.btxCellPhone.EditValueChanged += new System.EventHandler(this.btxCellPhone_EditValueChanged);
            this.btxCellPhone.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.btxCellPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btxCellPhone_KeyDown);
            this.btxCellPhone.Leave += new System.EventHandler(this.btxCellPhone_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(8, 268);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(570, 20);
            this.labelControl16.TabIndex = 43;
            this.labelControl16.Text = "──────────────────────────────────────";
            // 
            // btnConsentForm
            // 
            this.btnConsentForm.AllowFocus = false;
            this.btnConsentForm.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnConsentForm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnConsentForm.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(41)))), ((int)(((byte)(60)))));
            this.btnConsentForm.Appearance.Options.UseBackColor = true;
            this.btnConsentForm.Appearance.Options.UseFont = true;
            this.btnConsentForm.Appearance.Options.UseForeColor = true;
            this.btnConsentForm.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnConsentForm.ContextMenuStrip = this.contConst;
            this.btnConsentForm.Location = new System.Drawing.Point(5, 180);
            this.btnConsentForm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnConsentForm.Name = "btnConsentForm";
            this.btnConsentForm.Size = new System.Drawing.Size(156, 26);
            this.btnConsentForm.TabIndex = 2;
            this.btnConsentForm.TabStop = false;
            this.btnConsentForm.Text = "개인정보 동의서 (X)";
            this.btnConsentForm.Click += new System.EventHandler(this.PatientInformation_Click);
            // 
            // contConst
            // 
            this.contConst.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.contConst.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contConst.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmConfirm,
            this.tsmDelete});
            this.contConst.Name = "contConst";
            this.contConst.Size = new System.Drawing.Size(239, 52);
            this.contConst.Opening += new System.ComponentModel.CancelEventHandler(this.contConst_Opening);
            // 
            // tsmConfirm
            // 
            this.tsmConfirm.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.tsmConfirm.Name = "tsmConfirm";
            this.tsmConfirm.Size = new System.Drawing.Size(238, 24);
            this.tsmConfirm.Text = "개인정보제공 동의";
            this.tsmConfirm.Click += new System.EventHandler(this.tsmConfirm_Click);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(238, 24);
            this.tsmDelete.Text = "개인정보제공 동의 취소";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // contGongdan
            // 
            this.contGongdan.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.contGongdan.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contGongdan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.수진자격조회ToolStripMenuItem,
            this.자격조회일자지정조회ToolStripMenuItem,
            this.수진자자격조회가족증번호ToolStripMenuItem,
            this.수진자자격조회모바일건강보험증QRToolStripMenuItem,
            this.toolStripSeparator1,
            this.치석제거일자별조회ToolStripMenuItem,
            this.치석제거ToolStripMenuItem,
            this.toolStripSeparator2,
            this.노인틀니등록조회ToolStripMenuItem1,
            this.무상수리등록조회ToolStripMenuItem1,
            this.임플란트등록조회ToolStripMenuItem,
            this.틀니임플란트수가조회ToolStripMenuItem,
            this.toolStripSeparator3,
            this.금연치료참여자관리ToolStripMenuItem,
            this.금연치료상담내역ToolStripMenuItem,
            this.toolStripSeparator5,
            this.구순구개열신청조회ToolStripMenuItem,
            this.toolStripSeparator4,
            this.아동치과주치의등록광주세종ToolStripMenuItem,
            this.toolStripSeparator6,
            this.서류공단치과관련서류ToolStripMenuItem,
            this.구강검진조회ToolStripMenuItem});
            this.contGongdan.Name = "contGongdan";
            this.contGongdan.Size = new System.Drawing.Size(358, 520);
            // 
            // 수진자격조회ToolStripMenuItem
            // 
            this.수진자격조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.수진자격조회ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("수진자격조회ToolStripMenuItem.Image")));
            this.수진자격조회ToolStripMenuItem.Name = "수진자격조회ToolStripMenuItem";
            this.수진자격조회ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.수진자격조회ToolStripMenuItem.Text = "[수진자자격조회]";
            this.수진자격조회ToolStripMenuItem.Click += new System.EventHandler(this.수진자격조회ToolStripMenuItem_Click);
            // 
            // 자격조회일자지정조회ToolStripMenuItem
            // 
            this.자격조회일자지정조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.자격조회일자지정조회ToolStripMenuItem.Name = "자격조회일자지정조회ToolStripMenuItem";
            this.자격조회일자지정조회ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.자격조회일자지정조회ToolStripMenuItem.Text = "[수진자자격조회] 일자 지정";
            this.자격조회일자지정조회ToolStripMenuItem.Click += new System.EventHandler(this.자격조회일자지정조회ToolStripMenuItem_Click);
            // 
            // 수진자자격조회가족증번호ToolStripMenuItem
            // 
            this.수진자자격조회가족증번호ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.수진자자격조회가족증번호ToolStripMenuItem.Name = "수진자자격조회가족증번호ToolStripMenuItem";
            this.수진자자격조회가족증번호ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.수진자자격조회가족증번호ToolStripMenuItem.Text = "[수진자자격조회] 가족 증번호";
            this.수진자자격조회가족증번호ToolStripMenuItem.Click += new System.EventHandler(this.수진자자격조회가족증번호ToolStripMenuItem_Click);
            // 
            // 수진자자격조회모바일건강보험증QRToolStripMenuItem
            // 
            this.수진자자격조회모바일건강보험증QRToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.수진자자격조회모바일건강보험증QRToolStripMenuItem.Name = "수진자자격조회모바일건강보험증QRToolStripMenuItem";
            this.수진자자격조회모바일건강보험증QRToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.수진자자격조회모바일건강보험증QRToolStripMenuItem.Text = "[수진자자격조회] 모바일 건강보험증 QR";
            this.수진자자격조회모바일건강보험증QRToolStripMenuItem.Click += new System.EventHandler(this.수진자자격조회모바일건강보험증QRToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(354, 6);
            // 
            // 치석제거일자별조회ToolStripMenuItem
            // 
            this.치석제거일자별조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.치석제거일자별조회ToolStripMenuItem.Name = "치석제거일자별조회ToolStripMenuItem";
            this.치석제거일자별조회ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.치석제거일자별조회ToolStripMenuItem.Text = "[치석제거] 일자별조회";
            this.치석제거일자별조회ToolStripMenuItem.Click += new System.EventHandler(this.치석제거일자별조회ToolStripMenuItem_Click);
            // 
            // 치석제거ToolStripMenuItem
            // 
            this.치석제거ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.치석제거ToolStripMenuItem.Name = "치석제거ToolStripMenuItem";
            this.치석제거ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.치석제거ToolStripMenuItem.Text = "[치석제거] 등록/조회";
            this.치석제거ToolStripMenuItem.Click += new System.EventHandler(this.치석제거ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(354, 6);
            // 
            // 노인틀니등록조회ToolStripMenuItem1
            // 
            this.노인틀니등록조회ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.노인틀니등록조회ToolStripMenuItem1.Name = "노인틀니등록조회ToolStripMenuItem1";
            this.노인틀니등록조회ToolStripMenuItem1.Size = new System.Drawing.Size(357, 30);
            this.노인틀니등록조회ToolStripMenuItem1.Text = "[노인틀니] 등록/조회";
            this.노인틀니등록조회ToolStripMenuItem1.Click += new System.EventHandler(this.노인틀니등록조회ToolStripMenuItem1_Click);
            // 
            // 무상수리등록조회ToolStripMenuItem1
            // 
            this.무상수리등록조회ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.무상수리등록조회ToolStripMenuItem1.Name = "무상수리등록조회ToolStripMenuItem1";
            this.무상수리등록조회ToolStripMenuItem1.Size = new System.Drawing.Size(357, 30);
            this.무상수리등록조회ToolStripMenuItem1.Text = "[유지관리] 등록/조회";
            this.무상수리등록조회ToolStripMenuItem1.Click += new System.EventHandler(this.무상수리등록조회ToolStripMenuItem1_Click);
            // 
            // 임플란트등록조회ToolStripMenuItem
            // 
            this.임플란트등록조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.임플란트등록조회ToolStripMenuItem.Name = "임플란트등록조회ToolStripMenuItem";
            this.임플란트등록조회ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.임플란트등록조회ToolStripMenuItem.Text = "[임플란트] 등록/조회";
            this.임플란트등록조회ToolStripMenuItem.Click += new System.EventHandler(this.임플란트등록조회ToolStripMenuItem_Click);
            // 
            // 틀니임플란트수가조회ToolStripMenuItem
            // 
            this.틀니임플란트수가조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.틀니임플란트수가조회ToolStripMenuItem.Name = "틀니임플란트수가조회ToolStripMenuItem";
            this.틀니임플란트수가조회ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.틀니임플란트수가조회ToolStripMenuItem.Text = "[틀니/임플란트] 수가조회";
            this.틀니임플란트수가조회ToolStripMenuItem.Click += new System.EventHandler(this.틀니임플란트수가조회ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(354, 6);
            // 
            // 금연치료참여자관리ToolStripMenuItem
            // 
            this.금연치료참여자관리ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.금연치료참여자관리ToolStripMenuItem.Name = "금연치료참여자관리ToolStripMenuItem";
            this.금연치료참여자관리ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.금연치료참여자관리ToolStripMenuItem.Text = "[금연치료] 참여자관리";
            this.금연치료참여자관리ToolStripMenuItem.Click += new System.EventHandler(this.금연치료참여자관리ToolStripMenuItem_Click);
            // 
            // 금연치료상담내역ToolStripMenuItem
            // 
            this.금연치료상담내역ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.금연치료상담내역ToolStripMenuItem.Name = "금연치료상담내역ToolStripMenuItem";
            this.금연치료상담내역ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.금연치료상담내역ToolStripMenuItem.Text = "[금연치료] 상담내역";
            this.금연치료상담내역ToolStripMenuItem.Click += new System.EventHandler(this.금연치료상담내역ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(354, 6);
            // 
            // 구순구개열신청조회ToolStripMenuItem
            // 
            this.구순구개열신청조회ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.교정대상자등록조회ToolStripMenuItem,
            this.술전유아악정형ToolStripMenuItem,
            this.악궁확장ToolStripMenuItem,
            this.상악전치부교정ToolStripMenuItem,
            this.악정형교정ToolStripMenuItem,
            this.성장관찰ToolStripMenuItem,
            this.고정식교정장치ToolStripMenuItem,
            this.구개측호선ToolStripMenuItem});
            this.구순구개열신청조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.구순구개열신청조회ToolStripMenuItem.Name = "구순구개열신청조회ToolStripMenuItem";
            this.구순구개열신청조회ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.구순구개열신청조회ToolStripMenuItem.Text = "[선천성악안면기형교정] 신청/조회";
            // 
            // 교정대상자등록조회ToolStripMenuItem
            // 
            this.교정대상자등록조회ToolStripMenuItem.Name = "교정대상자등록조회ToolStripMenuItem";
            this.교정대상자등록조회ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.교정대상자등록조회ToolStripMenuItem.Text = "대상자 등록/조회";
            this.교정대상자등록조회ToolStripMenuItem.Click += new System.EventHandler(this.구순구개열치과교정대상자등록조회ToolStripMenuItem_Click);
            // 
            // 술전유아악정형ToolStripMenuItem
            // 
            this.술전유아악정형ToolStripMenuItem.Name = "술전유아악정형ToolStripMenuItem";
            this.술전유아악정형ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.술전유아악정형ToolStripMenuItem.Text = "술전유아악정형";
            this.술전유아악정형ToolStripMenuItem.Click += new System.EventHandler(this.술전유아악정형ToolStripMenuItem_Click);
            // 
            // 악궁확장ToolStripMenuItem
            // 
            this.악궁확장ToolStripMenuItem.Name = "악궁확장ToolStripMenuItem";
            this.악궁확장ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.악궁확장ToolStripMenuItem.Text = "악궁확장";
            this.악궁확장ToolStripMenuItem.Click += new System.EventHandler(this.악궁확장ToolStripMenuItem_Click);
            // 
            // 상악전치부교정ToolStripMenuItem
            // 
            this.상악전치부교정ToolStripMenuItem.Name = "상악전치부교정ToolStripMenuItem";
            this.상악전치부교정ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.상악전치부교정ToolStripMenuItem.Text = "상악전치부교정";
            this.상악전치부교정ToolStripMenuItem.Click += new System.EventHandler(this.상악전치부교정신청조회ToolStripMenuItem_Click);
            // 
            // 악정형교정ToolStripMenuItem
            // 
            this.악정형교정ToolStripMenuItem.Name = "악정형교정ToolStripMenuItem";
            this.악정형교정ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.악정형교정ToolStripMenuItem.Text = "악정형교정";
            this.악정형교정ToolStripMenuItem.Click += new System.EventHandler(this.악정형교정신청조회ToolStripMenuItem_Click);
            // 
            // 성장관찰ToolStripMenuItem
            // 
            this.성장관찰ToolStripMenuItem.Name = "성장관찰ToolStripMenuItem";
            this.성장관찰ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.성장관찰ToolStripMenuItem.Text = "성장관찰";
            this.성장관찰ToolStripMenuItem.Click += new System.EventHandler(this.성장관찰신청조회ToolStripMenuItem_Click);
            // 
            // 고정식교정장치ToolStripMenuItem
            // 
            this.고정식교정장치ToolStripMenuItem.Name = "고정식교정장치ToolStripMenuItem";
            this.고정식교정장치ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.고정식교정장치ToolStripMenuItem.Text = "고정식교정장치";
            this.고정식교정장치ToolStripMenuItem.Click += new System.EventHandler(this.고정식교정장치신청조회ToolStripMenuItem_Click);
            // 
            // 구개측호선ToolStripMenuItem
            // 
            this.구개측호선ToolStripMenuItem.Name = "구개측호선ToolStripMenuItem";
            this.구개측호선ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.구개측호선ToolStripMenuItem.Text = "구개측호선";
            this.구개측호선ToolStripMenuItem.Click += new System.EventHandler(this.구개측호선신청조회ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(354, 6);
            // 
            // 아동치과주치의등록광주세종ToolStripMenuItem
            // 
            this.아동치과주치의등록광주세종ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.아동주치의조회ToolStripMenuItem,
            this.아동주치의등록ToolStripMenuItem,
            this.아동주치의변경ToolStripMenuItem,
            this.아동주치의삭제ToolStripMenuItem,
            this.아동주치의해지ToolStripMenuItem});
            this.아동치과주치의등록광주세종ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.아동치과주치의등록광주세종ToolStripMenuItem.Name = "아동치과주치의등록광주세종ToolStripMenuItem";
            this.아동치과주치의등록광주세종ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.아동치과주치의등록광주세종ToolStripMenuItem.Text = "[아동치과주치의] 등록(광주/세종)";
            // 
            // 아동주치의조회ToolStripMenuItem
            // 
            this.아동주치의조회ToolStripMenuItem.Name = "아동주치의조회ToolStripMenuItem";
            this.아동주치의조회ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의조회ToolStripMenuItem.Text = "조회";
            this.아동주치의조회ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의조회ToolStripMenuItem_Click);
            // 
            // 아동주치의등록ToolStripMenuItem
            // 
            this.아동주치의등록ToolStripMenuItem.Name = "아동주치의등록ToolStripMenuItem";
            this.아동주치의등록ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의등록ToolStripMenuItem.Text = "등록";
            this.아동주치의등록ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의등록ToolStripMenuItem_Click);
            // 
            // 아동주치의변경ToolStripMenuItem
            // 
            this.아동주치의변경ToolStripMenuItem.Name = "아동주치의변경ToolStripMenuItem";
            this.아동주치의변경ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의변경ToolStripMenuItem.Text = "변경";
            this.아동주치의변경ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의변경ToolStripMenuItem_Click);
            // 
            // 아동주치의삭제ToolStripMenuItem
            // 
            this.아동주치의삭제ToolStripMenuItem.Name = "아동주치의삭제ToolStripMenuItem";
            this.아동주치의삭제ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의삭제ToolStripMenuItem.Text = "삭제";
            this.아동주치의삭제ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의삭제ToolStripMenuItem_Click);
            // 
            // 아동주치의해지ToolStripMenuItem
            // 
            this.아동주치의해지ToolStripMenuItem.Name = "아동주치의해지ToolStripMenuItem";
            this.아동주치의해지ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의해지ToolStripMenuItem.Text = "해지";
            this.아동주치의해지ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의해지ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(354, 6);
            // 
            // 서류공단치과관련서류ToolStripMenuItem
            // 
            this.서류공단치과관련서류ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.치석제거틀니임플란트금연치료ToolStripMenuItem,
            this.구강검진문진표결과통보서ToolStripMenuItem});
            this.서류공단치과관련서류ToolStripMenuItem.Name = "서류공단치과관련서류ToolStripMenuItem";
            this.서류공단치과관련서류ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.서류공단치과관련서류ToolStripMenuItem.Text = "[공단신청] 치과 관련 신청 서류";
            // 
            // 치석제거틀니임플란트금연치료ToolStripMenuItem
            // 
            this.치석제거틀니임플란트금연치료ToolStripMenuItem.Name = "치석제거틀니임플란트금연치료ToolStripMenuItem";
            this.치석제거틀니임플란트금연치료ToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.치석제거틀니임플란트금연치료ToolStripMenuItem.Text = "치석제거/틀니/임플란트/금연치료";
            this.치석제거틀니임플란트금연치료ToolStripMenuItem.Click += new System.EventHandler(this.치석제거틀니임플란트금연치료ToolStripMenuItem_Click);
            // 
            // 구강검진문진표결과통보서ToolStripMenuItem
            // 
            this.구강검진문진표결과통보서ToolStripMenuItem.Name = "구강검진문진표결과통보서ToolStripMenuItem";
            this.구강검진문진표결과통보서ToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.구강검진문진표결과통보서ToolStripMenuItem.Text = "구강검진 문진표/결과통보서";
            this.구강검진문진표결과통보서ToolStripMenuItem.Click += new System.EventHandler(this.구강검진문진표결과통보서ToolStripMenuItem_Click);
            // 
            // 구강검진조회ToolStripMenuItem
            // 
            this.구강검진조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.구강검진조회ToolStripMenuItem.Name = "구강검진조회ToolStripMenuItem";
            this.구강검진조회ToolStripMenuItem.Size = new System.Drawing.Size(357, 30);
            this.구강검진조회ToolStripMenuItem.Text = "[구강검진] 조회";
            this.구강검진조회ToolStripMenuItem.Visible = false;
            this.구강검진조회ToolStripMenuItem.Click += new System.EventHandler(this.구강검진조회ToolStripMenuItem_Click);
            // 
            // ucPatient
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucPatient";
            this.Size = new System.Drawing.Size(759, 425);
            this.Tag = "759, 425";
            this.pnlMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgPatient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmoInsDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDprt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPibohum.Properties)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSogaeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlertAppPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForeigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGardianSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKaKao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCrmGubun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFavoriteAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timFirstTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.flyoutPanelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFirstDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFirstDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxAddrDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxChartID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btxCellPhone.Properties)).EndInit();
            this.contConst.ResumeLayout(false);
            this.contGongdan.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
