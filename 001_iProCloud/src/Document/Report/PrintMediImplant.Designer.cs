namespace iProCloud.Document.Report
{
	partial class PrintMediImplant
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintMediImplant));
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrlblName1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblSsn1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblGalreriaType1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblPostNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblAddr1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblPhone1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblYyyy1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblMm1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblDd1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblClinicNo1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblClinicName1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblLicenseNo1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblDoctorName1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblYyyy2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblMm2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblDd2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblName2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblTelNo2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblYyyy3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblMm3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblDd3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblName3 = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrlblDentTopNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblDentBottomNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblTopTeeth = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblBottomTeeth = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblName4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblSsn2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblGalreriaType2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblTelNo3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblClinicNo2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblClinicName2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblCTelNo = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblYyyy4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblMm4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblDd4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblClinicName3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblClinicNo3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblDoctorName2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblLicenseNo2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblName5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblDentTopDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblDentBottomDate = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 0F;
			this.TopMargin.Name = "TopMargin";
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 2.083333F;
			this.BottomMargin.Name = "BottomMargin";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrlblName1,
			this.xrlblSsn1,
			this.xrlblGalreriaType1,
			this.xrlblPostNo,
			this.xrlblAddr1,
			this.xrlblPhone1,
			this.xrlblYyyy1,
			this.xrlblMm1,
			this.xrlblDd1,
			this.xrlblClinicNo1,
			this.xrlblClinicName1,
			this.xrlblLicenseNo1,
			this.xrlblDoctorName1,
			this.xrlblYyyy2,
			this.xrlblMm2,
			this.xrlblDd2,
			this.xrlblName2,
			this.xrlblTelNo2,
			this.xrlblYyyy3,
			this.xrlblMm3,
			this.xrlblDd3,
			this.xrlblName3,
			this.xrPictureBox4,
			this.xrPictureBox3});
			this.Detail.HeightF = 1024F;
			this.Detail.Name = "Detail";
			// 
			// xrPictureBox4
			// 
			this.xrPictureBox4.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox4.ImageSource"));
			this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(25F, 833F);
			this.xrPictureBox4.Name = "xrPictureBox4";
			this.xrPictureBox4.SizeF = new System.Drawing.SizeF(675F, 175F);
			// 
			// xrPictureBox3
			// 
			this.xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
			this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
			this.xrPictureBox3.Name = "xrPictureBox3";
			this.xrPictureBox3.SizeF = new System.Drawing.SizeF(675F, 833F);
			// 
			// xrlblName1
			// 
			this.xrlblName1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblName1.LocationFloat = new DevExpress.Utils.PointFloat(150F, 150F);
			this.xrlblName1.Name = "xrlblName1";
			this.xrlblName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblName1.SizeF = new System.Drawing.SizeF(125F, 17F);
			this.xrlblName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblSsn1
			// 
			this.xrlblSsn1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblSsn1.LocationFloat = new DevExpress.Utils.PointFloat(317F, 150F);
			this.xrlblSsn1.Name = "xrlblSsn1";
			this.xrlblSsn1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblSsn1.SizeF = new System.Drawing.SizeF(158F, 17F);
			this.xrlblSsn1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblGalreriaType1
			// 
			this.xrlblGalreriaType1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblGalreriaType1.LocationFloat = new DevExpress.Utils.PointFloat(583F, 150F);
			this.xrlblGalreriaType1.Name = "xrlblGalreriaType1";
			this.xrlblGalreriaType1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblGalreriaType1.SizeF = new System.Drawing.SizeF(100F, 17F);
			this.xrlblGalreriaType1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblPostNo
			// 
			this.xrlblPostNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblPostNo.LocationFloat = new DevExpress.Utils.PointFloat(149F, 172F);
			this.xrlblPostNo.Name = "xrlblPostNo";
			this.xrlblPostNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblPostNo.SizeF = new System.Drawing.SizeF(76F, 17F);
			this.xrlblPostNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrlblAddr1
			// 
			this.xrlblAddr1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblAddr1.LocationFloat = new DevExpress.Utils.PointFloat(217F, 190F);
			this.xrlblAddr1.Name = "xrlblAddr1";
			this.xrlblAddr1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblAddr1.SizeF = new System.Drawing.SizeF(258F, 17F);
			this.xrlblAddr1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblPhone1
			// 
			this.xrlblPhone1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblPhone1.LocationFloat = new DevExpress.Utils.PointFloat(583F, 188F);
			this.xrlblPhone1.Name = "xrlblPhone1";
			this.xrlblPhone1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblPhone1.SizeF = new System.Drawing.SizeF(100F, 17F);
			this.xrlblPhone1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblYyyy1
			// 
			this.xrlblYyyy1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblYyyy1.LocationFloat = new DevExpress.Utils.PointFloat(503F, 584F);
			this.xrlblYyyy1.Name = "xrlblYyyy1";
			this.xrlblYyyy1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblYyyy1.SizeF = new System.Drawing.SizeF(67F, 17F);
			this.xrlblYyyy1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblMm1
			// 
			this.xrlblMm1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblMm1.LocationFloat = new DevExpress.Utils.PointFloat(592F, 584F);
			this.xrlblMm1.Name = "xrlblMm1";
			this.xrlblMm1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblMm1.SizeF = new System.Drawing.SizeF(36F, 17F);
			this.xrlblMm1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblDd1
			// 
			this.xrlblDd1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDd1.LocationFloat = new DevExpress.Utils.PointFloat(645F, 584F);
			this.xrlblDd1.Name = "xrlblDd1";
			this.xrlblDd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDd1.SizeF = new System.Drawing.SizeF(33F, 17F);
			this.xrlblDd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblClinicNo1
			// 
			this.xrlblClinicNo1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblClinicNo1.LocationFloat = new DevExpress.Utils.PointFloat(333F, 617F);
			this.xrlblClinicNo1.Name = "xrlblClinicNo1";
			this.xrlblClinicNo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblClinicNo1.SizeF = new System.Drawing.SizeF(92F, 17F);
			this.xrlblClinicNo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblClinicName1
			// 
			this.xrlblClinicName1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
			this.xrlblClinicName1.LocationFloat = new DevExpress.Utils.PointFloat(433F, 617F);
			this.xrlblClinicName1.Name = "xrlblClinicName1";
			this.xrlblClinicName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblClinicName1.SizeF = new System.Drawing.SizeF(142F, 17F);
			this.xrlblClinicName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblLicenseNo1
			// 
			this.xrlblLicenseNo1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblLicenseNo1.LocationFloat = new DevExpress.Utils.PointFloat(333F, 650F);
			this.xrlblLicenseNo1.Name = "xrlblLicenseNo1";
			this.xrlblLicenseNo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblLicenseNo1.SizeF = new System.Drawing.SizeF(92F, 17F);
			this.xrlblLicenseNo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblDoctorName1
			// 
			this.xrlblDoctorName1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDoctorName1.LocationFloat = new DevExpress.Utils.PointFloat(433F, 650F);
			this.xrlblDoctorName1.Name = "xrlblDoctorName1";
			this.xrlblDoctorName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDoctorName1.SizeF = new System.Drawing.SizeF(142F, 17F);
			this.xrlblDoctorName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblYyyy2
			// 
			this.xrlblYyyy2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblYyyy2.LocationFloat = new DevExpress.Utils.PointFloat(28F, 600F);
			this.xrlblYyyy2.Name = "xrlblYyyy2";
			this.xrlblYyyy2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblYyyy2.SizeF = new System.Drawing.SizeF(58F, 17F);
			this.xrlblYyyy2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlblYyyy2.Visible = false;
			// 
			// xrlblMm2
			// 
			this.xrlblMm2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblMm2.LocationFloat = new DevExpress.Utils.PointFloat(114F, 600F);
			this.xrlblMm2.Name = "xrlblMm2";
			this.xrlblMm2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblMm2.SizeF = new System.Drawing.SizeF(42F, 17F);
			this.xrlblMm2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlblMm2.Visible = false;
			// 
			// xrlblDd2
			// 
			this.xrlblDd2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDd2.LocationFloat = new DevExpress.Utils.PointFloat(183F, 600F);
			this.xrlblDd2.Name = "xrlblDd2";
			this.xrlblDd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDd2.SizeF = new System.Drawing.SizeF(42F, 17F);
			this.xrlblDd2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrlblDd2.Visible = false;
			// 
			// xrlblName2
			// 
			this.xrlblName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblName2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 583F);
			this.xrlblName2.Name = "xrlblName2";
			this.xrlblName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblName2.SizeF = new System.Drawing.SizeF(167F, 17F);
			this.xrlblName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrlblName2.Visible = false;
			// 
			// xrlblTelNo2
			// 
			this.xrlblTelNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblTelNo2.LocationFloat = new DevExpress.Utils.PointFloat(567F, 945F);
			this.xrlblTelNo2.Name = "xrlblTelNo2";
			this.xrlblTelNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblTelNo2.SizeF = new System.Drawing.SizeF(108F, 17F);
			this.xrlblTelNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrlblYyyy3
			// 
			this.xrlblYyyy3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblYyyy3.LocationFloat = new DevExpress.Utils.PointFloat(500F, 883F);
			this.xrlblYyyy3.Name = "xrlblYyyy3";
			this.xrlblYyyy3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblYyyy3.SizeF = new System.Drawing.SizeF(58F, 17F);
			this.xrlblYyyy3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblMm3
			// 
			this.xrlblMm3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblMm3.LocationFloat = new DevExpress.Utils.PointFloat(583F, 883F);
			this.xrlblMm3.Name = "xrlblMm3";
			this.xrlblMm3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblMm3.SizeF = new System.Drawing.SizeF(33F, 17F);
			this.xrlblMm3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblDd3
			// 
			this.xrlblDd3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDd3.LocationFloat = new DevExpress.Utils.PointFloat(639F, 883F);
			this.xrlblDd3.Name = "xrlblDd3";
			this.xrlblDd3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDd3.SizeF = new System.Drawing.SizeF(33F, 17F);
			this.xrlblDd3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblName3
			// 
			this.xrlblName3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblName3.LocationFloat = new DevExpress.Utils.PointFloat(342F, 915F);
			this.xrlblName3.Name = "xrlblName3";
			this.xrlblName3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblName3.SizeF = new System.Drawing.SizeF(133F, 17F);
			this.xrlblName3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// DetailReport
			// 
			this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail1});
			this.DetailReport.Level = 0;
			this.DetailReport.Name = "DetailReport";
			// 
			// Detail1
			// 
			this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPictureBox1});
			this.Detail1.HeightF = 1024F;
			this.Detail1.Name = "Detail1";
			// 
			// xrPictureBox1
			// 
			this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
			this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(27F, 0F);
			this.xrPictureBox1.Name = "xrPictureBox1";
			this.xrPictureBox1.SizeF = new System.Drawing.SizeF(667F, 692F);
			// 
			// DetailReport1
			// 
			this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail2});
			this.DetailReport1.Level = 1;
			this.DetailReport1.Name = "DetailReport1";
			// 
			// Detail2
			// 
			this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPictureBox6,
			this.xrlblDentTopNo,
			this.xrlblDentBottomNo,
			this.xrlblTopTeeth,
			this.xrlblBottomTeeth,
			this.xrlblName4,
			this.xrlblSsn2,
			this.xrlblGalreriaType2,
			this.xrlblTelNo3,
			this.xrlblClinicNo2,
			this.xrlblClinicName2,
			this.xrlblCTelNo,
			this.xrlblYyyy4,
			this.xrlblMm4,
			this.xrlblDd4,
			this.xrlblClinicName3,
			this.xrlblClinicNo3,
			this.xrlblDoctorName2,
			this.xrlblLicenseNo2,
			this.xrlblName5,
			this.xrlblDentTopDate,
			this.xrlblDentBottomDate,
			this.xrPictureBox2});
			this.Detail2.HeightF = 1034F;
			this.Detail2.Name = "Detail2";
			// 
			// xrPictureBox6
			// 
			this.xrPictureBox6.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox6.ImageSource"));
			this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(28F, 683F);
			this.xrPictureBox6.Name = "xrPictureBox6";
			this.xrPictureBox6.SizeF = new System.Drawing.SizeF(672F, 342F);
			// 
			// xrPictureBox2
			// 
			this.xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
			this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(28F, 0F);
			this.xrPictureBox2.Name = "xrPictureBox2";
			this.xrPictureBox2.SizeF = new System.Drawing.SizeF(667F, 683F);
			// 
			// xrlblDentTopNo
			// 
			this.xrlblDentTopNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDentTopNo.LocationFloat = new DevExpress.Utils.PointFloat(125F, 106F);
			this.xrlblDentTopNo.Name = "xrlblDentTopNo";
			this.xrlblDentTopNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDentTopNo.SizeF = new System.Drawing.SizeF(192F, 17F);
			this.xrlblDentTopNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblDentBottomNo
			// 
			this.xrlblDentBottomNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDentBottomNo.LocationFloat = new DevExpress.Utils.PointFloat(125F, 124F);
			this.xrlblDentBottomNo.Name = "xrlblDentBottomNo";
			this.xrlblDentBottomNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDentBottomNo.SizeF = new System.Drawing.SizeF(192F, 17F);
			this.xrlblDentBottomNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblTopTeeth
			// 
			this.xrlblTopTeeth.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblTopTeeth.LocationFloat = new DevExpress.Utils.PointFloat(367F, 106F);
			this.xrlblTopTeeth.Name = "xrlblTopTeeth";
			this.xrlblTopTeeth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblTopTeeth.SizeF = new System.Drawing.SizeF(133F, 17F);
			this.xrlblTopTeeth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblBottomTeeth
			// 
			this.xrlblBottomTeeth.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblBottomTeeth.LocationFloat = new DevExpress.Utils.PointFloat(367F, 124F);
			this.xrlblBottomTeeth.Name = "xrlblBottomTeeth";
			this.xrlblBottomTeeth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblBottomTeeth.SizeF = new System.Drawing.SizeF(133F, 17F);
			this.xrlblBottomTeeth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblName4
			// 
			this.xrlblName4.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblName4.LocationFloat = new DevExpress.Utils.PointFloat(217F, 144F);
			this.xrlblName4.Name = "xrlblName4";
			this.xrlblName4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblName4.SizeF = new System.Drawing.SizeF(158F, 17F);
			this.xrlblName4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblSsn2
			// 
			this.xrlblSsn2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblSsn2.LocationFloat = new DevExpress.Utils.PointFloat(233F, 165F);
			this.xrlblSsn2.Name = "xrlblSsn2";
			this.xrlblSsn2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblSsn2.SizeF = new System.Drawing.SizeF(175F, 17F);
			this.xrlblSsn2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblGalreriaType2
			// 
			this.xrlblGalreriaType2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblGalreriaType2.LocationFloat = new DevExpress.Utils.PointFloat(483F, 144F);
			this.xrlblGalreriaType2.Name = "xrlblGalreriaType2";
			this.xrlblGalreriaType2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblGalreriaType2.SizeF = new System.Drawing.SizeF(158F, 17F);
			this.xrlblGalreriaType2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblTelNo3
			// 
			this.xrlblTelNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblTelNo3.LocationFloat = new DevExpress.Utils.PointFloat(492F, 165F);
			this.xrlblTelNo3.Name = "xrlblTelNo3";
			this.xrlblTelNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblTelNo3.SizeF = new System.Drawing.SizeF(133F, 17F);
			this.xrlblTelNo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblClinicNo2
			// 
			this.xrlblClinicNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblClinicNo2.LocationFloat = new DevExpress.Utils.PointFloat(217F, 200F);
			this.xrlblClinicNo2.Name = "xrlblClinicNo2";
			this.xrlblClinicNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblClinicNo2.SizeF = new System.Drawing.SizeF(100F, 17F);
			this.xrlblClinicNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblClinicName2
			// 
			this.xrlblClinicName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblClinicName2.LocationFloat = new DevExpress.Utils.PointFloat(342F, 200F);
			this.xrlblClinicName2.Name = "xrlblClinicName2";
			this.xrlblClinicName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblClinicName2.SizeF = new System.Drawing.SizeF(150F, 17F);
			this.xrlblClinicName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblCTelNo
			// 
			this.xrlblCTelNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblCTelNo.LocationFloat = new DevExpress.Utils.PointFloat(542F, 200F);
			this.xrlblCTelNo.Name = "xrlblCTelNo";
			this.xrlblCTelNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblCTelNo.SizeF = new System.Drawing.SizeF(133F, 17F);
			this.xrlblCTelNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblYyyy4
			// 
			this.xrlblYyyy4.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblYyyy4.LocationFloat = new DevExpress.Utils.PointFloat(506F, 530F);
			this.xrlblYyyy4.Name = "xrlblYyyy4";
			this.xrlblYyyy4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblYyyy4.SizeF = new System.Drawing.SizeF(58F, 17F);
			this.xrlblYyyy4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblMm4
			// 
			this.xrlblMm4.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblMm4.LocationFloat = new DevExpress.Utils.PointFloat(583F, 530F);
			this.xrlblMm4.Name = "xrlblMm4";
			this.xrlblMm4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblMm4.SizeF = new System.Drawing.SizeF(39F, 17F);
			this.xrlblMm4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblDd4
			// 
			this.xrlblDd4.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDd4.LocationFloat = new DevExpress.Utils.PointFloat(639F, 530F);
			this.xrlblDd4.Name = "xrlblDd4";
			this.xrlblDd4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDd4.SizeF = new System.Drawing.SizeF(33F, 17F);
			this.xrlblDd4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrlblClinicName3
			// 
			this.xrlblClinicName3.Font = new DevExpress.Drawing.DXFont("굴림체", 8.5F);
			this.xrlblClinicName3.LocationFloat = new DevExpress.Utils.PointFloat(383F, 553F);
			this.xrlblClinicName3.Name = "xrlblClinicName3";
			this.xrlblClinicName3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblClinicName3.SizeF = new System.Drawing.SizeF(100F, 17F);
			this.xrlblClinicName3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblClinicNo3
			// 
			this.xrlblClinicNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblClinicNo3.LocationFloat = new DevExpress.Utils.PointFloat(495F, 554F);
			this.xrlblClinicNo3.Name = "xrlblClinicNo3";
			this.xrlblClinicNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblClinicNo3.SizeF = new System.Drawing.SizeF(75F, 17F);
			this.xrlblClinicNo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrlblDoctorName2
			// 
			this.xrlblDoctorName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDoctorName2.LocationFloat = new DevExpress.Utils.PointFloat(383F, 578F);
			this.xrlblDoctorName2.Name = "xrlblDoctorName2";
			this.xrlblDoctorName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDoctorName2.SizeF = new System.Drawing.SizeF(100F, 17F);
			this.xrlblDoctorName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblLicenseNo2
			// 
			this.xrlblLicenseNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblLicenseNo2.LocationFloat = new DevExpress.Utils.PointFloat(495F, 580F);
			this.xrlblLicenseNo2.Name = "xrlblLicenseNo2";
			this.xrlblLicenseNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblLicenseNo2.SizeF = new System.Drawing.SizeF(75F, 17F);
			this.xrlblLicenseNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrlblName5
			// 
			this.xrlblName5.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblName5.LocationFloat = new DevExpress.Utils.PointFloat(383F, 602F);
			this.xrlblName5.Name = "xrlblName5";
			this.xrlblName5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblName5.SizeF = new System.Drawing.SizeF(183F, 17F);
			this.xrlblName5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblDentTopDate
			// 
			this.xrlblDentTopDate.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDentTopDate.LocationFloat = new DevExpress.Utils.PointFloat(558F, 106F);
			this.xrlblDentTopDate.Name = "xrlblDentTopDate";
			this.xrlblDentTopDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDentTopDate.SizeF = new System.Drawing.SizeF(117F, 17F);
			this.xrlblDentTopDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblDentBottomDate
			// 
			this.xrlblDentBottomDate.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
			this.xrlblDentBottomDate.LocationFloat = new DevExpress.Utils.PointFloat(558F, 124F);
			this.xrlblDentBottomDate.Name = "xrlblDentBottomDate";
			this.xrlblDentBottomDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblDentBottomDate.SizeF = new System.Drawing.SizeF(117F, 17F);
			this.xrlblDentBottomDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// PrintMediImplant
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.TopMargin,
			this.BottomMargin,
			this.Detail,
			this.DetailReport,
			this.DetailReport1});
			this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
			this.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 0F, 2.083333F);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.Version = "22.2";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
		private DevExpress.XtraReports.UI.XRLabel xrlblName1;
		private DevExpress.XtraReports.UI.XRLabel xrlblSsn1;
		private DevExpress.XtraReports.UI.XRLabel xrlblGalreriaType1;
		private DevExpress.XtraReports.UI.XRLabel xrlblPostNo;
		private DevExpress.XtraReports.UI.XRLabel xrlblAddr1;
		private DevExpress.XtraReports.UI.XRLabel xrlblPhone1;
		private DevExpress.XtraReports.UI.XRLabel xrlblYyyy1;
		private DevExpress.XtraReports.UI.XRLabel xrlblMm1;
		private DevExpress.XtraReports.UI.XRLabel xrlblDd1;
		private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo1;
		private DevExpress.XtraReports.UI.XRLabel xrlblClinicName1;
		private DevExpress.XtraReports.UI.XRLabel xrlblLicenseNo1;
		private DevExpress.XtraReports.UI.XRLabel xrlblDoctorName1;
		private DevExpress.XtraReports.UI.XRLabel xrlblYyyy2;
		private DevExpress.XtraReports.UI.XRLabel xrlblMm2;
		private DevExpress.XtraReports.UI.XRLabel xrlblDd2;
		private DevExpress.XtraReports.UI.XRLabel xrlblName2;
		private DevExpress.XtraReports.UI.XRLabel xrlblTelNo2;
		private DevExpress.XtraReports.UI.XRLabel xrlblYyyy3;
		private DevExpress.XtraReports.UI.XRLabel xrlblMm3;
		private DevExpress.XtraReports.UI.XRLabel xrlblDd3;
		private DevExpress.XtraReports.UI.XRLabel xrlblName3;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
		private DevExpress.XtraReports.UI.DetailBand Detail1;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
		private DevExpress.XtraReports.UI.DetailBand Detail2;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
		private DevExpress.XtraReports.UI.XRLabel xrlblDentTopNo;
		private DevExpress.XtraReports.UI.XRLabel xrlblDentBottomNo;
		private DevExpress.XtraReports.UI.XRLabel xrlblTopTeeth;
		private DevExpress.XtraReports.UI.XRLabel xrlblBottomTeeth;
		private DevExpress.XtraReports.UI.XRLabel xrlblName4;
		private DevExpress.XtraReports.UI.XRLabel xrlblSsn2;
		private DevExpress.XtraReports.UI.XRLabel xrlblGalreriaType2;
		private DevExpress.XtraReports.UI.XRLabel xrlblTelNo3;
		private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo2;
		private DevExpress.XtraReports.UI.XRLabel xrlblClinicName2;
		private DevExpress.XtraReports.UI.XRLabel xrlblCTelNo;
		private DevExpress.XtraReports.UI.XRLabel xrlblYyyy4;
		private DevExpress.XtraReports.UI.XRLabel xrlblMm4;
		private DevExpress.XtraReports.UI.XRLabel xrlblDd4;
		private DevExpress.XtraReports.UI.XRLabel xrlblClinicName3;
		private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo3;
		private DevExpress.XtraReports.UI.XRLabel xrlblDoctorName2;
		private DevExpress.XtraReports.UI.XRLabel xrlblLicenseNo2;
		private DevExpress.XtraReports.UI.XRLabel xrlblName5;
		private DevExpress.XtraReports.UI.XRLabel xrlblDentTopDate;
		private DevExpress.XtraReports.UI.XRLabel xrlblDentBottomDate;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
	}
}
