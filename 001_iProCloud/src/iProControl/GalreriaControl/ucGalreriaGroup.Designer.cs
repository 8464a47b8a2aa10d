namespace iProCloud.iProControl.GalreriaControl
{
    partial class ucGalreriaGroup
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGalreriaGroup));
            this.panel1 = new System.Windows.Forms.Panel();
            this.TreatInfo = new GALRERIA_TreatInfo();
            this.pnlPrice = new System.Windows.Forms.Panel();
            this.btnReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.lblInsSelfPrice = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTreatPrice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TreatDetail = new GALRERIA_TreatDetail();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.galreRia_Bundle1 = new GALRERIA_Bundle();
            this.ucMiniTeeth1 = new ucMiniTeeth();
            this.panel1.SuspendLayout();
            this.pnlPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TreatInfo);
            this.panel1.Controls.Add(this.pnlPrice);
            this.panel1.Controls.Add(this.TreatDetail);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(13, 15, 13, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 365);
            this.panel1.TabIndex = 4;
            // 
            // TreatInfo
            // 
            this.TreatInfo.BackColor = System.Drawing.Color.White;
            this.TreatInfo.DisabledFlag = false;
            this.TreatInfo.ExaminationFlag = false;
            this.TreatInfo.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TreatInfo.Location = new System.Drawing.Point(0, 0);
            this.TreatInfo.Margin = new System.Windows.Forms.Padding(13, 15, 13, 15);
            this.TreatInfo.MediInfo = "";
            this.TreatInfo.Name = "TreatInfo";
            this.TreatInfo.NightTreatTime = "";
            this.TreatInfo.PatientInfo = null;
            this.TreatInfo.PregnentFlag = false;
            this.TreatInfo.SatGasan = 0;
            this.TreatInfo.Size = new System.Drawing.Size(400, 159);
            this.TreatInfo.TabIndex = 6;
            this.TreatInfo.TreatComplete = "";
            this.TreatInfo.TreatDate = "";
            this.TreatInfo.TreatDiv = "";
            this.TreatInfo.TreatFee = 0;
            this.TreatInfo.TreatFeeCode = "";
            this.TreatInfo.TxMode = true;
            this.TreatInfo.UnionGubun = null;
            this.TreatInfo.UnionType = "";
            // 
            // pnlPrice
            // 
            this.pnlPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPrice.BackColor = System.Drawing.Color.White;
            this.pnlPrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlPrice.Controls.Add(this.btnReceipt);
            this.pnlPrice.Controls.Add(this.lblInsSelfPrice);
            this.pnlPrice.Controls.Add(this.label3);
            this.pnlPrice.Controls.Add(this.lblTreatPrice);
            this.pnlPrice.Controls.Add(this.label1);
            this.pnlPrice.Location = new System.Drawing.Point(400, 331);
            this.pnlPrice.Margin = new System.Windows.Forms.Padding(13, 15, 13, 15);
            this.pnlPrice.Name = "pnlPrice";
            this.pnlPrice.Size = new System.Drawing.Size(398, 32);
            this.pnlPrice.TabIndex = 0;
            // 
            // btnReceipt
            // 
            this.btnReceipt.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnReceipt.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnReceipt.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReceipt.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReceipt.Appearance.Options.UseBackColor = true;
            this.btnReceipt.Appearance.Options.UseBorderColor = true;
            this.btnReceipt.Appearance.Options.UseFont = true;
            this.btnReceipt.Appearance.Options.UseForeColor = true;
            this.btnReceipt.Appearance.Options.UseTextOptions = true;
            this.btnReceipt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReceipt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnReceipt.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnReceipt.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReceipt.Location = new System.Drawing.Point(306, 0);
            this.btnReceipt.Margin = new System.Windows.Forms.Padding(4);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(92, 32);
            this.btnReceipt.TabIndex = 1221;
            this.btnReceipt.Text = "수납";
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // 
            // lblInsSelfPrice
            // 
            this.lblInsSelfPrice.BackColor = System.Drawing.Color.White;
            this.lblInsSelfPrice.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInsSelfPrice.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblInsSelfPrice.ForeColor = System.Drawing.Color.Black;
            this.lblInsSelfPrice.Location = new System.Drawing.Point(227, 0);
            this.lblInsSelfPrice.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblInsSelfPrice.Name = "lblInsSelfPrice";
            this.lblInsSelfPrice.Padding = new System.Windows.Forms.Padding(6, 7, 0, 7);
            this.lblInsSelfPrice.Size = new System.Drawing.Size(77, 32);
            this.lblInsSelfPrice.TabIndex = 1220;
            this.lblInsSelfPrice.Tag = "";
            this.lblInsSelfPrice.Text = "0";
            this.lblInsSelfPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(148, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(6, 7, 0, 7);
            this.label3.Size = new System.Drawing.Size(79, 31);
            this.label3.TabIndex = 1218;
            this.label3.Text = "본인부담금";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTreatPrice
            // 
            this.lblTreatPrice.BackColor = System.Drawing.Color.White;
            this.lblTreatPrice.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTreatPrice.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTreatPrice.ForeColor = System.Drawing.Color.Black;
            this.lblTreatPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTreatPrice.Location = new System.Drawing.Point(71, 0);
            this.lblTreatPrice.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblTreatPrice.Name = "lblTreatPrice";
            this.lblTreatPrice.Padding = new System.Windows.Forms.Padding(6, 7, 0, 7);
            this.lblTreatPrice.Size = new System.Drawing.Size(77, 32);
            this.lblTreatPrice.TabIndex = 1219;
            this.lblTreatPrice.Tag = "";
            this.lblTreatPrice.Text = "0";
            this.lblTreatPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(6, 7, 0, 7);
            this.label1.Size = new System.Drawing.Size(71, 31);
            this.label1.TabIndex = 1217;
            this.label1.Text = "총진료비 ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TreatDetail
            // 
            this.TreatDetail.AddTreat = false;
            this.TreatDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreatDetail.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.TreatDetail.Location = new System.Drawing.Point(0, 0);
            this.TreatDetail.Margin = new System.Windows.Forms.Padding(13, 15, 13, 15);
            this.TreatDetail.Name = "TreatDetail";
            this.TreatDetail.Num = "1";
            this.TreatDetail.Size = new System.Drawing.Size(800, 365);
            this.TreatDetail.TabIndex = 5;
            this.TreatDetail.ToothNum = "";
            this.TreatDetail.TreatCode = "";
            this.TreatDetail.TreatDate = "";
            this.TreatDetail.UnionGubun = null;
            this.TreatDetail.UnionType = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 150);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.galreRia_Bundle1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(800, 537);
            this.splitContainer1.SplitterDistance = 168;
            this.splitContainer1.TabIndex = 6;
            // 
            // galreRia_Bundle1
            // 
            this.galreRia_Bundle1.btnColor = System.Drawing.Color.Empty;
            this.galreRia_Bundle1.btnTag = "";
            this.galreRia_Bundle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galreRia_Bundle1.Location = new System.Drawing.Point(0, 0);
            this.galreRia_Bundle1.Margin = new System.Windows.Forms.Padding(2);
            this.galreRia_Bundle1.Name = "galreRia_Bundle1";
            this.galreRia_Bundle1.Size = new System.Drawing.Size(800, 168);
            this.galreRia_Bundle1.StartPosition = 0;
            this.galreRia_Bundle1.SwhoSearch = true;
            this.galreRia_Bundle1.TabCnt = 0;
            this.galreRia_Bundle1.TabIndex = 0;
            this.galreRia_Bundle1.TxMode = true;
            this.galreRia_Bundle1.Resize += new System.EventHandler(this.galreRia_Bundle1_Resize);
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
            this.ucMiniTeeth1.Size = new System.Drawing.Size(800, 150);
            this.ucMiniTeeth1.TabIndex = 0;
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
            // 
            // ucGalreriaGroup
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 687);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ucMiniTeeth1);
            this.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucGalreriaGroup";
            this.Shown += new System.EventHandler(this.ucGalreriaGroup_Shown);
            this.Resize += new System.EventHandler(this.ucGalreriaGroup_Resize);
            this.panel1.ResumeLayout(false);
            this.pnlPrice.ResumeLayout(false);
            this.pnlPrice.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucMiniTeeth ucMiniTeeth1;
        private GALRERIA_Bundle galreRia_Bundle1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlPrice;
        private GALRERIA_TreatDetail TreatDetail;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GALRERIA_TreatInfo TreatInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblInsSelfPrice;
        private System.Windows.Forms.Label lblTreatPrice;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnReceipt;
    }
}
