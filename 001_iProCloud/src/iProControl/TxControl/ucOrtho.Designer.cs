namespace iProCloud.iProControl.TxControl
{
    partial class ucOrtho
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
            this.listTreatKind = new DevExpress.XtraEditors.ListBoxControl();
            this.ucMiniTeeth1 = new ucMiniTeeth();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtMemo = new iProCloud.iProControl.ComControl.ucRichText();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listTreatKind
            // 
            this.listTreatKind.Dock = System.Windows.Forms.DockStyle.Top;
            this.listTreatKind.MultiColumn = true;
            this.listTreatKind.Name = "listTreatKind";
            this.listTreatKind.Size = new System.Drawing.Size(721, 27);
            this.listTreatKind.SelectedIndexChanged += new System.EventHandler(this.listTreatKind_SelectedIndexChanged);
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.Size = new System.Drawing.Size(721, 150);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtMemo);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(721, 130);
            // 
            // txtMemo
            // 
            this.txtMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMemo.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtMemo.Name = "txtMemo";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 130);
            this.btnSave.Text = "저장(F8)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            // 
            // ucOrtho
            // 
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucMiniTeeth1);
            this.Controls.Add(this.listTreatKind);
            this.Name = "ucOrtho";
            this.Size = new System.Drawing.Size(721, 700);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl listTreatKind;
        private ucMiniTeeth ucMiniTeeth1;
        private System.Windows.Forms.Panel panel1;
        private iProCloud.iProControl.ComControl.ucRichText txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
    }
}
