namespace iProCloud.RX.RXPopUp
{
    partial class CreateFamilyPopup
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbChartID = new DevExpress.XtraEditors.LabelControl();
            this.ucTextHelpPatient1 = new iProCloud.iProControl.ComControl.ucTextHelpPatient();
            this.cboFamilyType = new iProCloud.iProControl.ucCombo();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(39, 50);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "관계";
            // 
            // lbChartID
            // 
            this.lbChartID.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbChartID.Appearance.Options.UseFont = true;
            this.lbChartID.Location = new System.Drawing.Point(188, 48);
            this.lbChartID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbChartID.Name = "lbChartID";
            this.lbChartID.Size = new System.Drawing.Size(0, 20);
            this.lbChartID.TabIndex = 3;
            // 
            // ucTextHelpPatient1
            // 
            this.ucTextHelpPatient1.BackColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucTextHelpPatient1.Location = new System.Drawing.Point(6, 9);
            this.ucTextHelpPatient1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTextHelpPatient1.Name = "ucTextHelpPatient1";
            this.ucTextHelpPatient1.SearchBgColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.SearchChartID = "";
            this.ucTextHelpPatient1.SearchID = "";
            this.ucTextHelpPatient1.SearchName = "";
            this.ucTextHelpPatient1.SearchRow = null;
            this.ucTextHelpPatient1.SearchTitle = "환자성명";
            this.ucTextHelpPatient1.SearchWidth = 70;
            this.ucTextHelpPatient1.Size = new System.Drawing.Size(237, 30);
            this.ucTextHelpPatient1.TabIndex = 0;
            // 
            // cboFamilyType
            // 
            this.cboFamilyType.AllowMouseWheel = false;
            this.cboFamilyType.AutoSize = true;
            this.cboFamilyType.BackColor = System.Drawing.SystemColors.Control;
            this.cboFamilyType.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.cboFamilyType.ComboTextEdit = false;
            this.cboFamilyType.ComboWith = 217;
            this.cboFamilyType.DorpDownRows = 7;
            this.cboFamilyType.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboFamilyType.Location = new System.Drawing.Point(74, 47);
            this.cboFamilyType.Margin = new System.Windows.Forms.Padding(4);
            this.cboFamilyType.Name = "cboFamilyType";
            this.cboFamilyType.PopupWidth = -1;
            this.cboFamilyType.SearchBgColor = System.Drawing.Color.White;
            this.cboFamilyType.SearchCode = "";
            this.cboFamilyType.SearchForeColor = System.Drawing.Color.Black;
            this.cboFamilyType.SearchIndex = 0;
            this.cboFamilyType.SearchName = "";
            this.cboFamilyType.Size = new System.Drawing.Size(163, 25);
            this.cboFamilyType.TabIndex = 2;
            this.cboFamilyType.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboFamilyType_DTComboSelectedValue);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(159, 81);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 32);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(74, 81);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 32);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CreateFamilyPopup
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(249, 122);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ucTextHelpPatient1);
            this.Controls.Add(this.lbChartID);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cboFamilyType);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateFamilyPopup";
            this.Text = "가족 추가";
            this.Shown += new System.EventHandler(this.CreateFamilyPopup_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private iProCloud.iProControl.ucCombo cboFamilyType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbChartID;
        private iProCloud.iProControl.ComControl.ucTextHelpPatient ucTextHelpPatient1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
