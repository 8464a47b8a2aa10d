namespace iProCloud.iProControl.Question {
    public partial class ucOralExamResult : System.Windows.Forms.UserControl {

        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOralExamResult));
            this.labelControl1.Size = new System.Drawing.Size(30, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "상악";
            this.label26.BackColor = System.Drawing.Color.Gainsboro;
            this.label26.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(3, 212);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(200, 34);
            this.label26.TabIndex = 47;
            this.label26.Text = "그 밖의 치아상태";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtG3ITEM28
            // 
            this.txtG3ITEM28.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtG3ITEM28.ForeColor = System.Drawing.Color.Black;
            this.txtG3ITEM28.Location = new System.Drawing.Point(121, 552);
            this.txtG3ITEM28.Multiline = true;
            this.txtG3ITEM28.Name = "txtG3ITEM28";
            this.txtG3ITEM28.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtG3ITEM28.Size = new System.Drawing.Size(659, 132);
            this.txtG3ITEM28.TabIndex = 46;
            // 
            // rdoG3ITEM13
            // 
            this.rdoG3ITEM13.EditValue = "1";
            this.rdoG3ITEM13.Location = new System.Drawing.Point(205, 142);
            this.rdoG3ITEM13.Name = "rdoG3ITEM13";
            this.rdoG3ITEM13.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoG3ITEM13.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM13.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "교정 필요"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "교정 중")});
            this.rdoG3ITEM13.Size = new System.Drawing.Size(576, 34);
            this.rdoG3ITEM13.TabIndex = 43;
            this.rdoG3ITEM13.SelectedIndexChanged += new System.EventHandler(this.rdoG3ITEM_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Gainsboro;
            this.label18.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(3, 142);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(200, 34);
            this.label18.TabIndex = 42;
            this.label18.Text = "부정교합";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdoG3ITEM22
            // 
            this.rdoG3ITEM22.EditValue = "1";
            this.rdoG3ITEM22.Location = new System.Drawing.Point(205, 107);
            this.rdoG3ITEM22.Name = "rdoG3ITEM22";
            this.rdoG3ITEM22.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdoG3ITEM22.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.rdoG3ITEM22.Properties.Appearance.Options.UseBackColor = true;
            this.rdoG3ITEM22.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM22.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.rdoG3ITEM22.Size = new System.Drawing.Size(199, 34);
            this.rdoG3ITEM22.TabIndex = 40;
            this.rdoG3ITEM22.SelectedIndexChanged += new System.EventHandler(this.rdoG3ITEM_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Gainsboro;
            this.label20.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(3, 107);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(200, 34);
            this.label20.TabIndex = 39;
            this.label20.Text = "구내염 및 연조직 질환";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdoG3ITEM10
            // 
            this.rdoG3ITEM10.EditValue = "1";
            this.rdoG3ITEM10.Location = new System.Drawing.Point(205, 72);
            this.rdoG3ITEM10.Name = "rdoG3ITEM10";
            this.rdoG3ITEM10.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoG3ITEM10.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM10.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.rdoG3ITEM10.Size = new System.Drawing.Size(200, 34);
            this.rdoG3ITEM10.TabIndex = 38;
            this.rdoG3ITEM10.SelectedIndexChanged += new System.EventHandler(this.rdoG3ITEM_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Gainsboro;
            this.label21.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(3, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(200, 34);
            this.label21.TabIndex = 37;
            this.label21.Text = "결손 치아 (영구치에 한함)";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdoG3ITEM7
            // 
            this.rdoG3ITEM7.EditValue = "1";
            this.rdoG3ITEM7.Location = new System.Drawing.Point(205, 37);
            this.rdoG3ITEM7.Name = "rdoG3ITEM7";
            this.rdoG3ITEM7.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoG3ITEM7.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM7.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.rdoG3ITEM7.Size = new System.Drawing.Size(200, 34);
            this.rdoG3ITEM7.TabIndex = 36;
            this.rdoG3ITEM7.SelectedIndexChanged += new System.EventHandler(this.rdoG3ITEM_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Gainsboro;
            this.label22.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(3, 37);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(200, 34);
            this.label22.TabIndex = 35;
            this.label22.Text = "우식발생 위험 치아";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdoG3ITEM4
            // 
            this.rdoG3ITEM4.EditValue = "1";
            this.rdoG3ITEM4.Location = new System.Drawing.Point(205, 2);
            this.rdoG3ITEM4.Name = "rdoG3ITEM4";
            this.rdoG3ITEM4.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoG3ITEM4.Properties.Appearance.Options.UseFont = true;
            this.rdoG3ITEM4.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.rdoG3ITEM4.Size = new System.Drawing.Size(200, 34);
            this.rdoG3ITEM4.TabIndex = 33;
            this.rdoG3ITEM4.SelectedIndexChanged += new System.EventHandler(this.rdoG3ITEM_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Gainsboro;
            this.label24.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(3, 552);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(115, 132);
            this.label24.TabIndex = 32;
            this.label24.Text = "소견 및\r\n조치사항";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Gainsboro;
            this.label25.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(3, 2);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(200, 34);
            this.label25.TabIndex = 31;
            this.label25.Text = "우식 치아";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.labelControl11);
            this.panel3.Controls.Add(this.textBox2);
            this.panel3.Controls.Add(this.radioGroup7);
            this.panel3.Controls.Add(this.label55);
            this.panel3.Controls.Add(this.radioGroup8);
            this.panel3.Controls.Add(this.label56);
            this.panel3.Controls.Add(this.label57);
            this.panel3.Controls.Add(this.radioGroup9);
            this.panel3.Controls.Add(this.label58);
            this.panel3.Controls.Add(this.radioGroup10);
            this.panel3.Controls.Add(this.label59);
            this.panel3.Controls.Add(this.radioGroup11);
            this.panel3.Controls.Add(this.label60);
            this.panel3.Controls.Add(this.label61);
            this.panel3.Controls.Add(this.radioGroup12);
            this.panel3.Controls.Add(this.label62);
            this.panel3.Controls.Add(this.label63);
            this.panel3.Location = new System.Drawing.Point(-560, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(556, 279);
            this.panel3.TabIndex = 41;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl11.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.labelControl11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl11.ImageOptions.SvgImage")));
            this.labelControl11.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControl11.Location = new System.Drawing.Point(134, 235);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(20, 20);
            this.labelControl11.TabIndex = 47;
            this.labelControl11.Click += new System.EventHandler(this.lblRemarkSet_Click);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox2.ForeColor = System.Drawing.Color.Black;
            this.textBox2.Location = new System.Drawing.Point(165, 214);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(616, 60);
            this.textBox2.TabIndex = 46;
            this.textBox2.TextChanged += new System.EventHandler(this.txtGITEM18_TextChanged);
            // 
            // radioGroup7
            // 
            this.radioGroup7.EditValue = "1";
            this.radioGroup7.Location = new System.Drawing.Point(336, 178);
            this.radioGroup7.Name = "radioGroup7";
            this.radioGroup7.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioGroup7.Properties.Appearance.Options.UseFont = true;
            this.radioGroup7.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "경증"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "중증")});
            this.radioGroup7.Size = new System.Drawing.Size(445, 34);
            this.radioGroup7.TabIndex = 45;
            this.radioGroup7.SelectedIndexChanged += new System.EventHandler(this.rdoGITEM_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.Gainsboro;
            this.label55.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(165, 178);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(170, 34);
            this.label55.TabIndex = 44;
            this.label55.Text = "치석";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioGroup8
            // 
            this.radioGroup8.EditValue = "1";
            this.radioGroup8.Location = new System.Drawing.Point(336, 143);
            this.radioGroup8.Name = "radioGroup8";
            this.radioGroup8.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioGroup8.Properties.Appearance.Options.UseFont = true;
            this.radioGroup8.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "경증"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "중증")});
            this.radioGroup8.Size = new System.Drawing.Size(445, 34);
            this.radioGroup8.TabIndex = 43;
            this.radioGroup8.SelectedIndexChanged += new System.EventHandler(this.rdoGITEM_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.Gainsboro;
            this.label56.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(165, 143);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(170, 34);
            this.label56.TabIndex = 42;
            this.label56.Text = "치은 염증";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.BackColor = System.Drawing.Color.Gainsboro;
            this.label57.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(3, 143);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(160, 69);
            this.label57.TabIndex = 41;
            this.label57.Text = "치주조직 검사";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioGroup9
            // 
            this.radioGroup9.EditValue = "1";
            this.radioGroup9.Location = new System.Drawing.Point(336, 107);
            this.radioGroup9.Name = "radioGroup9";
            this.radioGroup9.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioGroup9.Properties.Appearance.Options.UseFont = true;
            this.radioGroup9.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.radioGroup9.Size = new System.Drawing.Size(445, 34);
            this.radioGroup9.TabIndex = 40;
            this.radioGroup9.SelectedIndexChanged += new System.EventHandler(this.rdoGITEM_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.Gainsboro;
            this.label58.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(165, 107);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(170, 34);
            this.label58.TabIndex = 39;
            this.label58.Text = "상실 치아";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioGroup10
            // 
            this.radioGroup10.EditValue = "1";
            this.radioGroup10.Location = new System.Drawing.Point(336, 72);
            this.radioGroup10.Name = "radioGroup10";
            this.radioGroup10.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioGroup10.Properties.Appearance.Options.UseFont = true;
            this.radioGroup10.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.radioGroup10.Size = new System.Drawing.Size(445, 34);
            this.radioGroup10.TabIndex = 38;
            this.radioGroup10.SelectedIndexChanged += new System.EventHandler(this.rdoGITEM_SelectedIndexChanged);
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.Gainsboro;
            this.label59.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(165, 72);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(170, 34);
            this.label59.TabIndex = 37;
            this.label59.Text = "수복 치아";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioGroup11
            // 
            this.radioGroup11.EditValue = "1";
            this.radioGroup11.Location = new System.Drawing.Point(336, 37);
            this.radioGroup11.Name = "radioGroup11";
            this.radioGroup11.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioGroup11.Properties.Appearance.Options.UseFont = true;
            this.radioGroup11.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.radioGroup11.Size = new System.Drawing.Size(445, 34);
            this.radioGroup11.TabIndex = 36;
            this.radioGroup11.SelectedIndexChanged += new System.EventHandler(this.rdoGITEM_SelectedIndexChanged);
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.Gainsboro;
            this.label60.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(165, 37);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(170, 34);
            this.label60.TabIndex = 35;
            this.label60.Text = "우식 의심 치아";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Gainsboro;
            this.label61.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(3, 2);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(160, 139);
            this.label61.TabIndex = 34;
            this.label61.Text = "치아 검사\r\n\r\n치아우식 검사";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioGroup12
            // 
            this.radioGroup12.EditValue = "1";
            this.radioGroup12.Location = new System.Drawing.Point(336, 2);
            this.radioGroup12.Name = "radioGroup12";
            this.radioGroup12.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioGroup12.Properties.Appearance.Options.UseFont = true;
            this.radioGroup12.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "있음")});
            this.radioGroup12.Size = new System.Drawing.Size(445, 34);
            this.radioGroup12.TabIndex = 33;
            this.radioGroup12.SelectedIndexChanged += new System.EventHandler(this.rdoGITEM_SelectedIndexChanged);
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.Color.Gainsboro;
            this.label62.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label62.Location = new System.Drawing.Point(3, 214);
            this.label62.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(160, 60);
            this.label62.TabIndex = 32;
            this.label62.Text = " 기타 이상 소견";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.Gainsboro;
            this.label63.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(165, 2);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(170, 34);
            this.label63.TabIndex = 31;
            this.label63.Text = "우식 치아";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkYITEM63
            // 
            this.chkYITEM63.AutoSize = true;
            this.chkYITEM63.Enabled = false;
            this.chkYITEM63.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.chkYITEM63.ForeColor = System.Drawing.Color.Black;
            this.chkYITEM63.Location = new System.Drawing.Point(6, 109);
            this.chkYITEM63.Name = "chkYITEM63";
            this.chkYITEM63.Size = new System.Drawing.Size(218, 24);
            this.chkYITEM63.TabIndex = 39;
            this.chkYITEM63.Text = "상급치과병원 정밀검사 권고";
            this.chkYITEM63.UseVisualStyleBackColor = true;
            this.chkYITEM63.Visible = false;
            // 
            // ucOralExamResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlExam);
            this.Controls.Add(this.pnlExam3);
            this.Name = "ucOralExamResult";
            this.Size = new System.Drawing.Size(1600, 769);
            this.pnlExam.ResumeLayout(false);
            this.pnlExam.PerformLayout();
            this.pnlExamG2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnG2Avg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnGItem24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnGItem23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnGItem22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnGItem21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnGItem20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnGItem19.Properties)).EndInit();
            this.pnlFollowup.ResumeLayout(false);
            this.pnlFollowup.PerformLayout();
            this.pnlExamG.ResumeLayout(false);
            this.pnlExamG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGITEM17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGITEM16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGITEM15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGITEM14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGITEM13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGITEM12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoYITEM18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGITEM25.Properties)).EndInit();
            this.pnlYExam.ResumeLayout(false);
            this.pnlYExam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtITEM16_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoITEM17.Properties)).EndInit();
            this.pnlExam3.ResumeLayout(false);
            this.pnlExam3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSExamHigh)).EndInit();
            this.pnlSExamHigh.ResumeLayout(false);
            this.pnlSExamHigh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSExamMidHigh)).EndInit();
            this.pnlSExamMidHigh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtG3ITEM21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG3ITEM20_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG3ITEM20_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG3ITEM20_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG3ITEM20_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSExamTotal)).EndInit();
            this.pnlSExamTotal.ResumeLayout(false);
            this.pnlSExamTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtG3ITEM23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnG3ITEM12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnG3ITEM11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnG3ITEM9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnG3ITEM8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkG3ITEM17_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG3ITEM17_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG3ITEM17_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtG3ITEM18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnG3ITEM6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnG3ITEM5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoG3ITEM4.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup12.Properties)).EndInit();
            this.ResumeLayout(false);
            
        }
    }
}
