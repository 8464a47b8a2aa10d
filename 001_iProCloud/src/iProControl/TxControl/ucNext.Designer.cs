namespace iProCloud.iProControl.TxControl
{
    partial class ucNext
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucNext));
            this.listTreatKind = new DevExpress.XtraEditors.ListBoxControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCallApp = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboTerm = new DevExpress.XtraEditors.LookUpEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnTablet = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnMakeTxNote = new DevExpress.XtraEditors.SimpleButton();
            this.txtMemo = new iProCloud.iProControl.ComControl.ucRichText();
            this.cboDoctor = new ucDoctorCombo();
            this.cboDuration = new ucCombo();
            this.ucMiniTeeth1 = new ucMiniTeeth();
            ((System.ComponentModel.ISupportInitialize)(this.listTreatKind)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTerm.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listTreatKind
            // 
            this.listTreatKind.Appearance.BackColor = System.Drawing.Color.FromArgb(62, 73, 151);
            this.listTreatKind.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listTreatKind.Appearance.ForeColor = System.Drawing.Color.White;
            this.listTreatKind.Appearance.Options.UseBackColor = true;
            this.listTreatKind.Appearance.Options.UseFont = true;
            this.listTreatKind.Appearance.Options.UseForeColor = true;
            this.listTreatKind.Appearance.Options.UseTextOptions = true;
            this.listTreatKind.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.listTreatKind.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.listTreatKind.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(136, 200, 52);
            this.listTreatKind.AppearanceSelected.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listTreatKind.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.listTreatKind.AppearanceSelected.Options.UseBackColor = true;
            this.listTreatKind.AppearanceSelected.Options.UseFont = true;
            this.listTreatKind.AppearanceSelected.Options.UseForeColor = true;
            this.listTreatKind.AppearanceSelected.Options.UseTextOptions = true;
            this.listTreatKind.AppearanceSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.listTreatKind.AppearanceSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.listTreatKind.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listTreatKind.Dock = System.Windows.Forms.DockStyle.Top;
            this.listTreatKind.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.listTreatKind.ItemAutoHeight = true;
            this.listTreatKind.ItemHeight = 27;
            this.listTreatKind.Location = new System.Drawing.Point(0, 0);
            this.listTreatKind.LookAndFeel.UseDefaultLookAndFeel = false;
            this.listTreatKind.MultiColumn = true;
            this.listTreatKind.Name = "listTreatKind";
            this.listTreatKind.Size = new System.Drawing.Size(721, 27);
            this.listTreatKind.TabIndex = 1172;
            this.listTreatKind.Visible = false;
            this.listTreatKind.SelectedIndexChanged += new System.EventHandler(this.listTreatKind_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel2.Controls.Add(this.txtMemo);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(721, 162);
            this.panel2.TabIndex = 1173;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnCallApp);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.cboDoctor);
            this.panel1.Controls.Add(this.cboDuration);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.cboTerm);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 127);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(637, 35);
            this.panel1.TabIndex = 1177;
            // 
            // btnCallApp
            // 
            this.btnCallApp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCallApp.ImageOptions.SvgImage")));
            this.btnCallApp.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.btnCallApp.Location = new System.Drawing.Point(578, 4);
            this.btnCallApp.Name = "btnCallApp";
            this.btnCallApp.Size = new System.Drawing.Size(28, 28);
            this.btnCallApp.TabIndex = 1212;
            this.btnCallApp.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(6, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 20);
            this.labelControl4.TabIndex = 1211;
            this.labelControl4.Text = "다음진료의사";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(381, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 1196;
            this.labelControl2.Text = "소요시간";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(203, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 20);
            this.labelControl1.TabIndex = 1195;
            this.labelControl1.Text = "다음 예약일";
            // 
            // cboTerm
            // 
            this.cboTerm.EditValue = "";
            this.cboTerm.Location = new System.Drawing.Point(286, 5);
            this.cboTerm.Name = "cboTerm";
            this.cboTerm.Properties.Appearance.Options.UseFont = true;
            this.cboTerm.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTerm.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Date", "Date", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cboTerm.Properties.DisplayMember = "Name";
            this.cboTerm.Properties.NullText = "";
            this.cboTerm.Properties.ShowFooter = false;
            this.cboTerm.Properties.ShowHeader = false;
            this.cboTerm.Properties.ValueMember = "Date";
            this.cboTerm.Size = new System.Drawing.Size(90, 26);
            this.cboTerm.TabIndex = 1194;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.btnTablet);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(637, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(84, 162);
            this.panel3.TabIndex = 1178;
            // 
            // btnTablet
            // 
            this.btnTablet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTablet.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnTablet.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnTablet.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTablet.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTablet.Appearance.Options.UseBackColor = true;
            this.btnTablet.Appearance.Options.UseBorderColor = true;
            this.btnTablet.Appearance.Options.UseFont = true;
            this.btnTablet.Appearance.Options.UseForeColor = true;
            this.btnTablet.Location = new System.Drawing.Point(4, 6);
            this.btnTablet.Name = "btnTablet";
            this.btnTablet.Size = new System.Drawing.Size(76, 39);
            this.btnTablet.TabIndex = 22;
            this.btnTablet.Text = "타블렛";
            this.btnTablet.Click += new System.EventHandler(this.btnTablet_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Location = new System.Drawing.Point(4, 52);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 61);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "저장[F8]";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.White;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 27);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(721, 357);
            this.layoutControl1.TabIndex = 1179;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(721, 357);
            this.Root.TextVisible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 150);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnMakeTxNote);
            this.splitContainer1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainer1.Panel1.Controls.Add(this.listTreatKind);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(721, 550);
            this.splitContainer1.SplitterDistance = 384;
            this.splitContainer1.TabIndex = 1188;
            // 
            // btnMakeTxNote
            // 
            this.btnMakeTxNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMakeTxNote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMakeTxNote.ImageOptions.Image")));
            this.btnMakeTxNote.Location = new System.Drawing.Point(698, 2);
            this.btnMakeTxNote.Name = "btnMakeTxNote";
            this.btnMakeTxNote.Size = new System.Drawing.Size(22, 24);
            this.btnMakeTxNote.TabIndex = 1189;
            this.btnMakeTxNote.Visible = false;
            this.btnMakeTxNote.Click += new System.EventHandler(this.btnMakeTxNote_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMemo.DoctorID = "";
            this.txtMemo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtMemo.Location = new System.Drawing.Point(0, 0);
            this.txtMemo.Margin = new System.Windows.Forms.Padding(0);
            this.txtMemo.Modified = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ReadOnly = false;
            this.txtMemo.Size = new System.Drawing.Size(637, 127);
            this.txtMemo.TabIndex = 1175;
            this.txtMemo.TextRtf = "";
            this.txtMemo.TreatDoctor = null;
            this.txtMemo.TreatKind = null;
            this.txtMemo.UseDefaultSetting = false;
            // 
            // cboDoctor
            // 
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = false;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(98, 5);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(4);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(100, 26);
            this.cboDoctor.TabIndex = 1210;
            // 
            // cboDuration
            // 
            this.cboDuration.AllowMouseWheel = true;
            this.cboDuration.AutoSize = true;
            this.cboDuration.BackColor = System.Drawing.SystemColors.Control;
            this.cboDuration.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboDuration.ComboTextEdit = false;
            this.cboDuration.ComboWith = 169;
            this.cboDuration.DorpDownRows = 7;
            this.cboDuration.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboDuration.Location = new System.Drawing.Point(445, 5);
            this.cboDuration.Margin = new System.Windows.Forms.Padding(4);
            this.cboDuration.Name = "cboDuration";
            this.cboDuration.PopupWidth = -1;
            this.cboDuration.SearchBgColor = System.Drawing.Color.Empty;
            this.cboDuration.SearchCode = "";
            this.cboDuration.SearchForeColor = System.Drawing.Color.Black;
            this.cboDuration.SearchIndex = 0;
            this.cboDuration.SearchName = "";
            this.cboDuration.Size = new System.Drawing.Size(125, 26);
            this.cboDuration.TabIndex = 1197;
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.White;
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(0, 0);
            this.ucMiniTeeth1.Margin = new System.Windows.Forms.Padding(0);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(721, 150);
            this.ucMiniTeeth1.TabIndex = 1187;
            this.ucMiniTeeth1.Tooth1 = "";
            this.ucMiniTeeth1.Tooth2 = "";
            this.ucMiniTeeth1.Tooth3 = "";
            this.ucMiniTeeth1.Tooth4 = "";
            this.ucMiniTeeth1.ToothPlan1 = null;
            this.ucMiniTeeth1.ToothPlan2 = null;
            this.ucMiniTeeth1.ToothPlan3 = null;
            this.ucMiniTeeth1.ToothPlan4 = null;
            this.ucMiniTeeth1.TreatDoctor = null;
            this.ucMiniTeeth1.TreatPlanStatus = null;
            this.ucMiniTeeth1.TreatPlanStatusMode = false;
            this.ucMiniTeeth1.UseTeethStateChangeMenu = true;
            // 
            // ucNext
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ucMiniTeeth1);
            this.Name = "ucNext";
            this.Size = new System.Drawing.Size(721, 700);
            this.Load += new System.EventHandler(this.ucNext_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listTreatKind)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTerm.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ListBoxControl listTreatKind;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LookUpEdit cboTerm;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ucCombo cboDuration;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ucDoctorCombo cboDoctor;
        private DevExpress.XtraEditors.SimpleButton btnCallApp;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private iProCloud.iProControl.ComControl.ucRichText txtMemo;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btnTablet;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private ucMiniTeeth ucMiniTeeth1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.SimpleButton btnMakeTxNote;
    }
}
