namespace iProCloud.iProControl
{
    partial class ucSelectTeeth
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSelectTeeth));
            this.메뉴_영구치8번제외 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_영구치8번포함 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_상악8번제외 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_하악8번제외 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.메뉴_유치전체 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_유치상악 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_유치하악 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.메뉴_선택해제 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_상악8번포함 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_하악8번포함 = new System.Windows.Forms.ToolStripMenuItem();
            this.세퍼1 = new System.Windows.Forms.ToolStripSeparator();
            this.메뉴_설정 = new System.Windows.Forms.ToolStripMenuItem();
            this.메뉴_치식변경 = new System.Windows.Forms.ToolStripMenuItem();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // 메뉴_영구치8번제외
            // 
            this.메뉴_영구치8번제외.Name = "메뉴_영구치8번제외";
            this.메뉴_영구치8번제외.Size = new System.Drawing.Size(236, 22);
            this.메뉴_영구치8번제외.Text = "영구치 전체 선택(8번 제외)";
            // 
            // 메뉴_영구치8번포함
            // 
            this.메뉴_영구치8번포함.Name = "메뉴_영구치8번포함";
            this.메뉴_영구치8번포함.Size = new System.Drawing.Size(236, 22);
            this.메뉴_영구치8번포함.Text = "영구치 전체 선택(8번 포함)";
            // 
            // 메뉴_상악8번제외
            // 
            this.메뉴_상악8번제외.Name = "메뉴_상악8번제외";
            this.메뉴_상악8번제외.Size = new System.Drawing.Size(236, 22);
            this.메뉴_상악8번제외.Text = "상악 선택(8번 제외)";
            // 
            // 메뉴_하악8번제외
            // 
            this.메뉴_하악8번제외.Name = "메뉴_하악8번제외";
            this.메뉴_하악8번제외.Size = new System.Drawing.Size(236, 22);
            this.메뉴_하악8번제외.Text = "하악 선택(8번 제외)";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(233, 6);
            // 
            // 메뉴_유치전체
            // 
            this.메뉴_유치전체.Name = "메뉴_유치전체";
            this.메뉴_유치전체.Size = new System.Drawing.Size(236, 22);
            this.메뉴_유치전체.Text = "유치 전체 선택";
            // 
            // 메뉴_유치상악
            // 
            this.메뉴_유치상악.Name = "메뉴_유치상악";
            this.메뉴_유치상악.Size = new System.Drawing.Size(236, 22);
            this.메뉴_유치상악.Text = "유치 상악 선택";
            // 
            // 메뉴_유치하악
            // 
            this.메뉴_유치하악.Name = "메뉴_유치하악";
            this.메뉴_유치하악.Size = new System.Drawing.Size(236, 22);
            this.메뉴_유치하악.Text = "유치 하악 선택";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(233, 6);
            // 
            // 메뉴_선택해제
            // 
            this.메뉴_선택해제.Name = "메뉴_선택해제";
            this.메뉴_선택해제.Size = new System.Drawing.Size(236, 22);
            this.메뉴_선택해제.Text = "선택 해제";
            // 
            // 메뉴_상악8번포함
            // 
            this.메뉴_상악8번포함.Name = "메뉴_상악8번포함";
            this.메뉴_상악8번포함.Size = new System.Drawing.Size(236, 22);
            this.메뉴_상악8번포함.Text = "상악 선택(8번 포함)";
            // 
            // 메뉴_하악8번포함
            // 
            this.메뉴_하악8번포함.Name = "메뉴_하악8번포함";
            this.메뉴_하악8번포함.Size = new System.Drawing.Size(236, 22);
            this.메뉴_하악8번포함.Text = "하악 선택(8번 포함)";
            // 
            // 세퍼1
            // 
            this.세퍼1.Name = "세퍼1";
            this.세퍼1.Size = new System.Drawing.Size(233, 6);
            // 
            // 메뉴_설정
            // 
            this.메뉴_설정.Name = "메뉴_설정";
            this.메뉴_설정.Size = new System.Drawing.Size(236, 22);
            this.메뉴_설정.Text = "치아번호 선택창 설정";
            // 
            // 메뉴_치식변경
            // 
            this.메뉴_치식변경.Name = "메뉴_치식변경";
            this.메뉴_치식변경.Size = new System.Drawing.Size(236, 22);
            this.메뉴_치식변경.Text = "치아번호 변경";
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection1.Add("11", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.11"))));
            this.svgImageCollection1.Add("11_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.11_"))));
            this.svgImageCollection1.Add("12", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.12"))));
            this.svgImageCollection1.Add("12_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.12_"))));
            this.svgImageCollection1.Add("13", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.13"))));
            this.svgImageCollection1.Add("13_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.13_"))));
            this.svgImageCollection1.Add("14", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.14"))));
            this.svgImageCollection1.Add("14_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.14_"))));
            this.svgImageCollection1.Add("15", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.15"))));
            this.svgImageCollection1.Add("15_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.15_"))));
            this.svgImageCollection1.Add("16", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.16"))));
            this.svgImageCollection1.Add("16_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.16_"))));
            this.svgImageCollection1.Add("17", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.17"))));
            this.svgImageCollection1.Add("17_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.17_"))));
            this.svgImageCollection1.Add("18", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.18"))));
            this.svgImageCollection1.Add("18_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.18_"))));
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
            this.svgImageCollection1.Add("41", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.41"))));
            this.svgImageCollection1.Add("41_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.41_"))));
            this.svgImageCollection1.Add("42", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.42"))));
            this.svgImageCollection1.Add("42_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.42_"))));
            this.svgImageCollection1.Add("43", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.43"))));
            this.svgImageCollection1.Add("43_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.43_"))));
            this.svgImageCollection1.Add("44", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.44"))));
            this.svgImageCollection1.Add("44_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.44_"))));
            this.svgImageCollection1.Add("45", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.45"))));
            this.svgImageCollection1.Add("45_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.45_"))));
            this.svgImageCollection1.Add("46", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.46"))));
            this.svgImageCollection1.Add("46_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.46_"))));
            this.svgImageCollection1.Add("47", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.47"))));
            this.svgImageCollection1.Add("47_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.47_"))));
            this.svgImageCollection1.Add("48", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.48"))));
            this.svgImageCollection1.Add("48_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.48_"))));
            this.svgImageCollection1.Add("51", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.51"))));
            this.svgImageCollection1.Add("51_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.51_"))));
            this.svgImageCollection1.Add("52", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.52"))));
            this.svgImageCollection1.Add("52_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.52_"))));
            this.svgImageCollection1.Add("53", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.53"))));
            this.svgImageCollection1.Add("53_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.53_"))));
            this.svgImageCollection1.Add("54", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.54"))));
            this.svgImageCollection1.Add("54_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.54_"))));
            this.svgImageCollection1.Add("55", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.55"))));
            this.svgImageCollection1.Add("55_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.55_"))));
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
            this.svgImageCollection1.Add("81", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.81"))));
            this.svgImageCollection1.Add("81_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.81_"))));
            this.svgImageCollection1.Add("82", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.82"))));
            this.svgImageCollection1.Add("82_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.82_"))));
            this.svgImageCollection1.Add("83", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.83"))));
            this.svgImageCollection1.Add("83_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.83_"))));
            this.svgImageCollection1.Add("84", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.84"))));
            this.svgImageCollection1.Add("84_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.84_"))));
            this.svgImageCollection1.Add("85", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.85"))));
            this.svgImageCollection1.Add("85_", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.85_"))));
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("맑은 고딕", 8F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(58, 26);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 19);
            this.button1.TabIndex = 0;
            this.button1.Text = "상악";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ucSelectTeeth
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.button1);
            this.DoubleBuffered = true;
            this.Name = "ucSelectTeeth";
            this.Size = new System.Drawing.Size(646, 160);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripMenuItem 메뉴_영구치8번제외;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_영구치8번포함;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_상악8번제외;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_하악8번제외;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_유치전체;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_유치상악;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_유치하악;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ContextMenuStrip 컨텍스트메뉴;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_선택해제;
        private System.Windows.Forms.ToolStripSeparator 세퍼1;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_설정;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_상악8번포함;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_하악8번포함;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_치식변경;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private System.Windows.Forms.Button button1;
    }
}
