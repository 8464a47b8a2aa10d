/*
 * Prints a set of A4 consent pages that are each a full-page background image with labels laid
 * over it. InitializeComponent builds the bands, which are a report header, a detail band and a
 * detail report holding a nested detail report. Each band carries its own image and its own date
 * and signature labels. The BeforePrint handler then replaces the designer placeholder texts with
 * today's date and the clinic fields from welroRen.VariableMgr.ClinicInfo.
 */
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;

namespace iProCloud.Security
{
    public class PrintDataPrivacyTerms : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private XRLabel lblAddr;
        private XRLabel lblGiho;
        private XRLabel lblBizNo;
        private XRLabel lblName;
        private XRLabel lblClinicName;
        private XRLabel lblTelNo;
        private XRLabel lblDay;
        private XRLabel lblMonth;
        private XRLabel lblYear;
        private XRLabel lblSign;
        private XRLabel lblSign2;
        private XRLabel lblDay2;
        private XRLabel lblMonth2;
        private XRLabel lblYear2;
        private XRPictureBox xrPictureBox2;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRLabel lblsign3;
        private XRLabel lblDay3;
        private XRLabel lblMonth3;
        private XRLabel lblYear3;
        private XRPictureBox xrPictureBox3;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLabel lblDay4;
        private XRLabel lblMonth4;
        private XRLabel lblYear4;
        private XRPictureBox xrPictureBox4;
        private XRLabel lblName4;
        private XRLabel lblSign4;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private System.ComponentModel.IContainer components = null;

        #region   Constructor & Destructor
        public PrintDataPrivacyTerms()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Runs from the BeforePrint subscription made at the end of InitializeComponent. It
        /// therefore overwrites the sample texts set there, such as "19", "05" and "08".
        /// </summary>
        private void PrintSecurityOath_BeforePrint(object sender, CancelEventArgs e)
        {
            // The "yyyyMMdd" text is always eight digits. Index 2 gives the last two year digits,
            // 4 the month and 6 the day, so every year label shows only two digits.
            string tmpStr = DateTime.Now.ToString("yyyyMMdd");

            lblYear.Text = tmpStr.Substring(2, 2);
            lblYear2.Text = tmpStr.Substring(2, 2);
            lblYear3.Text = tmpStr.Substring(2, 2);
            lblYear4.Text = tmpStr.Substring(2, 2);
            lblMonth.Text = tmpStr.Substring(4, 2);
            lblMonth2.Text = tmpStr.Substring(4, 2);
            lblMonth3.Text = tmpStr.Substring(4, 2);
            lblMonth4.Text = tmpStr.Substring(4, 2);
            lblDay.Text = tmpStr.Substring(6, 2);
            lblDay2.Text = tmpStr.Substring(6, 2);
            lblDay3.Text = tmpStr.Substring(6, 2);
            lblDay4.Text = tmpStr.Substring(6, 2);

            // Every signature label gets the chief name, and so does lblName. lblName4 receives
            // the clinic name instead.
            lblSign.Text = welroRen.VariableMgr.ClinicInfo.gChiefName;
            lblSign2.Text = welroRen.VariableMgr.ClinicInfo.gChiefName;
            lblsign3.Text = welroRen.VariableMgr.ClinicInfo.gChiefName;
            lblSign4.Text = welroRen.VariableMgr.ClinicInfo.gChiefName;
            lblClinicName.Text = welroRen.VariableMgr.ClinicInfo.gClinicName;
            lblName4.Text = welroRen.VariableMgr.ClinicInfo.gClinicName;
            lblName.Text = welroRen.VariableMgr.ClinicInfo.gChiefName;
            lblBizNo.Text = welroRen.VariableMgr.ClinicInfo.gBizNo;
            lblAddr.Text = welroRen.VariableMgr.ClinicInfo.gAddress;
            lblTelNo.Text = welroRen.VariableMgr.ClinicInfo.gTelNo;
            lblGiho.Text = welroRen.VariableMgr.ClinicInfo.gClinicNo;
        }


        #region XtraReport 디자이너에서 생성한 코드

