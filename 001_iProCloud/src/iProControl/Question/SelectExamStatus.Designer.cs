namespace iProCloud.iProControl.Question
{
    partial class SelectExamStatus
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
            this.btnNormal = new System.Windows.Forms.Button();
            this.btnCaries = new System.Windows.Forms.Button();
            this.btnCaries2 = new System.Windows.Forms.Button();
            this.btnFilling = new System.Windows.Forms.Button();
            this.btnUnerupted = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnCaries3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFail = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnNormal
            // 
            this.btnNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNormal.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNormal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormal.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNormal.ForeColor = System.Drawing.Color.White;
            this.btnNormal.Location = new System.Drawing.Point(15, 72);
            this.btnNormal.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.btnNormal.Name = "btnNormal";
            this.btnNormal.Size = new System.Drawing.Size(200, 174);
            this.btnNormal.TabIndex = 0;
            this.btnNormal.Tag = "0";
            this.btnNormal.Text = "정상 상태";
            this.btnNormal.UseVisualStyleBackColor = false;
            this.btnNormal.Click += new System.EventHandler(this.btnNormal_Click);
            // 
            // btnCaries
            // 
            this.btnCaries.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnCaries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaries.Font = new System.Drawing.Font("맑은 고딕", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCaries.ForeColor = System.Drawing.Color.Black;
            this.btnCaries.Location = new System.Drawing.Point(220, 72);
            this.btnCaries.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.btnCaries.Name = "btnCaries";
            this.btnCaries.Size = new System.Drawing.Size(200, 85);
            this.btnCaries.TabIndex = 2;
            this.btnCaries.Tag = "4";
            this.btnCaries.Text = "우식 치아";
            this.btnCaries.UseVisualStyleBackColor = false;
            this.btnCaries.Click += new System.EventHandler(this.btnCaries_Click);
            // 
            // btnCaries2
            // 
            this.btnCaries2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnCaries2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaries2.Font = new System.Drawing.Font("맑은 고딕", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCaries2.ForeColor = System.Drawing.Color.Black;
            this.btnCaries2.Location = new System.Drawing.Point(220, 161);
            this.btnCaries2.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.btnCaries2.Name = "btnCaries2";
            this.btnCaries2.Size = new System.Drawing.Size(200, 85);
            this.btnCaries2.TabIndex = 3;
            this.btnCaries2.Tag = "7";
            this.btnCaries2.Text = "우식의심치아";
            this.btnCaries2.UseVisualStyleBackColor = false;
            this.btnCaries2.Click += new System.EventHandler(this.btnCaries2_Click);
            // 
            // btnFilling
            // 
            this.btnFilling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnFilling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilling.Font = new System.Drawing.Font("맑은 고딕", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilling.ForeColor = System.Drawing.Color.Black;
            this.btnFilling.Location = new System.Drawing.Point(15, 250);
            this.btnFilling.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.btnFilling.Name = "btnFilling";
            this.btnFilling.Size = new System.Drawing.Size(200, 90);
            this.btnFilling.TabIndex = 4;
            this.btnFilling.Tag = "5";
            this.btnFilling.Text = "수복 치아";
            this.btnFilling.UseVisualStyleBackColor = false;
            this.btnFilling.Click += new System.EventHandler(this.btnFilling_Click);
            // 
            // btnUnerupted
            // 
            this.btnUnerupted.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnUnerupted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnerupted.Font = new System.Drawing.Font("맑은 고딕", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnerupted.ForeColor = System.Drawing.Color.Black;
            this.btnUnerupted.Location = new System.Drawing.Point(15, 345);
            this.btnUnerupted.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.btnUnerupted.Name = "btnUnerupted";
            this.btnUnerupted.Size = new System.Drawing.Size(200, 85);
            this.btnUnerupted.TabIndex = 1;
            this.btnUnerupted.Tag = "8";
            this.btnUnerupted.Text = "미맹출 치아";
            this.btnUnerupted.UseVisualStyleBackColor = false;
            this.btnUnerupted.Click += new System.EventHandler(this.btnUnerupted_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(50, 9);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(41, 0, 41, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(333, 50);
            this.lblTitle.TabIndex = 446;
            this.lblTitle.Text = "#00 치아 상태를 선택하세요.";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCaries3
            // 
            this.btnCaries3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnCaries3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaries3.Font = new System.Drawing.Font("맑은 고딕", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCaries3.ForeColor = System.Drawing.Color.Black;
            this.btnCaries3.Location = new System.Drawing.Point(220, 250);
            this.btnCaries3.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.btnCaries3.Name = "btnCaries3";
            this.btnCaries3.Size = new System.Drawing.Size(200, 90);
            this.btnCaries3.TabIndex = 447;
            this.btnCaries3.Tag = "6";
            this.btnCaries3.Text = "우식발생\r\n위험치아";
            this.btnCaries3.UseVisualStyleBackColor = false;
            this.btnCaries3.Click += new System.EventHandler(this.btnCaries3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 438);
            this.label1.Margin = new System.Windows.Forms.Padding(41, 0, 41, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(411, 45);
            this.label1.TabIndex = 448;
            this.label1.Text = "- 우식의심치아 : 치질파괴는 없으나 우식의심되어 방사선 촬영 필요한 치아\r\n- 우식발생위험치아 : White Spot을 보이는 치아, 홈메우기가 필요한 치아\r\n- 미맹출 치아 : 맹출 시기가 1년 이상 지났는데도 맹출하지 않은 경우";
            // 
            // btnFail
            // 
            this.btnFail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.btnFail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFail.Font = new System.Drawing.Font("맑은 고딕", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFail.ForeColor = System.Drawing.Color.Black;
            this.btnFail.Location = new System.Drawing.Point(220, 345);
            this.btnFail.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.btnFail.Name = "btnFail";
            this.btnFail.Size = new System.Drawing.Size(200, 85);
            this.btnFail.TabIndex = 449;
            this.btnFail.Tag = "9";
            this.btnFail.Text = "탈락치아";
            this.btnFail.UseVisualStyleBackColor = false;
            this.btnFail.Click += new System.EventHandler(this.btnFail_Click);
            // 
            // SelectExamStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.ClientSize = new System.Drawing.Size(435, 510);
            this.ControlBox = false;
            this.Controls.Add(this.btnFail);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCaries3);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnUnerupted);
            this.Controls.Add(this.btnFilling);
            this.Controls.Add(this.btnCaries2);
            this.Controls.Add(this.btnCaries);
            this.Controls.Add(this.btnNormal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(41, 24, 41, 24);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectExamStatus";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SelectExamStatus";
            this.Load += new System.EventHandler(this.SelectExamStatus_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelectExamStatus_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SelectExamStatus_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnNormal;
        private System.Windows.Forms.Button btnCaries;
        private System.Windows.Forms.Button btnCaries2;
        private System.Windows.Forms.Button btnFilling;
        private System.Windows.Forms.Button btnUnerupted;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnCaries3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFail;
    }
}
