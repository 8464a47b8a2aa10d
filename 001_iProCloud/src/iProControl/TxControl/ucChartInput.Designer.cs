namespace iProCloud.iProControl.TxControl
{
    partial class ucChartInput
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabGroup = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucGalreriaGroup1 = new iProCloud.iProControl.GalreriaControl.ucGalreriaGroup();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ucPIC1 = new iProCloud.iProControl.TxControl.ucPIC();
            this.tablet1 = new iProCloud.iProControl.TabletControl.Tablet();
            this.ucTxTree1 = new iProCloud.iProControl.TxControl.ucTxTree();
            this.ucOrtho1 = new iProCloud.iProControl.TxControl.ucOrtho();
            this.ucTreatNote1 = new iProCloud.iProControl.TxControl.ucTreatNote();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucDoctorCombo1 = new iProCloud.iProControl.ucDoctorCombo();
            this.ucNurseCombo1 = new iProCloud.iProControl.ucNurseCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTreatNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnTxTree = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrtho = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnTablet = new DevExpress.XtraEditors.SimpleButton();
            this.btnPIC = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsent = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnConfirm = new iProCloud.iProControl.ComControl.BasicButton();
            this.basicButton1 = new iProCloud.iProControl.ComControl.BasicButton();
            this.basicButton2 = new iProCloud.iProControl.ComControl.BasicButton();
            this.basicButton3 = new iProCloud.iProControl.ComControl.BasicButton();
            this.basicButton4 = new iProCloud.iProControl.ComControl.BasicButton();
            this.basicButton6 = new iProCloud.iProControl.ComControl.BasicButton();
            this.basicButton5 = new iProCloud.iProControl.ComControl.BasicButton();
            this.basicButton7 = new iProCloud.iProControl.ComControl.BasicButton();
            this.basicButton9 = new iProCloud.iProControl.ComControl.BasicButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).BeginInit();
            this.tabGroup.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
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
            this.tabGroup.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabGroup.Location = new System.Drawing.Point(0, 0);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.SelectedTabPage = this.xtraTabPage1;
            this.tabGroup.Size = new System.Drawing.Size(471, 628);
            this.tabGroup.TabIndex = 9;
            this.tabGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage5});
            this.tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucGalreriaGroup1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(469, 593);
            this.xtraTabPage1.Text = "  보험입력 ";
            // 
            // ucGalreriaGroup1
            // 
            this.ucGalreriaGroup1.DoctorID = null;
            this.ucGalreriaGroup1.Location = new System.Drawing.Point(79, 21);
            this.ucGalreriaGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGalreriaGroup1.Name = "ucGalreriaGroup1";
            this.ucGalreriaGroup1.Size = new System.Drawing.Size(86, 290);
            this.ucGalreriaGroup1.TabIndex = 4;
            this.ucGalreriaGroup1.Visible = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucPIC1);
            this.xtraTabPage2.Controls.Add(this.tablet1);
            this.xtraTabPage2.Controls.Add(this.ucTxTree1);
            this.xtraTabPage2.Controls.Add(this.ucOrtho1);
            this.xtraTabPage2.Controls.Add(this.ucTreatNote1);
            this.xtraTabPage2.Controls.Add(this.panel1);
            this.xtraTabPage2.Controls.Add(this.flowLayoutPanel2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(469, 593);
            this.xtraTabPage2.Text = " 진료입력 ";
            // 
            // ucPIC1
            // 
            this.ucPIC1.Location = new System.Drawing.Point(169, 476);
            this.ucPIC1.Name = "ucPIC1";
            this.ucPIC1.Padding = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.ucPIC1.Size = new System.Drawing.Size(152, 252);
            this.ucPIC1.TabIndex = 13;
            this.ucPIC1.TreatKind = "";
            // 
            // tablet1
            // 
            this.tablet1.Location = new System.Drawing.Point(294, 94);
            this.tablet1.Name = "tablet1";
            this.tablet1.Size = new System.Drawing.Size(141, 268);
            this.tablet1.TabIndex = 12;
            this.tablet1.Visible = false;
            // 
            // ucTxTree1
            // 
            this.ucTxTree1.BackColor = System.Drawing.Color.White;
            this.ucTxTree1.DoctorID = "";
            this.ucTxTree1.Location = new System.Drawing.Point(350, 254);
            this.ucTxTree1.Name = "ucTxTree1";
            this.ucTxTree1.Size = new System.Drawing.Size(199, 500);
            this.ucTxTree1.TabIndex = 11;
            this.ucTxTree1.TreatKind = "";
            this.ucTxTree1.Visible = false;
            // 
            // ucOrtho1
            // 
            this.ucOrtho1.DoctorID = "";
            this.ucOrtho1.Location = new System.Drawing.Point(40, 117);
            this.ucOrtho1.Name = "ucOrtho1";
            this.ucOrtho1.Size = new System.Drawing.Size(101, 356);
            this.ucOrtho1.TabIndex = 10;
            this.ucOrtho1.TreatKind = "";
            this.ucOrtho1.Visible = false;
            // 
            // ucTreatNote1
            // 
            this.ucTreatNote1.DoctorID = "";
            this.ucTreatNote1.Location = new System.Drawing.Point(159, 133);
            this.ucTreatNote1.Name = "ucTreatNote1";
            this.ucTreatNote1.Padding = new System.Windows.Forms.Padding(3);
            this.ucTreatNote1.Size = new System.Drawing.Size(112, 290);
            this.ucTreatNote1.TabIndex = 8;
            this.ucTreatNote1.TreatKind = "";
            this.ucTreatNote1.UseGubun = false;
            this.ucTreatNote1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ucDoctorCombo1);
            this.panel1.Controls.Add(this.ucNurseCombo1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(469, 31);
            this.panel1.TabIndex = 3;
            // 
            // ucDoctorCombo1
            // 
            this.ucDoctorCombo1.Date = "";
            this.ucDoctorCombo1.Gubun = "D";
            this.ucDoctorCombo1.IncludeBlank = false;
            this.ucDoctorCombo1.Location = new System.Drawing.Point(76, 3);
            this.ucDoctorCombo1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 10);
            this.ucDoctorCombo1.Name = "ucDoctorCombo1";
            this.ucDoctorCombo1.SearchCode = "";
            this.ucDoctorCombo1.SearchIndex = 0;
            this.ucDoctorCombo1.SearchName = "";
            this.ucDoctorCombo1.Size = new System.Drawing.Size(146, 51);
            this.ucDoctorCombo1.TabIndex = 1172;
            // 
            // ucNurseCombo1
            // 
            this.ucNurseCombo1.Date = "";
            this.ucNurseCombo1.IncludeBlank = true;
            this.ucNurseCombo1.Location = new System.Drawing.Point(330, 3);
            this.ucNurseCombo1.Name = "ucNurseCombo1";
            this.ucNurseCombo1.Size = new System.Drawing.Size(167, 24);
            this.ucNurseCombo1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(248, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "치과위생사";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "진료의사";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel2.Controls.Add(this.btnTreatNote);
            this.flowLayoutPanel2.Controls.Add(this.btnTxTree);
            this.flowLayoutPanel2.Controls.Add(this.btnOrtho);
            this.flowLayoutPanel2.Controls.Add(this.btnNext);
            this.flowLayoutPanel2.Controls.Add(this.btnTablet);
            this.flowLayoutPanel2.Controls.Add(this.btnPIC);
            this.flowLayoutPanel2.Controls.Add(this.btnConsent);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(469, 28);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // btnTreatNote
            // 
            this.btnTreatNote.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(97)))), ((int)(((byte)(138)))));
            this.btnTreatNote.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTreatNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.btnTreatNote.Appearance.Options.UseBackColor = true;
            this.btnTreatNote.Appearance.Options.UseFont = true;
            this.btnTreatNote.Appearance.Options.UseForeColor = true;
            this.btnTreatNote.Location = new System.Drawing.Point(1, 1);
            this.btnTreatNote.Margin = new System.Windows.Forms.Padding(1);
            this.btnTreatNote.Name = "btnTreatNote";
            this.btnTreatNote.Size = new System.Drawing.Size(77, 24);
            this.btnTreatNote.TabIndex = 1;
            this.btnTreatNote.Text = "진료노트";
            this.btnTreatNote.Click += new System.EventHandler(this.btnTreatNote_Click);
            // 
            // btnTxTree
            // 
            this.btnTxTree.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(97)))), ((int)(((byte)(138)))));
            this.btnTxTree.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTxTree.Appearance.Options.UseBackColor = true;
            this.btnTxTree.Appearance.Options.UseFont = true;
            this.btnTxTree.Location = new System.Drawing.Point(80, 1);
            this.btnTxTree.Margin = new System.Windows.Forms.Padding(1);
            this.btnTxTree.Name = "btnTxTree";
            this.btnTxTree.Size = new System.Drawing.Size(77, 24);
            this.btnTxTree.TabIndex = 2;
            this.btnTxTree.Text = "진료트리";
            this.btnTxTree.Click += new System.EventHandler(this.btnTxTree_Click);
            // 
            // btnOrtho
            // 
            this.btnOrtho.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(97)))), ((int)(((byte)(138)))));
            this.btnOrtho.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOrtho.Appearance.Options.UseBackColor = true;
            this.btnOrtho.Appearance.Options.UseFont = true;
            this.btnOrtho.Location = new System.Drawing.Point(159, 1);
            this.btnOrtho.Margin = new System.Windows.Forms.Padding(1);
            this.btnOrtho.Name = "btnOrtho";
            this.btnOrtho.Size = new System.Drawing.Size(77, 24);
            this.btnOrtho.TabIndex = 3;
            this.btnOrtho.Text = "Ortho";
            this.btnOrtho.Click += new System.EventHandler(this.btnOrtho_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(97)))), ((int)(((byte)(138)))));
            this.btnNext.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Location = new System.Drawing.Point(238, 1);
            this.btnNext.Margin = new System.Windows.Forms.Padding(1);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(77, 24);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnTablet
            // 
            this.btnTablet.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(97)))), ((int)(((byte)(138)))));
            this.btnTablet.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTablet.Appearance.Options.UseBackColor = true;
            this.btnTablet.Appearance.Options.UseFont = true;
            this.btnTablet.Location = new System.Drawing.Point(317, 1);
            this.btnTablet.Margin = new System.Windows.Forms.Padding(1);
            this.btnTablet.Name = "btnTablet";
            this.btnTablet.Size = new System.Drawing.Size(77, 24);
            this.btnTablet.TabIndex = 4;
            this.btnTablet.Text = "Tablet";
            this.btnTablet.Visible = false;
            // 
            // btnPIC
            // 
            this.btnPIC.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(97)))), ((int)(((byte)(138)))));
            this.btnPIC.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPIC.Appearance.Options.UseBackColor = true;
            this.btnPIC.Appearance.Options.UseFont = true;
            this.btnPIC.Location = new System.Drawing.Point(1, 27);
            this.btnPIC.Margin = new System.Windows.Forms.Padding(1);
            this.btnPIC.Name = "btnPIC";
            this.btnPIC.Size = new System.Drawing.Size(77, 24);
            this.btnPIC.TabIndex = 5;
            this.btnPIC.Text = "서식";
            // 
            // btnConsent
            // 
            this.btnConsent.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(97)))), ((int)(((byte)(138)))));
            this.btnConsent.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnConsent.Appearance.Options.UseBackColor = true;
            this.btnConsent.Appearance.Options.UseFont = true;
            this.btnConsent.Location = new System.Drawing.Point(80, 27);
            this.btnConsent.Margin = new System.Windows.Forms.Padding(1);
            this.btnConsent.Name = "btnConsent";
            this.btnConsent.Size = new System.Drawing.Size(77, 24);
            this.btnConsent.TabIndex = 7;
            this.btnConsent.Text = "동의서";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(469, 593);
            this.xtraTabPage3.Text = " 치료계획 ";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.flowLayoutPanel3);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(469, 593);
            this.xtraTabPage5.Text = " 검사지 ";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnConfirm);
            this.flowLayoutPanel3.Controls.Add(this.basicButton1);
            this.flowLayoutPanel3.Controls.Add(this.basicButton2);
            this.flowLayoutPanel3.Controls.Add(this.basicButton3);
            this.flowLayoutPanel3.Controls.Add(this.basicButton4);
            this.flowLayoutPanel3.Controls.Add(this.basicButton6);
            this.flowLayoutPanel3.Controls.Add(this.basicButton5);
            this.flowLayoutPanel3.Controls.Add(this.basicButton7);
            this.flowLayoutPanel3.Controls.Add(this.basicButton9);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(128, 593);
            this.flowLayoutPanel3.TabIndex = 1190;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Location = new System.Drawing.Point(8, 3);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(113, 41);
            this.btnConfirm.TabIndex = 1179;
            this.btnConfirm.Text = "기공지시서";
            // 
            // basicButton1
            // 
            this.basicButton1.Appearance.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicButton1.Appearance.Options.UseFont = true;
            this.basicButton1.Location = new System.Drawing.Point(8, 50);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(113, 41);
            this.basicButton1.TabIndex = 1180;
            this.basicButton1.Text = "근관측정";
            // 
            // basicButton2
            // 
            this.basicButton2.Appearance.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicButton2.Appearance.Options.UseFont = true;
            this.basicButton2.Appearance.Options.UseTextOptions = true;
            this.basicButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.basicButton2.Location = new System.Drawing.Point(8, 97);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new System.Drawing.Size(113, 41);
            this.basicButton2.TabIndex = 1181;
            this.basicButton2.Text = "치주차트";
            // 
            // basicButton3
            // 
            this.basicButton3.Appearance.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicButton3.Appearance.Options.UseFont = true;
            this.basicButton3.Location = new System.Drawing.Point(8, 144);
            this.basicButton3.Name = "basicButton3";
            this.basicButton3.Size = new System.Drawing.Size(113, 41);
            this.basicButton3.TabIndex = 1182;
            this.basicButton3.Text = "구강건강기록지";
            // 
            // basicButton4
            // 
            this.basicButton4.Appearance.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicButton4.Appearance.Options.UseFont = true;
            this.basicButton4.Location = new System.Drawing.Point(8, 191);
            this.basicButton4.Name = "basicButton4";
            this.basicButton4.Size = new System.Drawing.Size(113, 41);
            this.basicButton4.TabIndex = 1183;
            this.basicButton4.Text = "판독소견서";
            // 
            // basicButton6
            // 
            this.basicButton6.Appearance.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicButton6.Appearance.Options.UseFont = true;
            this.basicButton6.Location = new System.Drawing.Point(8, 238);
            this.basicButton6.Name = "basicButton6";
            this.basicButton6.Size = new System.Drawing.Size(113, 41);
            this.basicButton6.TabIndex = 1185;
            this.basicButton6.Text = "병무용진단서";
            // 
            // basicButton5
            // 
            this.basicButton5.Appearance.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicButton5.Appearance.Options.UseFont = true;
            this.basicButton5.Location = new System.Drawing.Point(8, 285);
            this.basicButton5.Name = "basicButton5";
            this.basicButton5.Size = new System.Drawing.Size(113, 41);
            this.basicButton5.TabIndex = 1184;
            this.basicButton5.Text = "상해진단서";
            // 
            // basicButton7
            // 
            this.basicButton7.Appearance.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicButton7.Appearance.Options.UseFont = true;
            this.basicButton7.Location = new System.Drawing.Point(8, 332);
            this.basicButton7.Name = "basicButton7";
            this.basicButton7.Size = new System.Drawing.Size(113, 41);
            this.basicButton7.TabIndex = 1186;
            this.basicButton7.Text = "진료의뢰회신서";
            // 
            // basicButton9
            // 
            this.basicButton9.Appearance.Font = new System.Drawing.Font("나눔고딕 ExtraBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicButton9.Appearance.Options.UseFont = true;
            this.basicButton9.Location = new System.Drawing.Point(8, 379);
            this.basicButton9.Name = "basicButton9";
            this.basicButton9.Size = new System.Drawing.Size(113, 41);
            this.basicButton9.TabIndex = 1188;
            this.basicButton9.Text = "통원진료확인서";
            // 
            // ucChartInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabGroup);
            this.Name = "ucChartInput";
            this.Size = new System.Drawing.Size(471, 628);
            this.Load += new System.EventHandler(this.ucChartInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            this.tabGroup.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabGroup;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private iProCloud.iProControl.GalreriaControl.ucGalreriaGroup ucGalreriaGroup1;
        private System.Windows.Forms.Panel panel1;
        private ucDoctorCombo ucDoctorCombo1;
        private ucNurseCombo ucNurseCombo1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnTreatNote;
        private DevExpress.XtraEditors.SimpleButton btnTxTree;
        private DevExpress.XtraEditors.SimpleButton btnOrtho;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnTablet;
        private DevExpress.XtraEditors.SimpleButton btnPIC;
        private DevExpress.XtraEditors.SimpleButton btnConsent;
        private TabletControl.Tablet tablet1;
        private ucTxTree ucTxTree1;
        private ucOrtho ucOrtho1;
        private ucPIC ucPIC1;
        private ucTreatNote ucTreatNote1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ComControl.BasicButton btnConfirm;
        private ComControl.BasicButton basicButton1;
        private ComControl.BasicButton basicButton2;
        private ComControl.BasicButton basicButton3;
        private ComControl.BasicButton basicButton4;
        private ComControl.BasicButton basicButton6;
        private ComControl.BasicButton basicButton5;
        private ComControl.BasicButton basicButton7;
        private ComControl.BasicButton basicButton9;
    }
}
