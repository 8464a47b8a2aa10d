namespace iProCloud.TX.TXPopUp
{
    partial class CreateInkTablet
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
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.ucMiniTeeth1 = new iProCloud.iProControl.ucMiniTeeth();
            this.InkTablet = new iProCloud.iProControl.InkTabletControl.InkPadControl();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.FromArgb(64, 64, 85);
            this.pnlButton.Controls.Add(this.btnInsert);
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 830);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(798, 40);
            this.pnlButton.TabIndex = 14;
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnInsert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(559, 3);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(115, 33);
            this.btnInsert.TabIndex = 2;
            this.btnInsert.Text = "저장 [F8]";
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(678, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(115, 33);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.White;
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(0, 0);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(798, 138);
            this.ucMiniTeeth1.TabIndex = 15;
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
            this.ucMiniTeeth1.UseTeethStateChangeMenu = false;
            this.ucMiniTeeth1.Visible = false;
            // 
            // InkTablet
            // 
            this.InkTablet.Cursor = System.Windows.Forms.Cursors.Default;
            this.InkTablet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InkTablet.InkEnabled = true;
            this.InkTablet.Location = new System.Drawing.Point(0, 138);
            this.InkTablet.Name = "InkTablet";
            this.InkTablet.NoteImage = null;
            this.InkTablet.NoteImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.InkTablet.Size = new System.Drawing.Size(798, 692);
            this.InkTablet.TabIndex = 16;
            this.InkTablet.Tag = "state";
            this.InkTablet.ToolBarVisible = true;
            // 
            // CreateInkTablet
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(798, 870);
            this.Controls.Add(this.InkTablet);
            this.Controls.Add(this.ucMiniTeeth1);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateInkTablet";
            this.Text = "타블렛입력";
            this.Load += new System.EventHandler(this.CreateTablet_Load);
            this.Shown += new System.EventHandler(this.CreateTablet_Shown);
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnClose;
        private iProCloud.iProControl.ucMiniTeeth ucMiniTeeth1;
        public System.Windows.Forms.Button btnInsert;
        private iProCloud.iProControl.InkTabletControl.InkPadControl InkTablet;
    }
}
