namespace iProCloud.iProControl.TxControl
{
    partial class ucPerio2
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
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnLFurcation1 = new System.Windows.Forms.Button();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.chkBOP_L3 = new System.Windows.Forms.CheckBox();
            this.chkBOP_L2 = new System.Windows.Forms.CheckBox();
            this.chkBOP_L1 = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.chkPlaque_L3 = new System.Windows.Forms.CheckBox();
            this.chkPlaque_L2 = new System.Windows.Forms.CheckBox();
            this.chkPlaque_L1 = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtGM_L3 = new System.Windows.Forms.TextBox();
            this.txtGM_L1 = new System.Windows.Forms.TextBox();
            this.txtGM_L2 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtPD_L3 = new System.Windows.Forms.TextBox();
            this.txtPD_L1 = new System.Windows.Forms.TextBox();
            this.txtPD_L2 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtGM_B3 = new System.Windows.Forms.TextBox();
            this.txtGM_B1 = new System.Windows.Forms.TextBox();
            this.txtGM_B2 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtPD_B3 = new System.Windows.Forms.TextBox();
            this.txtPD_B1 = new System.Windows.Forms.TextBox();
            this.txtPD_B2 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkPlaque_B3 = new System.Windows.Forms.CheckBox();
            this.chkPlaque_B2 = new System.Windows.Forms.CheckBox();
            this.chkPlaque_B1 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkBOP_B3 = new System.Windows.Forms.CheckBox();
            this.chkBOP_B2 = new System.Windows.Forms.CheckBox();
            this.chkBOP_B1 = new System.Windows.Forms.CheckBox();
            this.btnFurcation = new System.Windows.Forms.Button();
            this.btnImplant = new System.Windows.Forms.Button();
            this.txtMobility = new System.Windows.Forms.TextBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.pnlImplant = new System.Windows.Forms.Panel();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlImplant.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.btnLFurcation1);
            this.panel9.Location = new System.Drawing.Point(0, 19);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(62, 20);
            this.panel9.TabIndex = 20;
            // 
            // btnLFurcation1
            // 
            this.btnLFurcation1.BackColor = System.Drawing.Color.White;
            this.btnLFurcation1.Enabled = false;
            this.btnLFurcation1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnLFurcation1.FlatAppearance.BorderSize = 0;
            this.btnLFurcation1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLFurcation1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLFurcation1.Location = new System.Drawing.Point(4, -1);
            this.btnLFurcation1.Name = "btnLFurcation1";
            this.btnLFurcation1.Size = new System.Drawing.Size(52, 19);
            this.btnLFurcation1.TabIndex = 12;
            this.btnLFurcation1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLFurcation1.UseVisualStyleBackColor = false;
            this.btnLFurcation1.Click += new System.EventHandler(this.btnFurcation_Click);
            // 
            // txtNote
            // 
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNote.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNote.Location = new System.Drawing.Point(0, 0);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(62, 20);
            this.txtNote.TabIndex = 19;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.chkBOP_L3);
            this.panel8.Controls.Add(this.chkBOP_L2);
            this.panel8.Controls.Add(this.chkBOP_L1);
            this.panel8.Location = new System.Drawing.Point(0, 38);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(62, 21);
            this.panel8.TabIndex = 18;
            // 
            // chkBOP_L3
            // 
            this.chkBOP_L3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBOP_L3.BackColor = System.Drawing.SystemColors.Control;
            this.chkBOP_L3.FlatAppearance.BorderSize = 0;
            this.chkBOP_L3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.chkBOP_L3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBOP_L3.Location = new System.Drawing.Point(39, 3);
            this.chkBOP_L3.Name = "chkBOP_L3";
            this.chkBOP_L3.Size = new System.Drawing.Size(16, 13);
            this.chkBOP_L3.TabIndex = 7;
            this.chkBOP_L3.UseVisualStyleBackColor = false;
            // 
            // chkBOP_L2
            // 
            this.chkBOP_L2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBOP_L2.BackColor = System.Drawing.SystemColors.Control;
            this.chkBOP_L2.FlatAppearance.BorderSize = 0;
            this.chkBOP_L2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.chkBOP_L2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBOP_L2.Location = new System.Drawing.Point(21, 3);
            this.chkBOP_L2.Name = "chkBOP_L2";
            this.chkBOP_L2.Size = new System.Drawing.Size(16, 13);
            this.chkBOP_L2.TabIndex = 6;
            this.chkBOP_L2.UseVisualStyleBackColor = false;
            // 
            // chkBOP_L1
            // 
            this.chkBOP_L1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBOP_L1.BackColor = System.Drawing.SystemColors.Control;
            this.chkBOP_L1.FlatAppearance.BorderSize = 0;
            this.chkBOP_L1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.chkBOP_L1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBOP_L1.Location = new System.Drawing.Point(3, 3);
            this.chkBOP_L1.Name = "chkBOP_L1";
            this.chkBOP_L1.Size = new System.Drawing.Size(16, 13);
            this.chkBOP_L1.TabIndex = 5;
            this.chkBOP_L1.UseVisualStyleBackColor = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.chkPlaque_L3);
            this.panel7.Controls.Add(this.chkPlaque_L2);
            this.panel7.Controls.Add(this.chkPlaque_L1);
            this.panel7.Location = new System.Drawing.Point(0, 58);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(62, 21);
            this.panel7.TabIndex = 17;
            // 
            // chkPlaque_L3
            // 
            this.chkPlaque_L3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPlaque_L3.BackColor = System.Drawing.SystemColors.Control;
            this.chkPlaque_L3.FlatAppearance.BorderSize = 0;
            this.chkPlaque_L3.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.chkPlaque_L3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPlaque_L3.Location = new System.Drawing.Point(39, 3);
            this.chkPlaque_L3.Name = "chkPlaque_L3";
            this.chkPlaque_L3.Size = new System.Drawing.Size(16, 13);
            this.chkPlaque_L3.TabIndex = 7;
            this.chkPlaque_L3.UseVisualStyleBackColor = false;
            // 
            // chkPlaque_L2
            // 
            this.chkPlaque_L2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPlaque_L2.BackColor = System.Drawing.SystemColors.Control;
            this.chkPlaque_L2.FlatAppearance.BorderSize = 0;
            this.chkPlaque_L2.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.chkPlaque_L2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPlaque_L2.Location = new System.Drawing.Point(21, 3);
            this.chkPlaque_L2.Name = "chkPlaque_L2";
            this.chkPlaque_L2.Size = new System.Drawing.Size(16, 13);
            this.chkPlaque_L2.TabIndex = 6;
            this.chkPlaque_L2.UseVisualStyleBackColor = false;
            // 
            // chkPlaque_L1
            // 
            this.chkPlaque_L1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPlaque_L1.BackColor = System.Drawing.SystemColors.Control;
            this.chkPlaque_L1.FlatAppearance.BorderSize = 0;
            this.chkPlaque_L1.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.chkPlaque_L1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPlaque_L1.Location = new System.Drawing.Point(3, 3);
            this.chkPlaque_L1.Name = "chkPlaque_L1";
            this.chkPlaque_L1.Size = new System.Drawing.Size(16, 13);
            this.chkPlaque_L1.TabIndex = 5;
            this.chkPlaque_L1.UseVisualStyleBackColor = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.txtGM_L3);
            this.panel6.Controls.Add(this.txtGM_L1);
            this.panel6.Controls.Add(this.txtGM_L2);
            this.panel6.Location = new System.Drawing.Point(0, 78);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(62, 21);
            this.panel6.TabIndex = 16;
            // 
            // txtGM_L3
            // 
            this.txtGM_L3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGM_L3.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGM_L3.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtGM_L3.Location = new System.Drawing.Point(35, 3);
            this.txtGM_L3.Margin = new System.Windows.Forms.Padding(0);
            this.txtGM_L3.Name = "txtGM_L3";
            this.txtGM_L3.Size = new System.Drawing.Size(22, 13);
            this.txtGM_L3.TabIndex = 9;
            this.txtGM_L3.Text = "0";
            this.txtGM_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGM_L3.Click += new System.EventHandler(this.txtBox_Click);
            this.txtGM_L3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtGM_L1
            // 
            this.txtGM_L1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGM_L1.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGM_L1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtGM_L1.Location = new System.Drawing.Point(3, 3);
            this.txtGM_L1.Margin = new System.Windows.Forms.Padding(0);
            this.txtGM_L1.Name = "txtGM_L1";
            this.txtGM_L1.Size = new System.Drawing.Size(22, 13);
            this.txtGM_L1.TabIndex = 8;
            this.txtGM_L1.Text = "0";
            this.txtGM_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGM_L1.Click += new System.EventHandler(this.txtBox_Click);
            this.txtGM_L1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtGM_L2
            // 
            this.txtGM_L2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGM_L2.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGM_L2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtGM_L2.Location = new System.Drawing.Point(20, 3);
            this.txtGM_L2.Margin = new System.Windows.Forms.Padding(0);
            this.txtGM_L2.Name = "txtGM_L2";
            this.txtGM_L2.Size = new System.Drawing.Size(22, 13);
            this.txtGM_L2.TabIndex = 7;
            this.txtGM_L2.Text = "0";
            this.txtGM_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGM_L2.Click += new System.EventHandler(this.txtBox_Click);
            this.txtGM_L2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.txtPD_L3);
            this.panel5.Controls.Add(this.txtPD_L1);
            this.panel5.Controls.Add(this.txtPD_L2);
            this.panel5.Location = new System.Drawing.Point(0, 98);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(62, 21);
            this.panel5.TabIndex = 15;
            // 
            // txtPD_L3
            // 
            this.txtPD_L3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPD_L3.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPD_L3.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtPD_L3.Location = new System.Drawing.Point(35, 4);
            this.txtPD_L3.Margin = new System.Windows.Forms.Padding(0);
            this.txtPD_L3.Name = "txtPD_L3";
            this.txtPD_L3.Size = new System.Drawing.Size(22, 13);
            this.txtPD_L3.TabIndex = 9;
            this.txtPD_L3.Text = "0";
            this.txtPD_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPD_L3.Click += new System.EventHandler(this.txtBox_Click);
            this.txtPD_L3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtPD_L1
            // 
            this.txtPD_L1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPD_L1.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPD_L1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtPD_L1.Location = new System.Drawing.Point(3, 4);
            this.txtPD_L1.Margin = new System.Windows.Forms.Padding(0);
            this.txtPD_L1.Name = "txtPD_L1";
            this.txtPD_L1.Size = new System.Drawing.Size(22, 13);
            this.txtPD_L1.TabIndex = 8;
            this.txtPD_L1.Text = "0";
            this.txtPD_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPD_L1.Click += new System.EventHandler(this.txtBox_Click);
            this.txtPD_L1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtPD_L2
            // 
            this.txtPD_L2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPD_L2.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPD_L2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtPD_L2.Location = new System.Drawing.Point(20, 4);
            this.txtPD_L2.Margin = new System.Windows.Forms.Padding(0);
            this.txtPD_L2.Name = "txtPD_L2";
            this.txtPD_L2.Size = new System.Drawing.Size(22, 13);
            this.txtPD_L2.TabIndex = 7;
            this.txtPD_L2.Text = "0";
            this.txtPD_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPD_L2.Click += new System.EventHandler(this.txtBox_Click);
            this.txtPD_L2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtGM_B3);
            this.panel4.Controls.Add(this.txtGM_B1);
            this.panel4.Controls.Add(this.txtGM_B2);
            this.panel4.Location = new System.Drawing.Point(0, 348);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(62, 21);
            this.panel4.TabIndex = 28;
            // 
            // txtGM_B3
            // 
            this.txtGM_B3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGM_B3.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGM_B3.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtGM_B3.Location = new System.Drawing.Point(35, 4);
            this.txtGM_B3.Margin = new System.Windows.Forms.Padding(0);
            this.txtGM_B3.Name = "txtGM_B3";
            this.txtGM_B3.Size = new System.Drawing.Size(22, 13);
            this.txtGM_B3.TabIndex = 9;
            this.txtGM_B3.Text = "0";
            this.txtGM_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGM_B3.Click += new System.EventHandler(this.txtBox_Click);
            this.txtGM_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtGM_B1
            // 
            this.txtGM_B1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGM_B1.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGM_B1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtGM_B1.Location = new System.Drawing.Point(3, 4);
            this.txtGM_B1.Margin = new System.Windows.Forms.Padding(0);
            this.txtGM_B1.Name = "txtGM_B1";
            this.txtGM_B1.Size = new System.Drawing.Size(22, 13);
            this.txtGM_B1.TabIndex = 8;
            this.txtGM_B1.Text = "0";
            this.txtGM_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGM_B1.Click += new System.EventHandler(this.txtBox_Click);
            this.txtGM_B1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtGM_B2
            // 
            this.txtGM_B2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGM_B2.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGM_B2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtGM_B2.Location = new System.Drawing.Point(19, 4);
            this.txtGM_B2.Margin = new System.Windows.Forms.Padding(0);
            this.txtGM_B2.Name = "txtGM_B2";
            this.txtGM_B2.Size = new System.Drawing.Size(22, 13);
            this.txtGM_B2.TabIndex = 7;
            this.txtGM_B2.Text = "0";
            this.txtGM_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGM_B2.Click += new System.EventHandler(this.txtBox_Click);
            this.txtGM_B2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtPD_B3);
            this.panel3.Controls.Add(this.txtPD_B1);
            this.panel3.Controls.Add(this.txtPD_B2);
            this.panel3.Location = new System.Drawing.Point(0, 368);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(62, 21);
            this.panel3.TabIndex = 27;
            // 
            // txtPD_B3
            // 
            this.txtPD_B3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPD_B3.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPD_B3.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtPD_B3.Location = new System.Drawing.Point(35, 3);
            this.txtPD_B3.Margin = new System.Windows.Forms.Padding(0);
            this.txtPD_B3.Name = "txtPD_B3";
            this.txtPD_B3.Size = new System.Drawing.Size(22, 13);
            this.txtPD_B3.TabIndex = 9;
            this.txtPD_B3.Text = "0";
            this.txtPD_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPD_B3.Click += new System.EventHandler(this.txtBox_Click);
            this.txtPD_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtPD_B1
            // 
            this.txtPD_B1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPD_B1.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPD_B1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtPD_B1.Location = new System.Drawing.Point(3, 3);
            this.txtPD_B1.Margin = new System.Windows.Forms.Padding(0);
            this.txtPD_B1.Name = "txtPD_B1";
            this.txtPD_B1.Size = new System.Drawing.Size(22, 13);
            this.txtPD_B1.TabIndex = 8;
            this.txtPD_B1.Text = "0";
            this.txtPD_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPD_B1.Click += new System.EventHandler(this.txtBox_Click);
            this.txtPD_B1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // txtPD_B2
            // 
            this.txtPD_B2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPD_B2.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPD_B2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtPD_B2.Location = new System.Drawing.Point(19, 3);
            this.txtPD_B2.Margin = new System.Windows.Forms.Padding(0);
            this.txtPD_B2.Name = "txtPD_B2";
            this.txtPD_B2.Size = new System.Drawing.Size(22, 13);
            this.txtPD_B2.TabIndex = 7;
            this.txtPD_B2.Text = "0";
            this.txtPD_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPD_B2.Click += new System.EventHandler(this.txtBox_Click);
            this.txtPD_B2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkPlaque_B3);
            this.panel2.Controls.Add(this.chkPlaque_B2);
            this.panel2.Controls.Add(this.chkPlaque_B1);
            this.panel2.Location = new System.Drawing.Point(0, 388);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(62, 21);
            this.panel2.TabIndex = 26;
            // 
            // chkPlaque_B3
            // 
            this.chkPlaque_B3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPlaque_B3.BackColor = System.Drawing.SystemColors.Control;
            this.chkPlaque_B3.FlatAppearance.BorderSize = 0;
            this.chkPlaque_B3.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.chkPlaque_B3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPlaque_B3.Location = new System.Drawing.Point(39, 3);
            this.chkPlaque_B3.Name = "chkPlaque_B3";
            this.chkPlaque_B3.Size = new System.Drawing.Size(16, 13);
            this.chkPlaque_B3.TabIndex = 7;
            this.chkPlaque_B3.UseVisualStyleBackColor = false;
            // 
            // chkPlaque_B2
            // 
            this.chkPlaque_B2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPlaque_B2.BackColor = System.Drawing.SystemColors.Control;
            this.chkPlaque_B2.FlatAppearance.BorderSize = 0;
            this.chkPlaque_B2.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.chkPlaque_B2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPlaque_B2.Location = new System.Drawing.Point(21, 3);
            this.chkPlaque_B2.Name = "chkPlaque_B2";
            this.chkPlaque_B2.Size = new System.Drawing.Size(16, 13);
            this.chkPlaque_B2.TabIndex = 6;
            this.chkPlaque_B2.UseVisualStyleBackColor = false;
            // 
            // chkPlaque_B1
            // 
            this.chkPlaque_B1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPlaque_B1.BackColor = System.Drawing.SystemColors.Control;
            this.chkPlaque_B1.FlatAppearance.BorderSize = 0;
            this.chkPlaque_B1.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.chkPlaque_B1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPlaque_B1.Location = new System.Drawing.Point(3, 3);
            this.chkPlaque_B1.Name = "chkPlaque_B1";
            this.chkPlaque_B1.Size = new System.Drawing.Size(16, 13);
            this.chkPlaque_B1.TabIndex = 5;
            this.chkPlaque_B1.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkBOP_B3);
            this.panel1.Controls.Add(this.chkBOP_B2);
            this.panel1.Controls.Add(this.chkBOP_B1);
            this.panel1.Location = new System.Drawing.Point(0, 408);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(62, 21);
            this.panel1.TabIndex = 25;
            // 
            // chkBOP_B3
            // 
            this.chkBOP_B3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBOP_B3.BackColor = System.Drawing.SystemColors.Control;
            this.chkBOP_B3.FlatAppearance.BorderSize = 0;
            this.chkBOP_B3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.chkBOP_B3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBOP_B3.Location = new System.Drawing.Point(38, 3);
            this.chkBOP_B3.Name = "chkBOP_B3";
            this.chkBOP_B3.Size = new System.Drawing.Size(16, 13);
            this.chkBOP_B3.TabIndex = 7;
            this.chkBOP_B3.UseVisualStyleBackColor = false;
            // 
            // chkBOP_B2
            // 
            this.chkBOP_B2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBOP_B2.BackColor = System.Drawing.SystemColors.Control;
            this.chkBOP_B2.FlatAppearance.BorderSize = 0;
            this.chkBOP_B2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.chkBOP_B2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBOP_B2.Location = new System.Drawing.Point(21, 3);
            this.chkBOP_B2.Name = "chkBOP_B2";
            this.chkBOP_B2.Size = new System.Drawing.Size(16, 13);
            this.chkBOP_B2.TabIndex = 6;
            this.chkBOP_B2.UseVisualStyleBackColor = false;
            // 
            // chkBOP_B1
            // 
            this.chkBOP_B1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBOP_B1.BackColor = System.Drawing.SystemColors.Control;
            this.chkBOP_B1.FlatAppearance.BorderSize = 0;
            this.chkBOP_B1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.chkBOP_B1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBOP_B1.Location = new System.Drawing.Point(3, 3);
            this.chkBOP_B1.Name = "chkBOP_B1";
            this.chkBOP_B1.Size = new System.Drawing.Size(16, 13);
            this.chkBOP_B1.TabIndex = 5;
            this.chkBOP_B1.UseVisualStyleBackColor = false;
            // 
            // btnFurcation
            // 
            this.btnFurcation.BackColor = System.Drawing.Color.White;
            this.btnFurcation.Enabled = false;
            this.btnFurcation.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFurcation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFurcation.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnFurcation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFurcation.Location = new System.Drawing.Point(0, 428);
            this.btnFurcation.Margin = new System.Windows.Forms.Padding(0);
            this.btnFurcation.Name = "btnFurcation";
            this.btnFurcation.Size = new System.Drawing.Size(62, 21);
            this.btnFurcation.TabIndex = 24;
            this.btnFurcation.UseVisualStyleBackColor = false;
            this.btnFurcation.Click += new System.EventHandler(this.btnFurcation_Click);
            // 
            // btnImplant
            // 
            this.btnImplant.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnImplant.FlatAppearance.BorderSize = 0;
            this.btnImplant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImplant.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnImplant.Location = new System.Drawing.Point(26, 2);
            this.btnImplant.Margin = new System.Windows.Forms.Padding(0);
            this.btnImplant.Name = "btnImplant";
            this.btnImplant.Size = new System.Drawing.Size(11, 14);
            this.btnImplant.TabIndex = 23;
            this.btnImplant.UseVisualStyleBackColor = true;
            this.btnImplant.Click += new System.EventHandler(this.btnImplant_Click);
            // 
            // txtMobility
            // 
            this.txtMobility.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobility.Font = new System.Drawing.Font("맑은 고딕", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMobility.Location = new System.Drawing.Point(0, 466);
            this.txtMobility.Name = "txtMobility";
            this.txtMobility.Size = new System.Drawing.Size(62, 20);
            this.txtMobility.TabIndex = 22;
            this.txtMobility.Text = "0";
            this.txtMobility.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMobility.Click += new System.EventHandler(this.txtBox_Click);
            this.txtMobility.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            // 
            // lblNo
            // 
            this.lblNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNo.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblNo.Location = new System.Drawing.Point(0, 485);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(62, 17);
            this.lblNo.TabIndex = 21;
            this.lblNo.Text = "18";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlImplant
            // 
            this.pnlImplant.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlImplant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlImplant.Controls.Add(this.btnImplant);
            this.pnlImplant.Location = new System.Drawing.Point(0, 448);
            this.pnlImplant.Name = "pnlImplant";
            this.pnlImplant.Padding = new System.Windows.Forms.Padding(2);
            this.pnlImplant.Size = new System.Drawing.Size(62, 21);
            this.pnlImplant.TabIndex = 29;
            this.pnlImplant.Click += new System.EventHandler(this.btnImplant_Click);
            // 
            // ucPerio2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.pnlImplant);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnFurcation);
            this.Controls.Add(this.txtMobility);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.DoubleBuffered = true;
            this.Name = "ucPerio2";
            this.Size = new System.Drawing.Size(62, 502);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlImplant.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnLFurcation1;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox chkBOP_L3;
        private System.Windows.Forms.CheckBox chkBOP_L2;
        private System.Windows.Forms.CheckBox chkBOP_L1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox chkPlaque_L3;
        private System.Windows.Forms.CheckBox chkPlaque_L2;
        private System.Windows.Forms.CheckBox chkPlaque_L1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtGM_L3;
        private System.Windows.Forms.TextBox txtGM_L1;
        private System.Windows.Forms.TextBox txtGM_L2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtPD_L3;
        private System.Windows.Forms.TextBox txtPD_L1;
        private System.Windows.Forms.TextBox txtPD_L2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtGM_B3;
        private System.Windows.Forms.TextBox txtGM_B1;
        private System.Windows.Forms.TextBox txtGM_B2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtPD_B3;
        private System.Windows.Forms.TextBox txtPD_B1;
        private System.Windows.Forms.TextBox txtPD_B2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkPlaque_B3;
        private System.Windows.Forms.CheckBox chkPlaque_B2;
        private System.Windows.Forms.CheckBox chkPlaque_B1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkBOP_B3;
        private System.Windows.Forms.CheckBox chkBOP_B2;
        private System.Windows.Forms.CheckBox chkBOP_B1;
        private System.Windows.Forms.Button btnFurcation;
        private System.Windows.Forms.Button btnImplant;
        private System.Windows.Forms.TextBox txtMobility;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Panel pnlImplant;
    }
}
