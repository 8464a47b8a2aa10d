namespace iProCloud.OralExam.Report
{
    partial class PrintDentalExamResult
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintDentalExamResult));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlblITEM8Exam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM9Exam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM10Exam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM11Exam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPicITEM171 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM172 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM173 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM161 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM162 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM163 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM15Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM15N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM14Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM14N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM4N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM4Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM6N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM6Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM5N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM5Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM7N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM7Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM12N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM12Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM13N = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM13Y = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicPlaq1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicPlaq2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicPlaq3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM254 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM251 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM252 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPicITEM253 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlblITEM26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblITEM28 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClinicNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYYYY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSsn2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSsn1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPatientName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDoctor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLicenseNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDD2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMM2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYYYY2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblITEM8Exam,
            this.xrlblITEM9Exam,
            this.xrlblITEM10Exam,
            this.xrlblITEM11Exam,
            this.xrlblITEM8,
            this.xrlblITEM9,
            this.xrlblITEM10,
            this.xrlblITEM11,
            this.xrlblITEM18,
            this.xrPicITEM171,
            this.xrPicITEM172,
            this.xrPicITEM173,
            this.xrPicITEM161,
            this.xrPicITEM162,
            this.xrPicITEM163,
            this.xrPicITEM15Y,
            this.xrPicITEM15N,
            this.xrPicITEM14Y,
            this.xrPicITEM14N,
            this.xrPicITEM4N,
            this.xrPicITEM4Y,
            this.xrPicITEM6N,
            this.xrPicITEM6Y,
            this.xrPicITEM5N,
            this.xrPicITEM5Y,
            this.xrPicITEM7N,
            this.xrPicITEM7Y,
            this.xrPicITEM12N,
            this.xrPicITEM12Y,
            this.xrPicITEM13N,
            this.xrPicITEM13Y,
            this.xrPicPlaq1,
            this.xrPicPlaq2,
            this.xrPicPlaq3,
            this.xrPicITEM254,
            this.xrPicITEM251,
            this.xrPicITEM252,
            this.xrPicITEM253,
            this.xrlblITEM26,
            this.xrlblITEM27,
            this.xrlblITEM28,
            this.lblClinicNo,
            this.lblDD,
            this.lblMM,
            this.lblYYYY,
            this.xrLabel9,
            this.lblSsn2,
            this.lblSsn1,
            this.lblPatientName,
            this.lblDoctor,
            this.lblLicenseNo,
            this.lblDD2,
            this.lblMM2,
            this.lblYYYY2,
            this.xrPictureBox1});
            this.Detail.HeightF = 1169.167F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM8Exam
            // 
            this.xrlblITEM8Exam.CanGrow = false;
            this.xrlblITEM8Exam.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrlblITEM8Exam.LocationFloat = new DevExpress.Utils.PointFloat(289F, 785F);
            this.xrlblITEM8Exam.Multiline = true;
            this.xrlblITEM8Exam.Name = "xrlblITEM8Exam";
            this.xrlblITEM8Exam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblITEM8Exam.SizeF = new System.Drawing.SizeF(186.04F, 58F);
            this.xrlblITEM8Exam.StylePriority.UseFont = false;
            this.xrlblITEM8Exam.StylePriority.UsePadding = false;
            this.xrlblITEM8Exam.StylePriority.UseTextAlignment = false;
            this.xrlblITEM8Exam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM9Exam
            // 
            this.xrlblITEM9Exam.CanGrow = false;
            this.xrlblITEM9Exam.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrlblITEM9Exam.LocationFloat = new DevExpress.Utils.PointFloat(289F, 843F);
            this.xrlblITEM9Exam.Multiline = true;
            this.xrlblITEM9Exam.Name = "xrlblITEM9Exam";
            this.xrlblITEM9Exam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblITEM9Exam.SizeF = new System.Drawing.SizeF(186.04F, 33.08331F);
            this.xrlblITEM9Exam.StylePriority.UseFont = false;
            this.xrlblITEM9Exam.StylePriority.UsePadding = false;
            this.xrlblITEM9Exam.StylePriority.UseTextAlignment = false;
            this.xrlblITEM9Exam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM10Exam
            // 
            this.xrlblITEM10Exam.CanGrow = false;
            this.xrlblITEM10Exam.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrlblITEM10Exam.LocationFloat = new DevExpress.Utils.PointFloat(289F, 875F);
            this.xrlblITEM10Exam.Multiline = true;
            this.xrlblITEM10Exam.Name = "xrlblITEM10Exam";
            this.xrlblITEM10Exam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblITEM10Exam.SizeF = new System.Drawing.SizeF(186.04F, 39F);
            this.xrlblITEM10Exam.StylePriority.UseFont = false;
            this.xrlblITEM10Exam.StylePriority.UsePadding = false;
            this.xrlblITEM10Exam.StylePriority.UseTextAlignment = false;
            this.xrlblITEM10Exam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM11Exam
            // 
            this.xrlblITEM11Exam.CanGrow = false;
            this.xrlblITEM11Exam.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrlblITEM11Exam.LocationFloat = new DevExpress.Utils.PointFloat(289F, 914F);
            this.xrlblITEM11Exam.Multiline = true;
            this.xrlblITEM11Exam.Name = "xrlblITEM11Exam";
            this.xrlblITEM11Exam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrlblITEM11Exam.SizeF = new System.Drawing.SizeF(186.04F, 22F);
            this.xrlblITEM11Exam.StylePriority.UseFont = false;
            this.xrlblITEM11Exam.StylePriority.UsePadding = false;
            this.xrlblITEM11Exam.StylePriority.UseTextAlignment = false;
            this.xrlblITEM11Exam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM8
            // 
            this.xrlblITEM8.BackColor = System.Drawing.Color.Empty;
            this.xrlblITEM8.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM8.ForeColor = System.Drawing.Color.Green;
            this.xrlblITEM8.LocationFloat = new DevExpress.Utils.PointFloat(670.0834F, 800.2917F);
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
            // xrlblITEM9
            // 
            this.xrlblITEM9.BackColor = System.Drawing.Color.Empty;
            this.xrlblITEM9.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM9.ForeColor = System.Drawing.Color.Green;
            this.xrlblITEM9.LocationFloat = new DevExpress.Utils.PointFloat(670.08F, 848F);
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
            // xrlblITEM10
            // 
            this.xrlblITEM10.BackColor = System.Drawing.Color.Empty;
            this.xrlblITEM10.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM10.ForeColor = System.Drawing.Color.Green;
            this.xrlblITEM10.LocationFloat = new DevExpress.Utils.PointFloat(670.08F, 883F);
            this.xrlblITEM10.Name = "xrlblITEM10";
            this.xrlblITEM10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM10.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblITEM10.StylePriority.UseBackColor = false;
            this.xrlblITEM10.StylePriority.UseFont = false;
            this.xrlblITEM10.StylePriority.UseForeColor = false;
            this.xrlblITEM10.StylePriority.UsePadding = false;
            this.xrlblITEM10.StylePriority.UseTextAlignment = false;
            this.xrlblITEM10.Text = "안전";
            this.xrlblITEM10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM10.Visible = false;
            // 
            // xrlblITEM11
            // 
            this.xrlblITEM11.BackColor = System.Drawing.Color.Empty;
            this.xrlblITEM11.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblITEM11.ForeColor = System.Drawing.Color.Green;
            this.xrlblITEM11.LocationFloat = new DevExpress.Utils.PointFloat(670.08F, 913F);
            this.xrlblITEM11.Name = "xrlblITEM11";
            this.xrlblITEM11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrlblITEM11.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblITEM11.StylePriority.UseBackColor = false;
            this.xrlblITEM11.StylePriority.UseFont = false;
            this.xrlblITEM11.StylePriority.UseForeColor = false;
            this.xrlblITEM11.StylePriority.UsePadding = false;
            this.xrlblITEM11.StylePriority.UseTextAlignment = false;
            this.xrlblITEM11.Text = "안전";
            this.xrlblITEM11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblITEM11.Visible = false;
            // 
            // xrlblITEM18
            // 
            this.xrlblITEM18.CanGrow = false;
            this.xrlblITEM18.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.xrlblITEM18.LocationFloat = new DevExpress.Utils.PointFloat(31.20836F, 629.7916F);
            this.xrlblITEM18.Multiline = true;
            this.xrlblITEM18.Name = "xrlblITEM18";
            this.xrlblITEM18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblITEM18.SizeF = new System.Drawing.SizeF(657.9166F, 59.58337F);
            this.xrlblITEM18.StylePriority.UseFont = false;
            this.xrlblITEM18.StylePriority.UseTextAlignment = false;
            this.xrlblITEM18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPicITEM171
            // 
            this.xrPicITEM171.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM171.ImageSource"));
            this.xrPicITEM171.LocationFloat = new DevExpress.Utils.PointFloat(478F, 501F);
            this.xrPicITEM171.Name = "xrPicITEM171";
            this.xrPicITEM171.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM171.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM171.Visible = false;
            // 
            // xrPicITEM172
            // 
            this.xrPicITEM172.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM172.ImageSource"));
            this.xrPicITEM172.LocationFloat = new DevExpress.Utils.PointFloat(530F, 501F);
            this.xrPicITEM172.Name = "xrPicITEM172";
            this.xrPicITEM172.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM172.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM172.Visible = false;
            // 
            // xrPicITEM173
            // 
            this.xrPicITEM173.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM173.ImageSource"));
            this.xrPicITEM173.LocationFloat = new DevExpress.Utils.PointFloat(588F, 501F);
            this.xrPicITEM173.Name = "xrPicITEM173";
            this.xrPicITEM173.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM173.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM173.Visible = false;
            // 
            // xrPicITEM161
            // 
            this.xrPicITEM161.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM161.ImageSource"));
            this.xrPicITEM161.LocationFloat = new DevExpress.Utils.PointFloat(478F, 481F);
            this.xrPicITEM161.Name = "xrPicITEM161";
            this.xrPicITEM161.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM161.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM161.Visible = false;
            // 
            // xrPicITEM162
            // 
            this.xrPicITEM162.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM162.ImageSource"));
            this.xrPicITEM162.LocationFloat = new DevExpress.Utils.PointFloat(530F, 481F);
            this.xrPicITEM162.Name = "xrPicITEM162";
            this.xrPicITEM162.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM162.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM162.Visible = false;
            // 
            // xrPicITEM163
            // 
            this.xrPicITEM163.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM163.ImageSource"));
            this.xrPicITEM163.LocationFloat = new DevExpress.Utils.PointFloat(588F, 481F);
            this.xrPicITEM163.Name = "xrPicITEM163";
            this.xrPicITEM163.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM163.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM163.Visible = false;
            // 
            // xrPicITEM15Y
            // 
            this.xrPicITEM15Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM15Y.ImageSource"));
            this.xrPicITEM15Y.LocationFloat = new DevExpress.Utils.PointFloat(270F, 545F);
            this.xrPicITEM15Y.Name = "xrPicITEM15Y";
            this.xrPicITEM15Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM15Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM15Y.Visible = false;
            // 
            // xrPicITEM15N
            // 
            this.xrPicITEM15N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM15N.ImageSource"));
            this.xrPicITEM15N.LocationFloat = new DevExpress.Utils.PointFloat(215F, 545F);
            this.xrPicITEM15N.Name = "xrPicITEM15N";
            this.xrPicITEM15N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM15N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM15N.Visible = false;
            // 
            // xrPicITEM14Y
            // 
            this.xrPicITEM14Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM14Y.ImageSource"));
            this.xrPicITEM14Y.LocationFloat = new DevExpress.Utils.PointFloat(270F, 523F);
            this.xrPicITEM14Y.Name = "xrPicITEM14Y";
            this.xrPicITEM14Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM14Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM14Y.Visible = false;
            // 
            // xrPicITEM14N
            // 
            this.xrPicITEM14N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM14N.ImageSource"));
            this.xrPicITEM14N.LocationFloat = new DevExpress.Utils.PointFloat(215F, 523F);
            this.xrPicITEM14N.Name = "xrPicITEM14N";
            this.xrPicITEM14N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM14N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM14N.Visible = false;
            // 
            // xrPicITEM4N
            // 
            this.xrPicITEM4N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM4N.ImageSource"));
            this.xrPicITEM4N.LocationFloat = new DevExpress.Utils.PointFloat(215F, 380F);
            this.xrPicITEM4N.Name = "xrPicITEM4N";
            this.xrPicITEM4N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM4N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM4N.Visible = false;
            // 
            // xrPicITEM4Y
            // 
            this.xrPicITEM4Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM4Y.ImageSource"));
            this.xrPicITEM4Y.LocationFloat = new DevExpress.Utils.PointFloat(270F, 380F);
            this.xrPicITEM4Y.Name = "xrPicITEM4Y";
            this.xrPicITEM4Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM4Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM4Y.Visible = false;
            // 
            // xrPicITEM6N
            // 
            this.xrPicITEM6N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM6N.ImageSource"));
            this.xrPicITEM6N.LocationFloat = new DevExpress.Utils.PointFloat(215F, 400F);
            this.xrPicITEM6N.Name = "xrPicITEM6N";
            this.xrPicITEM6N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM6N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM6N.Visible = false;
            // 
            // xrPicITEM6Y
            // 
            this.xrPicITEM6Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM6Y.ImageSource"));
            this.xrPicITEM6Y.LocationFloat = new DevExpress.Utils.PointFloat(270F, 400F);
            this.xrPicITEM6Y.Name = "xrPicITEM6Y";
            this.xrPicITEM6Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM6Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM6Y.Visible = false;
            // 
            // xrPicITEM5N
            // 
            this.xrPicITEM5N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM5N.ImageSource"));
            this.xrPicITEM5N.LocationFloat = new DevExpress.Utils.PointFloat(533F, 380F);
            this.xrPicITEM5N.Name = "xrPicITEM5N";
            this.xrPicITEM5N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM5N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM5N.Visible = false;
            // 
            // xrPicITEM5Y
            // 
            this.xrPicITEM5Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM5Y.ImageSource"));
            this.xrPicITEM5Y.LocationFloat = new DevExpress.Utils.PointFloat(585F, 380F);
            this.xrPicITEM5Y.Name = "xrPicITEM5Y";
            this.xrPicITEM5Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM5Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM5Y.Visible = false;
            // 
            // xrPicITEM7N
            // 
            this.xrPicITEM7N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM7N.ImageSource"));
            this.xrPicITEM7N.LocationFloat = new DevExpress.Utils.PointFloat(533F, 400F);
            this.xrPicITEM7N.Name = "xrPicITEM7N";
            this.xrPicITEM7N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM7N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM7N.Visible = false;
            // 
            // xrPicITEM7Y
            // 
            this.xrPicITEM7Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM7Y.ImageSource"));
            this.xrPicITEM7Y.LocationFloat = new DevExpress.Utils.PointFloat(585F, 400F);
            this.xrPicITEM7Y.Name = "xrPicITEM7Y";
            this.xrPicITEM7Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM7Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM7Y.Visible = false;
            // 
            // xrPicITEM12N
            // 
            this.xrPicITEM12N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM12N.ImageSource"));
            this.xrPicITEM12N.LocationFloat = new DevExpress.Utils.PointFloat(215F, 482F);
            this.xrPicITEM12N.Name = "xrPicITEM12N";
            this.xrPicITEM12N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM12N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM12N.Visible = false;
            // 
            // xrPicITEM12Y
            // 
            this.xrPicITEM12Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM12Y.ImageSource"));
            this.xrPicITEM12Y.LocationFloat = new DevExpress.Utils.PointFloat(270F, 482F);
            this.xrPicITEM12Y.Name = "xrPicITEM12Y";
            this.xrPicITEM12Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM12Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM12Y.Visible = false;
            // 
            // xrPicITEM13N
            // 
            this.xrPicITEM13N.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM13N.ImageSource"));
            this.xrPicITEM13N.LocationFloat = new DevExpress.Utils.PointFloat(215F, 502F);
            this.xrPicITEM13N.Name = "xrPicITEM13N";
            this.xrPicITEM13N.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM13N.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM13N.Visible = false;
            // 
            // xrPicITEM13Y
            // 
            this.xrPicITEM13Y.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM13Y.ImageSource"));
            this.xrPicITEM13Y.LocationFloat = new DevExpress.Utils.PointFloat(270F, 502F);
            this.xrPicITEM13Y.Name = "xrPicITEM13Y";
            this.xrPicITEM13Y.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM13Y.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM13Y.Visible = false;
            // 
            // xrPicPlaq1
            // 
            this.xrPicPlaq1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicPlaq1.ImageSource"));
            this.xrPicPlaq1.LocationFloat = new DevExpress.Utils.PointFloat(368F, 548F);
            this.xrPicPlaq1.Name = "xrPicPlaq1";
            this.xrPicPlaq1.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicPlaq1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicPlaq1.Visible = false;
            // 
            // xrPicPlaq2
            // 
            this.xrPicPlaq2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicPlaq2.ImageSource"));
            this.xrPicPlaq2.LocationFloat = new DevExpress.Utils.PointFloat(420F, 548F);
            this.xrPicPlaq2.Name = "xrPicPlaq2";
            this.xrPicPlaq2.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicPlaq2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicPlaq2.Visible = false;
            // 
            // xrPicPlaq3
            // 
            this.xrPicPlaq3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicPlaq3.ImageSource"));
            this.xrPicPlaq3.LocationFloat = new DevExpress.Utils.PointFloat(472F, 548F);
            this.xrPicPlaq3.Name = "xrPicPlaq3";
            this.xrPicPlaq3.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicPlaq3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicPlaq3.Visible = false;
            // 
            // xrPicITEM254
            // 
            this.xrPicITEM254.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM254.ImageSource"));
            this.xrPicITEM254.LocationFloat = new DevExpress.Utils.PointFloat(284F, 150F);
            this.xrPicITEM254.Name = "xrPicITEM254";
            this.xrPicITEM254.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM254.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM254.Visible = false;
            // 
            // xrPicITEM251
            // 
            this.xrPicITEM251.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM251.ImageSource"));
            this.xrPicITEM251.LocationFloat = new DevExpress.Utils.PointFloat(102F, 150F);
            this.xrPicITEM251.Name = "xrPicITEM251";
            this.xrPicITEM251.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM251.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM251.Visible = false;
            // 
            // xrPicITEM252
            // 
            this.xrPicITEM252.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM252.ImageSource"));
            this.xrPicITEM252.LocationFloat = new DevExpress.Utils.PointFloat(155F, 150F);
            this.xrPicITEM252.Name = "xrPicITEM252";
            this.xrPicITEM252.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM252.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM252.Visible = false;
            // 
            // xrPicITEM253
            // 
            this.xrPicITEM253.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicITEM253.ImageSource"));
            this.xrPicITEM253.LocationFloat = new DevExpress.Utils.PointFloat(208F, 150F);
            this.xrPicITEM253.Name = "xrPicITEM253";
            this.xrPicITEM253.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPicITEM253.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPicITEM253.Visible = false;
            // 
            // xrlblITEM26
            // 
            this.xrlblITEM26.CanGrow = false;
            this.xrlblITEM26.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.xrlblITEM26.LocationFloat = new DevExpress.Utils.PointFloat(18F, 222F);
            this.xrlblITEM26.Multiline = true;
            this.xrlblITEM26.Name = "xrlblITEM26";
            this.xrlblITEM26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblITEM26.SizeF = new System.Drawing.SizeF(250F, 70F);
            this.xrlblITEM26.StylePriority.UseFont = false;
            this.xrlblITEM26.StylePriority.UseTextAlignment = false;
            this.xrlblITEM26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM27
            // 
            this.xrlblITEM27.CanGrow = false;
            this.xrlblITEM27.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.xrlblITEM27.LocationFloat = new DevExpress.Utils.PointFloat(284F, 222F);
            this.xrlblITEM27.Multiline = true;
            this.xrlblITEM27.Name = "xrlblITEM27";
            this.xrlblITEM27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblITEM27.SizeF = new System.Drawing.SizeF(235F, 70F);
            this.xrlblITEM27.StylePriority.UseFont = false;
            this.xrlblITEM27.StylePriority.UseTextAlignment = false;
            this.xrlblITEM27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblITEM28
            // 
            this.xrlblITEM28.CanGrow = false;
            this.xrlblITEM28.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.xrlblITEM28.LocationFloat = new DevExpress.Utils.PointFloat(533F, 222F);
            this.xrlblITEM28.Multiline = true;
            this.xrlblITEM28.Name = "xrlblITEM28";
            this.xrlblITEM28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblITEM28.SizeF = new System.Drawing.SizeF(228F, 70F);
            this.xrlblITEM28.StylePriority.UseFont = false;
            this.xrlblITEM28.StylePriority.UseTextAlignment = false;
            this.xrlblITEM28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblClinicNo
            // 
            this.lblClinicNo.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.lblClinicNo.LocationFloat = new DevExpress.Utils.PointFloat(592.9999F, 992.3335F);
            this.lblClinicNo.Name = "lblClinicNo";
            this.lblClinicNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.lblClinicNo.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.lblClinicNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDD
            // 
            this.lblDD.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.lblDD.LocationFloat = new DevExpress.Utils.PointFloat(717F, 77F);
            this.lblDD.Name = "lblDD";
            this.lblDD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDD.SizeF = new System.Drawing.SizeF(25F, 25F);
            this.lblDD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMM
            // 
            this.lblMM.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.lblMM.LocationFloat = new DevExpress.Utils.PointFloat(682F, 77F);
            this.lblMM.Name = "lblMM";
            this.lblMM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMM.SizeF = new System.Drawing.SizeF(25F, 25F);
            this.lblMM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblYYYY
            // 
            this.lblYYYY.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.lblYYYY.LocationFloat = new DevExpress.Utils.PointFloat(632F, 77F);
            this.lblYYYY.Name = "lblYYYY";
            this.lblYYYY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYYYY.SizeF = new System.Drawing.SizeF(33F, 25F);
            this.lblYYYY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("굴림체", 12F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(458F, 76F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(25F, 25F);
            this.xrLabel9.Text = "√";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSsn2
            // 
            this.lblSsn2.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.lblSsn2.LocationFloat = new DevExpress.Utils.PointFloat(287F, 77F);
            this.lblSsn2.Name = "lblSsn2";
            this.lblSsn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSsn2.SizeF = new System.Drawing.SizeF(58F, 25F);
            this.lblSsn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSsn1
            // 
            this.lblSsn1.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.lblSsn1.LocationFloat = new DevExpress.Utils.PointFloat(228F, 77F);
            this.lblSsn1.Name = "lblSsn1";
            this.lblSsn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSsn1.SizeF = new System.Drawing.SizeF(58F, 25F);
            this.lblSsn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPatientName
            // 
            this.lblPatientName.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.lblPatientName.LocationFloat = new DevExpress.Utils.PointFloat(56F, 77F);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblPatientName.SizeF = new System.Drawing.SizeF(98.25F, 25F);
            this.lblPatientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDoctor
            // 
            this.lblDoctor.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.lblDoctor.LocationFloat = new DevExpress.Utils.PointFloat(459.9999F, 992.3335F);
            this.lblDoctor.Name = "lblDoctor";
            this.lblDoctor.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.lblDoctor.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.lblDoctor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblLicenseNo
            // 
            this.lblLicenseNo.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.lblLicenseNo.LocationFloat = new DevExpress.Utils.PointFloat(400F, 992.33F);
            this.lblLicenseNo.Name = "lblLicenseNo";
            this.lblLicenseNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 2, 0, 0, 100F);
            this.lblLicenseNo.SizeF = new System.Drawing.SizeF(39F, 17F);
            this.lblLicenseNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDD2
            // 
            this.lblDD2.Font = new DevExpress.Drawing.DXFont("굴림체", 7F);
            this.lblDD2.LocationFloat = new DevExpress.Utils.PointFloat(300F, 992.3335F);
            this.lblDD2.Name = "lblDD2";
            this.lblDD2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDD2.SizeF = new System.Drawing.SizeF(17F, 17F);
            this.lblDD2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMM2
            // 
            this.lblMM2.Font = new DevExpress.Drawing.DXFont("굴림체", 7F);
            this.lblMM2.LocationFloat = new DevExpress.Utils.PointFloat(270.75F, 992.3335F);
            this.lblMM2.Name = "lblMM2";
            this.lblMM2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMM2.SizeF = new System.Drawing.SizeF(17F, 17F);
            this.lblMM2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblYYYY2
            // 
            this.lblYYYY2.Font = new DevExpress.Drawing.DXFont("굴림체", 7F);
            this.lblYYYY2.LocationFloat = new DevExpress.Utils.PointFloat(231.75F, 992.3335F);
            this.lblYYYY2.Name = "lblYYYY2";
            this.lblYYYY2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYYYY2.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.lblYYYY2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(777F, 1097F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 30F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 20F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PrintDentalExamResult
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 30F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel lblDD;
        private DevExpress.XtraReports.UI.XRLabel lblMM;
        private DevExpress.XtraReports.UI.XRLabel lblYYYY;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lblSsn2;
        private DevExpress.XtraReports.UI.XRLabel lblSsn1;
        private DevExpress.XtraReports.UI.XRLabel lblPatientName;
        private DevExpress.XtraReports.UI.XRLabel lblDoctor;
        private DevExpress.XtraReports.UI.XRLabel lblLicenseNo;
        private DevExpress.XtraReports.UI.XRLabel lblDD2;
        private DevExpress.XtraReports.UI.XRLabel lblMM2;
        private DevExpress.XtraReports.UI.XRLabel lblYYYY2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel lblClinicNo;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM251;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM252;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM253;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM26;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM27;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM28;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM254;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM171;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM172;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM173;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM161;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM162;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM163;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM15Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM15N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM14Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM14N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM4N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM4Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM6N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM6Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM5N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM5Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM7N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM7Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM12N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM12Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM13N;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicITEM13Y;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicPlaq1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicPlaq2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicPlaq3;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM18;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM8;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM9;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM10;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM11;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM8Exam;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM9Exam;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM10Exam;
        private DevExpress.XtraReports.UI.XRLabel xrlblITEM11Exam;
    }
}
