namespace iProCloud.Receipt.Koces
{
    partial class KocesCreditCard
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblChartID = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboCashbill = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.SpnTAX = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtCardNumber = new DevExpress.XtraEditors.TextEdit();
            this.cboCashConfirmGubun = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SpnTaxFree = new DevExpress.XtraEditors.SpinEdit();
            this.SpnVAT = new DevExpress.XtraEditors.SpinEdit();
            this.SpnAmout = new DevExpress.XtraEditors.SpinEdit();
            this.SpnHalbu = new DevExpress.XtraEditors.SpinEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCashBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnCredit = new DevExpress.XtraEditors.SimpleButton();
            this.BtnReqCommit = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashbill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnTAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashConfirmGubun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnTaxFree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnAmout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnHalbu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(11, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "차트번호";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(11, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "환자이름";
            // 
            // lblChartID
            // 
            this.lblChartID.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.lblChartID.Location = new System.Drawing.Point(88, 35);
            this.lblChartID.Name = "lblChartID";
            this.lblChartID.Size = new System.Drawing.Size(220, 25);
            this.lblChartID.TabIndex = 2;
            this.lblChartID.Text = "차트번호";
            this.lblChartID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.lblName.Location = new System.Drawing.Point(87, 74);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(220, 25);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "환자이름";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.lblChartID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(12, 14);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(324, 118);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "환자정보";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.cboCashbill);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.separatorControl1);
            this.groupBox2.Controls.Add(this.SpnTAX);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.TxtCardNumber);
            this.groupBox2.Controls.Add(this.cboCashConfirmGubun);
            this.groupBox2.Controls.Add(this.SpnTaxFree);
            this.groupBox2.Controls.Add(this.SpnVAT);
            this.groupBox2.Controls.Add(this.SpnAmout);
            this.groupBox2.Controls.Add(this.SpnHalbu);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnCashBill);
            this.groupBox2.Controls.Add(this.btnCredit);
            this.groupBox2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(12, 152);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(324, 392);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "결제정보";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(13, 281);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 21);
            this.label9.TabIndex = 1212;
            this.label9.Text = "용도";
            // 
            // cboCashbill
            // 
            this.cboCashbill.EditValue = "소득공제용";
            this.cboCashbill.Location = new System.Drawing.Point(86, 278);
            this.cboCashbill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboCashbill.Name = "cboCashbill";
            this.cboCashbill.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cboCashbill.Properties.AllowMouseWheel = false;
            this.cboCashbill.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.cboCashbill.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboCashbill.Properties.Appearance.Options.UseFont = true;
            this.cboCashbill.Properties.Appearance.Options.UseForeColor = true;
            this.cboCashbill.Properties.Appearance.Options.UseTextOptions = true;
            this.cboCashbill.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboCashbill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCashbill.Properties.DropDownRows = 4;
            this.cboCashbill.Properties.Items.AddRange(new object[] {
            "소득공제용",
            "자진발급",
            "사업자증빙",
            "원천징수"});
            this.cboCashbill.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboCashbill.Size = new System.Drawing.Size(225, 26);
            this.cboCashbill.TabIndex = 1219;
            this.cboCashbill.SelectedValueChanged += new System.EventHandler(this.cboCashbill_SelectedValueChanged);
            this.cboCashbill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(241, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 1224;
            this.label3.Text = "(부가세포함)";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(16, 248);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(9, 11, 9, 11);
            this.separatorControl1.Size = new System.Drawing.Size(292, 31);
            this.separatorControl1.TabIndex = 1211;
            // 
            // SpnTAX
            // 
            this.SpnTAX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpnTAX.Location = new System.Drawing.Point(89, 211);
            this.SpnTAX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnTAX.Name = "SpnTAX";
            this.SpnTAX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnTAX.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SpnTAX.Properties.MaskSettings.Set("mask", "N00");
            this.SpnTAX.Properties.ReadOnly = true;
            this.SpnTAX.Size = new System.Drawing.Size(220, 26);
            this.SpnTAX.TabIndex = 1223;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(165, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 21);
            this.label12.TabIndex = 1222;
            this.label12.Text = "개월";
            // 
            // TxtCardNumber
            // 
            this.TxtCardNumber.Location = new System.Drawing.Point(87, 354);
            this.TxtCardNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtCardNumber.Name = "TxtCardNumber";
            this.TxtCardNumber.Size = new System.Drawing.Size(224, 26);
            this.TxtCardNumber.TabIndex = 1221;
            this.TxtCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // cboCashConfirmGubun
            // 
            this.cboCashConfirmGubun.EditValue = "카드/키패드";
            this.cboCashConfirmGubun.Location = new System.Drawing.Point(87, 315);
            this.cboCashConfirmGubun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboCashConfirmGubun.Name = "cboCashConfirmGubun";
            this.cboCashConfirmGubun.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cboCashConfirmGubun.Properties.AllowMouseWheel = false;
            this.cboCashConfirmGubun.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.cboCashConfirmGubun.Properties.Appearance.Options.UseFont = true;
            this.cboCashConfirmGubun.Properties.Appearance.Options.UseTextOptions = true;
            this.cboCashConfirmGubun.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboCashConfirmGubun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCashConfirmGubun.Properties.DropDownRows = 2;
            this.cboCashConfirmGubun.Properties.Items.AddRange(new object[] {
            "카드/키패드",
            "번호입력"});
            this.cboCashConfirmGubun.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboCashConfirmGubun.Size = new System.Drawing.Size(224, 26);
            this.cboCashConfirmGubun.TabIndex = 1220;
            this.cboCashConfirmGubun.SelectedIndexChanged += new System.EventHandler(this.cboCashConfirmGubun_SelectedIndexChanged);
            this.cboCashConfirmGubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // SpnTaxFree
            // 
            this.SpnTaxFree.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpnTaxFree.Location = new System.Drawing.Point(89, 172);
            this.SpnTaxFree.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnTaxFree.Name = "SpnTaxFree";
            this.SpnTaxFree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnTaxFree.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SpnTaxFree.Properties.MaskSettings.Set("mask", "N00");
            this.SpnTaxFree.Properties.ReadOnly = true;
            this.SpnTaxFree.Size = new System.Drawing.Size(220, 26);
            this.SpnTaxFree.TabIndex = 1218;
            this.SpnTaxFree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // SpnVAT
            // 
            this.SpnVAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpnVAT.Location = new System.Drawing.Point(250, 162);
            this.SpnVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnVAT.Name = "SpnVAT";
            this.SpnVAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnVAT.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpnVAT.Properties.MaskSettings.Set("mask", "N00");
            this.SpnVAT.Properties.ReadOnly = true;
            this.SpnVAT.Size = new System.Drawing.Size(57, 26);
            this.SpnVAT.TabIndex = 1217;
            this.SpnVAT.Visible = false;
            this.SpnVAT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // SpnAmout
            // 
            this.SpnAmout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpnAmout.Location = new System.Drawing.Point(89, 132);
            this.SpnAmout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnAmout.Name = "SpnAmout";
            this.SpnAmout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnAmout.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpnAmout.Properties.MaskSettings.Set("mask", "N00");
            this.SpnAmout.Properties.ReadOnly = true;
            this.SpnAmout.Size = new System.Drawing.Size(220, 26);
            this.SpnAmout.TabIndex = 1216;
            this.SpnAmout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // SpnHalbu
            // 
            this.SpnHalbu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpnHalbu.Location = new System.Drawing.Point(86, 92);
            this.SpnHalbu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnHalbu.Name = "SpnHalbu";
            this.SpnHalbu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnHalbu.Size = new System.Drawing.Size(76, 26);
            this.SpnHalbu.TabIndex = 1215;
            this.SpnHalbu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(12, 356);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 21);
            this.label11.TabIndex = 1214;
            this.label11.Text = "번호입력";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(12, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 21);
            this.label10.TabIndex = 1213;
            this.label10.Text = "승인구분";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(11, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 21);
            this.label8.TabIndex = 1210;
            this.label8.Text = "면세금액";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(11, 214);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 21);
            this.label7.TabIndex = 1209;
            this.label7.Text = "과세금액";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(11, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 1207;
            this.label5.Text = "할부개월";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(11, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 21);
            this.label6.TabIndex = 1208;
            this.label6.Text = "결제금액";
            // 
            // btnCashBill
            // 
            this.btnCashBill.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCashBill.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnCashBill.Appearance.Options.UseBackColor = true;
            this.btnCashBill.Appearance.Options.UseFont = true;
            this.btnCashBill.Location = new System.Drawing.Point(161, 31);
            this.btnCashBill.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCashBill.Name = "btnCashBill";
            this.btnCashBill.Size = new System.Drawing.Size(150, 53);
            this.btnCashBill.TabIndex = 1206;
            this.btnCashBill.Text = "현금영수증";
            this.btnCashBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // btnCredit
            // 
            this.btnCredit.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnCredit.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCredit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnCredit.Appearance.Options.UseBackColor = true;
            this.btnCredit.Appearance.Options.UseBorderColor = true;
            this.btnCredit.Appearance.Options.UseFont = true;
            this.btnCredit.Location = new System.Drawing.Point(12, 31);
            this.btnCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCredit.Name = "btnCredit";
            this.btnCredit.Size = new System.Drawing.Size(150, 53);
            this.btnCredit.TabIndex = 1205;
            this.btnCredit.Text = "신용카드";
            this.btnCredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // BtnReqCommit
            // 
            this.BtnReqCommit.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.BtnReqCommit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.BtnReqCommit.Appearance.Options.UseBackColor = true;
            this.BtnReqCommit.Appearance.Options.UseFont = true;
            this.BtnReqCommit.Location = new System.Drawing.Point(99, 560);
            this.BtnReqCommit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnReqCommit.Name = "BtnReqCommit";
            this.BtnReqCommit.Size = new System.Drawing.Size(152, 53);
            this.BtnReqCommit.TabIndex = 1207;
            this.BtnReqCommit.Text = "승인 요청[F1]";
            this.BtnReqCommit.Click += new System.EventHandler(this.BtnReqCommit_Click);
            this.BtnReqCommit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            // 
            // KocesCreditCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(348, 634);
            this.Controls.Add(this.BtnReqCommit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KocesCreditCard";
            this.Text = "Koces결제";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KocesCreditCard_FormClosing);
            this.Load += new System.EventHandler(this.KocesCreditCard_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KocesCreditCard_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashbill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnTAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashConfirmGubun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnTaxFree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnAmout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnHalbu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblChartID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton btnCashBill;
        private DevExpress.XtraEditors.SimpleButton btnCredit;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SpinEdit SpnTaxFree;
        private DevExpress.XtraEditors.SpinEdit SpnVAT;
        private DevExpress.XtraEditors.SpinEdit SpnAmout;
        private DevExpress.XtraEditors.SpinEdit SpnHalbu;
        private DevExpress.XtraEditors.TextEdit TxtCardNumber;
        private DevExpress.XtraEditors.ComboBoxEdit cboCashConfirmGubun;
        private DevExpress.XtraEditors.ComboBoxEdit cboCashbill;
        private DevExpress.XtraEditors.SimpleButton BtnReqCommit;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SpinEdit SpnTAX;
        private System.Windows.Forms.Label label3;
    }
}
