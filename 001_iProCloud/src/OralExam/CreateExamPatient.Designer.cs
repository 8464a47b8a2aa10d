namespace iProCloud.OralExam
{
    partial class CreateExamPatient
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateExamPatient));
            this.tabGroup = new DevExpress.XtraTab.XtraTabControl();
            this.xrTabExam = new DevExpress.XtraTab.XtraTabPage();
            this.btnSujinja = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddrSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtBdNm = new DevExpress.XtraEditors.TextEdit();
            this.txtZipCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDong = new DevExpress.XtraEditors.TextEdit();
            this.txtGu = new DevExpress.XtraEditors.TextEdit();
            this.txtSi = new DevExpress.XtraEditors.TextEdit();
            this.lblCardNumber = new System.Windows.Forms.Label();
            this.CboChair = new iProCloud.iProControl.ucCombo();
            this.txtTelNo = new DevExpress.XtraEditors.TextEdit();
            this.ucRRN1 = new iProCloud.iProControl.ComControl.ucRRN();
            this.CboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.pnlYExam = new System.Windows.Forms.Panel();
            this.RdoYExam4 = new System.Windows.Forms.RadioButton();
            this.RdoYExam3 = new System.Windows.Forms.RadioButton();
            this.RdoYExam1 = new System.Windows.Forms.RadioButton();
            this.RdoYExam2 = new System.Windows.Forms.RadioButton();
            this.pnlExamGubun = new System.Windows.Forms.Panel();
            this.RdoExmSelect3 = new System.Windows.Forms.RadioButton();
            this.RdoExmSelect1 = new System.Windows.Forms.RadioButton();
            this.RdoExmSelect2 = new System.Windows.Forms.RadioButton();
            this.txtAddr = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtCellPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lb영유아 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lb검진구분 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.xrTabSchoolExam = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.ucRRN2 = new iProCloud.iProControl.ComControl.ucRRN();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSchoolSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchS = new DevExpress.XtraEditors.SimpleButton();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.txtClass = new DevExpress.XtraEditors.TextEdit();
            this.CboGrade = new iProCloud.iProControl.ucCombo();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.CboSchool = new iProCloud.iProControl.ucCombo();
            this.label18 = new System.Windows.Forms.Label();
            this.DteBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.pnlGender = new System.Windows.Forms.Panel();
            this.RdoM = new System.Windows.Forms.RadioButton();
            this.RdoF = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTelNoS = new DevExpress.XtraEditors.TextEdit();
            this.CboDoctorS = new iProCloud.iProControl.ucDoctorCombo();
            this.txtCellPhoneS = new DevExpress.XtraEditors.TextEdit();
            this.txtSearchS = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnbatchListSarch = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnNhis = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).BeginInit();
            this.tabGroup.SuspendLayout();
            this.xrTabExam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBdNm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).BeginInit();
            this.pnlYExam.SuspendLayout();
            this.pnlExamGubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            this.xrTabSchoolExam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteBirthDate.Properties.CalendarTimeProperties)).BeginInit();
            this.pnlGender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNoS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellPhoneS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchS.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabGroup
            // 
            this.tabGroup.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabGroup.Appearance.Options.UseFont = true;
            this.tabGroup.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabGroup.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabGroup.AppearancePage.Header.Options.UseBackColor = true;
            this.tabGroup.AppearancePage.Header.Options.UseFont = true;
            this.tabGroup.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabGroup.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabGroup.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.tabGroup.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabGroup.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabGroup.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabGroup.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabGroup.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabGroup.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabGroup.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.tabGroup.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.tabGroup.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGroup.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabGroup.Location = new System.Drawing.Point(0, 0);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.SelectedTabPage = this.xrTabExam;
            this.tabGroup.Size = new System.Drawing.Size(800, 357);
            this.tabGroup.TabIndex = 11;
            this.tabGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xrTabExam,
            this.xrTabSchoolExam});
            // 
            // xrTabExam
            // 
            this.xrTabExam.Controls.Add(this.btnSujinja);
            this.xrTabExam.Controls.Add(this.btnAddrSearch);
            this.xrTabExam.Controls.Add(this.btnSearch);
            this.xrTabExam.Controls.Add(this.txtBdNm);
            this.xrTabExam.Controls.Add(this.txtZipCode);
            this.xrTabExam.Controls.Add(this.txtDong);
            this.xrTabExam.Controls.Add(this.txtGu);
            this.xrTabExam.Controls.Add(this.txtSi);
            this.xrTabExam.Controls.Add(this.lblCardNumber);
            this.xrTabExam.Controls.Add(this.CboChair);
            this.xrTabExam.Controls.Add(this.txtTelNo);
            this.xrTabExam.Controls.Add(this.ucRRN1);
            this.xrTabExam.Controls.Add(this.CboDoctor);
            this.xrTabExam.Controls.Add(this.pnlYExam);
            this.xrTabExam.Controls.Add(this.pnlExamGubun);
            this.xrTabExam.Controls.Add(this.txtAddr);
            this.xrTabExam.Controls.Add(this.txtEmail);
            this.xrTabExam.Controls.Add(this.txtCellPhone);
            this.xrTabExam.Controls.Add(this.txtSearch);
            this.xrTabExam.Controls.Add(this.label11);
            this.xrTabExam.Controls.Add(this.label10);
            this.xrTabExam.Controls.Add(this.lb영유아);
            this.xrTabExam.Controls.Add(this.label8);
            this.xrTabExam.Controls.Add(this.label7);
            this.xrTabExam.Controls.Add(this.label6);
            this.xrTabExam.Controls.Add(this.lb검진구분);
            this.xrTabExam.Controls.Add(this.label4);
            this.xrTabExam.Controls.Add(this.label2);
            this.xrTabExam.Controls.Add(this.label1);
            this.xrTabExam.Controls.Add(this.label3);
            this.xrTabExam.Name = "xrTabExam";
            this.xrTabExam.Size = new System.Drawing.Size(798, 321);
            this.xrTabExam.Text = "영유아, 일반, 생애전환기, 학교밖 구강검진 대상자";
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
            this.btnSujinja.Location = new System.Drawing.Point(590, 35);
            this.btnSujinja.Margin = new System.Windows.Forms.Padding(4);
            this.btnSujinja.Name = "btnSujinja";
            this.btnSujinja.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSujinja.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSujinja.ShowToolTips = false;
            this.btnSujinja.Size = new System.Drawing.Size(26, 26);
            this.btnSujinja.TabIndex = 1309;
            this.btnSujinja.TabStop = false;
            this.btnSujinja.Click += new System.EventHandler(this.btnSujinja_Click);
            // 
            // btnAddrSearch
            // 
            this.btnAddrSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnAddrSearch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnAddrSearch.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAddrSearch.Appearance.Options.UseBackColor = true;
            this.btnAddrSearch.Appearance.Options.UseFont = true;
            this.btnAddrSearch.Appearance.Options.UseForeColor = true;
            this.btnAddrSearch.Location = new System.Drawing.Point(582, 172);
            this.btnAddrSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddrSearch.Name = "btnAddrSearch";
            this.btnAddrSearch.Size = new System.Drawing.Size(45, 26);
            this.btnAddrSearch.TabIndex = 1300;
            this.btnAddrSearch.Text = "검색";
            this.btnAddrSearch.Click += new System.EventHandler(this.btnAddrSearch_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnSearch.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Appearance.Options.UseForeColor = true;
            this.btnSearch.Location = new System.Drawing.Point(246, 33);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(45, 26);
            this.btnSearch.TabIndex = 1299;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBdNm
            // 
            this.txtBdNm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBdNm.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtBdNm.Location = new System.Drawing.Point(733, 143);
            this.txtBdNm.Name = "txtBdNm";
            this.txtBdNm.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBdNm.Properties.Appearance.Options.UseFont = true;
            this.txtBdNm.Size = new System.Drawing.Size(54, 26);
            this.txtBdNm.TabIndex = 1239;
            this.txtBdNm.Visible = false;
            // 
            // txtZipCode
            // 
            this.txtZipCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZipCode.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtZipCode.Location = new System.Drawing.Point(733, 172);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtZipCode.Properties.Appearance.Options.UseFont = true;
            this.txtZipCode.Size = new System.Drawing.Size(54, 26);
            this.txtZipCode.TabIndex = 1238;
            this.txtZipCode.Visible = false;
            // 
            // txtDong
            // 
            this.txtDong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDong.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtDong.Location = new System.Drawing.Point(673, 143);
            this.txtDong.Name = "txtDong";
            this.txtDong.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDong.Properties.Appearance.Options.UseFont = true;
            this.txtDong.Size = new System.Drawing.Size(54, 26);
            this.txtDong.TabIndex = 1237;
            this.txtDong.Visible = false;
            // 
            // txtGu
            // 
            this.txtGu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGu.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtGu.Location = new System.Drawing.Point(613, 143);
            this.txtGu.Name = "txtGu";
            this.txtGu.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGu.Properties.Appearance.Options.UseFont = true;
            this.txtGu.Size = new System.Drawing.Size(54, 26);
            this.txtGu.TabIndex = 1236;
            this.txtGu.Visible = false;
            // 
            // txtSi
            // 
            this.txtSi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSi.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSi.Location = new System.Drawing.Point(554, 143);
            this.txtSi.Name = "txtSi";
            this.txtSi.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSi.Properties.Appearance.Options.UseFont = true;
            this.txtSi.Size = new System.Drawing.Size(54, 26);
            this.txtSi.TabIndex = 1235;
            this.txtSi.Visible = false;
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCardNumber.Location = new System.Drawing.Point(439, 5);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(161, 21);
            this.lblCardNumber.TabIndex = 1234;
            this.lblCardNumber.Text = "증번호/요양기관기호";
            this.lblCardNumber.Visible = false;
            // 
            // CboChair
            // 
            this.CboChair.AllowMouseWheel = true;
            this.CboChair.AutoSize = true;
            this.CboChair.BackColor = System.Drawing.SystemColors.Control;
            this.CboChair.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboChair.ComboTextEdit = false;
            this.CboChair.ComboWith = 217;
            this.CboChair.DorpDownRows = 7;
            this.CboChair.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboChair.Location = new System.Drawing.Point(439, 263);
            this.CboChair.Margin = new System.Windows.Forms.Padding(4);
            this.CboChair.Name = "CboChair";
            this.CboChair.PopupWidth = -1;
            this.CboChair.SearchBgColor = System.Drawing.Color.White;
            this.CboChair.SearchCode = "";
            this.CboChair.SearchForeColor = System.Drawing.Color.Black;
            this.CboChair.SearchIndex = 0;
            this.CboChair.SearchName = "";
            this.CboChair.Size = new System.Drawing.Size(146, 24);
            this.CboChair.TabIndex = 1232;
            this.CboChair.Visible = false;
            // 
            // txtTelNo
            // 
            this.txtTelNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTelNo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtTelNo.Location = new System.Drawing.Point(440, 76);
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTelNo.Properties.Appearance.Options.UseFont = true;
            this.txtTelNo.Size = new System.Drawing.Size(176, 26);
            this.txtTelNo.TabIndex = 4;
            this.txtTelNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreateExamPatient_KeyDown);
            this.txtTelNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // ucRRN1
            // 
            this.ucRRN1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ucRRN1.Location = new System.Drawing.Point(439, 33);
            this.ucRRN1.MinimumSize = new System.Drawing.Size(148, 27);
            this.ucRRN1.Name = "ucRRN1";
            this.ucRRN1.RRN = "-";
            this.ucRRN1.RRNLeft = "";
            this.ucRRN1.Size = new System.Drawing.Size(187, 31);
            this.ucRRN1.TabIndex = 2;
            this.ucRRN1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreateExamPatient_KeyDown);
            this.ucRRN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // CboDoctor
            // 
            this.CboDoctor.Binding = false;
            this.CboDoctor.Date = "";
            this.CboDoctor.DorpDownRows = 7;
            this.CboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboDoctor.Gubun = "D";
            this.CboDoctor.IncludeAll = false;
            this.CboDoctor.IncludeBlank = true;
            this.CboDoctor.IncludeDeflag = false;
            this.CboDoctor.Location = new System.Drawing.Point(114, 263);
            this.CboDoctor.Margin = new System.Windows.Forms.Padding(4);
            this.CboDoctor.Name = "CboDoctor";
            this.CboDoctor.PopupWidth = -1;
            this.CboDoctor.SearchCode = "";
            this.CboDoctor.SearchIndex = 7;
            this.CboDoctor.SearchName = "";
            this.CboDoctor.Size = new System.Drawing.Size(134, 24);
            this.CboDoctor.TabIndex = 7;
            this.CboDoctor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreateExamPatient_KeyDown);
            // 
            // pnlYExam
            // 
            this.pnlYExam.BackColor = System.Drawing.Color.Transparent;
            this.pnlYExam.Controls.Add(this.RdoYExam4);
            this.pnlYExam.Controls.Add(this.RdoYExam3);
            this.pnlYExam.Controls.Add(this.RdoYExam1);
            this.pnlYExam.Controls.Add(this.RdoYExam2);
            this.pnlYExam.Enabled = false;
            this.pnlYExam.Location = new System.Drawing.Point(440, 215);
            this.pnlYExam.Margin = new System.Windows.Forms.Padding(0);
            this.pnlYExam.Name = "pnlYExam";
            this.pnlYExam.Size = new System.Drawing.Size(309, 31);
            this.pnlYExam.TabIndex = 498;
            // 
            // RdoYExam4
            // 
            this.RdoYExam4.AutoSize = true;
            this.RdoYExam4.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoYExam4.Location = new System.Drawing.Point(192, 4);
            this.RdoYExam4.Name = "RdoYExam4";
            this.RdoYExam4.Size = new System.Drawing.Size(50, 24);
            this.RdoYExam4.TabIndex = 3;
            this.RdoYExam4.TabStop = true;
            this.RdoYExam4.Text = "5세";
            this.RdoYExam4.UseVisualStyleBackColor = true;
            // 
            // RdoYExam3
            // 
            this.RdoYExam3.AutoSize = true;
            this.RdoYExam3.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoYExam3.Location = new System.Drawing.Point(130, 4);
            this.RdoYExam3.Name = "RdoYExam3";
            this.RdoYExam3.Size = new System.Drawing.Size(50, 24);
            this.RdoYExam3.TabIndex = 2;
            this.RdoYExam3.TabStop = true;
            this.RdoYExam3.Text = "4세";
            this.RdoYExam3.UseVisualStyleBackColor = true;
            // 
            // RdoYExam1
            // 
            this.RdoYExam1.AutoSize = true;
            this.RdoYExam1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoYExam1.Location = new System.Drawing.Point(6, 4);
            this.RdoYExam1.Name = "RdoYExam1";
            this.RdoYExam1.Size = new System.Drawing.Size(50, 24);
            this.RdoYExam1.TabIndex = 0;
            this.RdoYExam1.TabStop = true;
            this.RdoYExam1.Text = "2세";
            this.RdoYExam1.UseVisualStyleBackColor = true;
            // 
            // RdoYExam2
            // 
            this.RdoYExam2.AutoSize = true;
            this.RdoYExam2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoYExam2.Location = new System.Drawing.Point(68, 4);
            this.RdoYExam2.Name = "RdoYExam2";
            this.RdoYExam2.Size = new System.Drawing.Size(50, 24);
            this.RdoYExam2.TabIndex = 1;
            this.RdoYExam2.TabStop = true;
            this.RdoYExam2.Text = "3세";
            this.RdoYExam2.UseVisualStyleBackColor = true;
            // 
            // pnlExamGubun
            // 
            this.pnlExamGubun.BackColor = System.Drawing.Color.Transparent;
            this.pnlExamGubun.Controls.Add(this.RdoExmSelect3);
            this.pnlExamGubun.Controls.Add(this.RdoExmSelect1);
            this.pnlExamGubun.Controls.Add(this.RdoExmSelect2);
            this.pnlExamGubun.Enabled = false;
            this.pnlExamGubun.Location = new System.Drawing.Point(114, 214);
            this.pnlExamGubun.Margin = new System.Windows.Forms.Padding(0);
            this.pnlExamGubun.Name = "pnlExamGubun";
            this.pnlExamGubun.Size = new System.Drawing.Size(250, 31);
            this.pnlExamGubun.TabIndex = 497;
            // 
            // RdoExmSelect3
            // 
            this.RdoExmSelect3.AutoSize = true;
            this.RdoExmSelect3.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoExmSelect3.Location = new System.Drawing.Point(173, 4);
            this.RdoExmSelect3.Name = "RdoExmSelect3";
            this.RdoExmSelect3.Size = new System.Drawing.Size(72, 24);
            this.RdoExmSelect3.TabIndex = 2;
            this.RdoExmSelect3.TabStop = true;
            this.RdoExmSelect3.Text = "학교밖";
            this.RdoExmSelect3.UseVisualStyleBackColor = true;
            // 
            // RdoExmSelect1
            // 
            this.RdoExmSelect1.AutoSize = true;
            this.RdoExmSelect1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoExmSelect1.Location = new System.Drawing.Point(6, 4);
            this.RdoExmSelect1.Name = "RdoExmSelect1";
            this.RdoExmSelect1.Size = new System.Drawing.Size(57, 24);
            this.RdoExmSelect1.TabIndex = 0;
            this.RdoExmSelect1.TabStop = true;
            this.RdoExmSelect1.Text = "일반";
            this.RdoExmSelect1.UseVisualStyleBackColor = true;
            // 
            // RdoExmSelect2
            // 
            this.RdoExmSelect2.AutoSize = true;
            this.RdoExmSelect2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoExmSelect2.Location = new System.Drawing.Point(68, 4);
            this.RdoExmSelect2.Name = "RdoExmSelect2";
            this.RdoExmSelect2.Size = new System.Drawing.Size(102, 24);
            this.RdoExmSelect2.TabIndex = 1;
            this.RdoExmSelect2.TabStop = true;
            this.RdoExmSelect2.Text = "생애전환기";
            this.RdoExmSelect2.UseVisualStyleBackColor = true;
            // 
            // txtAddr
            // 
            this.txtAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddr.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtAddr.Location = new System.Drawing.Point(114, 172);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAddr.Properties.Appearance.Options.UseFont = true;
            this.txtAddr.Size = new System.Drawing.Size(464, 26);
            this.txtAddr.TabIndex = 6;
            this.txtAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreateExamPatient_KeyDown);
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtEmail.Location = new System.Drawing.Point(114, 119);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Size = new System.Drawing.Size(176, 26);
            this.txtEmail.TabIndex = 5;
            this.txtEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreateExamPatient_KeyDown);
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCellPhone.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtCellPhone.Location = new System.Drawing.Point(114, 76);
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCellPhone.Properties.Appearance.Options.UseFont = true;
            this.txtCellPhone.Size = new System.Drawing.Size(176, 26);
            this.txtCellPhone.TabIndex = 3;
            this.txtCellPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreateExamPatient_KeyDown);
            this.txtCellPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearch.Location = new System.Drawing.Point(114, 33);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Size = new System.Drawing.Size(126, 26);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label11.Location = new System.Drawing.Point(112, 150);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(432, 15);
            this.label11.TabIndex = 491;
            this.label11.Text = "※ 이메일과 주소는 필수 항목은 아니나 입력 시 건강보험 공단으로 전송됩니다.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.Location = new System.Drawing.Point(391, 264);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 21);
            this.label10.TabIndex = 490;
            this.label10.Text = "체어";
            this.label10.Visible = false;
            // 
            // lb영유아
            // 
            this.lb영유아.AutoSize = true;
            this.lb영유아.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb영유아.Location = new System.Drawing.Point(375, 219);
            this.lb영유아.Name = "lb영유아";
            this.lb영유아.Size = new System.Drawing.Size(58, 21);
            this.lb영유아.TabIndex = 489;
            this.lb영유아.Text = "영유아";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(359, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 21);
            this.label8.TabIndex = 488;
            this.label8.Text = "전화번호";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(359, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 21);
            this.label7.TabIndex = 487;
            this.label7.Text = "주민번호";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(29, 264);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 21);
            this.label6.TabIndex = 486;
            this.label6.Text = "검진의사";
            // 
            // lb검진구분
            // 
            this.lb검진구분.AutoSize = true;
            this.lb검진구분.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb검진구분.Location = new System.Drawing.Point(29, 219);
            this.lb검진구분.Name = "lb검진구분";
            this.lb검진구분.Size = new System.Drawing.Size(74, 21);
            this.lb검진구분.TabIndex = 485;
            this.lb검진구분.Text = "검진구분";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(30, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 21);
            this.label4.TabIndex = 484;
            this.label4.Text = "주     소";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(44, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 483;
            this.label2.Text = "이메일";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(29, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 482;
            this.label1.Text = "휴대전화";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(31, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 21);
            this.label3.TabIndex = 481;
            this.label3.Text = "이     름";
            // 
            // xrTabSchoolExam
            // 
            this.xrTabSchoolExam.Controls.Add(this.simpleButton1);
            this.xrTabSchoolExam.Controls.Add(this.ucRRN2);
            this.xrTabSchoolExam.Controls.Add(this.label5);
            this.xrTabSchoolExam.Controls.Add(this.btnSchoolSetting);
            this.xrTabSchoolExam.Controls.Add(this.btnSearchS);
            this.xrTabSchoolExam.Controls.Add(this.txtNo);
            this.xrTabSchoolExam.Controls.Add(this.txtClass);
            this.xrTabSchoolExam.Controls.Add(this.CboGrade);
            this.xrTabSchoolExam.Controls.Add(this.label21);
            this.xrTabSchoolExam.Controls.Add(this.label20);
            this.xrTabSchoolExam.Controls.Add(this.label19);
            this.xrTabSchoolExam.Controls.Add(this.CboSchool);
            this.xrTabSchoolExam.Controls.Add(this.label18);
            this.xrTabSchoolExam.Controls.Add(this.DteBirthDate);
            this.xrTabSchoolExam.Controls.Add(this.pnlGender);
            this.xrTabSchoolExam.Controls.Add(this.label17);
            this.xrTabSchoolExam.Controls.Add(this.label16);
            this.xrTabSchoolExam.Controls.Add(this.txtTelNoS);
            this.xrTabSchoolExam.Controls.Add(this.CboDoctorS);
            this.xrTabSchoolExam.Controls.Add(this.txtCellPhoneS);
            this.xrTabSchoolExam.Controls.Add(this.txtSearchS);
            this.xrTabSchoolExam.Controls.Add(this.label12);
            this.xrTabSchoolExam.Controls.Add(this.label13);
            this.xrTabSchoolExam.Controls.Add(this.label14);
            this.xrTabSchoolExam.Controls.Add(this.label15);
            this.xrTabSchoolExam.Name = "xrTabSchoolExam";
            this.xrTabSchoolExam.Size = new System.Drawing.Size(798, 321);
            this.xrTabSchoolExam.Text = "학생 구강검진 대상자 ";
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.DimGray;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(613, 34);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton1.ShowToolTips = false;
            this.simpleButton1.Size = new System.Drawing.Size(26, 26);
            this.simpleButton1.TabIndex = 1312;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Visible = false;
            // 
            // ucRRN2
            // 
            this.ucRRN2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.ucRRN2.Location = new System.Drawing.Point(460, 32);
            this.ucRRN2.MinimumSize = new System.Drawing.Size(148, 27);
            this.ucRRN2.Name = "ucRRN2";
            this.ucRRN2.RRN = "-";
            this.ucRRN2.RRNLeft = "";
            this.ucRRN2.Size = new System.Drawing.Size(187, 31);
            this.ucRRN2.TabIndex = 1310;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(383, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 1311;
            this.label5.Text = "주민번호";
            // 
            // btnSchoolSetting
            // 
            this.btnSchoolSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchoolSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSchoolSetting.Appearance.Options.UseForeColor = true;
            this.btnSchoolSetting.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnSchoolSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSchoolSetting.ImageOptions.Image")));
            this.btnSchoolSetting.Location = new System.Drawing.Point(338, 157);
            this.btnSchoolSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSchoolSetting.Name = "btnSchoolSetting";
            this.btnSchoolSetting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnSchoolSetting.Size = new System.Drawing.Size(25, 27);
            this.btnSchoolSetting.TabIndex = 1301;
            this.btnSchoolSetting.ToolTip = "수납설정";
            this.btnSchoolSetting.Click += new System.EventHandler(this.btnSchoolSetting_Click);
            // 
            // btnSearchS
            // 
            this.btnSearchS.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearchS.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.btnSearchS.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearchS.Appearance.Options.UseBackColor = true;
            this.btnSearchS.Appearance.Options.UseFont = true;
            this.btnSearchS.Appearance.Options.UseForeColor = true;
            this.btnSearchS.Location = new System.Drawing.Point(296, 33);
            this.btnSearchS.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearchS.Name = "btnSearchS";
            this.btnSearchS.Size = new System.Drawing.Size(45, 26);
            this.btnSearchS.TabIndex = 1300;
            this.btnSearchS.Text = "검색";
            this.btnSearchS.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtNo
            // 
            this.txtNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtNo.Location = new System.Drawing.Point(623, 158);
            this.txtNo.Name = "txtNo";
            this.txtNo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNo.Properties.Appearance.Options.UseFont = true;
            this.txtNo.Size = new System.Drawing.Size(50, 26);
            this.txtNo.TabIndex = 1233;
            // 
            // txtClass
            // 
            this.txtClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClass.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtClass.Location = new System.Drawing.Point(521, 158);
            this.txtClass.Name = "txtClass";
            this.txtClass.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtClass.Properties.Appearance.Options.UseFont = true;
            this.txtClass.Size = new System.Drawing.Size(50, 26);
            this.txtClass.TabIndex = 1232;
            // 
            // CboGrade
            // 
            this.CboGrade.AllowMouseWheel = true;
            this.CboGrade.AutoSize = true;
            this.CboGrade.BackColor = System.Drawing.SystemColors.Control;
            this.CboGrade.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboGrade.ComboTextEdit = false;
            this.CboGrade.ComboWith = 217;
            this.CboGrade.DorpDownRows = 7;
            this.CboGrade.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboGrade.Location = new System.Drawing.Point(426, 157);
            this.CboGrade.Margin = new System.Windows.Forms.Padding(4);
            this.CboGrade.Name = "CboGrade";
            this.CboGrade.PopupWidth = -1;
            this.CboGrade.SearchBgColor = System.Drawing.Color.White;
            this.CboGrade.SearchCode = "";
            this.CboGrade.SearchForeColor = System.Drawing.Color.Black;
            this.CboGrade.SearchIndex = 0;
            this.CboGrade.SearchName = "";
            this.CboGrade.Size = new System.Drawing.Size(54, 26);
            this.CboGrade.TabIndex = 1231;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label21.Location = new System.Drawing.Point(578, 160);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(42, 21);
            this.label21.TabIndex = 1230;
            this.label21.Text = "번호";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label20.Location = new System.Drawing.Point(492, 160);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 21);
            this.label20.TabIndex = 1229;
            this.label20.Text = "반";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label19.Location = new System.Drawing.Point(381, 159);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 21);
            this.label19.TabIndex = 1228;
            this.label19.Text = "학년";
            // 
            // CboSchool
            // 
            this.CboSchool.AllowMouseWheel = true;
            this.CboSchool.AutoSize = true;
            this.CboSchool.BackColor = System.Drawing.SystemColors.Control;
            this.CboSchool.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboSchool.ComboTextEdit = false;
            this.CboSchool.ComboWith = 217;
            this.CboSchool.DorpDownRows = 7;
            this.CboSchool.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboSchool.Location = new System.Drawing.Point(119, 157);
            this.CboSchool.Margin = new System.Windows.Forms.Padding(4);
            this.CboSchool.Name = "CboSchool";
            this.CboSchool.PopupWidth = -1;
            this.CboSchool.SearchBgColor = System.Drawing.Color.White;
            this.CboSchool.SearchCode = "";
            this.CboSchool.SearchForeColor = System.Drawing.Color.Black;
            this.CboSchool.SearchIndex = 0;
            this.CboSchool.SearchName = "";
            this.CboSchool.Size = new System.Drawing.Size(217, 26);
            this.CboSchool.TabIndex = 1227;
            this.CboSchool.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.CboSchool_DTComboSelectedValue);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label18.Location = new System.Drawing.Point(56, 159);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 21);
            this.label18.TabIndex = 1226;
            this.label18.Text = "학교명";
            // 
            // DteBirthDate
            // 
            this.DteBirthDate.EditValue = new System.DateTime(2023, 8, 17, 0, 0, 0, 0);
            this.DteBirthDate.Location = new System.Drawing.Point(117, 233);
            this.DteBirthDate.Margin = new System.Windows.Forms.Padding(4);
            this.DteBirthDate.Name = "DteBirthDate";
            this.DteBirthDate.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.DteBirthDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DteBirthDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DteBirthDate.Properties.Appearance.Options.UseBorderColor = true;
            this.DteBirthDate.Properties.Appearance.Options.UseFont = true;
            this.DteBirthDate.Properties.Appearance.Options.UseForeColor = true;
            this.DteBirthDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DteBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteBirthDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DteBirthDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteBirthDate.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.DteBirthDate.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DteBirthDate.Properties.ContextImageOptions.SvgImage")));
            this.DteBirthDate.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DteBirthDate.Properties.MaskSettings.Set("mask", "d");
            this.DteBirthDate.Size = new System.Drawing.Size(158, 26);
            this.DteBirthDate.TabIndex = 1225;
            this.DteBirthDate.Visible = false;
            // 
            // pnlGender
            // 
            this.pnlGender.BackColor = System.Drawing.Color.Transparent;
            this.pnlGender.Controls.Add(this.RdoM);
            this.pnlGender.Controls.Add(this.RdoF);
            this.pnlGender.ForeColor = System.Drawing.Color.Black;
            this.pnlGender.Location = new System.Drawing.Point(460, 113);
            this.pnlGender.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGender.Name = "pnlGender";
            this.pnlGender.Size = new System.Drawing.Size(159, 26);
            this.pnlGender.TabIndex = 513;
            // 
            // RdoM
            // 
            this.RdoM.AutoSize = true;
            this.RdoM.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoM.Location = new System.Drawing.Point(6, 1);
            this.RdoM.Name = "RdoM";
            this.RdoM.Size = new System.Drawing.Size(42, 24);
            this.RdoM.TabIndex = 0;
            this.RdoM.TabStop = true;
            this.RdoM.Text = "남";
            this.RdoM.UseVisualStyleBackColor = true;
            // 
            // RdoF
            // 
            this.RdoF.AutoSize = true;
            this.RdoF.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.RdoF.Location = new System.Drawing.Point(68, 1);
            this.RdoF.Name = "RdoF";
            this.RdoF.Size = new System.Drawing.Size(42, 24);
            this.RdoF.TabIndex = 1;
            this.RdoF.TabStop = true;
            this.RdoF.Text = "여";
            this.RdoF.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label17.Location = new System.Drawing.Point(382, 115);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 21);
            this.label17.TabIndex = 512;
            this.label17.Text = "성     별";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label16.Location = new System.Drawing.Point(38, 235);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 21);
            this.label16.TabIndex = 511;
            this.label16.Text = "생년월일";
            this.label16.Visible = false;
            // 
            // txtTelNoS
            // 
            this.txtTelNoS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTelNoS.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtTelNoS.Location = new System.Drawing.Point(461, 72);
            this.txtTelNoS.Name = "txtTelNoS";
            this.txtTelNoS.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTelNoS.Properties.Appearance.Options.UseFont = true;
            this.txtTelNoS.Size = new System.Drawing.Size(159, 26);
            this.txtTelNoS.TabIndex = 510;
            // 
            // CboDoctorS
            // 
            this.CboDoctorS.Binding = false;
            this.CboDoctorS.Date = "";
            this.CboDoctorS.DorpDownRows = 7;
            this.CboDoctorS.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboDoctorS.Gubun = "D";
            this.CboDoctorS.IncludeAll = false;
            this.CboDoctorS.IncludeBlank = true;
            this.CboDoctorS.IncludeDeflag = false;
            this.CboDoctorS.Location = new System.Drawing.Point(119, 114);
            this.CboDoctorS.Margin = new System.Windows.Forms.Padding(4);
            this.CboDoctorS.Name = "CboDoctorS";
            this.CboDoctorS.PopupWidth = -1;
            this.CboDoctorS.SearchCode = "";
            this.CboDoctorS.SearchIndex = 0;
            this.CboDoctorS.SearchName = "";
            this.CboDoctorS.Size = new System.Drawing.Size(170, 26);
            this.CboDoctorS.TabIndex = 509;
            // 
            // txtCellPhoneS
            // 
            this.txtCellPhoneS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCellPhoneS.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtCellPhoneS.Location = new System.Drawing.Point(119, 72);
            this.txtCellPhoneS.Name = "txtCellPhoneS";
            this.txtCellPhoneS.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCellPhoneS.Properties.Appearance.Options.UseFont = true;
            this.txtCellPhoneS.Size = new System.Drawing.Size(170, 26);
            this.txtCellPhoneS.TabIndex = 508;
            // 
            // txtSearchS
            // 
            this.txtSearchS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchS.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearchS.Location = new System.Drawing.Point(119, 33);
            this.txtSearchS.Name = "txtSearchS";
            this.txtSearchS.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSearchS.Properties.Appearance.Options.UseFont = true;
            this.txtSearchS.Size = new System.Drawing.Size(170, 26);
            this.txtSearchS.TabIndex = 506;
            this.txtSearchS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(382, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 21);
            this.label12.TabIndex = 505;
            this.label12.Text = "전화번호";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.Location = new System.Drawing.Point(41, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 21);
            this.label13.TabIndex = 504;
            this.label13.Text = "검진의사";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.Location = new System.Drawing.Point(41, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 21);
            this.label14.TabIndex = 503;
            this.label14.Text = "휴대전화";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label15.Location = new System.Drawing.Point(43, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 21);
            this.label15.TabIndex = 502;
            this.label15.Text = "이     름";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnNhis);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnbatchListSarch);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 357);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 63);
            this.panel2.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(687, 10);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 42);
            this.btnClose.TabIndex = 1309;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(557, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(123, 42);
            this.btnSave.TabIndex = 1298;
            this.btnSave.Text = "확인";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnbatchListSarch
            // 
            this.btnbatchListSarch.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnbatchListSarch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnbatchListSarch.Appearance.Options.UseBackColor = true;
            this.btnbatchListSarch.Appearance.Options.UseFont = true;
            this.btnbatchListSarch.Location = new System.Drawing.Point(360, 10);
            this.btnbatchListSarch.Margin = new System.Windows.Forms.Padding(4);
            this.btnbatchListSarch.Name = "btnbatchListSarch";
            this.btnbatchListSarch.Size = new System.Drawing.Size(189, 42);
            this.btnbatchListSarch.TabIndex = 1308;
            this.btnbatchListSarch.Text = "일괄 입력 대상자 검색";
            this.btnbatchListSarch.Visible = false;
            this.btnbatchListSarch.Click += new System.EventHandler(this.btnbatchListSarch_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnClear.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Location = new System.Drawing.Point(16, 10);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(104, 42);
            this.btnClear.TabIndex = 1307;
            this.btnClear.Text = "초기화";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnNhis
            // 
            this.btnNhis.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnNhis.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnNhis.Appearance.Options.UseBackColor = true;
            this.btnNhis.Appearance.Options.UseFont = true;
            this.btnNhis.Location = new System.Drawing.Point(128, 10);
            this.btnNhis.Margin = new System.Windows.Forms.Padding(4);
            this.btnNhis.Name = "btnNhis";
            this.btnNhis.Size = new System.Drawing.Size(144, 42);
            this.btnNhis.TabIndex = 1310;
            this.btnNhis.Text = "검진포탈 자격확인";
            this.btnNhis.Click += new System.EventHandler(this.btnNhis_Click);
            // 
            // CreateExamPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 420);
            this.Controls.Add(this.tabGroup);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Name = "CreateExamPatient";
            this.Text = "새 구강검진 대상자 입력";
            this.Load += new System.EventHandler(this.CreateExamPatient_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreateExamPatient_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            this.tabGroup.ResumeLayout(false);
            this.xrTabExam.ResumeLayout(false);
            this.xrTabExam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBdNm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).EndInit();
            this.pnlYExam.ResumeLayout(false);
            this.pnlYExam.PerformLayout();
            this.pnlExamGubun.ResumeLayout(false);
            this.pnlExamGubun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            this.xrTabSchoolExam.ResumeLayout(false);
            this.xrTabSchoolExam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteBirthDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteBirthDate.Properties)).EndInit();
            this.pnlGender.ResumeLayout(false);
            this.pnlGender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNoS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellPhoneS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchS.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabGroup;
        private DevExpress.XtraTab.XtraTabPage xrTabExam;
        private DevExpress.XtraTab.XtraTabPage xrTabSchoolExam;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txtTelNo;
        private iProCloud.iProControl.ComControl.ucRRN ucRRN1;
        private iProCloud.iProControl.ucDoctorCombo CboDoctor;
        private System.Windows.Forms.Panel pnlYExam;
        private System.Windows.Forms.RadioButton RdoYExam4;
        private System.Windows.Forms.RadioButton RdoYExam3;
        private System.Windows.Forms.RadioButton RdoYExam1;
        private System.Windows.Forms.RadioButton RdoYExam2;
        private System.Windows.Forms.Panel pnlExamGubun;
        private System.Windows.Forms.RadioButton RdoExmSelect3;
        private System.Windows.Forms.RadioButton RdoExmSelect1;
        private System.Windows.Forms.RadioButton RdoExmSelect2;
        private DevExpress.XtraEditors.TextEdit txtAddr;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtCellPhone;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lb영유아;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb검진구분;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtTelNoS;
        private iProCloud.iProControl.ucDoctorCombo CboDoctorS;
        private DevExpress.XtraEditors.TextEdit txtCellPhoneS;
        private DevExpress.XtraEditors.TextEdit txtSearchS;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel pnlGender;
        private System.Windows.Forms.RadioButton RdoM;
        private System.Windows.Forms.RadioButton RdoF;
        private DevExpress.XtraEditors.DateEdit DteBirthDate;
        private System.Windows.Forms.Label label18;
        private iProCloud.iProControl.ucCombo CboSchool;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private iProCloud.iProControl.ucCombo CboGrade;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraEditors.TextEdit txtClass;
        private iProCloud.iProControl.ucCombo CboChair;
        private System.Windows.Forms.Label lblCardNumber;
        private DevExpress.XtraEditors.TextEdit txtZipCode;
        private DevExpress.XtraEditors.TextEdit txtDong;
        private DevExpress.XtraEditors.TextEdit txtGu;
        private DevExpress.XtraEditors.TextEdit txtSi;
        private DevExpress.XtraEditors.TextEdit txtBdNm;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnbatchListSarch;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnAddrSearch;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnSujinja;
        private DevExpress.XtraEditors.SimpleButton btnSearchS;
        private DevExpress.XtraEditors.SimpleButton btnSchoolSetting;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private iProCloud.iProControl.ComControl.ucRRN ucRRN2;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SimpleButton btnNhis;
    }
}
