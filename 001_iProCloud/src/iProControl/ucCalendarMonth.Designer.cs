namespace iProCloud.iProControl
{
    partial class ucCalendarMonth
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblYYYY = new System.Windows.Forms.Label();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnMon1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMon9 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnToMonth = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblYYYY
            // 
            this.lblYYYY.AutoSize = true;
            this.lblYYYY.BackColor = System.Drawing.Color.White;
            this.lblYYYY.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblYYYY.ForeColor = System.Drawing.Color.Black;
            this.lblYYYY.Location = new System.Drawing.Point(34, 4);
            this.lblYYYY.Name = "lblYYYY";
            this.lblYYYY.Size = new System.Drawing.Size(41, 19);
            this.lblYYYY.TabIndex = 0;
            this.lblYYYY.Text = "YYYY";
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.White;
            this.btnLeft.ForeColor = System.Drawing.Color.Black;
            this.btnLeft.Location = new System.Drawing.Point(12, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(19, 20);
            this.btnLeft.TabIndex = 1;
            this.btnLeft.Text = "◀";
            this.btnLeft.UseVisualStyleBackColor = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.White;
            this.btnRight.ForeColor = System.Drawing.Color.Black;
            this.btnRight.Location = new System.Drawing.Point(75, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(19, 20);
            this.btnRight.TabIndex = 2;
            this.btnRight.Text = "▶";
            this.btnRight.UseVisualStyleBackColor = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnMon1
            // 
            this.btnMon1.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon1.Appearance.Options.UseBackColor = true;
            this.btnMon1.Appearance.Options.UseFont = true;
            this.btnMon1.Appearance.Options.UseForeColor = true;
            this.btnMon1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon1.Location = new System.Drawing.Point(8, 28);
            this.btnMon1.Name = "btnMon1";
            this.btnMon1.Size = new System.Drawing.Size(54, 31);
            this.btnMon1.TabIndex = 3;
            this.btnMon1.Tag = "01";
            this.btnMon1.Text = "1월";
            this.btnMon1.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon2
            // 
            this.btnMon2.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon2.Appearance.Options.UseBackColor = true;
            this.btnMon2.Appearance.Options.UseFont = true;
            this.btnMon2.Appearance.Options.UseForeColor = true;
            this.btnMon2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon2.Location = new System.Drawing.Point(67, 28);
            this.btnMon2.Name = "btnMon2";
            this.btnMon2.Size = new System.Drawing.Size(54, 31);
            this.btnMon2.TabIndex = 4;
            this.btnMon2.Tag = "02";
            this.btnMon2.Text = "2월";
            this.btnMon2.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon3
            // 
            this.btnMon3.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon3.Appearance.Options.UseBackColor = true;
            this.btnMon3.Appearance.Options.UseFont = true;
            this.btnMon3.Appearance.Options.UseForeColor = true;
            this.btnMon3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon3.Location = new System.Drawing.Point(129, 28);
            this.btnMon3.Name = "btnMon3";
            this.btnMon3.Size = new System.Drawing.Size(54, 31);
            this.btnMon3.TabIndex = 5;
            this.btnMon3.Tag = "03";
            this.btnMon3.Text = "3월";
            this.btnMon3.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon4
            // 
            this.btnMon4.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon4.Appearance.Options.UseBackColor = true;
            this.btnMon4.Appearance.Options.UseFont = true;
            this.btnMon4.Appearance.Options.UseForeColor = true;
            this.btnMon4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon4.Location = new System.Drawing.Point(189, 28);
            this.btnMon4.Name = "btnMon4";
            this.btnMon4.Size = new System.Drawing.Size(54, 31);
            this.btnMon4.TabIndex = 6;
            this.btnMon4.Tag = "04";
            this.btnMon4.Text = "4월";
            this.btnMon4.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon8
            // 
            this.btnMon8.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon8.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon8.Appearance.Options.UseBackColor = true;
            this.btnMon8.Appearance.Options.UseFont = true;
            this.btnMon8.Appearance.Options.UseForeColor = true;
            this.btnMon8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon8.Location = new System.Drawing.Point(189, 64);
            this.btnMon8.Name = "btnMon8";
            this.btnMon8.Size = new System.Drawing.Size(54, 31);
            this.btnMon8.TabIndex = 10;
            this.btnMon8.Tag = "08";
            this.btnMon8.Text = "8월";
            this.btnMon8.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon7
            // 
            this.btnMon7.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon7.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon7.Appearance.Options.UseBackColor = true;
            this.btnMon7.Appearance.Options.UseFont = true;
            this.btnMon7.Appearance.Options.UseForeColor = true;
            this.btnMon7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon7.Location = new System.Drawing.Point(129, 64);
            this.btnMon7.Name = "btnMon7";
            this.btnMon7.Size = new System.Drawing.Size(54, 31);
            this.btnMon7.TabIndex = 9;
            this.btnMon7.Tag = "07";
            this.btnMon7.Text = "7월";
            this.btnMon7.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon6
            // 
            this.btnMon6.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon6.Appearance.Options.UseBackColor = true;
            this.btnMon6.Appearance.Options.UseFont = true;
            this.btnMon6.Appearance.Options.UseForeColor = true;
            this.btnMon6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon6.Location = new System.Drawing.Point(67, 64);
            this.btnMon6.Name = "btnMon6";
            this.btnMon6.Size = new System.Drawing.Size(54, 31);
            this.btnMon6.TabIndex = 8;
            this.btnMon6.Tag = "06";
            this.btnMon6.Text = "6월";
            this.btnMon6.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon5
            // 
            this.btnMon5.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon5.Appearance.Options.UseBackColor = true;
            this.btnMon5.Appearance.Options.UseFont = true;
            this.btnMon5.Appearance.Options.UseForeColor = true;
            this.btnMon5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon5.Location = new System.Drawing.Point(8, 64);
            this.btnMon5.Name = "btnMon5";
            this.btnMon5.Size = new System.Drawing.Size(54, 31);
            this.btnMon5.TabIndex = 7;
            this.btnMon5.Tag = "05";
            this.btnMon5.Text = "5월";
            this.btnMon5.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon12
            // 
            this.btnMon12.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon12.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon12.Appearance.Options.UseBackColor = true;
            this.btnMon12.Appearance.Options.UseFont = true;
            this.btnMon12.Appearance.Options.UseForeColor = true;
            this.btnMon12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon12.Location = new System.Drawing.Point(189, 100);
            this.btnMon12.Name = "btnMon12";
            this.btnMon12.Size = new System.Drawing.Size(54, 31);
            this.btnMon12.TabIndex = 14;
            this.btnMon12.Tag = "12";
            this.btnMon12.Text = "12월";
            this.btnMon12.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon11
            // 
            this.btnMon11.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon11.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon11.Appearance.Options.UseBackColor = true;
            this.btnMon11.Appearance.Options.UseFont = true;
            this.btnMon11.Appearance.Options.UseForeColor = true;
            this.btnMon11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon11.Location = new System.Drawing.Point(129, 100);
            this.btnMon11.Name = "btnMon11";
            this.btnMon11.Size = new System.Drawing.Size(54, 31);
            this.btnMon11.TabIndex = 13;
            this.btnMon11.Tag = "11";
            this.btnMon11.Text = "11월";
            this.btnMon11.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon10
            // 
            this.btnMon10.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon10.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon10.Appearance.Options.UseBackColor = true;
            this.btnMon10.Appearance.Options.UseFont = true;
            this.btnMon10.Appearance.Options.UseForeColor = true;
            this.btnMon10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon10.Location = new System.Drawing.Point(67, 100);
            this.btnMon10.Name = "btnMon10";
            this.btnMon10.Size = new System.Drawing.Size(54, 31);
            this.btnMon10.TabIndex = 12;
            this.btnMon10.Tag = "10";
            this.btnMon10.Text = "10월";
            this.btnMon10.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // btnMon9
            // 
            this.btnMon9.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMon9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnMon9.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.btnMon9.Appearance.Options.UseBackColor = true;
            this.btnMon9.Appearance.Options.UseFont = true;
            this.btnMon9.Appearance.Options.UseForeColor = true;
            this.btnMon9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMon9.Location = new System.Drawing.Point(8, 100);
            this.btnMon9.Name = "btnMon9";
            this.btnMon9.Size = new System.Drawing.Size(54, 31);
            this.btnMon9.TabIndex = 11;
            this.btnMon9.Tag = "09";
            this.btnMon9.Text = "9월";
            this.btnMon9.Click += new System.EventHandler(this.btnMon1_Click);
            // 
            // BtnToMonth
            // 
            this.BtnToMonth.Appearance.BackColor = System.Drawing.Color.FromArgb(206, 221, 245);
            this.BtnToMonth.Appearance.BorderColor = System.Drawing.Color.FromArgb(206, 221, 245);
            this.BtnToMonth.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnToMonth.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnToMonth.Appearance.Options.UseBackColor = true;
            this.BtnToMonth.Appearance.Options.UseBorderColor = true;
            this.BtnToMonth.Appearance.Options.UseFont = true;
            this.BtnToMonth.Appearance.Options.UseForeColor = true;
            this.BtnToMonth.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BtnToMonth.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtnToMonth.Location = new System.Drawing.Point(96, 4);
            this.BtnToMonth.Margin = new System.Windows.Forms.Padding(0);
            this.BtnToMonth.Name = "BtnToMonth";
            this.BtnToMonth.Size = new System.Drawing.Size(136, 19);
            this.BtnToMonth.TabIndex = 275;
            this.BtnToMonth.Text = "이번달 : YYYY년 MM월";
            this.BtnToMonth.Click += new System.EventHandler(this.BtnToMonth_Click);
            // 
            // ucCalendarMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.BtnToMonth);
            this.Controls.Add(this.btnMon12);
            this.Controls.Add(this.btnMon11);
            this.Controls.Add(this.btnMon10);
            this.Controls.Add(this.btnMon9);
            this.Controls.Add(this.btnMon8);
            this.Controls.Add(this.btnMon7);
            this.Controls.Add(this.btnMon6);
            this.Controls.Add(this.btnMon5);
            this.Controls.Add(this.btnMon4);
            this.Controls.Add(this.btnMon3);
            this.Controls.Add(this.btnMon2);
            this.Controls.Add(this.btnMon1);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.lblYYYY);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucCalendarMonth";
            this.Size = new System.Drawing.Size(248, 136);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblYYYY;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private DevExpress.XtraEditors.SimpleButton btnMon1;
        private DevExpress.XtraEditors.SimpleButton btnMon2;
        private DevExpress.XtraEditors.SimpleButton btnMon3;
        private DevExpress.XtraEditors.SimpleButton btnMon4;
        private DevExpress.XtraEditors.SimpleButton btnMon8;
        private DevExpress.XtraEditors.SimpleButton btnMon7;
        private DevExpress.XtraEditors.SimpleButton btnMon6;
        private DevExpress.XtraEditors.SimpleButton btnMon5;
        private DevExpress.XtraEditors.SimpleButton btnMon12;
        private DevExpress.XtraEditors.SimpleButton btnMon11;
        private DevExpress.XtraEditors.SimpleButton btnMon10;
        private DevExpress.XtraEditors.SimpleButton btnMon9;
        private DevExpress.XtraEditors.SimpleButton BtnToMonth;
    }
}
