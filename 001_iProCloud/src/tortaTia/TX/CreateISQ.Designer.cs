namespace iProCloud.TX
{
    partial class CreateISQ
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateISQ));
            this.pnlPic = new System.Windows.Forms.Panel();
            this.cbtnBR8 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBR7 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBR6 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBR5 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBR4 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBR3 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBR2 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBR1 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBL1 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBL2 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBL3 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBL4 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBL5 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBL6 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBL7 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnBL8 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnR8 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnR7 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnR6 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnR5 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnR4 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnR3 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnR2 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnR1 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnL1 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnL2 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnL3 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnL4 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnL5 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnL6 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnL7 = new DevExpress.XtraEditors.CheckButton();
            this.cbtnL8 = new DevExpress.XtraEditors.CheckButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnFocusLeft = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNumC = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnFocusRight = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum0 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum9 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum7 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum8 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grdDate = new DevExpress.XtraGrid.GridControl();
            this.grdDateView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmDeletePlan = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlPic.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDateView)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPic
            // 
            this.pnlPic.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPic.Controls.Add(this.cbtnBR8);
            this.pnlPic.Controls.Add(this.cbtnBR7);
            this.pnlPic.Controls.Add(this.cbtnBR6);
            this.pnlPic.Controls.Add(this.cbtnBR5);
            this.pnlPic.Controls.Add(this.cbtnBR4);
            this.pnlPic.Controls.Add(this.cbtnBR3);
            this.pnlPic.Controls.Add(this.cbtnBR2);
            this.pnlPic.Controls.Add(this.cbtnBR1);
            this.pnlPic.Controls.Add(this.cbtnBL1);
            this.pnlPic.Controls.Add(this.cbtnBL2);
            this.pnlPic.Controls.Add(this.cbtnBL3);
            this.pnlPic.Controls.Add(this.cbtnBL4);
            this.pnlPic.Controls.Add(this.cbtnBL5);
            this.pnlPic.Controls.Add(this.cbtnBL6);
            this.pnlPic.Controls.Add(this.cbtnBL7);
            this.pnlPic.Controls.Add(this.cbtnBL8);
            this.pnlPic.Controls.Add(this.cbtnR8);
            this.pnlPic.Controls.Add(this.cbtnR7);
            this.pnlPic.Controls.Add(this.cbtnR6);
            this.pnlPic.Controls.Add(this.cbtnR5);
            this.pnlPic.Controls.Add(this.cbtnR4);
            this.pnlPic.Controls.Add(this.cbtnR3);
            this.pnlPic.Controls.Add(this.cbtnR2);
            this.pnlPic.Controls.Add(this.cbtnR1);
            this.pnlPic.Controls.Add(this.cbtnL1);
            this.pnlPic.Controls.Add(this.cbtnL2);
            this.pnlPic.Controls.Add(this.cbtnL3);
            this.pnlPic.Controls.Add(this.cbtnL4);
            this.pnlPic.Controls.Add(this.cbtnL5);
            this.pnlPic.Controls.Add(this.cbtnL6);
            this.pnlPic.Controls.Add(this.cbtnL7);
            this.pnlPic.Controls.Add(this.cbtnL8);
            this.pnlPic.Location = new System.Drawing.Point(1, 1);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Size = new System.Drawing.Size(855, 87);
            this.pnlPic.TabIndex = 3;
            this.pnlPic.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPic_Paint);
            // 
            // cbtnBR8
            // 
            this.cbtnBR8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR8.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR8.Appearance.Options.UseBackColor = true;
            this.cbtnBR8.Appearance.Options.UseBorderColor = true;
            this.cbtnBR8.Appearance.Options.UseFont = true;
            this.cbtnBR8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR8.Location = new System.Drawing.Point(779, 49);
            this.cbtnBR8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR8.Name = "cbtnBR8";
            this.cbtnBR8.Size = new System.Drawing.Size(50, 24);
            this.cbtnBR8.TabIndex = 17;
            this.cbtnBR8.Text = "#38";
            this.cbtnBR8.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBR7
            // 
            this.cbtnBR7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR7.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR7.Appearance.Options.UseBackColor = true;
            this.cbtnBR7.Appearance.Options.UseBorderColor = true;
            this.cbtnBR7.Appearance.Options.UseFont = true;
            this.cbtnBR7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR7.Location = new System.Drawing.Point(728, 49);
            this.cbtnBR7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR7.Name = "cbtnBR7";
            this.cbtnBR7.Size = new System.Drawing.Size(50, 24);
            this.cbtnBR7.TabIndex = 18;
            this.cbtnBR7.Text = "#37";
            this.cbtnBR7.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBR6
            // 
            this.cbtnBR6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR6.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR6.Appearance.Options.UseBackColor = true;
            this.cbtnBR6.Appearance.Options.UseBorderColor = true;
            this.cbtnBR6.Appearance.Options.UseFont = true;
            this.cbtnBR6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR6.Location = new System.Drawing.Point(677, 49);
            this.cbtnBR6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR6.Name = "cbtnBR6";
            this.cbtnBR6.Size = new System.Drawing.Size(50, 24);
            this.cbtnBR6.TabIndex = 19;
            this.cbtnBR6.Text = "#36";
            this.cbtnBR6.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBR5
            // 
            this.cbtnBR5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR5.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR5.Appearance.Options.UseBackColor = true;
            this.cbtnBR5.Appearance.Options.UseBorderColor = true;
            this.cbtnBR5.Appearance.Options.UseFont = true;
            this.cbtnBR5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR5.Location = new System.Drawing.Point(626, 49);
            this.cbtnBR5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR5.Name = "cbtnBR5";
            this.cbtnBR5.Size = new System.Drawing.Size(50, 24);
            this.cbtnBR5.TabIndex = 20;
            this.cbtnBR5.Text = "#35";
            this.cbtnBR5.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBR4
            // 
            this.cbtnBR4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR4.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR4.Appearance.Options.UseBackColor = true;
            this.cbtnBR4.Appearance.Options.UseBorderColor = true;
            this.cbtnBR4.Appearance.Options.UseFont = true;
            this.cbtnBR4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR4.Location = new System.Drawing.Point(575, 49);
            this.cbtnBR4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR4.Name = "cbtnBR4";
            this.cbtnBR4.Size = new System.Drawing.Size(50, 24);
            this.cbtnBR4.TabIndex = 21;
            this.cbtnBR4.Text = "#34";
            this.cbtnBR4.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBR3
            // 
            this.cbtnBR3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR3.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR3.Appearance.Options.UseBackColor = true;
            this.cbtnBR3.Appearance.Options.UseBorderColor = true;
            this.cbtnBR3.Appearance.Options.UseFont = true;
            this.cbtnBR3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR3.Location = new System.Drawing.Point(524, 49);
            this.cbtnBR3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR3.Name = "cbtnBR3";
            this.cbtnBR3.Size = new System.Drawing.Size(50, 24);
            this.cbtnBR3.TabIndex = 22;
            this.cbtnBR3.Text = "#33";
            this.cbtnBR3.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBR2
            // 
            this.cbtnBR2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR2.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR2.Appearance.Options.UseBackColor = true;
            this.cbtnBR2.Appearance.Options.UseBorderColor = true;
            this.cbtnBR2.Appearance.Options.UseFont = true;
            this.cbtnBR2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR2.Location = new System.Drawing.Point(473, 49);
            this.cbtnBR2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR2.Name = "cbtnBR2";
            this.cbtnBR2.Size = new System.Drawing.Size(50, 24);
            this.cbtnBR2.TabIndex = 23;
            this.cbtnBR2.Text = "#32";
            this.cbtnBR2.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBR1
            // 
            this.cbtnBR1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBR1.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBR1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBR1.Appearance.Options.UseBackColor = true;
            this.cbtnBR1.Appearance.Options.UseBorderColor = true;
            this.cbtnBR1.Appearance.Options.UseFont = true;
            this.cbtnBR1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBR1.Location = new System.Drawing.Point(422, 49);
            this.cbtnBR1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBR1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBR1.Name = "cbtnBR1";
            this.cbtnBR1.Size = new System.Drawing.Size(50, 24);
            this.cbtnBR1.TabIndex = 24;
            this.cbtnBR1.Text = "#31";
            this.cbtnBR1.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBL1
            // 
            this.cbtnBL1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL1.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL1.Appearance.Options.UseBackColor = true;
            this.cbtnBL1.Appearance.Options.UseBorderColor = true;
            this.cbtnBL1.Appearance.Options.UseFont = true;
            this.cbtnBL1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL1.Location = new System.Drawing.Point(366, 49);
            this.cbtnBL1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL1.Name = "cbtnBL1";
            this.cbtnBL1.Size = new System.Drawing.Size(50, 24);
            this.cbtnBL1.TabIndex = 25;
            this.cbtnBL1.Text = "#41";
            this.cbtnBL1.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBL2
            // 
            this.cbtnBL2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL2.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL2.Appearance.Options.UseBackColor = true;
            this.cbtnBL2.Appearance.Options.UseBorderColor = true;
            this.cbtnBL2.Appearance.Options.UseFont = true;
            this.cbtnBL2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL2.Location = new System.Drawing.Point(315, 49);
            this.cbtnBL2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL2.Name = "cbtnBL2";
            this.cbtnBL2.Size = new System.Drawing.Size(50, 24);
            this.cbtnBL2.TabIndex = 26;
            this.cbtnBL2.Text = "#42";
            this.cbtnBL2.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBL3
            // 
            this.cbtnBL3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL3.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL3.Appearance.Options.UseBackColor = true;
            this.cbtnBL3.Appearance.Options.UseBorderColor = true;
            this.cbtnBL3.Appearance.Options.UseFont = true;
            this.cbtnBL3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL3.Location = new System.Drawing.Point(264, 49);
            this.cbtnBL3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL3.Name = "cbtnBL3";
            this.cbtnBL3.Size = new System.Drawing.Size(50, 24);
            this.cbtnBL3.TabIndex = 27;
            this.cbtnBL3.Text = "#43";
            this.cbtnBL3.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBL4
            // 
            this.cbtnBL4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL4.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL4.Appearance.Options.UseBackColor = true;
            this.cbtnBL4.Appearance.Options.UseBorderColor = true;
            this.cbtnBL4.Appearance.Options.UseFont = true;
            this.cbtnBL4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL4.Location = new System.Drawing.Point(213, 49);
            this.cbtnBL4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL4.Name = "cbtnBL4";
            this.cbtnBL4.Size = new System.Drawing.Size(50, 24);
            this.cbtnBL4.TabIndex = 28;
            this.cbtnBL4.Text = "#44";
            this.cbtnBL4.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBL5
            // 
            this.cbtnBL5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL5.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL5.Appearance.Options.UseBackColor = true;
            this.cbtnBL5.Appearance.Options.UseBorderColor = true;
            this.cbtnBL5.Appearance.Options.UseFont = true;
            this.cbtnBL5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL5.Location = new System.Drawing.Point(162, 49);
            this.cbtnBL5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL5.Name = "cbtnBL5";
            this.cbtnBL5.Size = new System.Drawing.Size(50, 24);
            this.cbtnBL5.TabIndex = 29;
            this.cbtnBL5.Text = "#45";
            this.cbtnBL5.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBL6
            // 
            this.cbtnBL6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL6.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL6.Appearance.Options.UseBackColor = true;
            this.cbtnBL6.Appearance.Options.UseBorderColor = true;
            this.cbtnBL6.Appearance.Options.UseFont = true;
            this.cbtnBL6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL6.Location = new System.Drawing.Point(111, 49);
            this.cbtnBL6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL6.Name = "cbtnBL6";
            this.cbtnBL6.Size = new System.Drawing.Size(50, 24);
            this.cbtnBL6.TabIndex = 30;
            this.cbtnBL6.Text = "#46";
            this.cbtnBL6.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBL7
            // 
            this.cbtnBL7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL7.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL7.Appearance.Options.UseBackColor = true;
            this.cbtnBL7.Appearance.Options.UseBorderColor = true;
            this.cbtnBL7.Appearance.Options.UseFont = true;
            this.cbtnBL7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL7.Location = new System.Drawing.Point(60, 49);
            this.cbtnBL7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL7.Name = "cbtnBL7";
            this.cbtnBL7.Size = new System.Drawing.Size(50, 24);
            this.cbtnBL7.TabIndex = 31;
            this.cbtnBL7.Text = "#47";
            this.cbtnBL7.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBL8
            // 
            this.cbtnBL8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnBL8.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnBL8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnBL8.Appearance.Options.UseBackColor = true;
            this.cbtnBL8.Appearance.Options.UseBorderColor = true;
            this.cbtnBL8.Appearance.Options.UseFont = true;
            this.cbtnBL8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnBL8.Location = new System.Drawing.Point(9, 49);
            this.cbtnBL8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnBL8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnBL8.Name = "cbtnBL8";
            this.cbtnBL8.Size = new System.Drawing.Size(50, 24);
            this.cbtnBL8.TabIndex = 32;
            this.cbtnBL8.Text = "#48";
            this.cbtnBL8.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnR8
            // 
            this.cbtnR8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR8.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR8.Appearance.Options.UseBackColor = true;
            this.cbtnR8.Appearance.Options.UseBorderColor = true;
            this.cbtnR8.Appearance.Options.UseFont = true;
            this.cbtnR8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR8.Location = new System.Drawing.Point(779, 21);
            this.cbtnR8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR8.Name = "cbtnR8";
            this.cbtnR8.Size = new System.Drawing.Size(50, 24);
            this.cbtnR8.TabIndex = 16;
            this.cbtnR8.Text = "#28";
            this.cbtnR8.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnR7
            // 
            this.cbtnR7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR7.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR7.Appearance.Options.UseBackColor = true;
            this.cbtnR7.Appearance.Options.UseBorderColor = true;
            this.cbtnR7.Appearance.Options.UseFont = true;
            this.cbtnR7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR7.Location = new System.Drawing.Point(728, 21);
            this.cbtnR7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR7.Name = "cbtnR7";
            this.cbtnR7.Size = new System.Drawing.Size(50, 24);
            this.cbtnR7.TabIndex = 16;
            this.cbtnR7.Text = "#27";
            this.cbtnR7.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnR6
            // 
            this.cbtnR6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR6.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR6.Appearance.Options.UseBackColor = true;
            this.cbtnR6.Appearance.Options.UseBorderColor = true;
            this.cbtnR6.Appearance.Options.UseFont = true;
            this.cbtnR6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR6.Location = new System.Drawing.Point(677, 21);
            this.cbtnR6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR6.Name = "cbtnR6";
            this.cbtnR6.Size = new System.Drawing.Size(50, 24);
            this.cbtnR6.TabIndex = 16;
            this.cbtnR6.Text = "#26";
            this.cbtnR6.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnR5
            // 
            this.cbtnR5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR5.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR5.Appearance.Options.UseBackColor = true;
            this.cbtnR5.Appearance.Options.UseBorderColor = true;
            this.cbtnR5.Appearance.Options.UseFont = true;
            this.cbtnR5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR5.Location = new System.Drawing.Point(626, 21);
            this.cbtnR5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR5.Name = "cbtnR5";
            this.cbtnR5.Size = new System.Drawing.Size(50, 24);
            this.cbtnR5.TabIndex = 16;
            this.cbtnR5.Text = "#25";
            this.cbtnR5.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnR4
            // 
            this.cbtnR4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR4.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR4.Appearance.Options.UseBackColor = true;
            this.cbtnR4.Appearance.Options.UseBorderColor = true;
            this.cbtnR4.Appearance.Options.UseFont = true;
            this.cbtnR4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR4.Location = new System.Drawing.Point(575, 21);
            this.cbtnR4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR4.Name = "cbtnR4";
            this.cbtnR4.Size = new System.Drawing.Size(50, 24);
            this.cbtnR4.TabIndex = 16;
            this.cbtnR4.Text = "#24";
            this.cbtnR4.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnR3
            // 
            this.cbtnR3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR3.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR3.Appearance.Options.UseBackColor = true;
            this.cbtnR3.Appearance.Options.UseBorderColor = true;
            this.cbtnR3.Appearance.Options.UseFont = true;
            this.cbtnR3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR3.Location = new System.Drawing.Point(524, 21);
            this.cbtnR3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR3.Name = "cbtnR3";
            this.cbtnR3.Size = new System.Drawing.Size(50, 24);
            this.cbtnR3.TabIndex = 16;
            this.cbtnR3.Text = "#23";
            this.cbtnR3.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnR2
            // 
            this.cbtnR2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR2.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR2.Appearance.Options.UseBackColor = true;
            this.cbtnR2.Appearance.Options.UseBorderColor = true;
            this.cbtnR2.Appearance.Options.UseFont = true;
            this.cbtnR2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR2.Location = new System.Drawing.Point(473, 21);
            this.cbtnR2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR2.Name = "cbtnR2";
            this.cbtnR2.Size = new System.Drawing.Size(50, 24);
            this.cbtnR2.TabIndex = 16;
            this.cbtnR2.Text = "#22";
            this.cbtnR2.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnR1
            // 
            this.cbtnR1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnR1.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnR1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnR1.Appearance.Options.UseBackColor = true;
            this.cbtnR1.Appearance.Options.UseBorderColor = true;
            this.cbtnR1.Appearance.Options.UseFont = true;
            this.cbtnR1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnR1.Location = new System.Drawing.Point(422, 21);
            this.cbtnR1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnR1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnR1.Name = "cbtnR1";
            this.cbtnR1.Size = new System.Drawing.Size(50, 24);
            this.cbtnR1.TabIndex = 16;
            this.cbtnR1.Text = "#21";
            this.cbtnR1.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnL1
            // 
            this.cbtnL1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL1.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL1.Appearance.Options.UseBackColor = true;
            this.cbtnL1.Appearance.Options.UseBorderColor = true;
            this.cbtnL1.Appearance.Options.UseFont = true;
            this.cbtnL1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL1.Location = new System.Drawing.Point(366, 21);
            this.cbtnL1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL1.Name = "cbtnL1";
            this.cbtnL1.Size = new System.Drawing.Size(50, 24);
            this.cbtnL1.TabIndex = 16;
            this.cbtnL1.Text = "#11";
            this.cbtnL1.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnL2
            // 
            this.cbtnL2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL2.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL2.Appearance.Options.UseBackColor = true;
            this.cbtnL2.Appearance.Options.UseBorderColor = true;
            this.cbtnL2.Appearance.Options.UseFont = true;
            this.cbtnL2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL2.Location = new System.Drawing.Point(315, 21);
            this.cbtnL2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL2.Name = "cbtnL2";
            this.cbtnL2.Size = new System.Drawing.Size(50, 24);
            this.cbtnL2.TabIndex = 16;
            this.cbtnL2.Text = "#12";
            this.cbtnL2.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnL3
            // 
            this.cbtnL3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL3.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL3.Appearance.Options.UseBackColor = true;
            this.cbtnL3.Appearance.Options.UseBorderColor = true;
            this.cbtnL3.Appearance.Options.UseFont = true;
            this.cbtnL3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL3.Location = new System.Drawing.Point(264, 21);
            this.cbtnL3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL3.Name = "cbtnL3";
            this.cbtnL3.Size = new System.Drawing.Size(50, 24);
            this.cbtnL3.TabIndex = 16;
            this.cbtnL3.Text = "#13";
            this.cbtnL3.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnL4
            // 
            this.cbtnL4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL4.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL4.Appearance.Options.UseBackColor = true;
            this.cbtnL4.Appearance.Options.UseBorderColor = true;
            this.cbtnL4.Appearance.Options.UseFont = true;
            this.cbtnL4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL4.Location = new System.Drawing.Point(213, 21);
            this.cbtnL4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL4.Name = "cbtnL4";
            this.cbtnL4.Size = new System.Drawing.Size(50, 24);
            this.cbtnL4.TabIndex = 16;
            this.cbtnL4.Text = "#14";
            this.cbtnL4.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnL5
            // 
            this.cbtnL5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL5.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL5.Appearance.Options.UseBackColor = true;
            this.cbtnL5.Appearance.Options.UseBorderColor = true;
            this.cbtnL5.Appearance.Options.UseFont = true;
            this.cbtnL5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL5.Location = new System.Drawing.Point(162, 21);
            this.cbtnL5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL5.Name = "cbtnL5";
            this.cbtnL5.Size = new System.Drawing.Size(50, 24);
            this.cbtnL5.TabIndex = 16;
            this.cbtnL5.Text = "#15";
            this.cbtnL5.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnL6
            // 
            this.cbtnL6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL6.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL6.Appearance.Options.UseBackColor = true;
            this.cbtnL6.Appearance.Options.UseBorderColor = true;
            this.cbtnL6.Appearance.Options.UseFont = true;
            this.cbtnL6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL6.Location = new System.Drawing.Point(111, 21);
            this.cbtnL6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL6.Name = "cbtnL6";
            this.cbtnL6.Size = new System.Drawing.Size(50, 24);
            this.cbtnL6.TabIndex = 16;
            this.cbtnL6.Text = "#16";
            this.cbtnL6.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnL7
            // 
            this.cbtnL7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL7.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL7.Appearance.Options.UseBackColor = true;
            this.cbtnL7.Appearance.Options.UseBorderColor = true;
            this.cbtnL7.Appearance.Options.UseFont = true;
            this.cbtnL7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL7.Location = new System.Drawing.Point(60, 21);
            this.cbtnL7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL7.Name = "cbtnL7";
            this.cbtnL7.Size = new System.Drawing.Size(50, 24);
            this.cbtnL7.TabIndex = 16;
            this.cbtnL7.Text = "#17";
            this.cbtnL7.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnL8
            // 
            this.cbtnL8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cbtnL8.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cbtnL8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbtnL8.Appearance.Options.UseBackColor = true;
            this.cbtnL8.Appearance.Options.UseBorderColor = true;
            this.cbtnL8.Appearance.Options.UseFont = true;
            this.cbtnL8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbtnL8.Location = new System.Drawing.Point(9, 21);
            this.cbtnL8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.cbtnL8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbtnL8.Name = "cbtnL8";
            this.cbtnL8.Size = new System.Drawing.Size(50, 24);
            this.cbtnL8.TabIndex = 16;
            this.cbtnL8.Text = "#18";
            this.cbtnL8.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 94);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(854, 563);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.BtnFocusLeft);
            this.panel1.Controls.Add(this.BtnNumC);
            this.panel1.Controls.Add(this.BtnNum1);
            this.panel1.Controls.Add(this.BtnNum2);
            this.panel1.Controls.Add(this.BtnFocusRight);
            this.panel1.Controls.Add(this.BtnNum4);
            this.panel1.Controls.Add(this.BtnNum0);
            this.panel1.Controls.Add(this.BtnNum3);
            this.panel1.Controls.Add(this.BtnNum9);
            this.panel1.Controls.Add(this.BtnNum7);
            this.panel1.Controls.Add(this.BtnNum8);
            this.panel1.Controls.Add(this.BtnNum5);
            this.panel1.Controls.Add(this.BtnNum6);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(862, 350);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 307);
            this.panel1.TabIndex = 15;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // BtnFocusLeft
            // 
            this.BtnFocusLeft.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.BtnFocusLeft.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnFocusLeft.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnFocusLeft.Appearance.Options.UseBackColor = true;
            this.BtnFocusLeft.Appearance.Options.UseBorderColor = true;
            this.BtnFocusLeft.Appearance.Options.UseFont = true;
            this.BtnFocusLeft.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnFocusLeft.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnFocusLeft.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnFocusLeft.ImageOptions.SvgImage")));
            this.BtnFocusLeft.Location = new System.Drawing.Point(50, 160);
            this.BtnFocusLeft.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnFocusLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnFocusLeft.Name = "BtnFocusLeft";
            this.BtnFocusLeft.Size = new System.Drawing.Size(77, 50);
            this.BtnFocusLeft.TabIndex = 9;
            this.BtnFocusLeft.Text = "←";
            this.BtnFocusLeft.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNumC
            // 
            this.BtnNumC.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.BtnNumC.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnNumC.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNumC.Appearance.Options.UseBackColor = true;
            this.BtnNumC.Appearance.Options.UseBorderColor = true;
            this.BtnNumC.Appearance.Options.UseFont = true;
            this.BtnNumC.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNumC.Location = new System.Drawing.Point(50, 212);
            this.BtnNumC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNumC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNumC.Name = "BtnNumC";
            this.BtnNumC.Size = new System.Drawing.Size(235, 33);
            this.BtnNumC.TabIndex = 10;
            this.BtnNumC.Text = "DEL";
            this.BtnNumC.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum1
            // 
            this.BtnNum1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum1.Appearance.Options.UseBackColor = true;
            this.BtnNum1.Appearance.Options.UseBorderColor = true;
            this.BtnNum1.Appearance.Options.UseFont = true;
            this.BtnNum1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum1.Location = new System.Drawing.Point(50, 4);
            this.BtnNum1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum1.Name = "BtnNum1";
            this.BtnNum1.Size = new System.Drawing.Size(77, 50);
            this.BtnNum1.TabIndex = 4;
            this.BtnNum1.Text = "1";
            this.BtnNum1.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum2
            // 
            this.BtnNum2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum2.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum2.Appearance.Options.UseBackColor = true;
            this.BtnNum2.Appearance.Options.UseBorderColor = true;
            this.BtnNum2.Appearance.Options.UseFont = true;
            this.BtnNum2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum2.Location = new System.Drawing.Point(129, 4);
            this.BtnNum2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum2.Name = "BtnNum2";
            this.BtnNum2.Size = new System.Drawing.Size(77, 50);
            this.BtnNum2.TabIndex = 5;
            this.BtnNum2.Text = "2";
            this.BtnNum2.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnFocusRight
            // 
            this.BtnFocusRight.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.BtnFocusRight.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnFocusRight.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnFocusRight.Appearance.Options.UseBackColor = true;
            this.BtnFocusRight.Appearance.Options.UseBorderColor = true;
            this.BtnFocusRight.Appearance.Options.UseFont = true;
            this.BtnFocusRight.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnFocusRight.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnFocusRight.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnFocusRight.ImageOptions.SvgImage")));
            this.BtnFocusRight.Location = new System.Drawing.Point(208, 160);
            this.BtnFocusRight.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnFocusRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnFocusRight.Name = "BtnFocusRight";
            this.BtnFocusRight.Size = new System.Drawing.Size(77, 50);
            this.BtnFocusRight.TabIndex = 9;
            this.BtnFocusRight.Text = "→";
            this.BtnFocusRight.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum4
            // 
            this.BtnNum4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum4.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum4.Appearance.Options.UseBackColor = true;
            this.BtnNum4.Appearance.Options.UseBorderColor = true;
            this.BtnNum4.Appearance.Options.UseFont = true;
            this.BtnNum4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum4.Location = new System.Drawing.Point(50, 56);
            this.BtnNum4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum4.Name = "BtnNum4";
            this.BtnNum4.Size = new System.Drawing.Size(77, 50);
            this.BtnNum4.TabIndex = 6;
            this.BtnNum4.Text = "4";
            this.BtnNum4.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum0
            // 
            this.BtnNum0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum0.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum0.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum0.Appearance.Options.UseBackColor = true;
            this.BtnNum0.Appearance.Options.UseBorderColor = true;
            this.BtnNum0.Appearance.Options.UseFont = true;
            this.BtnNum0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum0.Location = new System.Drawing.Point(129, 160);
            this.BtnNum0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum0.Name = "BtnNum0";
            this.BtnNum0.Size = new System.Drawing.Size(77, 50);
            this.BtnNum0.TabIndex = 8;
            this.BtnNum0.Text = "0";
            this.BtnNum0.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum3
            // 
            this.BtnNum3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum3.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum3.Appearance.Options.UseBackColor = true;
            this.BtnNum3.Appearance.Options.UseBorderColor = true;
            this.BtnNum3.Appearance.Options.UseFont = true;
            this.BtnNum3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum3.Location = new System.Drawing.Point(208, 4);
            this.BtnNum3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum3.Name = "BtnNum3";
            this.BtnNum3.Size = new System.Drawing.Size(77, 50);
            this.BtnNum3.TabIndex = 1;
            this.BtnNum3.Text = "3";
            this.BtnNum3.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum9
            // 
            this.BtnNum9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum9.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum9.Appearance.Options.UseBackColor = true;
            this.BtnNum9.Appearance.Options.UseBorderColor = true;
            this.BtnNum9.Appearance.Options.UseFont = true;
            this.BtnNum9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum9.Location = new System.Drawing.Point(208, 108);
            this.BtnNum9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum9.Name = "BtnNum9";
            this.BtnNum9.Size = new System.Drawing.Size(77, 50);
            this.BtnNum9.TabIndex = 13;
            this.BtnNum9.Text = "9";
            this.BtnNum9.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum7
            // 
            this.BtnNum7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum7.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum7.Appearance.Options.UseBackColor = true;
            this.BtnNum7.Appearance.Options.UseBorderColor = true;
            this.BtnNum7.Appearance.Options.UseFont = true;
            this.BtnNum7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum7.Location = new System.Drawing.Point(50, 108);
            this.BtnNum7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum7.Name = "BtnNum7";
            this.BtnNum7.Size = new System.Drawing.Size(77, 50);
            this.BtnNum7.TabIndex = 2;
            this.BtnNum7.Text = "7";
            this.BtnNum7.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum8
            // 
            this.BtnNum8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum8.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum8.Appearance.Options.UseBackColor = true;
            this.BtnNum8.Appearance.Options.UseBorderColor = true;
            this.BtnNum8.Appearance.Options.UseFont = true;
            this.BtnNum8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum8.Location = new System.Drawing.Point(129, 108);
            this.BtnNum8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum8.Name = "BtnNum8";
            this.BtnNum8.Size = new System.Drawing.Size(77, 50);
            this.BtnNum8.TabIndex = 12;
            this.BtnNum8.Text = "8";
            this.BtnNum8.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum5
            // 
            this.BtnNum5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum5.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum5.Appearance.Options.UseBackColor = true;
            this.BtnNum5.Appearance.Options.UseBorderColor = true;
            this.BtnNum5.Appearance.Options.UseFont = true;
            this.BtnNum5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum5.Location = new System.Drawing.Point(129, 56);
            this.BtnNum5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum5.Name = "BtnNum5";
            this.BtnNum5.Size = new System.Drawing.Size(77, 50);
            this.BtnNum5.TabIndex = 3;
            this.BtnNum5.Text = "5";
            this.BtnNum5.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // BtnNum6
            // 
            this.BtnNum6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(135)))), ((int)(((byte)(209)))));
            this.BtnNum6.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.BtnNum6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum6.Appearance.Options.UseBackColor = true;
            this.BtnNum6.Appearance.Options.UseBorderColor = true;
            this.BtnNum6.Appearance.Options.UseFont = true;
            this.BtnNum6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum6.Location = new System.Drawing.Point(208, 56);
            this.BtnNum6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum6.Name = "BtnNum6";
            this.BtnNum6.Size = new System.Drawing.Size(77, 50);
            this.BtnNum6.TabIndex = 11;
            this.BtnNum6.Text = "6";
            this.BtnNum6.Click += new System.EventHandler(this.BtnNum_Click);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.btnOk.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnOk.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOk.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.Appearance.Options.UseBorderColor = true;
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Appearance.Options.UseForeColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOk.Location = new System.Drawing.Point(50, 253);
            this.btnOk.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnOk.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(157, 44);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "저장";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Location = new System.Drawing.Point(210, 253);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 44);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "닫기";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grdDate
            // 
            this.grdDate.Location = new System.Drawing.Point(862, 36);
            this.grdDate.MainView = this.grdDateView;
            this.grdDate.MinimumSize = new System.Drawing.Size(78, 300);
            this.grdDate.Name = "grdDate";
            this.grdDate.Size = new System.Drawing.Size(342, 312);
            this.grdDate.TabIndex = 16;
            this.grdDate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdDateView});
            // 
            // grdDateView
            // 
            this.grdDateView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grdDateView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdDateView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn67,
            this.gridColumn121,
            this.gridColumn120,
            this.gridColumn122,
            this.gridColumn117});
            this.grdDateView.GridControl = this.grdDate;
            this.grdDateView.Name = "grdDateView";
            this.grdDateView.OptionsBehavior.Editable = false;
            this.grdDateView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdDateView.OptionsView.AllowCellMerge = true;
            this.grdDateView.OptionsView.ColumnAutoWidth = false;
            this.grdDateView.OptionsView.ShowGroupPanel = false;
            this.grdDateView.OptionsView.ShowIndicator = false;
            this.grdDateView.RowHeight = 25;
            this.grdDateView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdDateView_FocusedRowChanged);
            // 
            // gridColumn67
            // 
            this.gridColumn67.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn67.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn67.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn67.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn67.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn67.AppearanceHeader.Options.UseFont = true;
            this.gridColumn67.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn67.Caption = "날짜";
            this.gridColumn67.FieldName = "Date";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn67.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn67.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn67.OptionsFilter.AllowFilter = false;
            this.gridColumn67.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 0;
            this.gridColumn67.Width = 150;
            // 
            // gridColumn121
            // 
            this.gridColumn121.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn121.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn121.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn121.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn121.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn121.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn121.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn121.AppearanceHeader.Options.UseFont = true;
            this.gridColumn121.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn121.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn121.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn121.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn121.Caption = "치아";
            this.gridColumn121.FieldName = "Tooth";
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn121.Visible = true;
            this.gridColumn121.VisibleIndex = 1;
            this.gridColumn121.Width = 60;
            // 
            // gridColumn120
            // 
            this.gridColumn120.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn120.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn120.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn120.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn120.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn120.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn120.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn120.Caption = "마스터키";
            this.gridColumn120.FieldName = "MasterKey";
            this.gridColumn120.Name = "gridColumn120";
            // 
            // gridColumn122
            // 
            this.gridColumn122.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn122.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn122.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn122.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn122.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn122.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn122.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn122.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn122.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn122.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn122.Caption = "협설";
            this.gridColumn122.FieldName = "Value1";
            this.gridColumn122.Name = "gridColumn122";
            // 
            // gridColumn117
            // 
            this.gridColumn117.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn117.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn117.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn117.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn117.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn117.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn117.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn117.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn117.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn117.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn117.Caption = "근원심";
            this.gridColumn117.FieldName = "Value2";
            this.gridColumn117.Name = "gridColumn117";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(862, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(336, 18);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "ISQ 측정 내역";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmDeletePlan});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(166, 28);
            // 
            // TsmDeletePlan
            // 
            this.TsmDeletePlan.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TsmDeletePlan.Name = "TsmDeletePlan";
            this.TsmDeletePlan.Size = new System.Drawing.Size(165, 24);
            this.TsmDeletePlan.Text = "ISQ측정 삭제";
            this.TsmDeletePlan.Click += new System.EventHandler(this.TsmDeletePlan_Click);
            // 
            // CreateISQ
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1207, 670);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.grdDate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pnlPic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateISQ";
            this.Text = "ISQ측정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateISQ_FormClosed);
            this.Shown += new System.EventHandler(this.CreateISQ_Shown);
            this.pnlPic.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDateView)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlPic;
        private DevExpress.XtraEditors.CheckButton cbtnBL8;
        private DevExpress.XtraEditors.CheckButton cbtnL8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtnFocusLeft;
        private DevExpress.XtraEditors.SimpleButton BtnNumC;
        private DevExpress.XtraEditors.SimpleButton BtnNum1;
        private DevExpress.XtraEditors.SimpleButton BtnNum2;
        private DevExpress.XtraEditors.SimpleButton BtnFocusRight;
        private DevExpress.XtraEditors.SimpleButton BtnNum4;
        private DevExpress.XtraEditors.SimpleButton BtnNum0;
        private DevExpress.XtraEditors.SimpleButton BtnNum3;
        private DevExpress.XtraEditors.SimpleButton BtnNum9;
        private DevExpress.XtraEditors.SimpleButton BtnNum7;
        private DevExpress.XtraEditors.SimpleButton BtnNum8;
        private DevExpress.XtraEditors.SimpleButton BtnNum5;
        private DevExpress.XtraEditors.SimpleButton BtnNum6;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl grdDate;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDateView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn121;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn122;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckButton cbtnBR8;
        private DevExpress.XtraEditors.CheckButton cbtnBR7;
        private DevExpress.XtraEditors.CheckButton cbtnBR6;
        private DevExpress.XtraEditors.CheckButton cbtnBR5;
        private DevExpress.XtraEditors.CheckButton cbtnBR4;
        private DevExpress.XtraEditors.CheckButton cbtnBR3;
        private DevExpress.XtraEditors.CheckButton cbtnBR2;
        private DevExpress.XtraEditors.CheckButton cbtnBR1;
        private DevExpress.XtraEditors.CheckButton cbtnBL1;
        private DevExpress.XtraEditors.CheckButton cbtnBL2;
        private DevExpress.XtraEditors.CheckButton cbtnBL3;
        private DevExpress.XtraEditors.CheckButton cbtnBL4;
        private DevExpress.XtraEditors.CheckButton cbtnBL5;
        private DevExpress.XtraEditors.CheckButton cbtnBL6;
        private DevExpress.XtraEditors.CheckButton cbtnBL7;
        private DevExpress.XtraEditors.CheckButton cbtnR8;
        private DevExpress.XtraEditors.CheckButton cbtnR7;
        private DevExpress.XtraEditors.CheckButton cbtnR6;
        private DevExpress.XtraEditors.CheckButton cbtnR5;
        private DevExpress.XtraEditors.CheckButton cbtnR4;
        private DevExpress.XtraEditors.CheckButton cbtnR3;
        private DevExpress.XtraEditors.CheckButton cbtnR2;
        private DevExpress.XtraEditors.CheckButton cbtnR1;
        private DevExpress.XtraEditors.CheckButton cbtnL1;
        private DevExpress.XtraEditors.CheckButton cbtnL2;
        private DevExpress.XtraEditors.CheckButton cbtnL3;
        private DevExpress.XtraEditors.CheckButton cbtnL4;
        private DevExpress.XtraEditors.CheckButton cbtnL5;
        private DevExpress.XtraEditors.CheckButton cbtnL6;
        private DevExpress.XtraEditors.CheckButton cbtnL7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem TsmDeletePlan;
    }
}