        /// <summary>
        /// components is disposed only when disposing is true and it is not null, then the base
        /// report cleans up its bands.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Property setup runs between BeginInit and EndInit on the report itself. The event
        /// subscription comes last, after all labels exist.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(iProCloud.Security.PrintDataPrivacyTerms));
            Detail = new DetailBand();
            lblSign2 = new XRLabel();
            lblDay2 = new XRLabel();
            lblMonth2 = new XRLabel();
            lblYear2 = new XRLabel();
            xrPictureBox2 = new XRPictureBox();
            ReportHeader = new ReportHeaderBand();
            lblDay = new XRLabel();
            lblMonth = new XRLabel();
            lblYear = new XRLabel();
            lblSign = new XRLabel();
            lblTelNo = new XRLabel();
            lblAddr = new XRLabel();
            lblGiho = new XRLabel();
            lblBizNo = new XRLabel();
            lblName = new XRLabel();
            lblClinicName = new XRLabel();
            xrPictureBox1 = new XRPictureBox();
            DetailReport = new DetailReportBand();
            Detail1 = new DetailBand();
            lblsign3 = new XRLabel();
            lblDay3 = new XRLabel();
            lblMonth3 = new XRLabel();
            lblYear3 = new XRLabel();
            xrPictureBox3 = new XRPictureBox();
            DetailReport1 = new DetailReportBand();
            Detail2 = new DetailBand();
            lblName4 = new XRLabel();
            lblSign4 = new XRLabel();
            lblDay4 = new XRLabel();
            lblMonth4 = new XRLabel();
            lblYear4 = new XRLabel();
            xrPictureBox4 = new XRPictureBox();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
            lblSign2,
            lblDay2,
            lblMonth2,
            lblYear2,
            xrPictureBox2});
            Detail.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            Detail.HeightF = 1165F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSign2
            // 
            lblSign2.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblSign2.LocationFloat = new DevExpress.Utils.PointFloat(442F, 958F);
            lblSign2.Name = "lblSign2";
            lblSign2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSign2.SizeF = new SizeF(133F, 25F);
            lblSign2.Text = "대표";
            lblSign2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDay2
            // 
            lblDay2.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblDay2.LocationFloat = new DevExpress.Utils.PointFloat(298F, 958F);
            lblDay2.Name = "lblDay2";
            lblDay2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDay2.SizeF = new SizeF(25F, 25F);
            lblDay2.Text = "08";
            lblDay2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMonth2
            // 
            lblMonth2.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblMonth2.LocationFloat = new DevExpress.Utils.PointFloat(258F, 958F);
            lblMonth2.Name = "lblMonth2";
            lblMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblMonth2.SizeF = new SizeF(25F, 25F);
            lblMonth2.Text = "05";
            lblMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYear2
            // 
            lblYear2.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblYear2.LocationFloat = new DevExpress.Utils.PointFloat(208F, 958F);
            lblYear2.Name = "lblYear2";
            lblYear2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblYear2.SizeF = new SizeF(25F, 25F);
            lblYear2.Text = "19";
            lblYear2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(42F, 42F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrPictureBox2.SizeF = new SizeF(683F, 1083F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] {
            lblDay,
            lblMonth,
            lblYear,
            lblSign,
            lblTelNo,
            lblAddr,
            lblGiho,
            lblBizNo,
            lblName,
            lblClinicName,
            xrPictureBox1});
            ReportHeader.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            ReportHeader.HeightF = 1165F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDay
            // 
            lblDay.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblDay.LocationFloat = new DevExpress.Utils.PointFloat(433F, 880F);
            lblDay.Name = "lblDay";
            lblDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDay.SizeF = new SizeF(33F, 25F);
            lblDay.Text = "08";
            lblDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMonth
            // 
            lblMonth.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblMonth.LocationFloat = new DevExpress.Utils.PointFloat(375F, 880F);
            lblMonth.Name = "lblMonth";
            lblMonth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblMonth.SizeF = new SizeF(33F, 25F);
            lblMonth.Text = "05";
            lblMonth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYear
            // 
            lblYear.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblYear.LocationFloat = new DevExpress.Utils.PointFloat(308F, 880F);
            lblYear.Name = "lblYear";
            lblYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblYear.SizeF = new SizeF(33F, 25F);
            lblYear.Text = "19";
            lblYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSign
            // 
            lblSign.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblSign.LocationFloat = new DevExpress.Utils.PointFloat(283F, 922F);
            lblSign.Name = "lblSign";
            lblSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSign.SizeF = new SizeF(158F, 25F);
            lblSign.Text = "대표";
            lblSign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelNo
            // 
            lblTelNo.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblTelNo.LocationFloat = new DevExpress.Utils.PointFloat(258F, 811F);
            lblTelNo.Name = "lblTelNo";
            lblTelNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTelNo.SizeF = new SizeF(383F, 25F);
            lblTelNo.Text = "123-45-67890";
            lblTelNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAddr
            // 
            lblAddr.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblAddr.LocationFloat = new DevExpress.Utils.PointFloat(258F, 750F);
            lblAddr.Name = "lblAddr";
            lblAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblAddr.SizeF = new SizeF(383F, 58F);
            lblAddr.Text = "예시시 예시구 예시로 1-1 1층 예시회사   세부주소입력";
            lblAddr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGiho
            // 
            lblGiho.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblGiho.LocationFloat = new DevExpress.Utils.PointFloat(258F, 717F);
            lblGiho.Name = "lblGiho";
            lblGiho.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblGiho.SizeF = new SizeF(383F, 25F);
            lblGiho.Text = "12345678";
            lblGiho.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblBizNo
            // 
            lblBizNo.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblBizNo.LocationFloat = new DevExpress.Utils.PointFloat(258F, 686F);
            lblBizNo.Name = "lblBizNo";
            lblBizNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblBizNo.SizeF = new SizeF(383F, 25F);
            lblBizNo.Text = "123-45-67890";
            lblBizNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblName
            // 
            lblName.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblName.LocationFloat = new DevExpress.Utils.PointFloat(258F, 658F);
            lblName.Name = "lblName";
            lblName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblName.SizeF = new SizeF(383F, 25F);
            lblName.Text = "대표";
            lblName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblClinicName
            // 
            lblClinicName.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblClinicName.LocationFloat = new DevExpress.Utils.PointFloat(258F, 625F);
            lblClinicName.Name = "lblClinicName";
            lblClinicName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblClinicName.SizeF = new SizeF(383F, 25F);
            lblClinicName.Text = "샘플치과";
            lblClinicName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(42F, 50F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrPictureBox1.SizeF = new SizeF(683F, 1083F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new Band[] {
            Detail1,
            DetailReport1});
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            DetailReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new XRControl[] {
            lblsign3,
            lblDay3,
            lblMonth3,
            lblYear3,
            xrPictureBox3});
            Detail1.HeightF = 1165F;
            Detail1.Name = "Detail1";
            Detail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblsign3
            // 
            lblsign3.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblsign3.LocationFloat = new DevExpress.Utils.PointFloat(431F, 976F);
            lblsign3.Name = "lblsign3";
            lblsign3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblsign3.SizeF = new SizeF(133F, 25F);
            lblsign3.Text = "대표";
            lblsign3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDay3
            // 
            lblDay3.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblDay3.LocationFloat = new DevExpress.Utils.PointFloat(290F, 976F);
            lblDay3.Name = "lblDay3";
            lblDay3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDay3.SizeF = new SizeF(25F, 25F);
            lblDay3.Text = "08";
            lblDay3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMonth3
            // 
            lblMonth3.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblMonth3.LocationFloat = new DevExpress.Utils.PointFloat(248F, 976F);
            lblMonth3.Name = "lblMonth3";
            lblMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblMonth3.SizeF = new SizeF(25F, 25F);
            lblMonth3.Text = "05";
            lblMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYear3
            // 
            lblYear3.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblYear3.LocationFloat = new DevExpress.Utils.PointFloat(198F, 976F);
            lblYear3.Name = "lblYear3";
            lblYear3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblYear3.SizeF = new SizeF(25F, 25F);
            lblYear3.Text = "19";
            lblYear3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox3
            // 
            xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(42F, 42F);
            xrPictureBox3.Name = "xrPictureBox3";
            xrPictureBox3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrPictureBox3.SizeF = new SizeF(683F, 1083F);
            xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // DetailReport1
            // 
            DetailReport1.Bands.AddRange(new Band[] {
            Detail2});
            DetailReport1.Level = 0;
            DetailReport1.Name = "DetailReport1";
            DetailReport1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            DetailReport1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Detail2
            // 
            Detail2.Controls.AddRange(new XRControl[] {
            lblName4,
            lblSign4,
            lblDay4,
            lblMonth4,
            lblYear4,
            xrPictureBox4});
            Detail2.HeightF = 1165F;
            Detail2.Name = "Detail2";
            Detail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblName4
            // 
            lblName4.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblName4.LocationFloat = new DevExpress.Utils.PointFloat(108F, 1004F);
            lblName4.Name = "lblName4";
            lblName4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblName4.SizeF = new SizeF(292F, 25F);
            lblName4.Text = "샘플치과";
            lblName4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSign4
            // 
            lblSign4.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblSign4.LocationFloat = new DevExpress.Utils.PointFloat(150F, 1033F);
            lblSign4.Name = "lblSign4";
            lblSign4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblSign4.SizeF = new SizeF(133F, 25F);
            lblSign4.Text = "대표";
            lblSign4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDay4
            // 
            lblDay4.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblDay4.LocationFloat = new DevExpress.Utils.PointFloat(425F, 947F);
            lblDay4.Name = "lblDay4";
            lblDay4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblDay4.SizeF = new SizeF(25F, 25F);
            lblDay4.Text = "08";
            lblDay4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblMonth4
            // 
            lblMonth4.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblMonth4.LocationFloat = new DevExpress.Utils.PointFloat(383F, 947F);
            lblMonth4.Name = "lblMonth4";
            lblMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblMonth4.SizeF = new SizeF(25F, 25F);
            lblMonth4.Text = "05";
            lblMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYear4
            // 
            lblYear4.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            lblYear4.LocationFloat = new DevExpress.Utils.PointFloat(325F, 947F);
            lblYear4.Name = "lblYear4";
            lblYear4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblYear4.SizeF = new SizeF(25F, 25F);
            lblYear4.Text = "19";
            lblYear4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox4
            // 
            xrPictureBox4.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox4.ImageSource"));
            xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(42F, 42F);
            xrPictureBox4.Name = "xrPictureBox4";
            xrPictureBox4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrPictureBox4.SizeF = new SizeF(683F, 1083F);
            xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 10F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 10F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PrintDataPrivacyTerms
            // 
            Bands.AddRange(new Band[] {
            Detail,
            ReportHeader,
            DetailReport,
            topMarginBand1,
            bottomMarginBand1});
            Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(30F, 30F, 10F, 10F);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "22.2";
            BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(PrintSecurityOath_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
