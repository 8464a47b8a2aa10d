namespace iProCloud.iProControl
{
    partial class ucCalendarYear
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
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnYear9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnYear1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnToYear = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.FromArgb(206, 221, 245);
            this.btnLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(26, 63, 125);
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeft.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold);
            this.btnLeft.ForeColor = System.Drawing.Color.Black;
            this.btnLeft.Location = new System.Drawing.Point(4, 2);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(80, 23);
            this.btnLeft.TabIndex = 1;
            this.btnLeft.Text = "◀이전12년";
            this.btnLeft.UseVisualStyleBackColor = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.FromArgb(206, 221, 245);
            this.btnRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(26, 63, 125);
            this.btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRight.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold);
            this.btnRight.ForeColor = System.Drawing.Color.Black;
            this.btnRight.Location = new System.Drawing.Point(166, 2);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(80, 23);
            this.btnRight.TabIndex = 2;
            this.btnRight.Text = "이후12년▶";
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRight.UseVisualStyleBackColor = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnYear9
            // 
            this.btnYear9.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear9.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear9.Appearance.Options.UseBackColor = true;
            this.btnYear9.Appearance.Options.UseFont = true;
            this.btnYear9.Appearance.Options.UseForeColor = true;
            this.btnYear9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear9.Location = new System.Drawing.Point(5, 28);
            this.btnYear9.Name = "btnYear9";
            this.btnYear9.Size = new System.Drawing.Size(54, 31);
            this.btnYear9.TabIndex = 3;
            this.btnYear9.Tag = "9";
            this.btnYear9.Text = "2017";
            this.btnYear9.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear10
            // 
            this.btnYear10.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear10.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear10.Appearance.Options.UseBackColor = true;
            this.btnYear10.Appearance.Options.UseFont = true;
            this.btnYear10.Appearance.Options.UseForeColor = true;
            this.btnYear10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear10.Location = new System.Drawing.Point(64, 28);
            this.btnYear10.Name = "btnYear10";
            this.btnYear10.Size = new System.Drawing.Size(54, 31);
            this.btnYear10.TabIndex = 4;
            this.btnYear10.Tag = "10";
            this.btnYear10.Text = "2018";
            this.btnYear10.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear11
            // 
            this.btnYear11.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear11.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear11.Appearance.Options.UseBackColor = true;
            this.btnYear11.Appearance.Options.UseFont = true;
            this.btnYear11.Appearance.Options.UseForeColor = true;
            this.btnYear11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear11.Location = new System.Drawing.Point(126, 28);
            this.btnYear11.Name = "btnYear11";
            this.btnYear11.Size = new System.Drawing.Size(54, 31);
            this.btnYear11.TabIndex = 5;
            this.btnYear11.Tag = "11";
            this.btnYear11.Text = "2019";
            this.btnYear11.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear12
            // 
            this.btnYear12.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear12.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear12.Appearance.Options.UseBackColor = true;
            this.btnYear12.Appearance.Options.UseFont = true;
            this.btnYear12.Appearance.Options.UseForeColor = true;
            this.btnYear12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear12.Location = new System.Drawing.Point(186, 28);
            this.btnYear12.Name = "btnYear12";
            this.btnYear12.Size = new System.Drawing.Size(54, 31);
            this.btnYear12.TabIndex = 6;
            this.btnYear12.Tag = "12";
            this.btnYear12.Text = "2020";
            this.btnYear12.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear8
            // 
            this.btnYear8.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear8.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear8.Appearance.Options.UseBackColor = true;
            this.btnYear8.Appearance.Options.UseFont = true;
            this.btnYear8.Appearance.Options.UseForeColor = true;
            this.btnYear8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear8.Location = new System.Drawing.Point(186, 64);
            this.btnYear8.Name = "btnYear8";
            this.btnYear8.Size = new System.Drawing.Size(54, 31);
            this.btnYear8.TabIndex = 10;
            this.btnYear8.Tag = "8";
            this.btnYear8.Text = "2016";
            this.btnYear8.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear7
            // 
            this.btnYear7.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear7.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear7.Appearance.Options.UseBackColor = true;
            this.btnYear7.Appearance.Options.UseFont = true;
            this.btnYear7.Appearance.Options.UseForeColor = true;
            this.btnYear7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear7.Location = new System.Drawing.Point(126, 64);
            this.btnYear7.Name = "btnYear7";
            this.btnYear7.Size = new System.Drawing.Size(54, 31);
            this.btnYear7.TabIndex = 9;
            this.btnYear7.Tag = "7";
            this.btnYear7.Text = "2015";
            this.btnYear7.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear6
            // 
            this.btnYear6.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear6.Appearance.Options.UseBackColor = true;
            this.btnYear6.Appearance.Options.UseFont = true;
            this.btnYear6.Appearance.Options.UseForeColor = true;
            this.btnYear6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear6.Location = new System.Drawing.Point(64, 64);
            this.btnYear6.Name = "btnYear6";
            this.btnYear6.Size = new System.Drawing.Size(54, 31);
            this.btnYear6.TabIndex = 8;
            this.btnYear6.Tag = "6";
            this.btnYear6.Text = "2014";
            this.btnYear6.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear5
            // 
            this.btnYear5.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear5.Appearance.Options.UseBackColor = true;
            this.btnYear5.Appearance.Options.UseFont = true;
            this.btnYear5.Appearance.Options.UseForeColor = true;
            this.btnYear5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear5.Location = new System.Drawing.Point(5, 64);
            this.btnYear5.Name = "btnYear5";
            this.btnYear5.Size = new System.Drawing.Size(54, 31);
            this.btnYear5.TabIndex = 7;
            this.btnYear5.Tag = "5";
            this.btnYear5.Text = "2013";
            this.btnYear5.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear4
            // 
            this.btnYear4.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear4.Appearance.Options.UseBackColor = true;
            this.btnYear4.Appearance.Options.UseFont = true;
            this.btnYear4.Appearance.Options.UseForeColor = true;
            this.btnYear4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear4.Location = new System.Drawing.Point(186, 100);
            this.btnYear4.Name = "btnYear4";
            this.btnYear4.Size = new System.Drawing.Size(54, 31);
            this.btnYear4.TabIndex = 14;
            this.btnYear4.Tag = "4";
            this.btnYear4.Text = "2012";
            this.btnYear4.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear3
            // 
            this.btnYear3.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear3.Appearance.Options.UseBackColor = true;
            this.btnYear3.Appearance.Options.UseFont = true;
            this.btnYear3.Appearance.Options.UseForeColor = true;
            this.btnYear3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear3.Location = new System.Drawing.Point(126, 100);
            this.btnYear3.Name = "btnYear3";
            this.btnYear3.Size = new System.Drawing.Size(54, 31);
            this.btnYear3.TabIndex = 13;
            this.btnYear3.Tag = "3";
            this.btnYear3.Text = "2011";
            this.btnYear3.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear2
            // 
            this.btnYear2.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear2.Appearance.Options.UseBackColor = true;
            this.btnYear2.Appearance.Options.UseFont = true;
            this.btnYear2.Appearance.Options.UseForeColor = true;
            this.btnYear2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear2.Location = new System.Drawing.Point(64, 100);
            this.btnYear2.Name = "btnYear2";
            this.btnYear2.Size = new System.Drawing.Size(54, 31);
            this.btnYear2.TabIndex = 12;
            this.btnYear2.Tag = "2";
            this.btnYear2.Text = "2010";
            this.btnYear2.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnYear1
            // 
            this.btnYear1.Appearance.BackColor = System.Drawing.Color.White;
            this.btnYear1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnYear1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnYear1.Appearance.Options.UseBackColor = true;
            this.btnYear1.Appearance.Options.UseFont = true;
            this.btnYear1.Appearance.Options.UseForeColor = true;
            this.btnYear1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYear1.Location = new System.Drawing.Point(5, 100);
            this.btnYear1.Name = "btnYear1";
            this.btnYear1.Size = new System.Drawing.Size(54, 31);
            this.btnYear1.TabIndex = 11;
            this.btnYear1.Tag = "1";
            this.btnYear1.Text = "2009";
            this.btnYear1.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // BtnToYear
            // 
            this.BtnToYear.Appearance.BackColor = System.Drawing.Color.SlateGray;
            this.BtnToYear.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold);
            this.BtnToYear.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnToYear.Appearance.Options.UseBackColor = true;
            this.BtnToYear.Appearance.Options.UseFont = true;
            this.BtnToYear.Appearance.Options.UseForeColor = true;
            this.BtnToYear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BtnToYear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnToYear.Location = new System.Drawing.Point(85, 2);
            this.BtnToYear.Margin = new System.Windows.Forms.Padding(0);
            this.BtnToYear.Name = "BtnToYear";
            this.BtnToYear.Size = new System.Drawing.Size(80, 23);
            this.BtnToYear.TabIndex = 275;
            this.BtnToYear.Text = "올해 : YYYY년";
            this.BtnToYear.Click += new System.EventHandler(this.BtnToMonth_Click);
            // 
            // ucCalendarYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.BtnToYear);
            this.Controls.Add(this.btnYear4);
            this.Controls.Add(this.btnYear3);
            this.Controls.Add(this.btnYear2);
            this.Controls.Add(this.btnYear1);
            this.Controls.Add(this.btnYear8);
            this.Controls.Add(this.btnYear7);
            this.Controls.Add(this.btnYear6);
            this.Controls.Add(this.btnYear5);
            this.Controls.Add(this.btnYear12);
            this.Controls.Add(this.btnYear11);
            this.Controls.Add(this.btnYear10);
            this.Controls.Add(this.btnYear9);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Name = "ucCalendarYear";
            this.Size = new System.Drawing.Size(248, 136);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private DevExpress.XtraEditors.SimpleButton btnYear9;
        private DevExpress.XtraEditors.SimpleButton btnYear10;
        private DevExpress.XtraEditors.SimpleButton btnYear11;
        private DevExpress.XtraEditors.SimpleButton btnYear12;
        private DevExpress.XtraEditors.SimpleButton btnYear8;
        private DevExpress.XtraEditors.SimpleButton btnYear7;
        private DevExpress.XtraEditors.SimpleButton btnYear6;
        private DevExpress.XtraEditors.SimpleButton btnYear5;
        private DevExpress.XtraEditors.SimpleButton btnYear4;
        private DevExpress.XtraEditors.SimpleButton btnYear3;
        private DevExpress.XtraEditors.SimpleButton btnYear2;
        private DevExpress.XtraEditors.SimpleButton btnYear1;
        private DevExpress.XtraEditors.SimpleButton BtnToYear;
    }
}
