namespace iProCloud.Document.Report
{
    partial class PrintGenDent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintGenDent));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlblMon = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDay = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDay2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblZipCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblAddr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblPhoneNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblTelNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblLicenseNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDoctorName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblYear2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblMon2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicTelNo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox9 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlblSsn3_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCardNum2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblTelNo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblLicenseNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDoctorName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDay5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblMon5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblYear5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicTelNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblTelNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsn3_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentBottomDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentTopDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentBottomNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentTopNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox7 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail6 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox8 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlblName8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsn4_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsn4_2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicTelNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDoctorName3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblLicenseNo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblYear6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblMon6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDay6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5.208333F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblMon,
            this.xrlblYear,
            this.xrlblDay,
            this.xrlblDay2,
            this.xrlblName,
            this.xrlblSsn,
            this.xrlblZipCode,
            this.xrlblAddr,
            this.xrlblPhoneNum,
            this.xrlblTelNo,
            this.xrlblClinicNo,
            this.xrlblClinicName,
            this.xrlblLicenseNo,
            this.xrlblDoctorName,
            this.xrlblYear2,
            this.xrlblMon2,
            this.xrlblName2,
            this.xrlblClinicTelNo3,
            this.xrPictureBox4,
            this.xrPictureBox9});
            this.Detail.HeightF = 1024F;
            this.Detail.Name = "Detail";
            // 
            // xrlblMon
            // 
            this.xrlblMon.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblMon.LocationFloat = new DevExpress.Utils.PointFloat(614F, 440F);
            this.xrlblMon.Name = "xrlblMon";
            this.xrlblMon.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMon.SizeF = new System.Drawing.SizeF(24F, 20F);
            this.xrlblMon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblYear
            // 
            this.xrlblYear.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblYear.LocationFloat = new DevExpress.Utils.PointFloat(518F, 440F);
            this.xrlblYear.Name = "xrlblYear";
            this.xrlblYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYear.SizeF = new System.Drawing.SizeF(58F, 20F);
            this.xrlblYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblDay
            // 
            this.xrlblDay.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDay.LocationFloat = new DevExpress.Utils.PointFloat(668F, 440F);
            this.xrlblDay.Name = "xrlblDay";
            this.xrlblDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDay.SizeF = new System.Drawing.SizeF(26F, 20F);
            this.xrlblDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblDay2
            // 
            this.xrlblDay2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDay2.LocationFloat = new DevExpress.Utils.PointFloat(650F, 677F);
            this.xrlblDay2.Name = "xrlblDay2";
            this.xrlblDay2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDay2.SizeF = new System.Drawing.SizeF(40F, 20F);
            this.xrlblDay2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblName
            // 
            this.xrlblName.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName.LocationFloat = new DevExpress.Utils.PointFloat(158F, 163F);
            this.xrlblName.Name = "xrlblName";
            this.xrlblName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName.SizeF = new System.Drawing.SizeF(133F, 20F);
            this.xrlblName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblSsn
            // 
            this.xrlblSsn.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn.LocationFloat = new DevExpress.Utils.PointFloat(383F, 163F);
            this.xrlblSsn.Name = "xrlblSsn";
            this.xrlblSsn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn.SizeF = new System.Drawing.SizeF(133F, 20F);
            this.xrlblSsn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblZipCode
            // 
            this.xrlblZipCode.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblZipCode.LocationFloat = new DevExpress.Utils.PointFloat(170F, 186F);
            this.xrlblZipCode.Name = "xrlblZipCode";
            this.xrlblZipCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblZipCode.SizeF = new System.Drawing.SizeF(75F, 20F);
            this.xrlblZipCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblAddr
            // 
            this.xrlblAddr.Font = new DevExpress.Drawing.DXFont("굴림체", 8.8F);
            this.xrlblAddr.LocationFloat = new DevExpress.Utils.PointFloat(250F, 188F);
            this.xrlblAddr.Name = "xrlblAddr";
            this.xrlblAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblAddr.SizeF = new System.Drawing.SizeF(267F, 20F);
            this.xrlblAddr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblPhoneNum
            // 
            this.xrlblPhoneNum.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblPhoneNum.LocationFloat = new DevExpress.Utils.PointFloat(575F, 188F);
            this.xrlblPhoneNum.Name = "xrlblPhoneNum";
            this.xrlblPhoneNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblPhoneNum.SizeF = new System.Drawing.SizeF(142F, 20F);
            this.xrlblPhoneNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblTelNo
            // 
            this.xrlblTelNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblTelNo.LocationFloat = new DevExpress.Utils.PointFloat(233F, 217F);
            this.xrlblTelNo.Name = "xrlblTelNo";
            this.xrlblTelNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTelNo.SizeF = new System.Drawing.SizeF(158F, 20F);
            this.xrlblTelNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblClinicNo
            // 
            this.xrlblClinicNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicNo.LocationFloat = new DevExpress.Utils.PointFloat(433F, 461F);
            this.xrlblClinicNo.Name = "xrlblClinicNo";
            this.xrlblClinicNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo.SizeF = new System.Drawing.SizeF(70F, 20F);
            this.xrlblClinicNo.StylePriority.UseTextAlignment = false;
            this.xrlblClinicNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblClinicName
            // 
            this.xrlblClinicName.Font = new DevExpress.Drawing.DXFont("굴림체", 8.5F);
            this.xrlblClinicName.LocationFloat = new DevExpress.Utils.PointFloat(333F, 461F);
            this.xrlblClinicName.Name = "xrlblClinicName";
            this.xrlblClinicName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrlblClinicName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblLicenseNo
            // 
            this.xrlblLicenseNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblLicenseNo.LocationFloat = new DevExpress.Utils.PointFloat(358F, 501F);
            this.xrlblLicenseNo.Name = "xrlblLicenseNo";
            this.xrlblLicenseNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblLicenseNo.SizeF = new System.Drawing.SizeF(75F, 20F);
            this.xrlblLicenseNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblDoctorName
            // 
            this.xrlblDoctorName.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDoctorName.LocationFloat = new DevExpress.Utils.PointFloat(450F, 501F);
            this.xrlblDoctorName.Name = "xrlblDoctorName";
            this.xrlblDoctorName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDoctorName.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrlblDoctorName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblYear2
            // 
            this.xrlblYear2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblYear2.LocationFloat = new DevExpress.Utils.PointFloat(478F, 677F);
            this.xrlblYear2.Name = "xrlblYear2";
            this.xrlblYear2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYear2.SizeF = new System.Drawing.SizeF(75F, 20F);
            this.xrlblYear2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblMon2
            // 
            this.xrlblMon2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblMon2.LocationFloat = new DevExpress.Utils.PointFloat(580F, 677F);
            this.xrlblMon2.Name = "xrlblMon2";
            this.xrlblMon2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMon2.SizeF = new System.Drawing.SizeF(40F, 20F);
            this.xrlblMon2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblName2
            // 
            this.xrlblName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName2.LocationFloat = new DevExpress.Utils.PointFloat(433F, 701F);
            this.xrlblName2.Name = "xrlblName2";
            this.xrlblName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName2.SizeF = new System.Drawing.SizeF(158F, 20F);
            this.xrlblName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicTelNo3
            // 
            this.xrlblClinicTelNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 8.5F);
            this.xrlblClinicTelNo3.LocationFloat = new DevExpress.Utils.PointFloat(333F, 480F);
            this.xrlblClinicTelNo3.Name = "xrlblClinicTelNo3";
            this.xrlblClinicTelNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrlblClinicTelNo3.SizeF = new System.Drawing.SizeF(183F, 21F);
            this.xrlblClinicTelNo3.StylePriority.UsePadding = false;
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox4.ImageSource"));
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(675F, 667F);
            // 
            // xrPictureBox9
            // 
            this.xrPictureBox9.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox9.ImageSource"));
            this.xrPictureBox9.LocationFloat = new DevExpress.Utils.PointFloat(42F, 667F);
            this.xrPictureBox9.Name = "xrPictureBox9";
            this.xrPictureBox9.SizeF = new System.Drawing.SizeF(675F, 258F);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.DetailReport3});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblSsn3_2,
            this.xrLabel8,
            this.xrlblCardNum2,
            this.xrlblTelNo3,
            this.xrlblName7,
            this.xrlblLicenseNo2,
            this.xrlblDoctorName2,
            this.xrlblClinicNo3,
            this.xrlblClinicName3,
            this.xrlblDay5,
            this.xrlblMon5,
            this.xrlblYear5,
            this.xrlblClinicTelNo,
            this.xrlblClinicName2,
            this.xrlblClinicNo2,
            this.xrlblTelNo2,
            this.xrlblSsn3_1,
            this.xrlblName6,
            this.xrlblDentBottomDate,
            this.xrlblDentTopDate,
            this.xrlblDentBottom,
            this.xrlblDentTop,
            this.xrlblDentBottomNo,
            this.xrlblDentTopNo,
            this.xrPictureBox1,
            this.xrPictureBox7});
            this.Detail3.HeightF = 1051F;
            this.Detail3.Name = "Detail3";
            // 
            // xrlblSsn3_2
            // 
            this.xrlblSsn3_2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn3_2.LocationFloat = new DevExpress.Utils.PointFloat(342F, 200F);
            this.xrlblSsn3_2.Name = "xrlblSsn3_2";
            this.xrlblSsn3_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn3_2.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrlblSsn3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(325F, 200F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(17F, 20F);
            this.xrLabel8.Text = "-";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblCardNum2
            // 
            this.xrlblCardNum2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblCardNum2.LocationFloat = new DevExpress.Utils.PointFloat(558F, 165F);
            this.xrlblCardNum2.Name = "xrlblCardNum2";
            this.xrlblCardNum2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCardNum2.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrlblCardNum2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblTelNo3
            // 
            this.xrlblTelNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblTelNo3.LocationFloat = new DevExpress.Utils.PointFloat(580F, 790F);
            this.xrlblTelNo3.Name = "xrlblTelNo3";
            this.xrlblTelNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTelNo3.SizeF = new System.Drawing.SizeF(117F, 20F);
            this.xrlblTelNo3.Text = " ";
            this.xrlblTelNo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblName7
            // 
            this.xrlblName7.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName7.LocationFloat = new DevExpress.Utils.PointFloat(400F, 762F);
            this.xrlblName7.Name = "xrlblName7";
            this.xrlblName7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName7.SizeF = new System.Drawing.SizeF(183F, 20F);
            this.xrlblName7.Text = " ";
            this.xrlblName7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblLicenseNo2
            // 
            this.xrlblLicenseNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblLicenseNo2.LocationFloat = new DevExpress.Utils.PointFloat(538F, 742F);
            this.xrlblLicenseNo2.Name = "xrlblLicenseNo2";
            this.xrlblLicenseNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblLicenseNo2.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrlblLicenseNo2.StylePriority.UseTextAlignment = false;
            this.xrlblLicenseNo2.Text = " ";
            this.xrlblLicenseNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblDoctorName2
            // 
            this.xrlblDoctorName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDoctorName2.LocationFloat = new DevExpress.Utils.PointFloat(400F, 742F);
            this.xrlblDoctorName2.Name = "xrlblDoctorName2";
            this.xrlblDoctorName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDoctorName2.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrlblDoctorName2.Text = " ";
            this.xrlblDoctorName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicNo3
            // 
            this.xrlblClinicNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicNo3.LocationFloat = new DevExpress.Utils.PointFloat(538F, 712F);
            this.xrlblClinicNo3.Name = "xrlblClinicNo3";
            this.xrlblClinicNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo3.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrlblClinicNo3.Text = " ";
            this.xrlblClinicNo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicName3
            // 
            this.xrlblClinicName3.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicName3.LocationFloat = new DevExpress.Utils.PointFloat(400F, 712F);
            this.xrlblClinicName3.Name = "xrlblClinicName3";
            this.xrlblClinicName3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName3.SizeF = new System.Drawing.SizeF(133F, 20F);
            this.xrlblClinicName3.Text = " ";
            this.xrlblClinicName3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblDay5
            // 
            this.xrlblDay5.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDay5.LocationFloat = new DevExpress.Utils.PointFloat(425F, 686F);
            this.xrlblDay5.Name = "xrlblDay5";
            this.xrlblDay5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDay5.SizeF = new System.Drawing.SizeF(33F, 20F);
            this.xrlblDay5.Text = " ";
            this.xrlblDay5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblMon5
            // 
            this.xrlblMon5.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblMon5.LocationFloat = new DevExpress.Utils.PointFloat(358F, 686F);
            this.xrlblMon5.Name = "xrlblMon5";
            this.xrlblMon5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMon5.SizeF = new System.Drawing.SizeF(33F, 20F);
            this.xrlblMon5.Text = " ";
            this.xrlblMon5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblYear5
            // 
            this.xrlblYear5.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblYear5.LocationFloat = new DevExpress.Utils.PointFloat(267F, 686F);
            this.xrlblYear5.Name = "xrlblYear5";
            this.xrlblYear5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYear5.SizeF = new System.Drawing.SizeF(58F, 20F);
            this.xrlblYear5.Text = " ";
            this.xrlblYear5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblClinicTelNo
            // 
            this.xrlblClinicTelNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicTelNo.LocationFloat = new DevExpress.Utils.PointFloat(575F, 242F);
            this.xrlblClinicTelNo.Name = "xrlblClinicTelNo";
            this.xrlblClinicTelNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicTelNo.SizeF = new System.Drawing.SizeF(133F, 25F);
            this.xrlblClinicTelNo.Text = " ";
            this.xrlblClinicTelNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicName2
            // 
            this.xrlblClinicName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicName2.LocationFloat = new DevExpress.Utils.PointFloat(400F, 250F);
            this.xrlblClinicName2.Name = "xrlblClinicName2";
            this.xrlblClinicName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName2.SizeF = new System.Drawing.SizeF(133F, 25F);
            this.xrlblClinicName2.Text = " ";
            this.xrlblClinicName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicNo2
            // 
            this.xrlblClinicNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicNo2.LocationFloat = new DevExpress.Utils.PointFloat(267F, 250F);
            this.xrlblClinicNo2.Name = "xrlblClinicNo2";
            this.xrlblClinicNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo2.SizeF = new System.Drawing.SizeF(83F, 25F);
            this.xrlblClinicNo2.Text = " ";
            this.xrlblClinicNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblTelNo2
            // 
            this.xrlblTelNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblTelNo2.LocationFloat = new DevExpress.Utils.PointFloat(558F, 200F);
            this.xrlblTelNo2.Name = "xrlblTelNo2";
            this.xrlblTelNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTelNo2.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xrlblTelNo2.Text = " ";
            this.xrlblTelNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblSsn3_1
            // 
            this.xrlblSsn3_1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn3_1.LocationFloat = new DevExpress.Utils.PointFloat(242F, 200F);
            this.xrlblSsn3_1.Name = "xrlblSsn3_1";
            this.xrlblSsn3_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn3_1.SizeF = new System.Drawing.SizeF(83F, 20F);
            this.xrlblSsn3_1.Text = " ";
            this.xrlblSsn3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblName6
            // 
            this.xrlblName6.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName6.LocationFloat = new DevExpress.Utils.PointFloat(225F, 167F);
            this.xrlblName6.Name = "xrlblName6";
            this.xrlblName6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName6.SizeF = new System.Drawing.SizeF(183F, 20F);
            this.xrlblName6.Text = " ";
            this.xrlblName6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblDentBottomDate
            // 
            this.xrlblDentBottomDate.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentBottomDate.LocationFloat = new DevExpress.Utils.PointFloat(583F, 128F);
            this.xrlblDentBottomDate.Name = "xrlblDentBottomDate";
            this.xrlblDentBottomDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentBottomDate.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrlblDentBottomDate.Text = " ";
            this.xrlblDentBottomDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblDentTopDate
            // 
            this.xrlblDentTopDate.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentTopDate.LocationFloat = new DevExpress.Utils.PointFloat(583F, 95F);
            this.xrlblDentTopDate.Name = "xrlblDentTopDate";
            this.xrlblDentTopDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentTopDate.SizeF = new System.Drawing.SizeF(125F, 20F);
            this.xrlblDentTopDate.Text = " ";
            this.xrlblDentTopDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblDentBottom
            // 
            this.xrlblDentBottom.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentBottom.LocationFloat = new DevExpress.Utils.PointFloat(383F, 128F);
            this.xrlblDentBottom.Name = "xrlblDentBottom";
            this.xrlblDentBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentBottom.SizeF = new System.Drawing.SizeF(133F, 20F);
            this.xrlblDentBottom.Text = " ";
            this.xrlblDentBottom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblDentTop
            // 
            this.xrlblDentTop.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentTop.LocationFloat = new DevExpress.Utils.PointFloat(383F, 95F);
            this.xrlblDentTop.Name = "xrlblDentTop";
            this.xrlblDentTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentTop.SizeF = new System.Drawing.SizeF(133F, 20F);
            this.xrlblDentTop.Text = " ";
            this.xrlblDentTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblDentBottomNo
            // 
            this.xrlblDentBottomNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentBottomNo.LocationFloat = new DevExpress.Utils.PointFloat(200F, 128F);
            this.xrlblDentBottomNo.Name = "xrlblDentBottomNo";
            this.xrlblDentBottomNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentBottomNo.SizeF = new System.Drawing.SizeF(133F, 20F);
            this.xrlblDentBottomNo.Text = " ";
            this.xrlblDentBottomNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblDentTopNo
            // 
            this.xrlblDentTopNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDentTopNo.LocationFloat = new DevExpress.Utils.PointFloat(200F, 95F);
            this.xrlblDentTopNo.Name = "xrlblDentTopNo";
            this.xrlblDentTopNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentTopNo.SizeF = new System.Drawing.SizeF(133F, 20F);
            this.xrlblDentTopNo.Text = " ";
            this.xrlblDentTopNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(42F, 8F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(675F, 650F);
            // 
            // xrPictureBox7
            // 
            this.xrPictureBox7.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox7.ImageSource"));
            this.xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(42F, 658F);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.SizeF = new System.Drawing.SizeF(675F, 333F);
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6});
            this.DetailReport3.Level = 0;
            this.DetailReport3.Name = "DetailReport3";
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox3});
            this.Detail6.HeightF = 1024F;
            this.Detail6.Name = "Detail6";
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(675F, 358F);
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox8,
            this.xrlblName8,
            this.xrlblSsn4_1,
            this.xrLabel4,
            this.xrlblSsn4_2,
            this.xrlblClinicNo4,
            this.xrlblClinicName4,
            this.xrlblClinicName5,
            this.xrlblClinicNo5,
            this.xrlblClinicTelNo2,
            this.xrlblDoctorName3,
            this.xrlblLicenseNo3,
            this.xrlblYear6,
            this.xrlblMon6,
            this.xrlblDay6,
            this.xrPictureBox5});
            this.Detail4.HeightF = 1054F;
            this.Detail4.Name = "Detail4";
            // 
            // xrPictureBox8
            // 
            this.xrPictureBox8.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox8.ImageSource"));
            this.xrPictureBox8.LocationFloat = new DevExpress.Utils.PointFloat(40F, 750F);
            this.xrPictureBox8.Name = "xrPictureBox8";
            this.xrPictureBox8.SizeF = new System.Drawing.SizeF(675F, 250F);
            // 
            // xrlblName8
            // 
            this.xrlblName8.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblName8.LocationFloat = new DevExpress.Utils.PointFloat(250F, 250F);
            this.xrlblName8.Name = "xrlblName8";
            this.xrlblName8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName8.SizeF = new System.Drawing.SizeF(183F, 25F);
            this.xrlblName8.Text = " ";
            this.xrlblName8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblSsn4_1
            // 
            this.xrlblSsn4_1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn4_1.LocationFloat = new DevExpress.Utils.PointFloat(458F, 250F);
            this.xrlblSsn4_1.Name = "xrlblSsn4_1";
            this.xrlblSsn4_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn4_1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblSsn4_1.Text = " ";
            this.xrlblSsn4_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(129)))});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(558F, 250F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(33F, 25F);
            this.xrLabel4.Text = "-";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblSsn4_2
            // 
            this.xrlblSsn4_2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsn4_2.LocationFloat = new DevExpress.Utils.PointFloat(592F, 250F);
            this.xrlblSsn4_2.Name = "xrlblSsn4_2";
            this.xrlblSsn4_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsn4_2.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblSsn4_2.Text = " ";
            this.xrlblSsn4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicNo4
            // 
            this.xrlblClinicNo4.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicNo4.LocationFloat = new DevExpress.Utils.PointFloat(325F, 300F);
            this.xrlblClinicNo4.Name = "xrlblClinicNo4";
            this.xrlblClinicNo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo4.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblClinicNo4.Text = " ";
            this.xrlblClinicNo4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicName4
            // 
            this.xrlblClinicName4.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicName4.LocationFloat = new DevExpress.Utils.PointFloat(458F, 300F);
            this.xrlblClinicName4.Name = "xrlblClinicName4";
            this.xrlblClinicName4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName4.SizeF = new System.Drawing.SizeF(242F, 25F);
            this.xrlblClinicName4.Text = " ";
            this.xrlblClinicName4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicName5
            // 
            this.xrlblClinicName5.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicName5.LocationFloat = new DevExpress.Utils.PointFloat(400F, 616F);
            this.xrlblClinicName5.Name = "xrlblClinicName5";
            this.xrlblClinicName5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName5.SizeF = new System.Drawing.SizeF(133F, 20F);
            this.xrlblClinicName5.Text = " ";
            this.xrlblClinicName5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicNo5
            // 
            this.xrlblClinicNo5.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicNo5.LocationFloat = new DevExpress.Utils.PointFloat(547F, 616F);
            this.xrlblClinicNo5.Name = "xrlblClinicNo5";
            this.xrlblClinicNo5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo5.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrlblClinicNo5.Text = " ";
            this.xrlblClinicNo5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblClinicTelNo2
            // 
            this.xrlblClinicTelNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicTelNo2.LocationFloat = new DevExpress.Utils.PointFloat(472F, 638F);
            this.xrlblClinicTelNo2.Name = "xrlblClinicTelNo2";
            this.xrlblClinicTelNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicTelNo2.SizeF = new System.Drawing.SizeF(117F, 20F);
            this.xrlblClinicTelNo2.Text = " ";
            this.xrlblClinicTelNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblDoctorName3
            // 
            this.xrlblDoctorName3.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDoctorName3.LocationFloat = new DevExpress.Utils.PointFloat(400F, 678F);
            this.xrlblDoctorName3.Name = "xrlblDoctorName3";
            this.xrlblDoctorName3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDoctorName3.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrlblDoctorName3.Text = " ";
            this.xrlblDoctorName3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblLicenseNo3
            // 
            this.xrlblLicenseNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblLicenseNo3.LocationFloat = new DevExpress.Utils.PointFloat(547F, 678F);
            this.xrlblLicenseNo3.Name = "xrlblLicenseNo3";
            this.xrlblLicenseNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblLicenseNo3.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrlblLicenseNo3.Text = " ";
            this.xrlblLicenseNo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblYear6
            // 
            this.xrlblYear6.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblYear6.LocationFloat = new DevExpress.Utils.PointFloat(272F, 572F);
            this.xrlblYear6.Name = "xrlblYear6";
            this.xrlblYear6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYear6.SizeF = new System.Drawing.SizeF(50F, 25F);
            this.xrlblYear6.Text = " ";
            this.xrlblYear6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblMon6
            // 
            this.xrlblMon6.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblMon6.LocationFloat = new DevExpress.Utils.PointFloat(358F, 572F);
            this.xrlblMon6.Name = "xrlblMon6";
            this.xrlblMon6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMon6.SizeF = new System.Drawing.SizeF(33F, 25F);
            this.xrlblMon6.Text = " ";
            this.xrlblMon6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblDay6
            // 
            this.xrlblDay6.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblDay6.LocationFloat = new DevExpress.Utils.PointFloat(420F, 572F);
            this.xrlblDay6.Name = "xrlblDay6";
            this.xrlblDay6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDay6.SizeF = new System.Drawing.SizeF(33F, 25F);
            this.xrlblDay6.Text = " ";
            this.xrlblDay6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox5.ImageSource"));
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(42F, 25F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(675F, 725F);
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5});
            this.DetailReport2.Level = 2;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox6,
            this.xrPictureBox2});
            this.Detail5.HeightF = 1025F;
            this.Detail5.Name = "Detail5";
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox6.ImageSource"));
            this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(45F, 625F);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(667F, 400F);
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(42F, 8F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(675F, 617F);
            // 
            // PrintGenDent
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport,
            this.DetailReport1,
            this.DetailReport2});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(50F, 35F, 50F, 5.208333F);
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
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox9;
        private DevExpress.XtraReports.UI.XRLabel xrlblName;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn;
        private DevExpress.XtraReports.UI.XRLabel xrlblZipCode;
        private DevExpress.XtraReports.UI.XRLabel xrlblAddr;
        private DevExpress.XtraReports.UI.XRLabel xrlblPhoneNum;
        private DevExpress.XtraReports.UI.XRLabel xrlblTelNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblYear;
        private DevExpress.XtraReports.UI.XRLabel xrlblMon;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName;
        private DevExpress.XtraReports.UI.XRLabel xrlblLicenseNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblDoctorName;
        private DevExpress.XtraReports.UI.XRLabel xrlblYear2;
        private DevExpress.XtraReports.UI.XRLabel xrlblMon2;
        private DevExpress.XtraReports.UI.XRLabel xrlblName2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicTelNo3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn3_2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrlblCardNum2;
        private DevExpress.XtraReports.UI.XRLabel xrlblTelNo3;
        private DevExpress.XtraReports.UI.XRLabel xrlblName7;
        private DevExpress.XtraReports.UI.XRLabel xrlblLicenseNo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblDoctorName2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo3;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName3;
        private DevExpress.XtraReports.UI.XRLabel xrlblDay5;
        private DevExpress.XtraReports.UI.XRLabel xrlblMon5;
        private DevExpress.XtraReports.UI.XRLabel xrlblYear5;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicTelNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblTelNo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn3_1;
        private DevExpress.XtraReports.UI.XRLabel xrlblName6;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentBottomDate;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentTopDate;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentBottom;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentTop;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentBottomNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentTopNo;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox7;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox8;
        private DevExpress.XtraReports.UI.XRLabel xrlblName8;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn4_1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsn4_2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo4;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName4;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName5;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo5;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicTelNo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblDoctorName3;
        private DevExpress.XtraReports.UI.XRLabel xrlblLicenseNo3;
        private DevExpress.XtraReports.UI.XRLabel xrlblYear6;
        private DevExpress.XtraReports.UI.XRLabel xrlblMon6;
        private DevExpress.XtraReports.UI.XRLabel xrlblDay6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.XRLabel xrlblDay;
        private DevExpress.XtraReports.UI.XRLabel xrlblDay2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
    }
}
