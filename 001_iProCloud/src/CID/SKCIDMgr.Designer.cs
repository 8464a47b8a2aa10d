namespace iProCloud.CID
{
    partial class SKCIDMgr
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SKCIDMgr));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPassword2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassWdChk = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRequest = new iProCloud.iProControl.ComControl.IButton();
            this.txtRequestNo = new DevExpress.XtraEditors.TextEdit();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.txtTelNo = new DevExpress.XtraEditors.TextEdit();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.txtPassWd = new DevExpress.XtraEditors.TextEdit();
            this.lb4 = new System.Windows.Forms.Label();
            this.txtSKID = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new iProCloud.iProControl.ComControl.IButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtPassWdChk2 = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRequest2 = new iProCloud.iProControl.ComControl.IButton();
            this.txtRequestNo2 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTelNo2 = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPassWd2 = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSKID2 = new DevExpress.XtraEditors.TextEdit();
            this.btnChange = new iProCloud.iProControl.ComControl.IButton();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWdChk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRequestNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKID.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWdChk2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRequestNo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWd2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKID2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblPassword2);
            this.panel1.Controls.Add(this.lblPassword);
            this.panel1.Controls.Add(this.txtPassWdChk);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnRequest);
            this.panel1.Controls.Add(this.txtRequestNo);
            this.panel1.Controls.Add(this.lb2);
            this.panel1.Controls.Add(this.lb1);
            this.panel1.Controls.Add(this.txtTelNo);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.lb3);
            this.panel1.Controls.Add(this.txtPassWd);
            this.panel1.Controls.Add(this.lb4);
            this.panel1.Controls.Add(this.txtSKID);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(429, 286);
            this.panel1.TabIndex = 0;
            // 
            // lblPassword2
            // 
            this.lblPassword2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPassword2.Appearance.Options.UseFont = true;
            this.lblPassword2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPassword2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblPassword2.ImageOptions.SvgImage")));
            this.lblPassword2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.lblPassword2.Location = new System.Drawing.Point(349, 194);
            this.lblPassword2.Name = "lblPassword2";
            this.lblPassword2.Size = new System.Drawing.Size(20, 20);
            this.lblPassword2.TabIndex = 1082;
            this.lblPassword2.Click += new System.EventHandler(this.lblPassword2_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPassword.Appearance.Options.UseFont = true;
            this.lblPassword.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblPassword.ImageOptions.SvgImage")));
            this.lblPassword.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.lblPassword.Location = new System.Drawing.Point(349, 160);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(20, 20);
            this.lblPassword.TabIndex = 1081;
            this.lblPassword.Click += new System.EventHandler(this.lblPassword_Click);
            // 
            // txtPassWdChk
            // 
            this.txtPassWdChk.EnterMoveNextControl = true;
            this.txtPassWdChk.Location = new System.Drawing.Point(171, 192);
            this.txtPassWdChk.Name = "txtPassWdChk";
            this.txtPassWdChk.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassWdChk.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPassWdChk.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPassWdChk.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassWdChk.Properties.Appearance.Options.UseFont = true;
            this.txtPassWdChk.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassWdChk.Properties.MaxLength = 50;
            this.txtPassWdChk.Properties.PasswordChar = '●';
            this.txtPassWdChk.Size = new System.Drawing.Size(175, 26);
            this.txtPassWdChk.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(0, 195);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 20);
            this.label8.TabIndex = 620;
            this.label8.Text = "비밀번호 확인";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(168, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(253, 13);
            this.label1.TabIndex = 618;
            this.label1.Text = "비밀번호는 문자,숫자,특수문자 조합으로 8자 이상";
            // 
            // btnRequest
            // 
            this.btnRequest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(64)))), ((int)(((byte)(97)))));
            this.btnRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRequest.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnRequest.ForeColor = System.Drawing.Color.White;
            this.btnRequest.Location = new System.Drawing.Point(349, 38);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new System.Drawing.Size(65, 66);
            this.btnRequest.TabIndex = 5;
            this.btnRequest.Text = "인증문자발송";
            this.btnRequest.UseVisualStyleBackColor = false;
            this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.EnterMoveNextControl = true;
            this.txtRequestNo.Location = new System.Drawing.Point(172, 77);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRequestNo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRequestNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtRequestNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtRequestNo.Properties.Appearance.Options.UseFont = true;
            this.txtRequestNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtRequestNo.Properties.MaxLength = 6;
            this.txtRequestNo.Size = new System.Drawing.Size(175, 26);
            this.txtRequestNo.TabIndex = 1;
            this.txtRequestNo.TextChanged += new System.EventHandler(this.tb인증번호_TextChanged);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb2.ForeColor = System.Drawing.Color.Black;
            this.lb2.Location = new System.Drawing.Point(0, 81);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(139, 20);
            this.lb2.TabIndex = 613;
            this.lb2.Text = "인증번호(여섯자리)";
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb1.ForeColor = System.Drawing.Color.Black;
            this.lb1.Location = new System.Drawing.Point(0, 45);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(169, 20);
            this.lb1.TabIndex = 611;
            this.lb1.Text = "계정을 추가할 전화번호";
            // 
            // txtTelNo
            // 
            this.txtTelNo.EnterMoveNextControl = true;
            this.txtTelNo.Location = new System.Drawing.Point(171, 40);
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTelNo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTelNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTelNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtTelNo.Properties.Appearance.Options.UseFont = true;
            this.txtTelNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtTelNo.Properties.MaxLength = 50;
            this.txtTelNo.Size = new System.Drawing.Size(175, 26);
            this.txtTelNo.TabIndex = 0;
            this.txtTelNo.TextChanged += new System.EventHandler(this.txtTelNo_TextChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(11, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(148, 20);
            this.lblTitle.TabIndex = 609;
            this.lblTitle.Text = "▶ SK CID 계정 추가";
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb3.ForeColor = System.Drawing.Color.Black;
            this.lb3.Location = new System.Drawing.Point(0, 116);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(139, 20);
            this.lb3.TabIndex = 554;
            this.lb3.Text = "추가할 계정 아이디";
            // 
            // txtPassWd
            // 
            this.txtPassWd.EnterMoveNextControl = true;
            this.txtPassWd.Location = new System.Drawing.Point(171, 157);
            this.txtPassWd.Name = "txtPassWd";
            this.txtPassWd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassWd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPassWd.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPassWd.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassWd.Properties.Appearance.Options.UseFont = true;
            this.txtPassWd.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassWd.Properties.MaxLength = 50;
            this.txtPassWd.Properties.PasswordChar = '●';
            this.txtPassWd.Size = new System.Drawing.Size(175, 26);
            this.txtPassWd.TabIndex = 3;
            // 
            // lb4
            // 
            this.lb4.AutoSize = true;
            this.lb4.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb4.ForeColor = System.Drawing.Color.Black;
            this.lb4.Location = new System.Drawing.Point(0, 160);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(154, 20);
            this.lb4.TabIndex = 555;
            this.lb4.Text = "추가할 계정 비밀번호";
            // 
            // txtSKID
            // 
            this.txtSKID.EnterMoveNextControl = true;
            this.txtSKID.Location = new System.Drawing.Point(171, 110);
            this.txtSKID.Name = "txtSKID";
            this.txtSKID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSKID.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSKID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSKID.Properties.Appearance.Options.UseBackColor = true;
            this.txtSKID.Properties.Appearance.Options.UseFont = true;
            this.txtSKID.Properties.Appearance.Options.UseForeColor = true;
            this.txtSKID.Properties.MaxLength = 50;
            this.txtSKID.Size = new System.Drawing.Size(175, 26);
            this.txtSKID.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(98)))), ((int)(((byte)(150)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(171, 237);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(243, 38);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "SK Open API 계정 추가";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtPassWdChk2);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnRequest2);
            this.panel2.Controls.Add(this.txtRequestNo2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtTelNo2);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtPassWd2);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtSKID2);
            this.panel2.Controls.Add(this.btnChange);
            this.panel2.Location = new System.Drawing.Point(440, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(418, 286);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // txtPassWdChk2
            // 
            this.txtPassWdChk2.Location = new System.Drawing.Point(160, 180);
            this.txtPassWdChk2.Name = "txtPassWdChk2";
            this.txtPassWdChk2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassWdChk2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.txtPassWdChk2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPassWdChk2.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassWdChk2.Properties.Appearance.Options.UseFont = true;
            this.txtPassWdChk2.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassWdChk2.Properties.MaxLength = 50;
            this.txtPassWdChk2.Properties.PasswordChar = '●';
            this.txtPassWdChk2.Size = new System.Drawing.Size(175, 28);
            this.txtPassWdChk2.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(10, 186);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(148, 17);
            this.label9.TabIndex = 620;
            this.label9.Text = "비밀번호 확인";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(45, 219);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(337, 13);
            this.label3.TabIndex = 618;
            this.label3.Text = "비밀번호는 문자+숫자+특수문자 조합으로 8자 이상이어야 합니다.";
            // 
            // btnRequest2
            // 
            this.btnRequest2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(98)))), ((int)(((byte)(150)))));
            this.btnRequest2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRequest2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnRequest2.ForeColor = System.Drawing.Color.White;
            this.btnRequest2.Location = new System.Drawing.Point(341, 38);
            this.btnRequest2.Name = "btnRequest2";
            this.btnRequest2.Size = new System.Drawing.Size(66, 66);
            this.btnRequest2.TabIndex = 5;
            this.btnRequest2.Text = "TTS\r\n인증번호\r\n요청";
            this.btnRequest2.UseVisualStyleBackColor = false;
            this.btnRequest2.Click += new System.EventHandler(this.btnRequest2_Click);
            // 
            // txtRequestNo2
            // 
            this.txtRequestNo2.Location = new System.Drawing.Point(160, 75);
            this.txtRequestNo2.Name = "txtRequestNo2";
            this.txtRequestNo2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRequestNo2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.txtRequestNo2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtRequestNo2.Properties.Appearance.Options.UseBackColor = true;
            this.txtRequestNo2.Properties.Appearance.Options.UseFont = true;
            this.txtRequestNo2.Properties.Appearance.Options.UseForeColor = true;
            this.txtRequestNo2.Properties.MaxLength = 50;
            this.txtRequestNo2.Size = new System.Drawing.Size(175, 28);
            this.txtRequestNo2.TabIndex = 1;
            this.txtRequestNo2.TextChanged += new System.EventHandler(this.tb인증번호_TextChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(10, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 17);
            this.label2.TabIndex = 613;
            this.label2.Text = "TTS 인증번호";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(10, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(148, 17);
            this.label4.TabIndex = 611;
            this.label4.Text = "변경할 계정의 전화번호";
            // 
            // txtTelNo2
            // 
            this.txtTelNo2.Location = new System.Drawing.Point(160, 40);
            this.txtTelNo2.Name = "txtTelNo2";
            this.txtTelNo2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTelNo2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.txtTelNo2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTelNo2.Properties.Appearance.Options.UseBackColor = true;
            this.txtTelNo2.Properties.Appearance.Options.UseFont = true;
            this.txtTelNo2.Properties.Appearance.Options.UseForeColor = true;
            this.txtTelNo2.Properties.MaxLength = 50;
            this.txtTelNo2.Size = new System.Drawing.Size(175, 28);
            this.txtTelNo2.TabIndex = 0;
            this.txtTelNo2.TextChanged += new System.EventHandler(this.txtTelNo_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(11, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(255, 20);
            this.label5.TabIndex = 609;
            this.label5.Text = "▶ SK Open API 계정 비밀번호 변경";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(10, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(148, 17);
            this.label6.TabIndex = 554;
            this.label6.Text = "변경할 계정 아이디";
            // 
            // txtPassWd2
            // 
            this.txtPassWd2.Location = new System.Drawing.Point(160, 145);
            this.txtPassWd2.Name = "txtPassWd2";
            this.txtPassWd2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassWd2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.txtPassWd2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPassWd2.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassWd2.Properties.Appearance.Options.UseFont = true;
            this.txtPassWd2.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassWd2.Properties.MaxLength = 50;
            this.txtPassWd2.Properties.PasswordChar = '●';
            this.txtPassWd2.Size = new System.Drawing.Size(175, 28);
            this.txtPassWd2.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(10, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(148, 17);
            this.label7.TabIndex = 555;
            this.label7.Text = "변경할 계정 비밀번호";
            // 
            // txtSKID2
            // 
            this.txtSKID2.Location = new System.Drawing.Point(160, 110);
            this.txtSKID2.Name = "txtSKID2";
            this.txtSKID2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSKID2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.txtSKID2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSKID2.Properties.Appearance.Options.UseBackColor = true;
            this.txtSKID2.Properties.Appearance.Options.UseFont = true;
            this.txtSKID2.Properties.Appearance.Options.UseForeColor = true;
            this.txtSKID2.Properties.MaxLength = 50;
            this.txtSKID2.Size = new System.Drawing.Size(175, 28);
            this.txtSKID2.TabIndex = 2;
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(100)))), ((int)(((byte)(120)))));
            this.btnChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChange.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnChange.ForeColor = System.Drawing.Color.White;
            this.btnChange.Location = new System.Drawing.Point(161, 239);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(246, 38);
            this.btnChange.TabIndex = 6;
            this.btnChange.Text = "Open API 계정 비밀번호 변경";
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new System.EventHandler(this.btn변경_Click);
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("security_visibility", "image://svgimages/icon builder/security_visibility.svg");
            this.svgImageCollection1.Add("security_visibilityoff", "image://svgimages/icon builder/security_visibilityoff.svg");
            // 
            // SKCIDMgr
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(452, 308);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SKCIDMgr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SK CID 계정 관리";
            this.Load += new System.EventHandler(this.SKCIDMgr_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWdChk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRequestNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKID.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWdChk2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRequestNo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWd2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKID2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb3;
        private DevExpress.XtraEditors.TextEdit txtPassWd;
        private System.Windows.Forms.Label lb4;
        private DevExpress.XtraEditors.TextEdit txtSKID;
        private iProCloud.iProControl.ComControl.IButton btnAdd;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lb1;
        private DevExpress.XtraEditors.TextEdit txtTelNo;
        private DevExpress.XtraEditors.TextEdit txtRequestNo;
        private System.Windows.Forms.Label lb2;
        private iProCloud.iProControl.ComControl.IButton btnRequest;
        private System.Windows.Forms.Panel panel2;
        private iProCloud.iProControl.ComControl.IButton btnRequest2;
        private DevExpress.XtraEditors.TextEdit txtRequestNo2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtTelNo2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtPassWd2;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtSKID2;
        private iProCloud.iProControl.ComControl.IButton btnChange;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtPassWdChk;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtPassWdChk2;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraEditors.LabelControl lblPassword2;
    }
}
