namespace iProCloud.iProControl.Question
{
    partial class ucOralExamResult
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOralExamResult));
            this.cbtnBL41.TabIndex = 59;
            this.cbtnBL41.Tag = "0";
            this.cbtnBL41.Text = "#41";
            this.cbtnBL41.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBL42
            // 
            this.cbtnBL42.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL42.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL42.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL42.Appearance.Options.UseBackColor = true;
            this.cbtnBL42.Appearance.Options.UseBorderColor = true;
            this.cbtnBL42.Appearance.Options.UseFont = true;
            this.cbtnBL42.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL42.Location = new System.Drawing.Point(264, 118);
            this.cbtnBL42.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL42.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL42.Name = "cbtnBL42";
            this.cbtnBL42.Size = new System.Drawing.Size(62, 36);
            this.cbtnBL42.TabIndex = 60;
            this.cbtnBL42.Tag = "0";
            this.cbtnBL42.Text = "#42";
            this.cbtnBL42.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBR31
            // 
            this.cbtnBR31.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR31.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR31.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR31.Appearance.Options.UseBackColor = true;
            this.cbtnBR31.Appearance.Options.UseBorderColor = true;
            this.cbtnBR31.Appearance.Options.UseFont = true;
            this.cbtnBR31.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR31.Location = new System.Drawing.Point(394, 118);
            this.cbtnBR31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR31.Name = "cbtnBR31";
            this.cbtnBR31.Size = new System.Drawing.Size(62, 36);
            this.cbtnBR31.TabIndex = 58;
            this.cbtnBR31.Tag = "0";
            this.cbtnBR31.Text = "#31";
            this.cbtnBR31.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // cbtnBR32
            // 
            this.cbtnBR32.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR32.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR32.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR32.Appearance.Options.UseBackColor = true;
            this.cbtnBR32.Appearance.Options.UseBorderColor = true;
            this.cbtnBR32.Appearance.Options.UseFont = true;
            this.cbtnBR32.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR32.Location = new System.Drawing.Point(459, 118);
            this.cbtnBR32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR32.Name = "cbtnBR32";
            this.cbtnBR32.Size = new System.Drawing.Size(62, 36);
            this.cbtnBR32.TabIndex = 57;
            this.cbtnBR32.Tag = "0";
            this.cbtnBR32.Text = "#32";
            this.cbtnBR32.Click += new System.EventHandler(this.cbtnL6_Click);
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.txtITEM16_3);
            this.panelControl10.Controls.Add(this.chkITEM16_1);
            this.panelControl10.Controls.Add(this.chkITEM16_3);
            this.panelControl10.Controls.Add(this.chkITEM16_2);
            this.panelControl10.Location = new System.Drawing.Point(165, 193);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(615, 89);
            this.panelControl10.TabIndex = 52;
            // 
            // txtITEM16_3
            // 
            this.txtITEM16_3.Location = new System.Drawing.Point(151, 61);
            this.txtITEM16_3.Name = "txtITEM16_3";
            this.txtITEM16_3.Properties.MaxLength = 100;
            this.txtITEM16_3.Size = new System.Drawing.Size(272, 26);
            this.txtITEM16_3.TabIndex = 37;
            this.txtITEM16_3.EditValueChanged += new System.EventHandler(this.txtITEM16_3_EditValueChanged);
            // 
            // chkITEM16_1
            // 
            this.chkITEM16_1.AutoSize = true;
            this.chkITEM16_1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkITEM16_1.Location = new System.Drawing.Point(18, 4);
            this.chkITEM16_1.Name = "chkITEM16_1";
            this.chkITEM16_1.Size = new System.Drawing.Size(115, 25);
            this.chkITEM16_1.TabIndex = 34;
            this.chkITEM16_1.Text = "구강 악습관";
            this.chkITEM16_1.UseVisualStyleBackColor = true;
            this.chkITEM16_1.CheckedChanged += new System.EventHandler(this.chkITEM16_CheckedChanged);
            // 
            // chkITEM16_3
            // 
            this.chkITEM16_3.AutoSize = true;
            this.chkITEM16_3.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkITEM16_3.Location = new System.Drawing.Point(18, 60);
            this.chkITEM16_3.Name = "chkITEM16_3";
            this.chkITEM16_3.Size = new System.Drawing.Size(135, 25);
            this.chkITEM16_3.TabIndex = 36;
            this.chkITEM16_3.Text = "기타(직접작성)";
            this.chkITEM16_3.UseVisualStyleBackColor = true;
            this.chkITEM16_3.CheckedChanged += new System.EventHandler(this.chkITEM16_CheckedChanged);
            // 
            // chkITEM16_2
            // 
            this.chkITEM16_2.AutoSize = true;
            this.chkITEM16_2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkITEM16_2.Location = new System.Drawing.Point(18, 32);
            this.chkITEM16_2.Name = "chkITEM16_2";
            this.chkITEM16_2.Size = new System.Drawing.Size(93, 25);
            this.chkITEM16_2.TabIndex = 35;
            this.chkITEM16_2.Text = "교합이상";
            this.chkITEM16_2.UseVisualStyleBackColor = true;
            this.chkITEM16_2.CheckedChanged += new System.EventHandler(this.chkITEM16_CheckedChanged);
            // 
            // rdoITEM17
            // 
            this.rdoITEM17.EditValue = "1";
            this.rdoITEM17.Location = new System.Drawing.Point(429, 158);
            this.rdoITEM17.Name = "rdoITEM17";
            this.rdoITEM17.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoITEM17.Properties.Appearance.Options.UseFont = true;
            this.rdoITEM17.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "우수"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "보통"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "개선요망")});
            this.rdoITEM17.Size = new System.Drawing.Size(351, 34);
            this.rdoITEM17.TabIndex = 33;
            this.rdoITEM17.SelectedIndexChanged += new System.EventHandler(this.rdoITEM17_SelectedIndexChanged);
            // 
            // lblRemarkY
            // 
            this.lblRemarkY.BackColor = System.Drawing.Color.Gainsboro;
            this.lblRemarkY.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRemarkY.ForeColor = System.Drawing.Color.Black;
            this.lblRemarkY.Location = new System.Drawing.Point(3, 193);
            this.lblRemarkY.Name = "lblRemarkY";
            this.lblRemarkY.Size = new System.Drawing.Size(160, 89);
            this.lblRemarkY.TabIndex = 32;
            this.lblRemarkY.Text = " 기타 이상 소견";
            this.lblRemarkY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 34);
            this.label1.TabIndex = 31;
            this.label1.Text = "구강위생상태 - 음식물잔사 및 치면세균막(육안검사)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(555, 34);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "구강검사 결과";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlExam3
            // 
            this.pnlExam3.BackColor = System.Drawing.Color.White;
            this.pnlExam3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlExam3.Controls.Add(this.pnlSExamHigh);
            this.pnlExam3.Controls.Add(this.pnlSExamMidHigh);
            this.pnlExam3.Controls.Add(this.pnlSExamTotal);
            this.pnlExam3.Controls.Add(this.panelControl5);
            this.pnlExam3.Controls.Add(this.rdoG3ITEM26);
            this.pnlExam3.Controls.Add(this.label30);
            this.pnlExam3.Controls.Add(this.label29);
            this.pnlExam3.Controls.Add(this.rdoG3ITEM24);
            this.pnlExam3.Controls.Add(this.label17);
            this.pnlExam3.Controls.Add(this.panelControl4);
            this.pnlExam3.Controls.Add(this.panelControl3);
            this.pnlExam3.Controls.Add(this.panelControl2);
            this.pnlExam3.Controls.Add(this.panelControl1);
            this.pnlExam3.Controls.Add(this.label26);
            this.pnlExam3.Controls.Add(this.txtG3ITEM28);
            this.pnlExam3.Controls.Add(this.rdoG3ITEM13);
            this.pnlExam3.Controls.Add(this.label18);
            this.pnlExam3.Controls.Add(this.rdoG3ITEM22);
            this.pnlExam3.Controls.Add(this.label20);
            this.pnlExam3.Controls.Add(this.rdoG3ITEM10);
            this.pnlExam3.Controls.Add(this.label21);
            this.pnlExam3.Controls.Add(this.rdoG3ITEM7);
            this.pnlExam3.Controls.Add(this.label22);
            this.pnlExam3.Controls.Add(this.rdoG3ITEM4);
            this.pnlExam3.Controls.Add(this.label24);
            this.pnlExam3.Controls.Add(this.label25);
            this.pnlExam3.Location = new System.Drawing.Point(800, 58);
            this.pnlExam3.Name = "pnlExam3";
            this.pnlExam3.Size = new System.Drawing.Size(785, 692);
            this.pnlExam3.TabIndex = 43;
            this.pnlExam3.Visible = false;
            // 
            // pnlSExamHigh
            // 
            this.pnlSExamHigh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSExamHigh.Controls.Add(this.rdoG3ITEM15);
            this.pnlSExamHigh.Controls.Add(this.lblHigh);
            this.pnlSExamHigh.Controls.Add(this.label28);
            this.pnlSExamHigh.Controls.Add(this.label27);
            this.pnlSExamHigh.Controls.Add(this.txtG3ITEM16);
            this.pnlSExamHigh.Controls.Add(this.panelControl7);
            this.pnlSExamHigh.Location = new System.Drawing.Point(379, 250);
            this.pnlSExamHigh.Name = "pnlSExamHigh";
            this.pnlSExamHigh.Size = new System.Drawing.Size(405, 205);
            this.pnlSExamHigh.TabIndex = 5;
            // 
            // rdoG3ITEM15
            // 
            this.rdoG3ITEM15.EditValue = "1";
            this.rdoG3ITEM15.Location = new System.Drawing.Point(26, 117);
            this.rdoG3ITEM15.Name = "rdoG3ITEM15";
            this.rdoG3ITEM15.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.rdoG3ITEM15.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold);
            this.rdoG3ITEM15.Properties.Appearance.Options.UseBackColor = true;
            this.rdoG3ITEM15.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoG3ITEM15.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "정상"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "이상")});
            this.rdoG3ITEM15.Size = new System.Drawing.Size(74, 69);
            this.rdoG3ITEM15.TabIndex = 65;
            this.rdoG3ITEM15.SelectedIndexChanged += new System.EventHandler(this.rdoG3ITEM_SelectedIndexChanged);
            // 
            // lblHigh
            // 
            this.lblHigh.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHigh.ForeColor = System.Drawing.Color.Black;
            this.lblHigh.Location = new System.Drawing.Point(3, 2);
            this.lblHigh.Name = "lblHigh";
            this.lblHigh.Size = new System.Drawing.Size(202, 34);
            this.lblHigh.TabIndex = 70;
            this.lblHigh.Text = "고등학교 추가항목";
            this.lblHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Gainsboro;
            this.label28.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(4, 41);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(114, 34);
            this.label28.TabIndex = 58;
            this.label28.Text = "치아 마모증";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Gainsboro;
            this.label27.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(4, 77);
            this.label27.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.label27.Size = new System.Drawing.Size(114, 123);
            this.label27.TabIndex = 55;
            this.label27.Text = "제3대구치";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtG3ITEM16
            // 
            this.txtG3ITEM16.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtG3ITEM16.ForeColor = System.Drawing.Color.Black;
            this.txtG3ITEM16.Location = new System.Drawing.Point(122, 77);
            this.txtG3ITEM16.Multiline = true;
            this.txtG3ITEM16.Name = "txtG3ITEM16";
            this.txtG3ITEM16.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtG3ITEM16.Size = new System.Drawing.Size(280, 123);
            this.txtG3ITEM16.TabIndex = 47;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.rdoG3ITEM14);
            this.panelControl7.Location = new System.Drawing.Point(122, 41);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(280, 34);
            this.panelControl7.TabIndex = 64;
            // 
            // rdoG3ITEM14
            // 
            this.rdoG3ITEM14.EditValue = "1";
            this.rdoG3ITEM14.Location = new System.Drawing.Point(2, 3);
            this.rdoG3ITEM14.Name = "rdoG3ITEM14";
            this.rdoG3ITEM14.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoG3ITEM14.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoG3ITEM14.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.rdoG3ITEM14.Size = new System.Drawing.Size(187, 30);
            this.rdoG3ITEM14.TabIndex = 60;
            this.rdoG3ITEM14.SelectedIndexChanged += new System.EventHandler(this.rdoG3ITEM_SelectedIndexChanged);
            // 
            // pnlSExamMidHigh
            // 
            this.pnlSExamMidHigh.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlSExamMidHigh.Appearance.Options.UseBackColor = true;
            this.pnlSExamMidHigh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSExamMidHigh.Controls.Add(this.rdoG3ITEM19);
            this.pnlSExamMidHigh.Controls.Add(this.lblMidHigh);
            this.pnlSExamMidHigh.Controls.Add(this.label23);
            this.pnlSExamMidHigh.Controls.Add(this.label19);
            this.pnlSExamMidHigh.Controls.Add(this.panelControl6);
            this.pnlSExamMidHigh.Controls.Add(this.panelControl9);
            this.pnlSExamMidHigh.Location = new System.Drawing.Point(0, 250);
            this.pnlSExamMidHigh.Name = "pnlSExamMidHigh";
            this.pnlSExamMidHigh.Size = new System.Drawing.Size(377, 205);
            this.pnlSExamMidHigh.TabIndex = 44;
            // 
            // rdoG3ITEM19
            // 
            this.rdoG3ITEM19.EditValue = "1";
            this.rdoG3ITEM19.Location = new System.Drawing.Point(25, 86);
            this.rdoG3ITEM19.Name = "rdoG3ITEM19";
            this.rdoG3ITEM19.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.rdoG3ITEM19.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoG3ITEM19.Properties.Appearance.Options.UseBackColor = true;
            this.rdoG3ITEM19.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoG3ITEM19.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.rdoG3ITEM19.Size = new System.Drawing.Size(74, 69);
            this.rdoG3ITEM19.TabIndex = 53;
            this.rdoG3ITEM19.SelectedIndexChanged += new System.EventHandler(this.rdoG3ITEM_SelectedIndexChanged);
            // 
            // lblMidHigh
            // 
            this.lblMidHigh.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMidHigh.ForeColor = System.Drawing.Color.Black;
            this.lblMidHigh.Location = new System.Drawing.Point(2, 2);
            this.lblMidHigh.Name = "lblMidHigh";
            this.lblMidHigh.Size = new System.Drawing.Size(202, 34);
            this.lblMidHigh.TabIndex = 69;
            this.lblMidHigh.Text = "중, 고등학교 추가항목";
            this.lblMidHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Gainsboro;
            this.label23.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(3, 41);
            this.label23.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.label23.Size = new System.Drawing.Size(114, 123);
            this.label23.TabIndex = 34;
            this.label23.Text = "치주 질환";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Gainsboro;
            this.label19.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(3, 166);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(114, 34);
            this.label19.TabIndex = 41;
            this.label19.Text = "악관절 이상";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.txtG3ITEM21);
            this.panelControl6.Controls.Add(this.chkG3ITEM20_4);
            this.panelControl6.Controls.Add(this.chkG3ITEM20_3);
            this.panelControl6.Controls.Add(this.chkG3ITEM20_2);
            this.panelControl6.Controls.Add(this.chkG3ITEM20_1);
            this.panelControl6.Location = new System.Drawing.Point(120, 41);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(255, 123);
            this.panelControl6.TabIndex = 54;
            // 
            // txtG3ITEM21
            // 
            this.txtG3ITEM21.Enabled = false;
            this.txtG3ITEM21.Location = new System.Drawing.Point(124, 86);
            this.txtG3ITEM21.Name = "txtG3ITEM21";
            this.txtG3ITEM21.Properties.Appearance.Options.UseFont = true;
            this.txtG3ITEM21.Size = new System.Drawing.Size(120, 26);
            this.txtG3ITEM21.TabIndex = 4;
            // 
            // chkG3ITEM20_4
            // 
            this.chkG3ITEM20_4.Location = new System.Drawing.Point(14, 87);
            this.chkG3ITEM20_4.Name = "chkG3ITEM20_4";
            this.chkG3ITEM20_4.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkG3ITEM20_4.Properties.Appearance.Options.UseFont = true;
            this.chkG3ITEM20_4.Properties.Caption = "그 밖의 증상";
            this.chkG3ITEM20_4.Size = new System.Drawing.Size(104, 24);
            this.chkG3ITEM20_4.TabIndex = 3;
            // 
            // chkG3ITEM20_3
            // 
            this.chkG3ITEM20_3.Location = new System.Drawing.Point(14, 61);
            this.chkG3ITEM20_3.Name = "chkG3ITEM20_3";
            this.chkG3ITEM20_3.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkG3ITEM20_3.Properties.Appearance.Options.UseFont = true;
            this.chkG3ITEM20_3.Properties.Caption = "치주낭 형성";
            this.chkG3ITEM20_3.Size = new System.Drawing.Size(117, 24);
            this.chkG3ITEM20_3.TabIndex = 2;
            // 
            // chkG3ITEM20_2
            // 
            this.chkG3ITEM20_2.Location = new System.Drawing.Point(14, 35);
            this.chkG3ITEM20_2.Name = "chkG3ITEM20_2";
            this.chkG3ITEM20_2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkG3ITEM20_2.Properties.Appearance.Options.UseFont = true;
            this.chkG3ITEM20_2.Properties.Caption = "치석 형성";
            this.chkG3ITEM20_2.Size = new System.Drawing.Size(104, 24);
            this.chkG3ITEM20_2.TabIndex = 1;
            // 
            // chkG3ITEM20_1
            // 
            this.chkG3ITEM20_1.Location = new System.Drawing.Point(14, 9);
            this.chkG3ITEM20_1.Name = "chkG3ITEM20_1";
            this.chkG3ITEM20_1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkG3ITEM20_1.Properties.Appearance.Options.UseFont = true;
            this.chkG3ITEM20_1.Properties.Caption = "치은출혈 / 비대";
            this.chkG3ITEM20_1.Size = new System.Drawing.Size(129, 24);
            this.chkG3ITEM20_1.TabIndex = 0;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.rdoG3ITEM25);
            this.panelControl9.Location = new System.Drawing.Point(120, 166);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(255, 34);
            this.panelControl9.TabIndex = 68;
            // 
            // rdoG3ITEM25
            // 
            this.rdoG3ITEM25.EditValue = "1";
            this.rdoG3ITEM25.Location = new System.Drawing.Point(1, 1);
            this.rdoG3ITEM25.Name = "rdoG3ITEM25";
            this.rdoG3ITEM25.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoG3ITEM25.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoG3ITEM25.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.rdoG3ITEM25.Size = new System.Drawing.Size(187, 30);
            this.rdoG3ITEM25.TabIndex = 60;
            this.rdoG3ITEM25.SelectedIndexChanged += new System.EventHandler(this.rdoG3ITEM_SelectedIndexChanged);
            // 
            // pnlSExamTotal
            // 
            this.pnlSExamTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSExamTotal.Controls.Add(this.lblRemarkSet2);
            this.pnlSExamTotal.Controls.Add(this.lblRemarkSet1);
            this.pnlSExamTotal.Controls.Add(this.label39);
            this.pnlSExamTotal.Controls.Add(this.txtRemark2);
            this.pnlSExamTotal.Controls.Add(this.label38);
            this.pnlSExamTotal.Controls.Add(this.txtRemark1);
            this.pnlSExamTotal.Location = new System.Drawing.Point(3, 497);
            this.pnlSExamTotal.Name = "pnlSExamTotal";
            this.pnlSExamTotal.Size = new System.Drawing.Size(779, 190);
            this.pnlSExamTotal.TabIndex = 45;
            // 
            // lblRemarkSet2
            // 
            this.lblRemarkSet2.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.lblRemarkSet2.Appearance.Options.UseBackColor = true;
            this.lblRemarkSet2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblRemarkSet2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblRemarkSet2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblRemarkSet2.ImageOptions.SvgImage")));
            this.lblRemarkSet2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.lblRemarkSet2.Location = new System.Drawing.Point(753, 11);
            this.lblRemarkSet2.Name = "lblRemarkSet2";
            this.lblRemarkSet2.Size = new System.Drawing.Size(20, 20);
            this.lblRemarkSet2.TabIndex = 46;
            this.lblRemarkSet2.Click += new System.EventHandler(this.lblRemarkSet_Click);
            // 
            // lblRemarkSet1
            // 
            this.lblRemarkSet1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.lblRemarkSet1.Appearance.Options.UseBackColor = true;
            this.lblRemarkSet1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblRemarkSet1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblRemarkSet1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblRemarkSet1.ImageOptions.SvgImage")));
            this.lblRemarkSet1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.lblRemarkSet1.Location = new System.Drawing.Point(353, 11);
            this.lblRemarkSet1.Name = "lblRemarkSet1";
            this.lblRemarkSet1.Size = new System.Drawing.Size(20, 20);
            this.lblRemarkSet1.TabIndex = 45;
            this.lblRemarkSet1.Click += new System.EventHandler(this.lblRemarkSet_Click);
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.Gainsboro;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(379, 4);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(398, 34);
            this.label39.TabIndex = 44;
            this.label39.Text = "가정에서의 조치사항";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRemark2
            // 
            this.txtRemark2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtRemark2.ForeColor = System.Drawing.Color.Black;
            this.txtRemark2.Location = new System.Drawing.Point(379, 37);
            this.txtRemark2.Multiline = true;
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark2.Size = new System.Drawing.Size(398, 148);
            this.txtRemark2.TabIndex = 43;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Gainsboro;
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(1, 4);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(379, 34);
            this.label38.TabIndex = 42;
            this.label38.Text = "종합 소견";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRemark1
            // 
            this.txtRemark1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtRemark1.ForeColor = System.Drawing.Color.Black;
            this.txtRemark1.Location = new System.Drawing.Point(0, 37);
            this.txtRemark1.Multiline = true;
            this.txtRemark1.Name = "txtRemark1";
            this.txtRemark1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark1.Size = new System.Drawing.Size(380, 148);
            this.txtRemark1.TabIndex = 40;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.txtG3ITEM23);
            this.panelControl5.Location = new System.Drawing.Point(405, 107);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(376, 34);
            this.panelControl5.TabIndex = 67;
            // 
            // txtG3ITEM23
            // 
            this.txtG3ITEM23.Enabled = false;
            this.txtG3ITEM23.Location = new System.Drawing.Point(18, 5);
            this.txtG3ITEM23.Name = "txtG3ITEM23";
            this.txtG3ITEM23.Size = new System.Drawing.Size(340, 26);
            this.txtG3ITEM23.TabIndex = 0;
            // 
            // rdoG3ITEM26
            // 
            this.rdoG3ITEM26.EditValue = "1";
            this.rdoG3ITEM26.Location = new System.Drawing.Point(121, 501);
            this.rdoG3ITEM26.Name = "rdoG3ITEM26";
            this.rdoG3ITEM26.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoG3ITEM26.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.rdoG3ITEM26.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM26.Properties.Appearance.Options.UseForeColor = true;
            this.rdoG3ITEM26.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "정상"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "정상(경계)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "주의"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("4", "치료필요")});
            this.rdoG3ITEM26.Size = new System.Drawing.Size(659, 50);
            this.rdoG3ITEM26.TabIndex = 63;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Gainsboro;
            this.label30.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(3, 501);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(115, 50);
            this.label30.TabIndex = 62;
            this.label30.Text = "종합 판정";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(1, 463);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(202, 34);
            this.label29.TabIndex = 61;
            this.label29.Text = "종합판정 및 조치사항";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoG3ITEM24
            // 
            this.rdoG3ITEM24.EditValue = "1";
            this.rdoG3ITEM24.Location = new System.Drawing.Point(205, 177);
            this.rdoG3ITEM24.Name = "rdoG3ITEM24";
            this.rdoG3ITEM24.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoG3ITEM24.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM24.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "우수"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "보통"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "개선요망")});
            this.rdoG3ITEM24.Size = new System.Drawing.Size(576, 34);
            this.rdoG3ITEM24.TabIndex = 45;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Gainsboro;
            this.label17.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(3, 177);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(200, 34);
            this.label17.TabIndex = 44;
            this.label17.Text = "구강위생상태";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.spnG3ITEM12);
            this.panelControl4.Controls.Add(this.spnG3ITEM11);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.labelControl8);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Location = new System.Drawing.Point(406, 72);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(375, 34);
            this.panelControl4.TabIndex = 51;
            // 
            // spnG3ITEM12
            // 
            this.spnG3ITEM12.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnG3ITEM12.Location = new System.Drawing.Point(200, 4);
            this.spnG3ITEM12.Name = "spnG3ITEM12";
            this.spnG3ITEM12.Properties.Appearance.Options.UseFont = true;
            this.spnG3ITEM12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnG3ITEM12.Size = new System.Drawing.Size(55, 26);
            this.spnG3ITEM12.TabIndex = 5;
            // 
            // spnG3ITEM11
            // 
            this.spnG3ITEM11.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnG3ITEM11.Location = new System.Drawing.Point(54, 4);
            this.spnG3ITEM11.Name = "spnG3ITEM11";
            this.spnG3ITEM11.Properties.Appearance.Options.UseFont = true;
            this.spnG3ITEM11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnG3ITEM11.Size = new System.Drawing.Size(55, 26);
            this.spnG3ITEM11.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(260, 7);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(15, 20);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "개";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(114, 7);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(81, 20);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "개  /    하악";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(19, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(30, 20);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "상악";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.spnG3ITEM9);
            this.panelControl3.Controls.Add(this.spnG3ITEM8);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Location = new System.Drawing.Point(406, 37);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(375, 34);
            this.panelControl3.TabIndex = 50;
            // 
            // spnG3ITEM9
            // 
            this.spnG3ITEM9.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnG3ITEM9.Location = new System.Drawing.Point(200, 4);
            this.spnG3ITEM9.Name = "spnG3ITEM9";
            this.spnG3ITEM9.Properties.Appearance.Options.UseFont = true;
            this.spnG3ITEM9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnG3ITEM9.Size = new System.Drawing.Size(55, 26);
            this.spnG3ITEM9.TabIndex = 5;
            // 
            // spnG3ITEM8
            // 
            this.spnG3ITEM8.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnG3ITEM8.Location = new System.Drawing.Point(54, 4);
            this.spnG3ITEM8.Name = "spnG3ITEM8";
            this.spnG3ITEM8.Properties.Appearance.Options.UseFont = true;
            this.spnG3ITEM8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnG3ITEM8.Size = new System.Drawing.Size(55, 26);
            this.spnG3ITEM8.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(260, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(15, 20);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "개";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(114, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 20);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "개  /    하악";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(19, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 20);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "상악";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkG3ITEM17_3);
            this.panelControl2.Controls.Add(this.chkG3ITEM17_2);
            this.panelControl2.Controls.Add(this.chkG3ITEM17_1);
            this.panelControl2.Controls.Add(this.txtG3ITEM18);
            this.panelControl2.Location = new System.Drawing.Point(205, 212);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(576, 34);
            this.panelControl2.TabIndex = 49;
            // 
            // chkG3ITEM17_3
            // 
            this.chkG3ITEM17_3.Location = new System.Drawing.Point(220, 3);
            this.chkG3ITEM17_3.Name = "chkG3ITEM17_3";
            this.chkG3ITEM17_3.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.chkG3ITEM17_3.Properties.Appearance.Options.UseFont = true;
            this.chkG3ITEM17_3.Properties.Caption = "기타";
            this.chkG3ITEM17_3.Size = new System.Drawing.Size(65, 29);
            this.chkG3ITEM17_3.TabIndex = 3;
            // 
            // chkG3ITEM17_2
            // 
            this.chkG3ITEM17_2.Location = new System.Drawing.Point(102, 3);
            this.chkG3ITEM17_2.Name = "chkG3ITEM17_2";
            this.chkG3ITEM17_2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.chkG3ITEM17_2.Properties.Appearance.Options.UseFont = true;
            this.chkG3ITEM17_2.Properties.Caption = "유치 잔존";
            this.chkG3ITEM17_2.Size = new System.Drawing.Size(112, 29);
            this.chkG3ITEM17_2.TabIndex = 2;
            // 
            // chkG3ITEM17_1
            // 
            this.chkG3ITEM17_1.Location = new System.Drawing.Point(6, 3);
            this.chkG3ITEM17_1.Name = "chkG3ITEM17_1";
            this.chkG3ITEM17_1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.chkG3ITEM17_1.Properties.Appearance.Options.UseFont = true;
            this.chkG3ITEM17_1.Properties.Caption = "과잉치";
            this.chkG3ITEM17_1.Size = new System.Drawing.Size(83, 29);
            this.chkG3ITEM17_1.TabIndex = 1;
            this.chkG3ITEM17_1.CheckedChanged += new System.EventHandler(this.chkG3ITEM17_1_CheckedChanged);
            // 
            // txtG3ITEM18
            // 
            this.txtG3ITEM18.Enabled = false;
            this.txtG3ITEM18.Location = new System.Drawing.Point(287, 4);
            this.txtG3ITEM18.Name = "txtG3ITEM18";
            this.txtG3ITEM18.Properties.Appearance.Options.UseFont = true;
            this.txtG3ITEM18.Size = new System.Drawing.Size(272, 26);
            this.txtG3ITEM18.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.spnG3ITEM6);
            this.panelControl1.Controls.Add(this.spnG3ITEM5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(406, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(375, 34);
            this.panelControl1.TabIndex = 48;
            // 
            // spnG3ITEM6
            // 
            this.spnG3ITEM6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnG3ITEM6.Location = new System.Drawing.Point(200, 4);
            this.spnG3ITEM6.Name = "spnG3ITEM6";
            this.spnG3ITEM6.Properties.Appearance.Options.UseFont = true;
            this.spnG3ITEM6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnG3ITEM6.Size = new System.Drawing.Size(55, 26);
            this.spnG3ITEM6.TabIndex = 5;
            // 
            // spnG3ITEM5
            // 
            this.spnG3ITEM5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnG3ITEM5.Location = new System.Drawing.Point(54, 4);
            this.spnG3ITEM5.Name = "spnG3ITEM5";
            this.spnG3ITEM5.Properties.Appearance.Options.UseFont = true;
            this.spnG3ITEM5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnG3ITEM5.Size = new System.Drawing.Size(55, 26);
            this.spnG3ITEM5.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(260, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(15, 20);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "개";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(114, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 20);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "개  /    하악";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(19, 7);
            this.labelControl1.Name = "labelControl1";
        }

        #endregion
    }
}
