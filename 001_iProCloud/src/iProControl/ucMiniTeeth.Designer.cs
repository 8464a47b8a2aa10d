namespace iProCloud.iProControl
{
    partial class ucMiniTeeth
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMiniTeeth));
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.CmsTeethOption = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.일반ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.임플란트ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.발치ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.파닉ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTeethRect = new iProCloud.iProControl.DoubleBufferPanel();
            this.ChkNonImpFlag = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.CmsTeethOption.SuspendLayout();
            this.pnlTeethRect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNonImpFlag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection1.Add("18", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.18"))));
            this.svgImageCollection1.Add("18_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.18_"))));
            this.svgImageCollection1.Add("17", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.17"))));
            this.svgImageCollection1.Add("17_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.17_"))));
            this.svgImageCollection1.Add("16", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.16"))));
            this.svgImageCollection1.Add("16_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.16_"))));
            this.svgImageCollection1.Add("15", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.15"))));
            this.svgImageCollection1.Add("15_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.15_"))));
            this.svgImageCollection1.Add("14", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.14"))));
            this.svgImageCollection1.Add("14_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.14_"))));
            this.svgImageCollection1.Add("13", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.13"))));
            this.svgImageCollection1.Add("13_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.13_"))));
            this.svgImageCollection1.Add("12", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.12"))));
            this.svgImageCollection1.Add("12_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.12_"))));
            this.svgImageCollection1.Add("11", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.11"))));
            this.svgImageCollection1.Add("11_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.11_"))));
            this.svgImageCollection1.Add("21", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.21"))));
            this.svgImageCollection1.Add("21_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.21_"))));
            this.svgImageCollection1.Add("22", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.22"))));
            this.svgImageCollection1.Add("22_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.22_"))));
            this.svgImageCollection1.Add("23", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.23"))));
            this.svgImageCollection1.Add("23_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.23_"))));
            this.svgImageCollection1.Add("24", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.24"))));
            this.svgImageCollection1.Add("24_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.24_"))));
            this.svgImageCollection1.Add("25", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.25"))));
            this.svgImageCollection1.Add("25_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.25_"))));
            this.svgImageCollection1.Add("26", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.26"))));
            this.svgImageCollection1.Add("26_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.26_"))));
            this.svgImageCollection1.Add("27", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.27"))));
            this.svgImageCollection1.Add("27_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.27_"))));
            this.svgImageCollection1.Add("28", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.28"))));
            this.svgImageCollection1.Add("28_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.28_"))));
            this.svgImageCollection1.Add("48", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.48"))));
            this.svgImageCollection1.Add("48_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.48_"))));
            this.svgImageCollection1.Add("47", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.47"))));
            this.svgImageCollection1.Add("47_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.47_"))));
            this.svgImageCollection1.Add("46", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.46"))));
            this.svgImageCollection1.Add("46_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.46_"))));
            this.svgImageCollection1.Add("45", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.45"))));
            this.svgImageCollection1.Add("45_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.45_"))));
            this.svgImageCollection1.Add("44", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.44"))));
            this.svgImageCollection1.Add("44_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.44_"))));
            this.svgImageCollection1.Add("43", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.43"))));
            this.svgImageCollection1.Add("43_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.43_"))));
            this.svgImageCollection1.Add("42", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.42"))));
            this.svgImageCollection1.Add("42_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.42_"))));
            this.svgImageCollection1.Add("41", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.41"))));
            this.svgImageCollection1.Add("41_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.41_"))));
            this.svgImageCollection1.Add("31", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.31"))));
            this.svgImageCollection1.Add("31_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.31_"))));
            this.svgImageCollection1.Add("32", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.32"))));
            this.svgImageCollection1.Add("32_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.32_"))));
            this.svgImageCollection1.Add("33", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.33"))));
            this.svgImageCollection1.Add("33_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.33_"))));
            this.svgImageCollection1.Add("34", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.34"))));
            this.svgImageCollection1.Add("34_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.34_"))));
            this.svgImageCollection1.Add("35", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.35"))));
            this.svgImageCollection1.Add("35_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.35_"))));
            this.svgImageCollection1.Add("36", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.36"))));
            this.svgImageCollection1.Add("36_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.36_"))));
            this.svgImageCollection1.Add("37", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.37"))));
            this.svgImageCollection1.Add("37_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.37_"))));
            this.svgImageCollection1.Add("38", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.38"))));
            this.svgImageCollection1.Add("38_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.38_"))));
            this.svgImageCollection1.Add("55", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.55"))));
            this.svgImageCollection1.Add("55_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.55_"))));
            this.svgImageCollection1.Add("54", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.54"))));
            this.svgImageCollection1.Add("54_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.54_"))));
            this.svgImageCollection1.Add("53", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.53"))));
            this.svgImageCollection1.Add("53_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.53_"))));
            this.svgImageCollection1.Add("52", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.52"))));
            this.svgImageCollection1.Add("52_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.52_"))));
            this.svgImageCollection1.Add("51", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.51"))));
            this.svgImageCollection1.Add("51_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.51_"))));
            this.svgImageCollection1.Add("61", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.61"))));
            this.svgImageCollection1.Add("61_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.61_"))));
            this.svgImageCollection1.Add("62", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.62"))));
            this.svgImageCollection1.Add("62_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.62_"))));
            this.svgImageCollection1.Add("63", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.63"))));
            this.svgImageCollection1.Add("63_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.63_"))));
            this.svgImageCollection1.Add("64", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.64"))));
            this.svgImageCollection1.Add("64_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.64_"))));
            this.svgImageCollection1.Add("65", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.65"))));
            this.svgImageCollection1.Add("65_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.65_"))));
            this.svgImageCollection1.Add("85", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.85"))));
            this.svgImageCollection1.Add("85_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.85_"))));
            this.svgImageCollection1.Add("84", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.84"))));
            this.svgImageCollection1.Add("84_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.84_"))));
            this.svgImageCollection1.Add("83", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.83"))));
            this.svgImageCollection1.Add("83_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.83_"))));
            this.svgImageCollection1.Add("82", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.82"))));
            this.svgImageCollection1.Add("82_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.82_"))));
            this.svgImageCollection1.Add("81", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.81"))));
            this.svgImageCollection1.Add("81_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.81_"))));
            this.svgImageCollection1.Add("71", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.71"))));
            this.svgImageCollection1.Add("71_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.71_"))));
            this.svgImageCollection1.Add("72", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.72"))));
            this.svgImageCollection1.Add("72_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.72_"))));
            this.svgImageCollection1.Add("73", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.73"))));
            this.svgImageCollection1.Add("73_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.73_"))));
            this.svgImageCollection1.Add("74", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.74"))));
            this.svgImageCollection1.Add("74_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.74_"))));
            this.svgImageCollection1.Add("75", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.75"))));
            this.svgImageCollection1.Add("75_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.75_"))));
            // 
            // CmsTeethOption
            // 
            this.CmsTeethOption.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.일반ToolStripMenuItem,
            this.임플란트ToolStripMenuItem,
            this.발치ToolStripMenuItem,
            this.파닉ToolStripMenuItem,
            this.toolStripSeparator1,
            this.tsmSetting});
            this.CmsTeethOption.Name = "CmsTeethOption";
            this.CmsTeethOption.Size = new System.Drawing.Size(181, 152);
            this.CmsTeethOption.Opening += new System.ComponentModel.CancelEventHandler(this.CmsTeethOption_Opening);
            // 
            // 일반ToolStripMenuItem
            // 
            this.일반ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.일반ToolStripMenuItem.Name = "일반ToolStripMenuItem";
            this.일반ToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.일반ToolStripMenuItem.Tag = "N";
            this.일반ToolStripMenuItem.Text = "일반";
            // 
            // 임플란트ToolStripMenuItem
            // 
            this.임플란트ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.임플란트ToolStripMenuItem.Name = "임플란트ToolStripMenuItem";
            this.임플란트ToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.임플란트ToolStripMenuItem.Tag = "I";
            this.임플란트ToolStripMenuItem.Text = "임플란트";
            // 
            // 발치ToolStripMenuItem
            // 
            this.발치ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.발치ToolStripMenuItem.Name = "발치ToolStripMenuItem";
            this.발치ToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.발치ToolStripMenuItem.Tag = "E";
            this.발치ToolStripMenuItem.Text = "발치";
            // 
            // 파닉ToolStripMenuItem
            // 
            this.파닉ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.파닉ToolStripMenuItem.Name = "파닉ToolStripMenuItem";
            this.파닉ToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.파닉ToolStripMenuItem.Tag = "P";
            this.파닉ToolStripMenuItem.Text = "파닉";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // tsmSetting
            // 
            this.tsmSetting.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.tsmSetting.Name = "tsmSetting";
            this.tsmSetting.Size = new System.Drawing.Size(180, 24);
            this.tsmSetting.Text = "치아보기설정";
            this.tsmSetting.Click += new System.EventHandler(this.tsmSetting_Click);
            // 
            // pnlTeethRect
            // 
            this.pnlTeethRect.Controls.Add(this.ChkNonImpFlag);
            this.pnlTeethRect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTeethRect.Location = new System.Drawing.Point(0, 0);
            this.pnlTeethRect.Name = "pnlTeethRect";
            this.pnlTeethRect.Size = new System.Drawing.Size(500, 150);
            this.pnlTeethRect.TabIndex = 0;
            this.pnlTeethRect.Paint += new System.Windows.Forms.PaintEventHandler(this.ucMiniTeeth_Paint);
            this.pnlTeethRect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucMiniTeeth_MouseDown);
            this.pnlTeethRect.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucMiniTeeth_MouseMove);
            this.pnlTeethRect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucMiniTeeth_MouseUp);
            this.pnlTeethRect.Resize += new System.EventHandler(this.pnlTeethRect_Resize);
            // 
            // ChkNonImpFlag
            // 
            this.ChkNonImpFlag.Location = new System.Drawing.Point(471, 124);
            this.ChkNonImpFlag.Name = "ChkNonImpFlag";
            this.ChkNonImpFlag.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.ChkNonImpFlag.Properties.Appearance.Options.UseFont = true;
            this.ChkNonImpFlag.Properties.Caption = "!";
            this.ChkNonImpFlag.Size = new System.Drawing.Size(25, 24);
            this.ChkNonImpFlag.TabIndex = 3;
            this.ChkNonImpFlag.ToolTip = "현재 처치가 비급여 임플란트의 처치인 경우 체크합니다.";
            this.ChkNonImpFlag.CheckedChanged += new System.EventHandler(this.ChkNonImpFlag_CheckedChanged);
            this.ChkNonImpFlag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChkNonImpFlag_MouseUp);
            // 
            // ucMiniTeeth
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlTeethRect);
            this.Name = "ucMiniTeeth";
            this.Size = new System.Drawing.Size(500, 150);
            this.Load += new System.EventHandler(this.ucMiniTeeth_Load);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.CmsTeethOption.ResumeLayout(false);
            this.pnlTeethRect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkNonImpFlag.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private iProControl.DoubleBufferPanel pnlTeethRect;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private System.Windows.Forms.ContextMenuStrip CmsTeethOption;
        private System.Windows.Forms.ToolStripMenuItem 일반ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 임플란트ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 발치ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 파닉ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmSetting;
        private DevExpress.XtraEditors.CheckEdit ChkNonImpFlag;
    }
}
