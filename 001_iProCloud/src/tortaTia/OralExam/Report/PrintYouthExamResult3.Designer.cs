namespace iProCloud.OralExam.Report
{
    partial class PrintYouthExamResult3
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

        #region Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintYouthExamResult3));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlbl32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM181 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM182 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM183 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPicITEM173 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM172 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM171 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM15Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM15N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM14Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM14N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM13Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM13N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM12Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM12N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM11Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM11N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM10Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM10N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM183 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM181 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM182 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlblDoctor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM5Exam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM6Exam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM7Exam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM8Exam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM9Exam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblImprove = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblFollowup = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDiseaseConfirm = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl75 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl74 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl73 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl72 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl71 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl81 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl82 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl83 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl84 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl85 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl54 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl53 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl51 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl61 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl62 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl63 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl64 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlbl65 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblResultY = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLicense = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClinicNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSsn1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSsn2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYyyy = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMm = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDd = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlbl32,
            this.xrlbl31,
            this.xrlbl41,
            this.xrlbl42,
            this.xrlbl12,
            this.xrlbl11,
            this.xrlbl21,
            this.xrlbl22,
            this.xrlblITEM181,
            this.xrlblITEM182,
            this.xrlblITEM183,
            this.xrLabel1,
            this.xrlbl26,
            this.xrlbl16,
            this.xrlbl36,
            this.xrlbl46,
            this.xrPicITEM173,
            this.xrPicITEM172,
            this.xrPicITEM171,
            this.xrPicITEM15Y,
            this.xrPicITEM15N,
            this.xrPicITEM14Y,
            this.xrPicITEM14N,
            this.xrPicITEM13Y,
            this.xrPicITEM13N,
            this.xrPicITEM12Y,
            this.xrPicITEM12N,
            this.xrPicITEM11Y,
            this.xrPicITEM11N,
            this.xrPicITEM10Y,
            this.xrPicITEM10N,
            this.xrPicITEM183,
            this.xrPicITEM181,
            this.xrPicITEM182,
            this.xrlblDoctor,
            this.lblResultD,
            this.lblResultM,
            this.xrlblITEM9,
            this.xrlblITEM8,
            this.xrlblITEM7,
            this.xrlblITEM5,
            this.xrlblITEM6,
            this.xrlblITEM5Exam,
            this.xrlblITEM6Exam,
            this.xrlblITEM7Exam,
            this.xrlblITEM8Exam,
            this.xrlblITEM9Exam,
            this.xrlblITEM16,
            this.xrlblImprove,
            this.xrlblFollowup,
            this.xrlblDiseaseConfirm,
            this.xrlbl75,
            this.xrlbl74,
            this.xrlbl73,
            this.xrlbl72,
            this.xrlbl71,
            this.xrlbl81,
            this.xrlbl82,
            this.xrlbl83,
            this.xrlbl84,
            this.xrlbl85,
            this.xrlbl55,
            this.xrlbl54,
            this.xrlbl53,
            this.xrlbl52,
            this.xrlbl51,
            this.xrlbl61,
            this.xrlbl62,
            this.xrlbl63,
            this.xrlbl64,
            this.xrlbl65,
            this.lblResultY,
            this.lblLicense,
            this.lblClinicNo,
            this.lblName,
            this.lblSsn1,
            this.lblSsn2,
            this.lblYyyy,
            this.lblMm,
            this.lblDd,
            this.xrPictureBox1});
            this.Detail.HeightF = 1159.833F;
            this.Detail.Name = "Detail";
            // 
            // xrlbl32
            // 
            this.xrlbl32.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl32.LocationFloat = new DevExpress.Utils.PointFloat(185F, 570F);
            this.xrlbl32.Multiline = true;
            this.xrlbl32.Name = "xrlbl32";
            this.xrlbl32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl32.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl32.StylePriority.UseFont = false;
            this.xrlbl32.StylePriority.UseTextAlignment = false;
            this.xrlbl32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl31
            // 
            this.xrlbl31.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl31.LocationFloat = new DevExpress.Utils.PointFloat(166F, 578.7083F);
            this.xrlbl31.Multiline = true;
            this.xrlbl31.Name = "xrlbl31";
            this.xrlbl31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl31.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl31.StylePriority.UseFont = false;
            this.xrlbl31.StylePriority.UseTextAlignment = false;
            this.xrlbl31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl41
            // 
            this.xrlbl41.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl41.LocationFloat = new DevExpress.Utils.PointFloat(146F, 577F);
            this.xrlbl41.Multiline = true;
            this.xrlbl41.Name = "xrlbl41";
            this.xrlbl41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl41.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl41.StylePriority.UseFont = false;
            this.xrlbl41.StylePriority.UseTextAlignment = false;
            this.xrlbl41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl42
            // 
            this.xrlbl42.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl42.LocationFloat = new DevExpress.Utils.PointFloat(125F, 570F);
            this.xrlbl42.Multiline = true;
            this.xrlbl42.Name = "xrlbl42";
            this.xrlbl42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl42.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl42.StylePriority.UseFont = false;
            this.xrlbl42.StylePriority.UseTextAlignment = false;
            this.xrlbl42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl12
            // 
            this.xrlbl12.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl12.LocationFloat = new DevExpress.Utils.PointFloat(125F, 360F);
            this.xrlbl12.Multiline = true;
            this.xrlbl12.Name = "xrlbl12";
            this.xrlbl12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl12.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl12.StylePriority.UseFont = false;
            this.xrlbl12.StylePriority.UseTextAlignment = false;
            this.xrlbl12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl11
            // 
            this.xrlbl11.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl11.LocationFloat = new DevExpress.Utils.PointFloat(145F, 357F);
            this.xrlbl11.Multiline = true;
            this.xrlbl11.Name = "xrlbl11";
            this.xrlbl11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl11.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl11.StylePriority.UseFont = false;
            this.xrlbl11.StylePriority.UseTextAlignment = false;
            this.xrlbl11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl21
            // 
            this.xrlbl21.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl21.LocationFloat = new DevExpress.Utils.PointFloat(168F, 357F);
            this.xrlbl21.Multiline = true;
            this.xrlbl21.Name = "xrlbl21";
            this.xrlbl21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl21.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl21.StylePriority.UseFont = false;
            this.xrlbl21.StylePriority.UseTextAlignment = false;
            this.xrlbl21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl22
            // 
            this.xrlbl22.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl22.LocationFloat = new DevExpress.Utils.PointFloat(195F, 360F);
            this.xrlbl22.Multiline = true;
            this.xrlbl22.Name = "xrlbl22";
            this.xrlbl22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl22.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl22.StylePriority.UseFont = false;
            this.xrlbl22.StylePriority.UseTextAlignment = false;
            this.xrlbl22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblITEM181
            // 
            this.xrlblITEM181.BackColor = System.Drawing.Color.Tomato;
            this.xrlblITEM181.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM181.ForeColor = System.Drawing.Color.White;
            this.xrlblITEM181.LocationFloat = new DevExpress.Utils.PointFloat(174F, 689F);
            this.xrlblITEM181.Name = "xrlblITEM181";
            this.xrlblITEM181.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM181.SizeF = new System.Drawing.SizeF(71F, 23F);
            this.xrlblITEM181.StylePriority.UseBackColor = false;
            this.xrlblITEM181.StylePriority.UseFont = false;
            this.xrlblITEM181.StylePriority.UseForeColor = false;
            this.xrlblITEM181.StylePriority.UsePadding = false;
            this.xrlblITEM181.StylePriority.UseTextAlignment = false;
            this.xrlblITEM181.Text = "고위험";
            this.xrlblITEM181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM181.Visible = false;
            // 
            // xrlblITEM182
            // 
            this.xrlblITEM182.BackColor = System.Drawing.Color.Yellow;
            this.xrlblITEM182.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM182.ForeColor = System.Drawing.Color.Black;
            this.xrlblITEM182.LocationFloat = new DevExpress.Utils.PointFloat(247F, 689F);
            this.xrlblITEM182.Name = "xrlblITEM182";
            this.xrlblITEM182.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM182.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblITEM182.StylePriority.UseBackColor = false;
            this.xrlblITEM182.StylePriority.UseFont = false;
            this.xrlblITEM182.StylePriority.UseForeColor = false;
            this.xrlblITEM182.StylePriority.UsePadding = false;
            this.xrlblITEM182.StylePriority.UseTextAlignment = false;
            this.xrlblITEM182.Text = "중위험";
            this.xrlblITEM182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM182.Visible = false;
            // 
            // xrlblITEM183
            // 
            this.xrlblITEM183.BackColor = System.Drawing.Color.Green;
            this.xrlblITEM183.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM183.ForeColor = System.Drawing.Color.White;
            this.xrlblITEM183.LocationFloat = new DevExpress.Utils.PointFloat(319F, 689F);
            this.xrlblITEM183.Name = "xrlblITEM183";
            this.xrlblITEM183.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM183.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblITEM183.StylePriority.UseBackColor = false;
            this.xrlblITEM183.StylePriority.UseFont = false;
            this.xrlblITEM183.StylePriority.UseForeColor = false;
            this.xrlblITEM183.StylePriority.UsePadding = false;
            this.xrlblITEM183.StylePriority.UseTextAlignment = false;
            this.xrlblITEM183.Text = "저위험";
            this.xrlblITEM183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM183.Visible = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.White;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.White;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(166F, 680F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(230.96F, 35F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl26
            // 
            this.xrlbl26.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrlbl26.LocationFloat = new DevExpress.Utils.PointFloat(227F, 453F);
            this.xrlbl26.Multiline = true;
            this.xrlbl26.Name = "xrlbl26";
            this.xrlbl26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl26.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrlbl26.StylePriority.UseFont = false;
            this.xrlbl26.StylePriority.UseTextAlignment = false;
            this.xrlbl26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl16
            // 
            this.xrlbl16.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrlbl16.LocationFloat = new DevExpress.Utils.PointFloat(82F, 453F);
            this.xrlbl16.Multiline = true;
            this.xrlbl16.Name = "xrlbl16";
            this.xrlbl16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl16.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrlbl16.StylePriority.UseFont = false;
            this.xrlbl16.StylePriority.UseTextAlignment = false;
            this.xrlbl16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl36
            // 
            this.xrlbl36.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrlbl36.LocationFloat = new DevExpress.Utils.PointFloat(230F, 480F);
            this.xrlbl36.Multiline = true;
            this.xrlbl36.Name = "xrlbl36";
            this.xrlbl36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl36.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrlbl36.StylePriority.UseFont = false;
            this.xrlbl36.StylePriority.UseTextAlignment = false;
            this.xrlbl36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl46
            // 
            this.xrlbl46.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrlbl46.LocationFloat = new DevExpress.Utils.PointFloat(78F, 480F);
            this.xrlbl46.Multiline = true;
            this.xrlbl46.Name = "xrlbl46";
            this.xrlbl46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl46.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrlbl46.StylePriority.UseFont = false;
            this.xrlbl46.StylePriority.UseTextAlignment = false;
            this.xrlbl46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPicITEM173
            // 
            this.xrPicITEM173.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM173.ImageSource"));
            this.xrPicITEM173.LocationFloat = new DevExpress.Utils.PointFloat(448F, 537F);
            this.xrPicITEM173.Name = "xrPicITEM173";
            this.xrPicITEM173.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM173.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM173.Visible = false;
            // 
            // xrPicITEM172
            // 
            this.xrPicITEM172.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM172.ImageSource"));
            this.xrPicITEM172.LocationFloat = new DevExpress.Utils.PointFloat(384.96F, 537F);
            this.xrPicITEM172.Name = "xrPicITEM172";
            this.xrPicITEM172.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM172.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM172.Visible = false;
            // 
            // xrPicITEM171
            // 
            this.xrPicITEM171.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM171.ImageSource"));
            this.xrPicITEM171.LocationFloat = new DevExpress.Utils.PointFloat(326F, 537F);
            this.xrPicITEM171.Name = "xrPicITEM171";
            this.xrPicITEM171.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM171.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM171.Visible = false;
            // 
            // xrPicITEM15Y
            // 
            this.xrPicITEM15Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM15Y.ImageSource"));
            this.xrPicITEM15Y.LocationFloat = new DevExpress.Utils.PointFloat(557.67F, 495F);
            this.xrPicITEM15Y.Name = "xrPicITEM15Y";
            this.xrPicITEM15Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM15Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM15Y.Visible = false;
            // 
            // xrPicITEM15N
            // 
            this.xrPicITEM15N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM15N.ImageSource"));
            this.xrPicITEM15N.LocationFloat = new DevExpress.Utils.PointFloat(500F, 495F);
            this.xrPicITEM15N.Name = "xrPicITEM15N";
            this.xrPicITEM15N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM15N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM15N.Visible = false;
            // 
            // xrPicITEM14Y
            // 
            this.xrPicITEM14Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM14Y.ImageSource"));
            this.xrPicITEM14Y.LocationFloat = new DevExpress.Utils.PointFloat(557.67F, 475F);
            this.xrPicITEM14Y.Name = "xrPicITEM14Y";
            this.xrPicITEM14Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM14Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM14Y.Visible = false;
            // 
            // xrPicITEM14N
            // 
            this.xrPicITEM14N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM14N.ImageSource"));
            this.xrPicITEM14N.LocationFloat = new DevExpress.Utils.PointFloat(500F, 475F);
            this.xrPicITEM14N.Name = "xrPicITEM14N";
            this.xrPicITEM14N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM14N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM14N.Visible = false;
            // 
            // xrPicITEM13Y
            // 
            this.xrPicITEM13Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM13Y.ImageSource"));
            this.xrPicITEM13Y.LocationFloat = new DevExpress.Utils.PointFloat(557.67F, 455F);
            this.xrPicITEM13Y.Name = "xrPicITEM13Y";
            this.xrPicITEM13Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM13Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM13Y.Visible = false;
            // 
            // xrPicITEM13N
            // 
            this.xrPicITEM13N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM13N.ImageSource"));
            this.xrPicITEM13N.LocationFloat = new DevExpress.Utils.PointFloat(500F, 455F);
            this.xrPicITEM13N.Name = "xrPicITEM13N";
            this.xrPicITEM13N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM13N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM13N.Visible = false;
            // 
            // xrPicITEM12Y
            // 
            this.xrPicITEM12Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM12Y.ImageSource"));
            this.xrPicITEM12Y.LocationFloat = new DevExpress.Utils.PointFloat(557.67F, 435F);
            this.xrPicITEM12Y.Name = "xrPicITEM12Y";
            this.xrPicITEM12Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM12Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM12Y.Visible = false;
            // 
            // xrPicITEM12N
            // 
            this.xrPicITEM12N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM12N.ImageSource"));
            this.xrPicITEM12N.LocationFloat = new DevExpress.Utils.PointFloat(500F, 435F);
            this.xrPicITEM12N.Name = "xrPicITEM12N";
            this.xrPicITEM12N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM12N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM12N.Visible = false;
            // 
            // xrPicITEM11Y
            // 
            this.xrPicITEM11Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM11Y.ImageSource"));
            this.xrPicITEM11Y.LocationFloat = new DevExpress.Utils.PointFloat(557.67F, 413F);
            this.xrPicITEM11Y.Name = "xrPicITEM11Y";
            this.xrPicITEM11Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM11Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM11Y.Visible = false;
            // 
            // xrPicITEM11N
            // 
            this.xrPicITEM11N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM11N.ImageSource"));
            this.xrPicITEM11N.LocationFloat = new DevExpress.Utils.PointFloat(500F, 413F);
            this.xrPicITEM11N.Name = "xrPicITEM11N";
            this.xrPicITEM11N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM11N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM11N.Visible = false;
            // 
            // xrPicITEM10Y
            // 
            this.xrPicITEM10Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM10Y.ImageSource"));
            this.xrPicITEM10Y.LocationFloat = new DevExpress.Utils.PointFloat(557.67F, 355F);
            this.xrPicITEM10Y.Name = "xrPicITEM10Y";
            this.xrPicITEM10Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM10Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM10Y.Visible = false;
            // 
            // xrPicITEM10N
            // 
            this.xrPicITEM10N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM10N.ImageSource"));
            this.xrPicITEM10N.LocationFloat = new DevExpress.Utils.PointFloat(500F, 355F);
            this.xrPicITEM10N.Name = "xrPicITEM10N";
            this.xrPicITEM10N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM10N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM10N.Visible = false;
            // 
            // xrPicITEM183
            // 
            this.xrPicITEM183.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM183.ImageSource"));
            this.xrPicITEM183.LocationFloat = new DevExpress.Utils.PointFloat(209F, 151F);
            this.xrPicITEM183.Name = "xrPicITEM183";
            this.xrPicITEM183.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM183.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM183.Visible = false;
            // 
            // xrPicITEM181
            // 
            this.xrPicITEM181.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM181.ImageSource"));
            this.xrPicITEM181.LocationFloat = new DevExpress.Utils.PointFloat(103F, 151F);
            this.xrPicITEM181.Name = "xrPicITEM181";
            this.xrPicITEM181.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM181.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM181.Visible = false;
            // 
            // xrPicITEM182
            // 
            this.xrPicITEM182.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM182.ImageSource"));
            this.xrPicITEM182.LocationFloat = new DevExpress.Utils.PointFloat(155F, 151F);
            this.xrPicITEM182.Name = "xrPicITEM182";
            this.xrPicITEM182.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM182.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM182.Visible = false;
            // 
            // xrlblDoctor
            // 
            this.xrlblDoctor.Font = new DevExpress.Drawing.DXFont("굴림체", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(129)))});
            this.xrlblDoctor.LocationFloat = new DevExpress.Utils.PointFloat(461F, 1025F);
            this.xrlblDoctor.Name = "xrlblDoctor";
            this.xrlblDoctor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrlblDoctor.SizeF = new System.Drawing.SizeF(54.12497F, 19.99994F);
            this.xrlblDoctor.StylePriority.UseTextAlignment = false;
            this.xrlblDoctor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblResultD
            // 
            this.lblResultD.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.lblResultD.LocationFloat = new DevExpress.Utils.PointFloat(298F, 1025F);
            this.lblResultD.Name = "lblResultD";
            this.lblResultD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lblResultD.SizeF = new System.Drawing.SizeF(20F, 20F);
            this.lblResultD.StylePriority.UseFont = false;
            this.lblResultD.StylePriority.UseTextAlignment = false;
            this.lblResultD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblResultM
            // 
            this.lblResultM.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.lblResultM.LocationFloat = new DevExpress.Utils.PointFloat(270F, 1025F);
            this.lblResultM.Name = "lblResultM";
            this.lblResultM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lblResultM.SizeF = new System.Drawing.SizeF(20F, 20F);
            this.lblResultM.StylePriority.UseFont = false;
            this.lblResultM.StylePriority.UseTextAlignment = false;
            this.lblResultM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblITEM9
            // 
            this.xrlblITEM9.BackColor = System.Drawing.Color.Empty;
            this.xrlblITEM9.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM9.ForeColor = System.Drawing.Color.Green;
            this.xrlblITEM9.LocationFloat = new DevExpress.Utils.PointFloat(676.46F, 940F);
            this.xrlblITEM9.Name = "xrlblITEM9";
            this.xrlblITEM9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM9.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblITEM9.StylePriority.UseBackColor = false;
            this.xrlblITEM9.StylePriority.UseFont = false;
            this.xrlblITEM9.StylePriority.UseForeColor = false;
            this.xrlblITEM9.StylePriority.UsePadding = false;
            this.xrlblITEM9.StylePriority.UseTextAlignment = false;
            this.xrlblITEM9.Text = "안전";
            this.xrlblITEM9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM9.Visible = false;
            // 
            // xrlblITEM8
            // 
            this.xrlblITEM8.BackColor = System.Drawing.Color.Empty;
            this.xrlblITEM8.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM8.ForeColor = System.Drawing.Color.Green;
            this.xrlblITEM8.LocationFloat = new DevExpress.Utils.PointFloat(676.46F, 903F);
            this.xrlblITEM8.Name = "xrlblITEM8";
            this.xrlblITEM8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM8.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblITEM8.StylePriority.UseBackColor = false;
            this.xrlblITEM8.StylePriority.UseFont = false;
            this.xrlblITEM8.StylePriority.UseForeColor = false;
            this.xrlblITEM8.StylePriority.UsePadding = false;
            this.xrlblITEM8.StylePriority.UseTextAlignment = false;
            this.xrlblITEM8.Text = "안전";
            this.xrlblITEM8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM8.Visible = false;
            // 
            // xrlblITEM7
            // 
            this.xrlblITEM7.BackColor = System.Drawing.Color.Empty;
            this.xrlblITEM7.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM7.ForeColor = System.Drawing.Color.Green;
            this.xrlblITEM7.LocationFloat = new DevExpress.Utils.PointFloat(676.46F, 863F);
            this.xrlblITEM7.Name = "xrlblITEM7";
            this.xrlblITEM7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM7.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblITEM7.StylePriority.UseBackColor = false;
            this.xrlblITEM7.StylePriority.UseFont = false;
            this.xrlblITEM7.StylePriority.UseForeColor = false;
            this.xrlblITEM7.StylePriority.UsePadding = false;
            this.xrlblITEM7.StylePriority.UseTextAlignment = false;
            this.xrlblITEM7.Text = "안전";
            this.xrlblITEM7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM7.Visible = false;
            // 
            // xrlblITEM5
            // 
            this.xrlblITEM5.BackColor = System.Drawing.Color.Empty;
            this.xrlblITEM5.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM5.ForeColor = System.Drawing.Color.Green;
            this.xrlblITEM5.LocationFloat = new DevExpress.Utils.PointFloat(676.46F, 758.625F);
            this.xrlblITEM5.Name = "xrlblITEM5";
            this.xrlblITEM5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM5.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblITEM5.StylePriority.UseBackColor = false;
            this.xrlblITEM5.StylePriority.UseFont = false;
            this.xrlblITEM5.StylePriority.UseForeColor = false;
            this.xrlblITEM5.StylePriority.UsePadding = false;
            this.xrlblITEM5.StylePriority.UseTextAlignment = false;
            this.xrlblITEM5.Text = "안전";
            this.xrlblITEM5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM5.Visible = false;
            // 
            // xrlblITEM6
            // 
            this.xrlblITEM6.BackColor = System.Drawing.Color.Empty;
            this.xrlblITEM6.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM6.ForeColor = System.Drawing.Color.Green;
            this.xrlblITEM6.LocationFloat = new DevExpress.Utils.PointFloat(676.46F, 814.25F);
            this.xrlblITEM6.Name = "xrlblITEM6";
            this.xrlblITEM6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM6.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblITEM6.StylePriority.UseBackColor = false;
            this.xrlblITEM6.StylePriority.UseFont = false;
            this.xrlblITEM6.StylePriority.UseForeColor = false;
            this.xrlblITEM6.StylePriority.UsePadding = false;
            this.xrlblITEM6.StylePriority.UseTextAlignment = false;
            this.xrlblITEM6.Text = "안전";
            this.xrlblITEM6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM6.Visible = false;
            // 
            // xrlblITEM5Exam
            // 
            this.xrlblITEM5Exam.CanGrow = false;
            this.xrlblITEM5Exam.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrlblITEM5Exam.LocationFloat = new DevExpress.Utils.PointFloat(289F, 741F);
            this.xrlblITEM5Exam.Multiline = true;
            this.xrlblITEM5Exam.Name = "xrlblITEM5Exam";
            this.xrlblITEM5Exam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblITEM5Exam.SizeF = new System.Drawing.SizeF(186.04F, 55F);
            this.xrlblITEM5Exam.StylePriority.UseFont = false;
            this.xrlblITEM5Exam.StylePriority.UsePadding = false;
            this.xrlblITEM5Exam.StylePriority.UseTextAlignment = false;
            this.xrlblITEM5Exam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM6Exam
            // 
            this.xrlblITEM6Exam.CanGrow = false;
            this.xrlblITEM6Exam.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrlblITEM6Exam.LocationFloat = new DevExpress.Utils.PointFloat(289F, 800F);
            this.xrlblITEM6Exam.Multiline = true;
            this.xrlblITEM6Exam.Name = "xrlblITEM6Exam";
            this.xrlblITEM6Exam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblITEM6Exam.SizeF = new System.Drawing.SizeF(186.04F, 54F);
            this.xrlblITEM6Exam.StylePriority.UseFont = false;
            this.xrlblITEM6Exam.StylePriority.UsePadding = false;
            this.xrlblITEM6Exam.StylePriority.UseTextAlignment = false;
            this.xrlblITEM6Exam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM7Exam
            // 
            this.xrlblITEM7Exam.CanGrow = false;
            this.xrlblITEM7Exam.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrlblITEM7Exam.LocationFloat = new DevExpress.Utils.PointFloat(289F, 857F);
            this.xrlblITEM7Exam.Multiline = true;
            this.xrlblITEM7Exam.Name = "xrlblITEM7Exam";
            this.xrlblITEM7Exam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblITEM7Exam.SizeF = new System.Drawing.SizeF(186.0417F, 36.66669F);
            this.xrlblITEM7Exam.StylePriority.UseFont = false;
            this.xrlblITEM7Exam.StylePriority.UsePadding = false;
            this.xrlblITEM7Exam.StylePriority.UseTextAlignment = false;
            this.xrlblITEM7Exam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM8Exam
            // 
            this.xrlblITEM8Exam.CanGrow = false;
            this.xrlblITEM8Exam.Font = new DevExpress.Drawing.DXFont("돋움체", 7F);
            this.xrlblITEM8Exam.LocationFloat = new DevExpress.Utils.PointFloat(289F, 896F);
            this.xrlblITEM8Exam.Multiline = true;
            this.xrlblITEM8Exam.Name = "xrlblITEM8Exam";
            this.xrlblITEM8Exam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblITEM8Exam.SizeF = new System.Drawing.SizeF(186.04F, 37F);
            this.xrlblITEM8Exam.StylePriority.UseFont = false;
            this.xrlblITEM8Exam.StylePriority.UsePadding = false;
            this.xrlblITEM8Exam.StylePriority.UseTextAlignment = false;
            this.xrlblITEM8Exam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblITEM9Exam
            // 
            this.xrlblITEM9Exam.CanGrow = false;
            this.xrlblITEM9Exam.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrlblITEM9Exam.LocationFloat = new DevExpress.Utils.PointFloat(289F, 936F);
            this.xrlblITEM9Exam.Multiline = true;
            this.xrlblITEM9Exam.Name = "xrlblITEM9Exam";
            this.xrlblITEM9Exam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblITEM9Exam.SizeF = new System.Drawing.SizeF(186.0417F, 36.66669F);
            this.xrlblITEM9Exam.StylePriority.UseFont = false;
            this.xrlblITEM9Exam.StylePriority.UsePadding = false;
            this.xrlblITEM9Exam.StylePriority.UseTextAlignment = false;
            this.xrlblITEM9Exam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM16
            // 
            this.xrlblITEM16.CanGrow = false;
            this.xrlblITEM16.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.xrlblITEM16.LocationFloat = new DevExpress.Utils.PointFloat(326F, 577.7083F);
            this.xrlblITEM16.Multiline = true;
            this.xrlblITEM16.Name = "xrlblITEM16";
            this.xrlblITEM16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblITEM16.SizeF = new System.Drawing.SizeF(378.75F, 59.58337F);
            this.xrlblITEM16.StylePriority.UseFont = false;
            this.xrlblITEM16.StylePriority.UseTextAlignment = false;
            this.xrlblITEM16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblImprove
            // 
            this.xrlblImprove.CanGrow = false;
            this.xrlblImprove.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.xrlblImprove.LocationFloat = new DevExpress.Utils.PointFloat(530F, 233F);
            this.xrlblImprove.Multiline = true;
            this.xrlblImprove.Name = "xrlblImprove";
            this.xrlblImprove.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblImprove.SizeF = new System.Drawing.SizeF(235F, 70F);
            this.xrlblImprove.StylePriority.UseFont = false;
            this.xrlblImprove.StylePriority.UseTextAlignment = false;
            this.xrlblImprove.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblFollowup
            // 
            this.xrlblFollowup.CanGrow = false;
            this.xrlblFollowup.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.xrlblFollowup.LocationFloat = new DevExpress.Utils.PointFloat(278F, 233F);
            this.xrlblFollowup.Multiline = true;
            this.xrlblFollowup.Name = "xrlblFollowup";
            this.xrlblFollowup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblFollowup.SizeF = new System.Drawing.SizeF(238F, 70F);
            this.xrlblFollowup.StylePriority.UseFont = false;
            this.xrlblFollowup.StylePriority.UseTextAlignment = false;
            this.xrlblFollowup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblDiseaseConfirm
            // 
            this.xrlblDiseaseConfirm.CanGrow = false;
            this.xrlblDiseaseConfirm.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.xrlblDiseaseConfirm.LocationFloat = new DevExpress.Utils.PointFloat(17F, 233F);
            this.xrlblDiseaseConfirm.Multiline = true;
            this.xrlblDiseaseConfirm.Name = "xrlblDiseaseConfirm";
            this.xrlblDiseaseConfirm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDiseaseConfirm.SizeF = new System.Drawing.SizeF(250F, 70F);
            this.xrlblDiseaseConfirm.StylePriority.UseFont = false;
            this.xrlblDiseaseConfirm.StylePriority.UseTextAlignment = false;
            this.xrlblDiseaseConfirm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlbl75
            // 
            this.xrlbl75.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrlbl75.LocationFloat = new DevExpress.Utils.PointFloat(225F, 505F);
            this.xrlbl75.Multiline = true;
            this.xrlbl75.Name = "xrlbl75";
            this.xrlbl75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl75.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrlbl75.StylePriority.UseFont = false;
            this.xrlbl75.StylePriority.UseTextAlignment = false;
            this.xrlbl75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl74
            // 
            this.xrlbl74.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl74.LocationFloat = new DevExpress.Utils.PointFloat(210F, 529F);
            this.xrlbl74.Multiline = true;
            this.xrlbl74.Name = "xrlbl74";
            this.xrlbl74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl74.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl74.StylePriority.UseFont = false;
            this.xrlbl74.StylePriority.UseTextAlignment = false;
            this.xrlbl74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl73
            // 
            this.xrlbl73.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrlbl73.LocationFloat = new DevExpress.Utils.PointFloat(195F, 540F);
            this.xrlbl73.Multiline = true;
            this.xrlbl73.Name = "xrlbl73";
            this.xrlbl73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl73.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl73.StylePriority.UseFont = false;
            this.xrlbl73.StylePriority.UseTextAlignment = false;
            this.xrlbl73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl72
            // 
            this.xrlbl72.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl72.LocationFloat = new DevExpress.Utils.PointFloat(180F, 544F);
            this.xrlbl72.Multiline = true;
            this.xrlbl72.Name = "xrlbl72";
            this.xrlbl72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl72.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl72.StylePriority.UseFont = false;
            this.xrlbl72.StylePriority.UseTextAlignment = false;
            this.xrlbl72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl71
            // 
            this.xrlbl71.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl71.LocationFloat = new DevExpress.Utils.PointFloat(163F, 545F);
            this.xrlbl71.Multiline = true;
            this.xrlbl71.Name = "xrlbl71";
            this.xrlbl71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl71.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl71.StylePriority.UseFont = false;
            this.xrlbl71.StylePriority.UseTextAlignment = false;
            this.xrlbl71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl81
            // 
            this.xrlbl81.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl81.LocationFloat = new DevExpress.Utils.PointFloat(148F, 545F);
            this.xrlbl81.Multiline = true;
            this.xrlbl81.Name = "xrlbl81";
            this.xrlbl81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl81.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl81.StylePriority.UseFont = false;
            this.xrlbl81.StylePriority.UseTextAlignment = false;
            this.xrlbl81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl82
            // 
            this.xrlbl82.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl82.LocationFloat = new DevExpress.Utils.PointFloat(132F, 543F);
            this.xrlbl82.Multiline = true;
            this.xrlbl82.Name = "xrlbl82";
            this.xrlbl82.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl82.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl82.StylePriority.UseFont = false;
            this.xrlbl82.StylePriority.UseTextAlignment = false;
            this.xrlbl82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl83
            // 
            this.xrlbl83.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl83.LocationFloat = new DevExpress.Utils.PointFloat(115F, 537F);
            this.xrlbl83.Multiline = true;
            this.xrlbl83.Name = "xrlbl83";
            this.xrlbl83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl83.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl83.StylePriority.UseFont = false;
            this.xrlbl83.StylePriority.UseTextAlignment = false;
            this.xrlbl83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl84
            // 
            this.xrlbl84.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl84.LocationFloat = new DevExpress.Utils.PointFloat(99F, 526F);
            this.xrlbl84.Multiline = true;
            this.xrlbl84.Name = "xrlbl84";
            this.xrlbl84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl84.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl84.StylePriority.UseFont = false;
            this.xrlbl84.StylePriority.UseTextAlignment = false;
            this.xrlbl84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl85
            // 
            this.xrlbl85.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrlbl85.LocationFloat = new DevExpress.Utils.PointFloat(83F, 505F);
            this.xrlbl85.Multiline = true;
            this.xrlbl85.Name = "xrlbl85";
            this.xrlbl85.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl85.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrlbl85.StylePriority.UseFont = false;
            this.xrlbl85.StylePriority.UseTextAlignment = false;
            this.xrlbl85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl55
            // 
            this.xrlbl55.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrlbl55.LocationFloat = new DevExpress.Utils.PointFloat(82F, 433F);
            this.xrlbl55.Multiline = true;
            this.xrlbl55.Name = "xrlbl55";
            this.xrlbl55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl55.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrlbl55.StylePriority.UseFont = false;
            this.xrlbl55.StylePriority.UseTextAlignment = false;
            this.xrlbl55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl54
            // 
            this.xrlbl54.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl54.LocationFloat = new DevExpress.Utils.PointFloat(90F, 419F);
            this.xrlbl54.Multiline = true;
            this.xrlbl54.Name = "xrlbl54";
            this.xrlbl54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl54.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl54.StylePriority.UseFont = false;
            this.xrlbl54.StylePriority.UseTextAlignment = false;
            this.xrlbl54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl53
            // 
            this.xrlbl53.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl53.LocationFloat = new DevExpress.Utils.PointFloat(103F, 400F);
            this.xrlbl53.Multiline = true;
            this.xrlbl53.Name = "xrlbl53";
            this.xrlbl53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl53.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl53.StylePriority.UseFont = false;
            this.xrlbl53.StylePriority.UseTextAlignment = false;
            this.xrlbl53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl52
            // 
            this.xrlbl52.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl52.LocationFloat = new DevExpress.Utils.PointFloat(125F, 390F);
            this.xrlbl52.Multiline = true;
            this.xrlbl52.Name = "xrlbl52";
            this.xrlbl52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl52.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl52.StylePriority.UseFont = false;
            this.xrlbl52.StylePriority.UseTextAlignment = false;
            this.xrlbl52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl51
            // 
            this.xrlbl51.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl51.LocationFloat = new DevExpress.Utils.PointFloat(145F, 390F);
            this.xrlbl51.Multiline = true;
            this.xrlbl51.Name = "xrlbl51";
            this.xrlbl51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl51.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl51.StylePriority.UseFont = false;
            this.xrlbl51.StylePriority.UseTextAlignment = false;
            this.xrlbl51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl61
            // 
            this.xrlbl61.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl61.LocationFloat = new DevExpress.Utils.PointFloat(165F, 390F);
            this.xrlbl61.Multiline = true;
            this.xrlbl61.Name = "xrlbl61";
            this.xrlbl61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl61.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl61.StylePriority.UseFont = false;
            this.xrlbl61.StylePriority.UseTextAlignment = false;
            this.xrlbl61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl62
            // 
            this.xrlbl62.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl62.LocationFloat = new DevExpress.Utils.PointFloat(183F, 390F);
            this.xrlbl62.Multiline = true;
            this.xrlbl62.Name = "xrlbl62";
            this.xrlbl62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl62.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl62.StylePriority.UseFont = false;
            this.xrlbl62.StylePriority.UseTextAlignment = false;
            this.xrlbl62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl63
            // 
            this.xrlbl63.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl63.LocationFloat = new DevExpress.Utils.PointFloat(205F, 400F);
            this.xrlbl63.Multiline = true;
            this.xrlbl63.Name = "xrlbl63";
            this.xrlbl63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl63.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl63.StylePriority.UseFont = false;
            this.xrlbl63.StylePriority.UseTextAlignment = false;
            this.xrlbl63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl64
            // 
            this.xrlbl64.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlbl64.LocationFloat = new DevExpress.Utils.PointFloat(218F, 419F);
            this.xrlbl64.Multiline = true;
            this.xrlbl64.Name = "xrlbl64";
            this.xrlbl64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl64.SizeF = new System.Drawing.SizeF(14F, 14F);
            this.xrlbl64.StylePriority.UseFont = false;
            this.xrlbl64.StylePriority.UseTextAlignment = false;
            this.xrlbl64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlbl65
            // 
            this.xrlbl65.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            this.xrlbl65.LocationFloat = new DevExpress.Utils.PointFloat(227F, 433F);
            this.xrlbl65.Multiline = true;
            this.xrlbl65.Name = "xrlbl65";
            this.xrlbl65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlbl65.SizeF = new System.Drawing.SizeF(18F, 18F);
            this.xrlbl65.StylePriority.UseFont = false;
            this.xrlbl65.StylePriority.UseTextAlignment = false;
            this.xrlbl65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblResultY
            // 
            this.lblResultY.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.lblResultY.LocationFloat = new DevExpress.Utils.PointFloat(227F, 1025F);
            this.lblResultY.Name = "lblResultY";
            this.lblResultY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lblResultY.SizeF = new System.Drawing.SizeF(31.42F, 20F);
            this.lblResultY.StylePriority.UseFont = false;
            this.lblResultY.StylePriority.UseTextAlignment = false;
            this.lblResultY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblLicense
            // 
            this.lblLicense.Font = new DevExpress.Drawing.DXFont("굴림체", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(129)))});
            this.lblLicense.LocationFloat = new DevExpress.Utils.PointFloat(403.12F, 1025F);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lblLicense.SizeF = new System.Drawing.SizeF(40F, 20F);
            this.lblLicense.StylePriority.UseTextAlignment = false;
            this.lblLicense.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblClinicNo
            // 
            this.lblClinicNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.lblClinicNo.LocationFloat = new DevExpress.Utils.PointFloat(601.46F, 1025F);
            this.lblClinicNo.Name = "lblClinicNo";
            this.lblClinicNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lblClinicNo.SizeF = new System.Drawing.SizeF(67F, 20F);
            this.lblClinicNo.StylePriority.UseTextAlignment = false;
            this.lblClinicNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblName
            // 
            this.lblName.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.lblName.LocationFloat = new DevExpress.Utils.PointFloat(68F, 88F);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblName.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.lblName.StylePriority.UseFont = false;
            this.lblName.StylePriority.UseTextAlignment = false;
            this.lblName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSsn1
            // 
            this.lblSsn1.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.lblSsn1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 88F);
            this.lblSsn1.Name = "lblSsn1";
            this.lblSsn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSsn1.SizeF = new System.Drawing.SizeF(67F, 25F);
            this.lblSsn1.StylePriority.UseFont = false;
            this.lblSsn1.StylePriority.UseTextAlignment = false;
            this.lblSsn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSsn2
            // 
            this.lblSsn2.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.lblSsn2.LocationFloat = new DevExpress.Utils.PointFloat(357.29F, 88F);
            this.lblSsn2.Name = "lblSsn2";
            this.lblSsn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSsn2.SizeF = new System.Drawing.SizeF(67F, 25F);
            this.lblSsn2.StylePriority.UseFont = false;
            this.lblSsn2.StylePriority.UseTextAlignment = false;
            this.lblSsn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblYyyy
            // 
            this.lblYyyy.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.lblYyyy.LocationFloat = new DevExpress.Utils.PointFloat(616.04F, 88F);
            this.lblYyyy.Name = "lblYyyy";
            this.lblYyyy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYyyy.SizeF = new System.Drawing.SizeF(38F, 25F);
            this.lblYyyy.StylePriority.UseFont = false;
            this.lblYyyy.StylePriority.UseTextAlignment = false;
            this.lblYyyy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMm
            // 
            this.lblMm.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.lblMm.LocationFloat = new DevExpress.Utils.PointFloat(676.46F, 88F);
            this.lblMm.Name = "lblMm";
            this.lblMm.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMm.SizeF = new System.Drawing.SizeF(20F, 25F);
            this.lblMm.StylePriority.UseFont = false;
            this.lblMm.StylePriority.UseTextAlignment = false;
            this.lblMm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDd
            // 
            this.lblDd.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.lblDd.LocationFloat = new DevExpress.Utils.PointFloat(719.21F, 88F);
            this.lblDd.Name = "lblDd";
            this.lblDd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDd.SizeF = new System.Drawing.SizeF(20F, 25F);
            this.lblDd.StylePriority.UseFont = false;
            this.lblDd.StylePriority.UseTextAlignment = false;
            this.lblDd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(777F, 1126F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // PrintYouthExamResult3
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 21F, 0F, 30F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel lblResultY;
        private DevExpress.XtraReports.UI.XRLabel lblLicense;
        private DevExpress.XtraReports.UI.XRLabel lblClinicNo;
        private DevExpress.XtraReports.UI.XRLabel lblName;
        private DevExpress.XtraReports.UI.XRLabel lblSsn1;
        private DevExpress.XtraReports.UI.XRLabel lblSsn2;
        private DevExpress.XtraReports.UI.XRLabel lblYyyy;
        private DevExpress.XtraReports.UI.XRLabel lblMm;
        private DevExpress.XtraReports.UI.XRLabel lblDd;
        private DevExpress.XtraReports.UI.XRLabel xrlbl65;
        private DevExpress.XtraReports.UI.XRLabel xrlbl64;
        private DevExpress.XtraReports.UI.XRLabel xrlbl62;
        private DevExpress.XtraReports.UI.XRLabel xrlbl63;
        private DevExpress.XtraReports.UI.XRLabel xrlbl54;
        private DevExpress.XtraReports.UI.XRLabel xrlbl53;
        private DevExpress.XtraReports.UI.XRLabel xrlbl52;
        private DevExpress.XtraReports.UI.XRLabel xrlbl51;
        private DevExpress.XtraReports.UI.XRLabel xrlbl61;
        private DevExpress.XtraReports.UI.XRLabel xrlbl55;
        private DevExpress.XtraReports.UI.XRLabel xrlbl84;
        private DevExpress.XtraReports.UI.XRLabel xrlbl85;
        private DevExpress.XtraReports.UI.XRLabel xrlbl75;
        private DevExpress.XtraReports.UI.XRLabel xrlbl74;
        private DevExpress.XtraReports.UI.XRLabel xrlbl73;
        private DevExpress.XtraReports.UI.XRLabel xrlbl72;
        private DevExpress.XtraReports.UI.XRLabel xrlbl71;
        private DevExpress.XtraReports.UI.XRLabel xrlbl81;
        private DevExpress.XtraReports.UI.XRLabel xrlbl82;
        private DevExpress.XtraReports.UI.XRLabel xrlbl83;
        private DevExpress.XtraReports.UI.XRLabel xrlblFollowup;
        private DevExpress.XtraReports.UI.XRLabel xrlblDiseaseConfirm;
        private DevExpress.XtraReports.UI.XRLabel xrlblImprove;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM181;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM182;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM183;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM16;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM7Exam;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM8Exam;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM9Exam;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM6Exam;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM5Exam;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM6;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM9;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM8;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM7;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM5;
        private DevExpress.XtraReports.UI.XRLabel lblResultD;
        private DevExpress.XtraReports.UI.XRLabel lblResultM;
        private DevExpress.XtraReports.UI.XRLabel xrlblDoctor;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM182;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM173;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM172;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM171;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM15Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM15N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM14Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM14N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM13Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM13N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM12Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM12N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM11Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM11N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM10Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM10N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM183;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM181;
        private DevExpress.XtraReports.UI.XRLabel xrlbl36;
        private DevExpress.XtraReports.UI.XRLabel xrlbl46;
        private DevExpress.XtraReports.UI.XRLabel xrlbl26;
        private DevExpress.XtraReports.UI.XRLabel xrlbl16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrlbl32;
        private DevExpress.XtraReports.UI.XRLabel xrlbl31;
        private DevExpress.XtraReports.UI.XRLabel xrlbl41;
        private DevExpress.XtraReports.UI.XRLabel xrlbl42;
        private DevExpress.XtraReports.UI.XRLabel xrlbl12;
        private DevExpress.XtraReports.UI.XRLabel xrlbl11;
        private DevExpress.XtraReports.UI.XRLabel xrlbl21;
        private DevExpress.XtraReports.UI.XRLabel xrlbl22;
    }
}
