namespace iProCloud.JX
{
    partial class CreateDoctorChangePopup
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
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlDoctor = new DevExpress.XtraEditors.PanelControl();
            this.pnlNurse = new DevExpress.XtraEditors.PanelControl();
            this.pnlAppDoctor = new DevExpress.XtraEditors.PanelControl();
            this.pnlAppChair = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkAppChair = new iProCloud.iProControl.ComControl.ICheckBox();
            this.cboAppChairF = new iProCloud.iProControl.ucCombo();
            this.cboAppChairT = new iProCloud.iProControl.ucCombo();
            this.chkAppDoctor = new iProCloud.iProControl.ComControl.ICheckBox();
            this.cboAppDoctorF = new iProCloud.iProControl.ucCombo();
            this.cboAppDoctorT = new iProCloud.iProControl.ucCombo();
            this.chkNurse = new iProCloud.iProControl.ComControl.ICheckBox();
            this.cboNurseF = new iProCloud.iProControl.ucCombo();
            this.cboNurseT = new iProCloud.iProControl.ucCombo();
            this.chkDoctor = new iProCloud.iProControl.ComControl.ICheckBox();
            this.cboDoctorF = new iProCloud.iProControl.ucCombo();
            this.cboDoctorT = new iProCloud.iProControl.ucCombo();
            this.btnChange = new iProCloud.iProControl.ComControl.IButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDoctor)).BeginInit();
            this.pnlDoctor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNurse)).BeginInit();
            this.pnlNurse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAppDoctor)).BeginInit();
            this.pnlAppDoctor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAppChair)).BeginInit();
            this.pnlAppChair.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(279, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(10, 17);
            this.labelControl9.TabIndex = 1219;
            this.labelControl9.Text = "~";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(317, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(130, 17);
            this.labelControl1.TabIndex = 1219;
            this.labelControl1.Text = "(재직인 사람만 조회)";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(279, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 17);
            this.labelControl2.TabIndex = 1219;
            this.labelControl2.Text = "~";
            // 
            // pnlDoctor
            // 
            this.pnlDoctor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDoctor.Controls.Add(this.chkDoctor);
            this.pnlDoctor.Controls.Add(this.cboDoctorF);
            this.pnlDoctor.Controls.Add(this.cboDoctorT);
            this.pnlDoctor.Controls.Add(this.labelControl9);
            this.pnlDoctor.Location = new System.Drawing.Point(12, 35);
            this.pnlDoctor.Name = "pnlDoctor";
            this.pnlDoctor.Size = new System.Drawing.Size(463, 34);
            this.pnlDoctor.TabIndex = 0;
            // 
            // pnlNurse
            // 
            this.pnlNurse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlNurse.Controls.Add(this.chkNurse);
            this.pnlNurse.Controls.Add(this.cboNurseF);
            this.pnlNurse.Controls.Add(this.cboNurseT);
            this.pnlNurse.Controls.Add(this.labelControl2);
            this.pnlNurse.Location = new System.Drawing.Point(12, 68);
            this.pnlNurse.Name = "pnlNurse";
            this.pnlNurse.Size = new System.Drawing.Size(463, 34);
            this.pnlNurse.TabIndex = 1221;
            // 
            // pnlAppDoctor
            // 
            this.pnlAppDoctor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAppDoctor.Controls.Add(this.chkAppDoctor);
            this.pnlAppDoctor.Controls.Add(this.cboAppDoctorF);
            this.pnlAppDoctor.Controls.Add(this.labelControl3);
            this.pnlAppDoctor.Controls.Add(this.cboAppDoctorT);
            this.pnlAppDoctor.Location = new System.Drawing.Point(12, 101);
            this.pnlAppDoctor.Name = "pnlAppDoctor";
            this.pnlAppDoctor.Size = new System.Drawing.Size(463, 34);
            this.pnlAppDoctor.TabIndex = 1220;
            this.pnlAppDoctor.Visible = false;
            // 
            // pnlAppChair
            // 
            this.pnlAppChair.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAppChair.Controls.Add(this.chkAppChair);
            this.pnlAppChair.Controls.Add(this.cboAppChairF);
            this.pnlAppChair.Controls.Add(this.cboAppChairT);
            this.pnlAppChair.Controls.Add(this.labelControl4);
            this.pnlAppChair.Location = new System.Drawing.Point(12, 134);
            this.pnlAppChair.Name = "pnlAppChair";
            this.pnlAppChair.Size = new System.Drawing.Size(463, 34);
            this.pnlAppChair.TabIndex = 1222;
            this.pnlAppChair.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(279, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(10, 17);
            this.labelControl3.TabIndex = 1219;
            this.labelControl3.Text = "~";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(279, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(10, 17);
            this.labelControl4.TabIndex = 1219;
            this.labelControl4.Text = "~";
            // 
            // chkAppChair
            // 
            this.chkAppChair.AutoSize = true;
            this.chkAppChair.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkAppChair.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAppChair.ForeColor = System.Drawing.Color.Black;
            this.chkAppChair.Location = new System.Drawing.Point(5, 6);
            this.chkAppChair.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkAppChair.Name = "chkAppChair";
            this.chkAppChair.Size = new System.Drawing.Size(84, 21);
            this.chkAppChair.TabIndex = 1217;
            this.chkAppChair.Text = "예약체어";
            this.chkAppChair.ToolTip = null;
            this.chkAppChair.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkAppChair.UseVisualStyleBackColor = false;
            this.chkAppChair.CheckedChanged += new System.EventHandler(this.chkAppChair_CheckedChanged);
            // 
            // cboAppChairF
            // 
            this.cboAppChairF.AllowMouseWheel = true;
            this.cboAppChairF.BackColor = System.Drawing.Color.White;
            this.cboAppChairF.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboAppChairF.ComboTextEdit = false;
            this.cboAppChairF.ComboWith = 169;
            this.cboAppChairF.DorpDownRows = 7;
            this.cboAppChairF.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboAppChairF.ForeColor = System.Drawing.Color.Black;
            this.cboAppChairF.Location = new System.Drawing.Point(113, 5);
            this.cboAppChairF.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboAppChairF.Name = "cboAppChairF";
            this.cboAppChairF.SearchBgColor = System.Drawing.Color.Empty;
            this.cboAppChairF.SearchCode = "";
            this.cboAppChairF.SearchForeColor = System.Drawing.Color.Black;
            this.cboAppChairF.SearchIndex = 0;
            this.cboAppChairF.SearchName = "";
            this.cboAppChairF.Size = new System.Drawing.Size(162, 24);
            this.cboAppChairF.TabIndex = 1218;
            // 
            // cboAppChairT
            // 
            this.cboAppChairT.AllowMouseWheel = true;
            this.cboAppChairT.BackColor = System.Drawing.Color.White;
            this.cboAppChairT.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboAppChairT.ComboTextEdit = false;
            this.cboAppChairT.ComboWith = 169;
            this.cboAppChairT.DorpDownRows = 7;
            this.cboAppChairT.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboAppChairT.ForeColor = System.Drawing.Color.Black;
            this.cboAppChairT.Location = new System.Drawing.Point(297, 5);
            this.cboAppChairT.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboAppChairT.Name = "cboAppChairT";
            this.cboAppChairT.SearchBgColor = System.Drawing.Color.Empty;
            this.cboAppChairT.SearchCode = "";
            this.cboAppChairT.SearchForeColor = System.Drawing.Color.Black;
            this.cboAppChairT.SearchIndex = 0;
            this.cboAppChairT.SearchName = "";
            this.cboAppChairT.Size = new System.Drawing.Size(162, 24);
            this.cboAppChairT.TabIndex = 1218;
            // 
            // chkAppDoctor
            // 
            this.chkAppDoctor.AutoSize = true;
            this.chkAppDoctor.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkAppDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAppDoctor.ForeColor = System.Drawing.Color.Black;
            this.chkAppDoctor.Location = new System.Drawing.Point(5, 6);
            this.chkAppDoctor.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkAppDoctor.Name = "chkAppDoctor";
            this.chkAppDoctor.Size = new System.Drawing.Size(84, 21);
            this.chkAppDoctor.TabIndex = 1217;
            this.chkAppDoctor.Text = "예약의사";
            this.chkAppDoctor.ToolTip = null;
            this.chkAppDoctor.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkAppDoctor.UseVisualStyleBackColor = false;
            this.chkAppDoctor.CheckedChanged += new System.EventHandler(this.chkAppDoctor_CheckedChanged);
            // 
            // cboAppDoctorF
            // 
            this.cboAppDoctorF.AllowMouseWheel = true;
            this.cboAppDoctorF.BackColor = System.Drawing.Color.White;
            this.cboAppDoctorF.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboAppDoctorF.ComboTextEdit = false;
            this.cboAppDoctorF.ComboWith = 169;
            this.cboAppDoctorF.DorpDownRows = 7;
            this.cboAppDoctorF.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboAppDoctorF.ForeColor = System.Drawing.Color.Black;
            this.cboAppDoctorF.Location = new System.Drawing.Point(113, 5);
            this.cboAppDoctorF.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboAppDoctorF.Name = "cboAppDoctorF";
            this.cboAppDoctorF.SearchBgColor = System.Drawing.Color.Empty;
            this.cboAppDoctorF.SearchCode = "";
            this.cboAppDoctorF.SearchForeColor = System.Drawing.Color.Black;
            this.cboAppDoctorF.SearchIndex = 0;
            this.cboAppDoctorF.SearchName = "";
            this.cboAppDoctorF.Size = new System.Drawing.Size(162, 24);
            this.cboAppDoctorF.TabIndex = 1218;
            this.cboAppDoctorF.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboAppDoctorF_DTComboSelectedValue);
            // 
            // cboAppDoctorT
            // 
            this.cboAppDoctorT.AllowMouseWheel = true;
            this.cboAppDoctorT.BackColor = System.Drawing.Color.White;
            this.cboAppDoctorT.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboAppDoctorT.ComboTextEdit = false;
            this.cboAppDoctorT.ComboWith = 169;
            this.cboAppDoctorT.DorpDownRows = 7;
            this.cboAppDoctorT.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboAppDoctorT.ForeColor = System.Drawing.Color.Black;
            this.cboAppDoctorT.Location = new System.Drawing.Point(297, 5);
            this.cboAppDoctorT.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboAppDoctorT.Name = "cboAppDoctorT";
            this.cboAppDoctorT.SearchBgColor = System.Drawing.Color.Empty;
            this.cboAppDoctorT.SearchCode = "";
            this.cboAppDoctorT.SearchForeColor = System.Drawing.Color.Black;
            this.cboAppDoctorT.SearchIndex = 0;
            this.cboAppDoctorT.SearchName = "";
            this.cboAppDoctorT.Size = new System.Drawing.Size(162, 24);
            this.cboAppDoctorT.TabIndex = 1218;
            this.cboAppDoctorT.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboAppDoctorT_DTComboSelectedValue);
            // 
            // chkNurse
            // 
            this.chkNurse.AutoSize = true;
            this.chkNurse.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkNurse.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkNurse.ForeColor = System.Drawing.Color.Black;
            this.chkNurse.Location = new System.Drawing.Point(5, 6);
            this.chkNurse.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkNurse.Name = "chkNurse";
            this.chkNurse.Size = new System.Drawing.Size(98, 21);
            this.chkNurse.TabIndex = 1217;
            this.chkNurse.Text = "치과위생사";
            this.chkNurse.ToolTip = null;
            this.chkNurse.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkNurse.UseVisualStyleBackColor = false;
            this.chkNurse.CheckedChanged += new System.EventHandler(this.chkNurse_CheckedChanged);
            // 
            // cboNurseF
            // 
            this.cboNurseF.AllowMouseWheel = true;
            this.cboNurseF.BackColor = System.Drawing.Color.White;
            this.cboNurseF.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboNurseF.ComboTextEdit = false;
            this.cboNurseF.ComboWith = 169;
            this.cboNurseF.DorpDownRows = 7;
            this.cboNurseF.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboNurseF.ForeColor = System.Drawing.Color.Black;
            this.cboNurseF.Location = new System.Drawing.Point(113, 5);
            this.cboNurseF.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboNurseF.Name = "cboNurseF";
            this.cboNurseF.SearchBgColor = System.Drawing.Color.Empty;
            this.cboNurseF.SearchCode = "";
            this.cboNurseF.SearchForeColor = System.Drawing.Color.Black;
            this.cboNurseF.SearchIndex = 0;
            this.cboNurseF.SearchName = "";
            this.cboNurseF.Size = new System.Drawing.Size(162, 24);
            this.cboNurseF.TabIndex = 1218;
            // 
            // cboNurseT
            // 
            this.cboNurseT.AllowMouseWheel = true;
            this.cboNurseT.BackColor = System.Drawing.Color.White;
            this.cboNurseT.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboNurseT.ComboTextEdit = false;
            this.cboNurseT.ComboWith = 169;
            this.cboNurseT.DorpDownRows = 7;
            this.cboNurseT.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboNurseT.ForeColor = System.Drawing.Color.Black;
            this.cboNurseT.Location = new System.Drawing.Point(297, 5);
            this.cboNurseT.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboNurseT.Name = "cboNurseT";
            this.cboNurseT.SearchBgColor = System.Drawing.Color.Empty;
            this.cboNurseT.SearchCode = "";
            this.cboNurseT.SearchForeColor = System.Drawing.Color.Black;
            this.cboNurseT.SearchIndex = 0;
            this.cboNurseT.SearchName = "";
            this.cboNurseT.Size = new System.Drawing.Size(162, 24);
            this.cboNurseT.TabIndex = 1218;
            // 
            // chkDoctor
            // 
            this.chkDoctor.AutoSize = true;
            this.chkDoctor.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkDoctor.ForeColor = System.Drawing.Color.Black;
            this.chkDoctor.Location = new System.Drawing.Point(5, 6);
            this.chkDoctor.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDoctor.Name = "chkDoctor";
            this.chkDoctor.Size = new System.Drawing.Size(78, 21);
            this.chkDoctor.TabIndex = 1217;
            this.chkDoctor.Text = "주 치 의";
            this.chkDoctor.ToolTip = null;
            this.chkDoctor.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDoctor.UseVisualStyleBackColor = false;
            this.chkDoctor.CheckedChanged += new System.EventHandler(this.chkDoctor_CheckedChanged);
            // 
            // cboDoctorF
            // 
            this.cboDoctorF.AllowMouseWheel = true;
            this.cboDoctorF.BackColor = System.Drawing.Color.White;
            this.cboDoctorF.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboDoctorF.ComboTextEdit = false;
            this.cboDoctorF.ComboWith = 169;
            this.cboDoctorF.DorpDownRows = 7;
            this.cboDoctorF.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctorF.ForeColor = System.Drawing.Color.Black;
            this.cboDoctorF.Location = new System.Drawing.Point(113, 5);
            this.cboDoctorF.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboDoctorF.Name = "cboDoctorF";
            this.cboDoctorF.SearchBgColor = System.Drawing.Color.Empty;
            this.cboDoctorF.SearchCode = "";
            this.cboDoctorF.SearchForeColor = System.Drawing.Color.Black;
            this.cboDoctorF.SearchIndex = 0;
            this.cboDoctorF.SearchName = "";
            this.cboDoctorF.Size = new System.Drawing.Size(162, 24);
            this.cboDoctorF.TabIndex = 1218;
            // 
            // cboDoctorT
            // 
            this.cboDoctorT.AllowMouseWheel = true;
            this.cboDoctorT.BackColor = System.Drawing.Color.White;
            this.cboDoctorT.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboDoctorT.ComboTextEdit = false;
            this.cboDoctorT.ComboWith = 169;
            this.cboDoctorT.DorpDownRows = 7;
            this.cboDoctorT.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctorT.ForeColor = System.Drawing.Color.Black;
            this.cboDoctorT.Location = new System.Drawing.Point(297, 5);
            this.cboDoctorT.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboDoctorT.Name = "cboDoctorT";
            this.cboDoctorT.SearchBgColor = System.Drawing.Color.Empty;
            this.cboDoctorT.SearchCode = "";
            this.cboDoctorT.SearchForeColor = System.Drawing.Color.Black;
            this.cboDoctorT.SearchIndex = 0;
            this.cboDoctorT.SearchName = "";
            this.cboDoctorT.Size = new System.Drawing.Size(162, 24);
            this.cboDoctorT.TabIndex = 1218;
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnChange.FlatAppearance.BorderSize = 0;
            this.btnChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChange.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChange.ForeColor = System.Drawing.Color.White;
            this.btnChange.Location = new System.Drawing.Point(496, 35);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(135, 66);
            this.btnChange.TabIndex = 1220;
            this.btnChange.Text = "변경";
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // CreateDoctorChangePopup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(646, 119);
            this.Controls.Add(this.pnlAppChair);
            this.Controls.Add(this.pnlAppDoctor);
            this.Controls.Add(this.pnlNurse);
            this.Controls.Add(this.pnlDoctor);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateDoctorChangePopup";
            this.Text = "주치의/치과위생사 변경";
            ((System.ComponentModel.ISupportInitialize)(this.pnlDoctor)).EndInit();
            this.pnlDoctor.ResumeLayout(false);
            this.pnlDoctor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNurse)).EndInit();
            this.pnlNurse.ResumeLayout(false);
            this.pnlNurse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAppDoctor)).EndInit();
            this.pnlAppDoctor.ResumeLayout(false);
            this.pnlAppDoctor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAppChair)).EndInit();
            this.pnlAppChair.ResumeLayout(false);
            this.pnlAppChair.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private iProCloud.iProControl.ucCombo cboDoctorF;
        private iProCloud.iProControl.ComControl.ICheckBox chkDoctor;
        private iProCloud.iProControl.ucCombo cboDoctorT;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private iProCloud.iProControl.ComControl.ICheckBox chkNurse;
        private iProCloud.iProControl.ucCombo cboNurseF;
        private iProCloud.iProControl.ucCombo cboNurseT;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private iProCloud.iProControl.ComControl.IButton btnChange;
        private DevExpress.XtraEditors.PanelControl pnlDoctor;
        private DevExpress.XtraEditors.PanelControl pnlNurse;
        private DevExpress.XtraEditors.PanelControl pnlAppDoctor;
        private iProCloud.iProControl.ComControl.ICheckBox chkAppDoctor;
        private iProCloud.iProControl.ucCombo cboAppDoctorF;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private iProCloud.iProControl.ucCombo cboAppDoctorT;
        private DevExpress.XtraEditors.PanelControl pnlAppChair;
        private iProCloud.iProControl.ComControl.ICheckBox chkAppChair;
        private iProCloud.iProControl.ucCombo cboAppChairF;
        private iProCloud.iProControl.ucCombo cboAppChairT;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
