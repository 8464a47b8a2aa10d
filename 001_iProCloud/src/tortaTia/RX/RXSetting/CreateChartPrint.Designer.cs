namespace iProCloud.RX.RXSetting
{
    partial class CreateChartPrint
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
            this.pnlMenu = new DevExpress.XtraEditors.PanelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnFont = new iProCloud.iProControl.ComControl.IButton();
            this.chkVisible = new DevExpress.XtraEditors.CheckEdit();
            this.spinYPoint = new DevExpress.XtraEditors.SpinEdit();
            this.spinXPoint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkBottom = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.plContents = new DevExpress.XtraEditors.PanelControl();
            this.pnlButton = new DevExpress.XtraEditors.PanelControl();
            this.btnImport = new iProCloud.iProControl.ComControl.IButton();
            this.btnExport = new iProCloud.iProControl.ComControl.IButton();
            this.btnPreview = new iProCloud.iProControl.ComControl.IButton();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMenu)).BeginInit();
            this.pnlMenu.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinYPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinXPoint.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plContents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.pnlMenu.Appearance.Options.UseBackColor = true;
            this.pnlMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMenu.Controls.Add(this.groupBox2);
            this.pnlMenu.Controls.Add(this.groupBox1);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(896, 117);
            this.pnlMenu.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnFont);
            this.groupBox2.Controls.Add(this.chkVisible);
            this.groupBox2.Controls.Add(this.spinYPoint);
            this.groupBox2.Controls.Add(this.spinXPoint);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(545, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(332, 104);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "항목 설정";
            // 
            // btnFont
            // 
            this.btnFont.BackColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.btnFont.FlatAppearance.BorderSize = 0;
            this.btnFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFont.ForeColor = System.Drawing.Color.White;
            this.btnFont.Location = new System.Drawing.Point(207, 27);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(109, 39);
            this.btnFont.TabIndex = 2;
            this.btnFont.Text = "폰트";
            this.btnFont.UseVisualStyleBackColor = false;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // chkVisible
            // 
            this.chkVisible.Location = new System.Drawing.Point(224, 63);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkVisible.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkVisible.Properties.Appearance.Options.UseFont = true;
            this.chkVisible.Properties.Appearance.Options.UseForeColor = true;
            this.chkVisible.Properties.Caption = "보이기";
            this.chkVisible.Size = new System.Drawing.Size(93, 24);
            this.chkVisible.TabIndex = 1;
            this.chkVisible.CheckedChanged += new System.EventHandler(this.chkVisible_CheckedChanged);
            // 
            // spinYPoint
            // 
            this.spinYPoint.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinYPoint.Location = new System.Drawing.Point(93, 63);
            this.spinYPoint.Name = "spinYPoint";
            this.spinYPoint.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.spinYPoint.Properties.Appearance.Options.UseFont = true;
            this.spinYPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinYPoint.Size = new System.Drawing.Size(69, 24);
            this.spinYPoint.TabIndex = 0;
            this.spinYPoint.ValueChanged += new System.EventHandler(this.spinYPoint_ValueChanged);
            // 
            // spinXPoint
            // 
            this.spinXPoint.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinXPoint.Location = new System.Drawing.Point(93, 31);
            this.spinXPoint.Name = "spinXPoint";
            this.spinXPoint.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.spinXPoint.Properties.Appearance.Options.UseFont = true;
            this.spinXPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinXPoint.Size = new System.Drawing.Size(69, 24);
            this.spinXPoint.TabIndex = 0;
            this.spinXPoint.ValueChanged += new System.EventHandler(this.spinXPoint_ValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(19, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 20);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Y (세로)";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(19, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "X (가로)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkBottom);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(5, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(535, 104);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "전체 설정";
            // 
            // chkBottom
            // 
            this.chkBottom.Location = new System.Drawing.Point(17, 33);
            this.chkBottom.Name = "chkBottom";
            this.chkBottom.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkBottom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkBottom.Properties.Appearance.Options.UseFont = true;
            this.chkBottom.Properties.Appearance.Options.UseForeColor = true;
            this.chkBottom.Properties.Caption = "아래방향으로 출력";
            this.chkBottom.Size = new System.Drawing.Size(194, 24);
            this.chkBottom.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(17, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(397, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "※가로 사이즈는 실제 A4 용지의 가로 사이즈와 동일합니다";
            // 
            // plContents
            // 
            this.plContents.Dock = System.Windows.Forms.DockStyle.Left;
            this.plContents.Location = new System.Drawing.Point(0, 117);
            this.plContents.Name = "plContents";
            this.plContents.Size = new System.Drawing.Size(786, 497);
            this.plContents.TabIndex = 1;
            // 
            // pnlButton
            // 
            this.pnlButton.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.pnlButton.Appearance.Options.UseBackColor = true;
            this.pnlButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlButton.Controls.Add(this.btnImport);
            this.pnlButton.Controls.Add(this.btnExport);
            this.pnlButton.Controls.Add(this.btnPreview);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 614);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(896, 83);
            this.pnlButton.TabIndex = 2;
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnImport.FlatAppearance.BorderSize = 0;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.ForeColor = System.Drawing.Color.White;
            this.btnImport.Location = new System.Drawing.Point(12, 21);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(114, 40);
            this.btnImport.TabIndex = 1206;
            this.btnImport.Text = "가져오기";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(796, 21);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 40);
            this.btnExport.TabIndex = 1204;
            this.btnExport.Text = "저장";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.ForeColor = System.Drawing.Color.White;
            this.btnPreview.Location = new System.Drawing.Point(671, 21);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(114, 40);
            this.btnPreview.TabIndex = 1203;
            this.btnPreview.Text = "미리보기";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(786, 117);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(110, 497);
            this.panelControl1.TabIndex = 3;
            // 
            // CreateChartPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 697);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.plContents);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlMenu);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateChartPrint";
            this.Text = "차트출력설정";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMenu)).EndInit();
            this.pnlMenu.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinYPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinXPoint.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plContents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMenu;
        private DevExpress.XtraEditors.PanelControl plContents;
        private DevExpress.XtraEditors.PanelControl pnlButton;
        private iProCloud.iProControl.ComControl.IButton btnImport;
        private iProCloud.iProControl.ComControl.IButton btnExport;
        private iProCloud.iProControl.ComControl.IButton btnPreview;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SpinEdit spinXPoint;
        private DevExpress.XtraEditors.CheckEdit chkBottom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinYPoint;
        private DevExpress.XtraEditors.CheckEdit chkVisible;
        private iProCloud.iProControl.ComControl.IButton btnFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
