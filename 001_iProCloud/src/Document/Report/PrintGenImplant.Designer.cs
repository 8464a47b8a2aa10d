namespace iProCloud.Document.Report {
    partial class PrintGenImplant {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region XtraReport Field Obj

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrlblName1;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsnL1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsnR1;
        private DevExpress.XtraReports.UI.XRLabel xrlblCardNum1;
        private DevExpress.XtraReports.UI.XRLabel xrlblAddr1;
        private DevExpress.XtraReports.UI.XRLabel xrlblPostNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblPhone1;
        private DevExpress.XtraReports.UI.XRLabel xrlblTelNo1;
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
        private DevExpress.XtraReports.UI.XRLabel xrlblCTelNo2;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentTopNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentBottomNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblTopTeeth;
        private DevExpress.XtraReports.UI.XRLabel xrlblBottomTeeth;
        private DevExpress.XtraReports.UI.XRLabel xrlblName3;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsnL2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrlblSsnR2;
        private DevExpress.XtraReports.UI.XRLabel xrlblCardNum2;
        private DevExpress.XtraReports.UI.XRLabel xrlblTelNo3;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName2;
        private DevExpress.XtraReports.UI.XRLabel xrlblCTelNo;
        private DevExpress.XtraReports.UI.XRLabel xrlblYyyy3;
        private DevExpress.XtraReports.UI.XRLabel xrlblMm3;
        private DevExpress.XtraReports.UI.XRLabel xrlblDd3;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicName3;
        private DevExpress.XtraReports.UI.XRLabel xrlblDoctorName2;
        private DevExpress.XtraReports.UI.XRLabel xrlblClinicNo3;
        private DevExpress.XtraReports.UI.XRLabel xrlblLicenseNo2;
        private DevExpress.XtraReports.UI.XRLabel xrlblName4;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentTopDate;
        private DevExpress.XtraReports.UI.XRLabel xrlblDentBottomDate;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        #endregion XtraReport Field Obj
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PrintGenImplant));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlblName1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsnL1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsnR1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCardNum1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblAddr1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblPostNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblPhone1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblTelNo1 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrlblCTelNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlblDentTopNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentBottomNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblTopTeeth = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblBottomTeeth = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsnL2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblSsnR2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCardNum2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblTelNo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblCTelNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblYyyy3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblMm3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDd3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicName3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDoctorName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblClinicNo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblLicenseNo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblName4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentTopDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlblDentBottomDate = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 4.166667F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 6.25F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblName1,
            this.xrlblSsnL1,
            this.xrLabel4,
            this.xrlblSsnR1,
            this.xrlblCardNum1,
            this.xrlblAddr1,
            this.xrlblPostNo,
            this.xrlblPhone1,
            this.xrlblTelNo1,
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
            this.xrlblCTelNo2,
            this.pictureBox1,
            this.xrPictureBox4});
            this.Detail.HeightF = 1024F;
            this.Detail.Name = "Detail";
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", componentResourceManager.GetString("xrPictureBox4.ImageSource"));
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(25F, 715F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(675F, 258F);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", componentResourceManager.GetString("pictureBox1.ImageSource"));
            this.pictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeF = new System.Drawing.SizeF(675F, 717F);
            // 
            // xrlblName1
            // 
            this.xrlblName1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblName1.LocationFloat = new DevExpress.Utils.PointFloat(145F, 113F);
            this.xrlblName1.Name = "xrlblName1";
            this.xrlblName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName1.SizeF = new System.Drawing.SizeF(133F, 25F);
            this.xrlblName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblSsnL1
            // 
            this.xrlblSsnL1.Font = new DevExpress.Drawing.DXFont("굴림체", 8.5F);
            this.xrlblSsnL1.LocationFloat = new DevExpress.Utils.PointFloat(308F, 117F);
            this.xrlblSsnL1.Name = "xrlblSsnL1";
            this.xrlblSsnL1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.xrlblSsnL1.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblSsnL1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(375F, 117F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 2, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(33F, 23F);
            this.xrLabel4.Text = "-";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrlblSsnR1
            // 
            this.xrlblSsnR1.Font = new DevExpress.Drawing.DXFont("굴림체", 8.5F);
            this.xrlblSsnR1.LocationFloat = new DevExpress.Utils.PointFloat(408F, 117F);
            this.xrlblSsnR1.Name = "xrlblSsnR1";
            this.xrlblSsnR1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 1, 100F);
            this.xrlblSsnR1.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.xrlblSsnR1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrlblCardNum1
            // 
            this.xrlblCardNum1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblCardNum1.LocationFloat = new DevExpress.Utils.PointFloat(592F, 113F);
            this.xrlblCardNum1.Name = "xrlblCardNum1";
            this.xrlblCardNum1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCardNum1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblCardNum1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblAddr1
            // 
            this.xrlblAddr1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblAddr1.LocationFloat = new DevExpress.Utils.PointFloat(233F, 141F);
            this.xrlblAddr1.Name = "xrlblAddr1";
            this.xrlblAddr1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrlblAddr1.SizeF = new System.Drawing.SizeF(233F, 25F);
            this.xrlblAddr1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblPostNo
            // 
            this.xrlblPostNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblPostNo.LocationFloat = new DevExpress.Utils.PointFloat(158F, 138F);
            this.xrlblPostNo.Name = "xrlblPostNo";
            this.xrlblPostNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblPostNo.SizeF = new System.Drawing.SizeF(67F, 25F);
            this.xrlblPostNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblPhone1
            // 
            this.xrlblPhone1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblPhone1.LocationFloat = new DevExpress.Utils.PointFloat(550F, 142F);
            this.xrlblPhone1.Name = "xrlblPhone1";
            this.xrlblPhone1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblPhone1.SizeF = new System.Drawing.SizeF(142F, 25F);
            this.xrlblPhone1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblTelNo1
            // 
            this.xrlblTelNo1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblTelNo1.LocationFloat = new DevExpress.Utils.PointFloat(180F, 180F);
            this.xrlblTelNo1.Name = "xrlblTelNo1";
            this.xrlblTelNo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTelNo1.SizeF = new System.Drawing.SizeF(158F, 25F);
            this.xrlblTelNo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblYyyy1
            // 
            this.xrlblYyyy1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblYyyy1.LocationFloat = new DevExpress.Utils.PointFloat(445F, 502F);
            this.xrlblYyyy1.Name = "xrlblYyyy1";
            this.xrlblYyyy1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYyyy1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblYyyy1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblMm1
            // 
            this.xrlblMm1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblMm1.LocationFloat = new DevExpress.Utils.PointFloat(573F, 502F);
            this.xrlblMm1.Name = "xrlblMm1";
            this.xrlblMm1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMm1.SizeF = new System.Drawing.SizeF(42F, 25F);
            this.xrlblMm1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblDd1
            // 
            this.xrlblDd1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblDd1.LocationFloat = new DevExpress.Utils.PointFloat(635F, 502F);
            this.xrlblDd1.Name = "xrlblDd1";
            this.xrlblDd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDd1.SizeF = new System.Drawing.SizeF(42F, 25F);
            this.xrlblDd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblClinicNo1
            // 
            this.xrlblClinicNo1.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblClinicNo1.LocationFloat = new DevExpress.Utils.PointFloat(472F, 526F);
            this.xrlblClinicNo1.Name = "xrlblClinicNo1";
            this.xrlblClinicNo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo1.SizeF = new System.Drawing.SizeF(58F, 25F);
            this.xrlblClinicNo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblClinicName1
            // 
            this.xrlblClinicName1.Font = new DevExpress.Drawing.DXFont("굴림체", 8.5F);
            this.xrlblClinicName1.LocationFloat = new DevExpress.Utils.PointFloat(342F, 526F);
            this.xrlblClinicName1.Name = "xrlblClinicName1";
            this.xrlblClinicName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName1.SizeF = new System.Drawing.SizeF(125F, 25F);
            this.xrlblClinicName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblLicenseNo1
            // 
            this.xrlblLicenseNo1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblLicenseNo1.LocationFloat = new DevExpress.Utils.PointFloat(342F, 554F);
            this.xrlblLicenseNo1.Name = "xrlblLicenseNo1";
            this.xrlblLicenseNo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblLicenseNo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblLicenseNo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblDoctorName1
            // 
            this.xrlblDoctorName1.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblDoctorName1.LocationFloat = new DevExpress.Utils.PointFloat(467F, 554F);
            this.xrlblDoctorName1.Name = "xrlblDoctorName1";
            this.xrlblDoctorName1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDoctorName1.SizeF = new System.Drawing.SizeF(125F, 25F);
            this.xrlblDoctorName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblYyyy2
            // 
            this.xrlblYyyy2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblYyyy2.LocationFloat = new DevExpress.Utils.PointFloat(478F, 736F);
            this.xrlblYyyy2.Name = "xrlblYyyy2";
            this.xrlblYyyy2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYyyy2.SizeF = new System.Drawing.SizeF(58F, 25F);
            this.xrlblYyyy2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblMm2
            // 
            this.xrlblMm2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblMm2.LocationFloat = new DevExpress.Utils.PointFloat(564F, 736F);
            this.xrlblMm2.Name = "xrlblMm2";
            this.xrlblMm2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMm2.SizeF = new System.Drawing.SizeF(42F, 25F);
            this.xrlblMm2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblDd2
            // 
            this.xrlblDd2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblDd2.LocationFloat = new DevExpress.Utils.PointFloat(631F, 736F);
            this.xrlblDd2.Name = "xrlblDd2";
            this.xrlblDd2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDd2.SizeF = new System.Drawing.SizeF(42F, 25F);
            this.xrlblDd2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblName2
            // 
            this.xrlblName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblName2.LocationFloat = new DevExpress.Utils.PointFloat(333F, 758F);
            this.xrlblName2.Name = "xrlblName2";
            this.xrlblName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName2.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.xrlblName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblTelNo2
            // 
            this.xrlblTelNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblTelNo2.LocationFloat = new DevExpress.Utils.PointFloat(575F, 775F);
            this.xrlblTelNo2.Name = "xrlblTelNo2";
            this.xrlblTelNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTelNo2.SizeF = new System.Drawing.SizeF(108F, 27F);
            this.xrlblTelNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblCTelNo2
            // 
            this.xrlblCTelNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblCTelNo2.LocationFloat = new DevExpress.Utils.PointFloat(122F, 520F);
            this.xrlblCTelNo2.Name = "xrlblCTelNo2";
            this.xrlblCTelNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCTelNo2.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblCTelNo2.Visible = false;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrPictureBox6});
            this.Detail2.HeightF = 1024F;
            this.Detail2.Name = "Detail2";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", componentResourceManager.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 17F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(675F, 575F);
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", componentResourceManager.GetString("xrPictureBox6.ImageSource"));
            this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(25F, 590F);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(675F, 383F);
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblDentTopNo,
            this.xrlblDentBottomNo,
            this.xrlblTopTeeth,
            this.xrlblBottomTeeth,
            this.xrlblName3,
            this.xrlblSsnL2,
            this.xrLabel29,
            this.xrlblSsnR2,
            this.xrlblCardNum2,
            this.xrlblTelNo3,
            this.xrlblClinicNo2,
            this.xrlblClinicName2,
            this.xrlblCTelNo,
            this.xrlblYyyy3,
            this.xrlblMm3,
            this.xrlblDd3,
            this.xrlblClinicName3,
            this.xrlblDoctorName2,
            this.xrlblClinicNo3,
            this.xrlblLicenseNo2,
            this.xrlblName4,
            this.xrlblDentTopDate,
            this.xrlblDentBottomDate,
            this.xrPictureBox2,
            this.xrPictureBox5});
            this.Detail1.HeightF = 1054F;
            this.Detail1.Name = "Detail1";
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", componentResourceManager.GetString("xrPictureBox5.ImageSource"));
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(25F, 675F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(675F, 317F);
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", componentResourceManager.GetString("xrPictureBox2.ImageSource"));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(675F, 675F);
            // 
            // xrlblDentTopNo
            // 
            this.xrlblDentTopNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrlblDentTopNo.LocationFloat = new DevExpress.Utils.PointFloat(133F, 117F);
            this.xrlblDentTopNo.Name = "xrlblDentTopNo";
            this.xrlblDentTopNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentTopNo.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xrlblDentTopNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblDentBottomNo
            // 
            this.xrlblDentBottomNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrlblDentBottomNo.LocationFloat = new DevExpress.Utils.PointFloat(133F, 150F);
            this.xrlblDentBottomNo.Name = "xrlblDentBottomNo";
            this.xrlblDentBottomNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentBottomNo.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xrlblDentBottomNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblTopTeeth
            // 
            this.xrlblTopTeeth.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrlblTopTeeth.LocationFloat = new DevExpress.Utils.PointFloat(383F, 117F);
            this.xrlblTopTeeth.Name = "xrlblTopTeeth";
            this.xrlblTopTeeth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTopTeeth.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrlblTopTeeth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblBottomTeeth
            // 
            this.xrlblBottomTeeth.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrlblBottomTeeth.LocationFloat = new DevExpress.Utils.PointFloat(383F, 150F);
            this.xrlblBottomTeeth.Name = "xrlblBottomTeeth";
            this.xrlblBottomTeeth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblBottomTeeth.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrlblBottomTeeth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblName3
            // 
            this.xrlblName3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblName3.LocationFloat = new DevExpress.Utils.PointFloat(200F, 175F);
            this.xrlblName3.Name = "xrlblName3";
            this.xrlblName3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrlblName3.SizeF = new System.Drawing.SizeF(167F, 22F);
            this.xrlblName3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblSsnL2
            // 
            this.xrlblSsnL2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsnL2.LocationFloat = new DevExpress.Utils.PointFloat(250F, 202F);
            this.xrlblSsnL2.Name = "xrlblSsnL2";
            this.xrlblSsnL2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsnL2.SizeF = new System.Drawing.SizeF(58F, 22F);
            this.xrlblSsnL2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(308F, 202F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(33F, 22F);
            this.xrLabel29.Text = "-";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlblSsnR2
            // 
            this.xrlblSsnR2.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.xrlblSsnR2.LocationFloat = new DevExpress.Utils.PointFloat(342F, 202F);
            this.xrlblSsnR2.Name = "xrlblSsnR2";
            this.xrlblSsnR2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblSsnR2.SizeF = new System.Drawing.SizeF(80F, 22F);
            this.xrlblSsnR2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblCardNum2
            // 
            this.xrlblCardNum2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblCardNum2.LocationFloat = new DevExpress.Utils.PointFloat(542F, 175F);
            this.xrlblCardNum2.Name = "xrlblCardNum2";
            this.xrlblCardNum2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCardNum2.SizeF = new System.Drawing.SizeF(125F, 22F);
            this.xrlblCardNum2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblTelNo3
            // 
            this.xrlblTelNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblTelNo3.LocationFloat = new DevExpress.Utils.PointFloat(533F, 202F);
            this.xrlblTelNo3.Name = "xrlblTelNo3";
            this.xrlblTelNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTelNo3.SizeF = new System.Drawing.SizeF(133F, 22F);
            this.xrlblTelNo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicNo2
            // 
            this.xrlblClinicNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblClinicNo2.LocationFloat = new DevExpress.Utils.PointFloat(240F, 240F);
            this.xrlblClinicNo2.Name = "xrlblClinicNo2";
            this.xrlblClinicNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo2.SizeF = new System.Drawing.SizeF(90F, 25F);
            this.xrlblClinicNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicName2
            // 
            this.xrlblClinicName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblClinicName2.LocationFloat = new DevExpress.Utils.PointFloat(375F, 240F);
            this.xrlblClinicName2.Name = "xrlblClinicName2";
            this.xrlblClinicName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName2.SizeF = new System.Drawing.SizeF(142F, 25F);
            this.xrlblClinicName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblCTelNo
            // 
            this.xrlblCTelNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblCTelNo.LocationFloat = new DevExpress.Utils.PointFloat(558F, 240F);
            this.xrlblCTelNo.Name = "xrlblCTelNo";
            this.xrlblCTelNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCTelNo.SizeF = new System.Drawing.SizeF(133F, 25F);
            this.xrlblCTelNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblYyyy3
            // 
            this.xrlblYyyy3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblYyyy3.LocationFloat = new DevExpress.Utils.PointFloat(207F, 683F);
            this.xrlblYyyy3.Name = "xrlblYyyy3";
            this.xrlblYyyy3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblYyyy3.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrlblYyyy3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblMm3
            // 
            this.xrlblMm3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblMm3.LocationFloat = new DevExpress.Utils.PointFloat(334F, 683F);
            this.xrlblMm3.Name = "xrlblMm3";
            this.xrlblMm3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblMm3.SizeF = new System.Drawing.SizeF(42F, 25F);
            this.xrlblMm3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblDd3
            // 
            this.xrlblDd3.Font = new DevExpress.Drawing.DXFont("굴림체", 9.75F);
            this.xrlblDd3.LocationFloat = new DevExpress.Utils.PointFloat(392F, 683F);
            this.xrlblDd3.Name = "xrlblDd3";
            this.xrlblDd3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDd3.SizeF = new System.Drawing.SizeF(42F, 25F);
            this.xrlblDd3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrlblClinicName3
            // 
            this.xrlblClinicName3.Font = new DevExpress.Drawing.DXFont("굴림체", 8.5F);
            this.xrlblClinicName3.LocationFloat = new DevExpress.Utils.PointFloat(383F, 715F);
            this.xrlblClinicName3.Name = "xrlblClinicName3";
            this.xrlblClinicName3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicName3.SizeF = new System.Drawing.SizeF(141F, 17F);
            this.xrlblClinicName3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblDoctorName2
            // 
            this.xrlblDoctorName2.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrlblDoctorName2.LocationFloat = new DevExpress.Utils.PointFloat(383F, 742F);
            this.xrlblDoctorName2.Name = "xrlblDoctorName2";
            this.xrlblDoctorName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDoctorName2.SizeF = new System.Drawing.SizeF(142F, 17F);
            this.xrlblDoctorName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblClinicNo3
            // 
            this.xrlblClinicNo3.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblClinicNo3.LocationFloat = new DevExpress.Utils.PointFloat(530F, 715F);
            this.xrlblClinicNo3.Name = "xrlblClinicNo3";
            this.xrlblClinicNo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblClinicNo3.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xrlblClinicNo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblLicenseNo2
            // 
            this.xrlblLicenseNo2.Font = new DevExpress.Drawing.DXFont("굴림체", 8F);
            this.xrlblLicenseNo2.LocationFloat = new DevExpress.Utils.PointFloat(530F, 742F);
            this.xrlblLicenseNo2.Name = "xrlblLicenseNo2";
            this.xrlblLicenseNo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblLicenseNo2.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xrlblLicenseNo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblName4
            // 
            this.xrlblName4.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrlblName4.LocationFloat = new DevExpress.Utils.PointFloat(383F, 762F);
            this.xrlblName4.Name = "xrlblName4";
            this.xrlblName4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblName4.SizeF = new System.Drawing.SizeF(150F, 17F);
            this.xrlblName4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblDentTopDate
            // 
            this.xrlblDentTopDate.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrlblDentTopDate.LocationFloat = new DevExpress.Utils.PointFloat(575F, 117F);
            this.xrlblDentTopDate.Name = "xrlblDentTopDate";
            this.xrlblDentTopDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentTopDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrlblDentTopDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlblDentBottomDate
            // 
            this.xrlblDentBottomDate.Font = new DevExpress.Drawing.DXFont("굴림체", 9.5F);
            this.xrlblDentBottomDate.LocationFloat = new DevExpress.Utils.PointFloat(575F, 150F);
            this.xrlblDentBottomDate.Name = "xrlblDentBottomDate";
            this.xrlblDentBottomDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblDentBottomDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrlblDentBottomDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailReport2.Level = 2;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox3});
            this.Detail3.HeightF = 1081F;
            this.Detail3.Name = "Detail3";
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", componentResourceManager.GetString("xrPictureBox3.ImageSource"));
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(683F, 450F);
            // 
            // PrintGenImplant
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport,
            this.DetailReport1,
            this.DetailReport2});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 4.166667F, 6.25F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion Component Designer generated code
    }
}
