namespace iProCloud.iProControl
{
    partial class ucDateSelector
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LstYear = new DevExpress.XtraEditors.ListBoxControl();
            this.LstMonth = new DevExpress.XtraEditors.ListBoxControl();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.LstYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LstMonth)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(9, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 12);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "직접선택";
            // 
            // LstYear
            // 
            this.LstYear.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.LstYear.Appearance.Options.UseFont = true;
            this.LstYear.Appearance.Options.UseTextOptions = true;
            this.LstYear.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LstYear.Items.AddRange(new object[] {
            "2007년",
            "2008년",
            "2009년",
            "2010년",
            "2011년",
            "2012년",
            "2013년"});
            this.LstYear.Location = new System.Drawing.Point(2, 21);
            this.LstYear.Name = "LstYear";
            this.LstYear.Size = new System.Drawing.Size(73, 117);
            this.LstYear.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.LstYear.TabIndex = 1;
            this.LstYear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LstYear_MouseClick);
            // 
            // LstMonth
            // 
            this.LstMonth.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.LstMonth.Appearance.Options.UseFont = true;
            this.LstMonth.Appearance.Options.UseTextOptions = true;
            this.LstMonth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LstMonth.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.LstMonth.Location = new System.Drawing.Point(77, 21);
            this.LstMonth.Name = "LstMonth";
            this.LstMonth.Size = new System.Drawing.Size(55, 117);
            this.LstMonth.TabIndex = 1;
            this.LstMonth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LstMonth_MouseClick);
            // 
            // BtnOk
            // 
            this.BtnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnOk.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnOk.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnOk.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.BtnOk.Appearance.Options.UseBackColor = true;
            this.BtnOk.Appearance.Options.UseBorderColor = true;
            this.BtnOk.Appearance.Options.UseFont = true;
            this.BtnOk.Appearance.Options.UseForeColor = true;
            this.BtnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnOk.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.BtnOk.Location = new System.Drawing.Point(134, 116);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(55, 22);
            this.BtnOk.TabIndex = 67;
            this.BtnOk.Text = "확  인";
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnCancel.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnCancel.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnCancel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.BtnCancel.Appearance.Options.UseBackColor = true;
            this.BtnCancel.Appearance.Options.UseBorderColor = true;
            this.BtnCancel.Appearance.Options.UseFont = true;
            this.BtnCancel.Appearance.Options.UseForeColor = true;
            this.BtnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnCancel.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.BtnCancel.Location = new System.Drawing.Point(134, 92);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(55, 22);
            this.BtnCancel.TabIndex = 67;
            this.BtnCancel.Text = "취  소";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // ucDateSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.LstMonth);
            this.Controls.Add(this.LstYear);
            this.Controls.Add(this.labelControl1);
            this.Name = "ucDateSelector";
            this.Size = new System.Drawing.Size(191, 140);
            ((System.ComponentModel.ISupportInitialize)(this.LstYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LstMonth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl LstYear;
        private DevExpress.XtraEditors.ListBoxControl LstMonth;
        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
    }
}
