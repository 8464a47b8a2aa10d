using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PointFloat = DevExpress.Utils.PointFloat;

namespace iProCloud.GALRERIA.Report
{
    partial class PrintPrescription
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPrescription));
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.xrTable5 = new XRTable();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell87 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell53 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell51 = new XRTableCell();
            this.PageHeader = new PageHeaderBand();
            this.PicPreview = new XRPictureBox();
            this.xrLicenseNo = new XRLabel();
            this.xrDoctorName = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrTable4 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.xrDoctorGubun = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell45 = new XRTableCell();
            this.xrTableCell46 = new XRTableCell();
            this.xrTableCell47 = new XRTableCell();
            this.xrTableCell48 = new XRTableCell();
            this.xrTableCell49 = new XRTableCell();
            this.xrTableCell50 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.lblNumber = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrSsn = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrlblTitle = new XRTableCell();
            this.xrTableRow21 = new XRTableRow();
            this.xrTableCell74 = new XRTableCell();
            this.xrLabel9 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrCheckBox5 = new XRCheckBox();
            this.xrCheckBox4 = new XRCheckBox();
            this.xrCheckBox3 = new XRCheckBox();
            this.xrCheckBox2 = new XRCheckBox();
            this.xrCheckBox1 = new XRCheckBox();
            this.xrTableRow22 = new XRTableRow();
            this.xrTableCell79 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrLabel3 = new XRLabel();
            this.xrPicUBQRcode = new XRPictureBox();
            this.lblCardNumber = new XRLabel();
            this.lblUnionGiho = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrTable8 = new XRTable();
            this.xrTableRow20 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell63 = new XRTableCell();
            this.ReportFooter = new ReportFooterBand();
            this.xrPicQRcode = new XRPictureBox();
            this.xrTable7 = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell73 = new XRTableCell();
            this.xrTableCell55 = new XRTableCell();
            this.xrTableCell71 = new XRTableCell();
            this.xrTableCell72 = new XRTableCell();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell75 = new XRTableCell();
            this.xrTableCell76 = new XRTableCell();
            this.xrTableCell92 = new XRTableCell();
            this.xrTableCell77 = new XRTableCell();
            this.xrTableCell78 = new XRTableCell();
            this.xrTableCell80 = new XRTableCell();
            this.xrTableRow18 = new XRTableRow();
            this.xrTableCell81 = new XRTableCell();
            this.xrTableCell82 = new XRTableCell();
            this.xrTableCell83 = new XRTableCell();
            this.xrTableCell84 = new XRTableCell();
            this.xrTableCell85 = new XRTableCell();
            this.xrTableRow19 = new XRTableRow();
            this.xrTableCell86 = new XRTableCell();
            this.xrTableCell88 = new XRTableCell();
            this.xrTableCell89 = new XRTableCell();
            this.xrTableCell90 = new XRTableCell();
            this.xrTableCell91 = new XRTableCell();
            this.xrTable6 = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell54 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell61 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell67 = new XRTableCell();
            this.xrTableCell64 = new XRTableCell();
            this.xrTableCell66 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell65 = new XRTableCell();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell69 = new XRTableCell();
            this.xrTableCell68 = new XRTableCell();
            this.xrTableCell70 = new XRTableCell();
            this.xrMemo = new XRTableCell();
            this.xrCellSelfFeeCode = new XRTableCell();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell56 = new XRTableCell();
            this.txtDisplayDays = new XRTableCell();
            this.xrTableCell58 = new XRTableCell();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell59 = new XRTableCell();
            this.xrTableCell60 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 15F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable5 });
            this.Detail.HeightF = 27F;
            this.Detail.Name = "Detail";
            // 
            // xrTable5
            // 
            this.xrTable5.LocationFloat = new PointFloat(30F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable5.Rows.AddRange(new XRTableRow[] { this.xrTableRow12 });
            this.xrTable5.SizeF = new SizeF(701F, 27F);
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] { this.xrTableCell30, this.xrTableCell38, this.xrTableCell29, this.xrTableCell87, this.xrTableCell34, this.xrTableCell36, this.xrTableCell53, this.xrTableCell6, this.xrTableCell51 });
            this.xrTableRow12.Font = new DXFont("돋움체", 8F);
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.StylePriority.UseFont = false;
            this.xrTableRow12.StylePriority.UseTextAlignment = false;
            this.xrTableRow12.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[N]") });
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseTextAlignment = false;
            this.xrTableCell30.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell30.Weight = 0.14122681338844897D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[Code]") });
            this.xrTableCell38.Font = new DXFont("돋움체", 9F);
            this.xrTableCell38.Multiline = true;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseFont = false;
            this.xrTableCell38.Weight = 0.2910128442435053D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[Name]") });
            this.xrTableCell29.Font = new DXFont("돋움체", 9F);
            this.xrTableCell29.Multiline = true;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.Weight = 0.6462196643954508D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[MediPayDivNm]") });
            this.xrTableCell87.Multiline = true;
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.StylePriority.UseTextAlignment = false;
            this.xrTableCell87.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell87.Weight = 0.25677602879501105D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[OneTimeMediDose]") });
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell34.Weight = 0.2396576265125574D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[Count]") });
            this.xrTableCell36.Multiline = true;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell36.Weight = 0.2396576265125574D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[Days]") });
            this.xrTableCell53.Multiline = true;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            this.xrTableCell53.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell53.Weight = 0.2396576265125574D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[SelfFeeGubun]") });
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.24393722164137727D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[Usage]") });
            this.xrTableCell51.Font = new DXFont("돋움체", 9F);
            this.xrTableCell51.Multiline = true;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseFont = false;
            this.xrTableCell51.Weight = 0.7018545479985345D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.PicPreview, this.xrLicenseNo, this.xrDoctorName, this.xrLabel12, this.xrLabel11, this.xrLabel10, this.xrTable4, this.xrTable3, this.xrTable2, this.xrTable1, this.xrLabel3, this.xrPicUBQRcode, this.lblCardNumber, this.lblUnionGiho, this.xrLabel2, this.xrLabel1, this.xrTable8 });
            this.PageHeader.HeightF = 434F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PicPreview
            // 
            this.PicPreview.LocationFloat = new PointFloat(462F, 315F);
            this.PicPreview.Name = "PicPreview";
            this.PicPreview.SizeF = new SizeF(55F, 55F);
            this.PicPreview.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrLicenseNo
            // 
            this.xrLicenseNo.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[LicenseNo]") });
            this.xrLicenseNo.Font = new DXFont("돋움체", 10F);
            this.xrLicenseNo.LocationFloat = new PointFloat(598F, 320F);
            this.xrLicenseNo.Multiline = true;
            this.xrLicenseNo.Name = "xrLicenseNo";
            this.xrLicenseNo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLicenseNo.SizeF = new SizeF(129F, 26F);
            this.xrLicenseNo.StylePriority.UseFont = false;
            this.xrLicenseNo.StylePriority.UseTextAlignment = false;
            this.xrLicenseNo.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrDoctorName
            // 
            this.xrDoctorName.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[DoctorName]") });
            this.xrDoctorName.LocationFloat = new PointFloat(351F, 305F);
            this.xrDoctorName.Multiline = true;
            this.xrDoctorName.Name = "xrDoctorName";
            this.xrDoctorName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDoctorName.SizeF = new SizeF(148F, 21F);
            this.xrDoctorName.StylePriority.UseTextAlignment = false;
            this.xrDoctorName.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new DXFont("돋움체", 10F);
            this.xrLabel12.LocationFloat = new PointFloat(255F, 290F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(71F, 55F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "처방    의료인의    성명";
            this.xrLabel12.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new DXFont("돋움체", 10F);
            this.xrLabel11.LocationFloat = new PointFloat(35F, 290F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new SizeF(46F, 55F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "질병    분류    기호";
            this.xrLabel11.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new PointFloat(35F, 250F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new SizeF(46F, 23F);
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "환자";
            this.xrLabel10.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new DXFont("돋움체", 10F);
            this.xrTable4.LocationFloat = new PointFloat(30F, 349F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow7, this.xrTableRow8 });
            this.xrTable4.SizeF = new SizeF(700F, 85F);
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrTableCell28 });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1.2D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = BorderSide.Bottom;
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "※ 환자가 요구하면 질병분류기호를 적지 않습니다.";
            this.xrTableCell28.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell28.Weight = 1D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] { this.xrTableCell31, this.xrTableCell32, this.xrTableCell35, this.xrTableCell37, this.xrTableCell3, this.xrTableCell33 });
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 2.2D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = BorderSide.Bottom;
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Text = "처방 의약품의 명칭 및 코드";
            this.xrTableCell31.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell31.Weight = 0.44571428571428573D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell32.Multiline = true;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.Text = "1회    투약량";
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell32.Weight = 0.08000000000000002D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell35.Font = new DXFont("돋움체", 9F);
            this.xrTableCell35.Multiline = true;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.StylePriority.UseFont = false;
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.Text = "1일    투여횟수";
            this.xrTableCell35.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell35.Weight = 0.08D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell37.Font = new DXFont("돋움체", 9F);
            this.xrTableCell37.Multiline = true;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.StylePriority.UseFont = false;
            this.xrTableCell37.StylePriority.UseTextAlignment = false;
            this.xrTableCell37.Text = "총        투약일수";
            this.xrTableCell37.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell37.Weight = 0.08000000000000002D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell3.Font = new DXFont("돋움체", 9F);
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "본인   부담률  구분코드";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.07999999999999999D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.Text = "용    법";
            this.xrTableCell33.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell33.Weight = 0.2342857142857143D;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new DXFont("돋움체", 10F);
            this.xrTable3.LocationFloat = new PointFloat(30F, 287F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow9, this.xrTableRow10 });
            this.xrTable3.SizeF = new SizeF(700F, 62F);
            this.xrTable3.StylePriority.UseFont = false;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] { this.xrTableCell39, this.xrTableCell40, this.xrTableCell41, this.xrTableCell42, this.xrTableCell43, this.xrDoctorGubun });
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.StylePriority.UseTextAlignment = false;
            this.xrTableRow9.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow9.Weight = 0.967741935483871D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Borders = BorderSide.None;
            this.xrTableCell39.Multiline = true;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseBorders = false;
            this.xrTableCell39.Weight = 0.4714285932268415D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Borders = BorderSide.Left;
            this.xrTableCell40.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[DCode]") });
            this.xrTableCell40.Multiline = true;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseBorders = false;
            this.xrTableCell40.StylePriority.UseTextAlignment = false;
            this.xrTableCell40.TextAlignment = TextAlignment.BottomCenter;
            this.xrTableCell40.Weight = 1.3285714503696988D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Borders = BorderSide.Left;
            this.xrTableCell41.Multiline = true;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseBorders = false;
            this.xrTableCell41.Weight = 0.8742856706891742D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = BorderSide.Left;
            this.xrTableCell42.Multiline = true;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.TextAlignment = TextAlignment.BottomCenter;
            this.xrTableCell42.Weight = 1.457142813546317D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseBorders = false;
            this.xrTableCell43.Text = "면허종류";
            this.xrTableCell43.Weight = 0.72000002179827D;
            // 
            // xrDoctorGubun
            // 
            this.xrDoctorGubun.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrDoctorGubun.Multiline = true;
            this.xrDoctorGubun.Name = "xrDoctorGubun";
            this.xrDoctorGubun.StylePriority.UseBorders = false;
            this.xrDoctorGubun.Text = "치과의사";
            this.xrDoctorGubun.Weight = 1.1485714503696987D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] { this.xrTableCell45, this.xrTableCell46, this.xrTableCell47, this.xrTableCell48, this.xrTableCell49, this.xrTableCell50 });
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.StylePriority.UseBorders = false;
            this.xrTableRow10.StylePriority.UseTextAlignment = false;
            this.xrTableRow10.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow10.Weight = 1.032258064516129D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Borders = BorderSide.Bottom;
            this.xrTableCell45.Multiline = true;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseBorders = false;
            this.xrTableCell45.Weight = 0.4714285932268415D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[DCode2]") });
            this.xrTableCell46.Multiline = true;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseTextAlignment = false;
            this.xrTableCell46.TextAlignment = TextAlignment.TopCenter;
            this.xrTableCell46.Weight = 1.3285714503696988D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Multiline = true;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Weight = 0.8742856706891742D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Multiline = true;
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StylePriority.UseTextAlignment = false;
            this.xrTableCell48.Text = "(서명 또는 날인)";
            this.xrTableCell48.TextAlignment = TextAlignment.BottomRight;
            this.xrTableCell48.Weight = 1.457142813546317D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Multiline = true;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Text = "면허번호";
            this.xrTableCell49.Weight = 0.7199999564034596D;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Multiline = true;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Weight = 1.1485715157645089D;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new PointFloat(30F, 196F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow3, this.xrTableRow4, this.xrTableRow5 });
            this.xrTable2.SizeF = new SizeF(700F, 91F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Borders = BorderSide.Bottom;
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell2, this.lblNumber, this.xrTableCell10, this.xrTableCell7, this.xrTableCell9 });
            this.xrTableRow3.Font = new DXFont("돋움체", 10F);
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseBorders = false;
            this.xrTableRow3.StylePriority.UseFont = false;
            this.xrTableRow3.StylePriority.UseTextAlignment = false;
            this.xrTableRow3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow3.Weight = 1.6400000000000001D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "발급 연월일 및 번호";
            this.xrTableCell2.Weight = 1.2857143075125559D;
            // 
            // lblNumber
            // 
            this.lblNumber.Borders = BorderSide.Left | BorderSide.Bottom;
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.StylePriority.UseBorders = false;
            this.lblNumber.Weight = 1.7399999782017297D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = BorderSide.Left;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "의료";
            this.xrTableCell10.TextAlignment = TextAlignment.BottomCenter;
            this.xrTableCell10.Weight = 0.40285713195800776D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Text = "명    칭";
            this.xrTableCell7.Weight = 0.702857164655413D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell9.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Clinic].[ClinicName]") });
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell9.Weight = 1.8685714176722936D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell11, this.xrTableCell12, this.xrTableCell13, this.xrTableCell14, this.xrTableCell15, this.xrTableCell16 });
            this.xrTableRow4.Font = new DXFont("돋움체", 10F);
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseFont = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Weight = 0.4714285932268415D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "성       명";
            this.xrTableCell12.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.8142857360839846D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell13.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Patient].[Name]") });
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 1.7399999564034598D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = BorderSide.Left;
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "기관";
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.402857164655413D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "전화번호";
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.7028571646554129D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell16.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Clinic].[TelNo]") });
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell16.Weight = 1.8685713849748884D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell17, this.xrTableCell18, this.xrSsn, this.xrTableCell20, this.xrTableCell21, this.xrTableCell22 });
            this.xrTableRow5.Font = new DXFont("돋움체", 10F);
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.StylePriority.UseFont = false;
            this.xrTableRow5.Weight = 1.0000000000000002D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = BorderSide.Bottom;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.Weight = 0.4714285932268415D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "주민등록번호";
            this.xrTableCell18.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 0.8142857360839846D;
            // 
            // xrSsn
            // 
            this.xrSsn.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrSsn.Name = "xrSsn";
            this.xrSsn.StylePriority.UseBorders = false;
            this.xrSsn.StylePriority.UseTextAlignment = false;
            this.xrSsn.TextAlignment = TextAlignment.MiddleCenter;
            this.xrSsn.Weight = 1.7399999564034598D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.Weight = 0.402857164655413D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "팩스번호";
            this.xrTableCell21.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 0.7028571646554129D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell22.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Clinic].[Fax]") });
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell22.Weight = 1.8685713849748884D;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new PointFloat(30F, 94F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow21, this.xrTableRow22, this.xrTableRow2 });
            this.xrTable1.SizeF = new SizeF(700F, 102F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrlblTitle });
            this.xrTableRow1.Font = new DXFont("맑은 고딕", 15.75F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseFont = false;
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow1.Weight = 0.36274509803921573D;
            // 
            // xrlblTitle
            // 
            this.xrlblTitle.Font = new DXFont("맑은 고딕", 15.75F, DXFontStyle.Bold);
            this.xrlblTitle.Multiline = true;
            this.xrlblTitle.Name = "xrlblTitle";
            this.xrlblTitle.StylePriority.UseFont = false;
            this.xrlblTitle.Text = "처     방     전";
            this.xrlblTitle.Weight = 1D;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new XRTableCell[] { this.xrTableCell74 });
            this.xrTableRow21.Font = new DXFont("맑은 고딕", 15.75F);
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.StylePriority.UseFont = false;
            this.xrTableRow21.StylePriority.UseTextAlignment = false;
            this.xrTableRow21.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow21.Weight = 0.2450980392156863D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Controls.AddRange(new XRControl[] { this.xrLabel9, this.xrLabel8, this.xrLabel7, this.xrLabel6, this.xrLabel5, this.xrLabel4, this.xrCheckBox5, this.xrCheckBox4, this.xrCheckBox3, this.xrCheckBox2, this.xrCheckBox1 });
            this.xrTableCell74.Font = new DXFont("새굴림", 9.75F);
            this.xrTableCell74.Multiline = true;
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StylePriority.UseFont = false;
            this.xrTableCell74.Weight = 1D;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new DXFont("맑은 고딕", 10.5F, DXFontStyle.Bold);
            this.xrLabel9.LocationFloat = new PointFloat(558F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new SizeF(108F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "(                 )";
            this.xrLabel9.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DXFont("맑은 고딕", 10.5F, DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new PointFloat(490F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new SizeF(66F, 23F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "[    ]기타";
            this.xrLabel8.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new DXFont("맑은 고딕", 10.5F, DXFontStyle.Bold);
            this.xrLabel7.LocationFloat = new PointFloat(377F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new SizeF(112F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "[    ]자동차보험";
            this.xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DXFont("맑은 고딕", 10.5F, DXFontStyle.Bold);
            this.xrLabel6.LocationFloat = new PointFloat(248F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new SizeF(128F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "[    ]산업재해보험";
            this.xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DXFont("맑은 고딕", 10.5F, DXFontStyle.Bold);
            this.xrLabel5.LocationFloat = new PointFloat(149F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(98F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "[    ]의료급여";
            this.xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DXFont("맑은 고딕", 10.5F, DXFontStyle.Bold);
            this.xrLabel4.LocationFloat = new PointFloat(50F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(98F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "[    ]건강보험";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrCheckBox5
            // 
            this.xrCheckBox5.LocationFloat = new PointFloat(499F, 5F);
            this.xrCheckBox5.Name = "xrCheckBox5";
            this.xrCheckBox5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCheckBox5.SizeF = new SizeF(16F, 16F);
            // 
            // xrCheckBox4
            // 
            this.xrCheckBox4.LocationFloat = new PointFloat(386F, 5F);
            this.xrCheckBox4.Name = "xrCheckBox4";
            this.xrCheckBox4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCheckBox4.SizeF = new SizeF(16F, 16F);
            // 
            // xrCheckBox3
            // 
            this.xrCheckBox3.LocationFloat = new PointFloat(258F, 5F);
            this.xrCheckBox3.Name = "xrCheckBox3";
            this.xrCheckBox3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCheckBox3.SizeF = new SizeF(16F, 16F);
            // 
            // xrCheckBox2
            // 
            this.xrCheckBox2.LocationFloat = new PointFloat(158F, 5F);
            this.xrCheckBox2.Name = "xrCheckBox2";
            this.xrCheckBox2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCheckBox2.SizeF = new SizeF(16F, 16F);
            // 
            // xrCheckBox1
            // 
            this.xrCheckBox1.LocationFloat = new PointFloat(59F, 5F);
            this.xrCheckBox1.Name = "xrCheckBox1";
            this.xrCheckBox1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCheckBox1.SizeF = new SizeF(16F, 16F);
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new XRTableCell[] { this.xrTableCell79 });
            this.xrTableRow22.Font = new DXFont("맑은 고딕", 15.75F);
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.StylePriority.UseFont = false;
            this.xrTableRow22.StylePriority.UseTextAlignment = false;
            this.xrTableRow22.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow22.Weight = 0.19607843137254904D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Borders = BorderSide.Bottom;
            this.xrTableCell79.Font = new DXFont("돋움체", 9F);
            this.xrTableCell79.Multiline = true;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.StylePriority.UseBorders = false;
            this.xrTableCell79.StylePriority.UseFont = false;
            this.xrTableCell79.StylePriority.UseTextAlignment = false;
            this.xrTableCell79.Text = "※ [  ]에는 해당되는 곳에 \"✔\"표시를 합니다.";
            this.xrTableCell79.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell79.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell4, this.xrTableCell5 });
            this.xrTableRow2.Font = new DXFont("맑은 고딕", 15.75F);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseFont = false;
            this.xrTableRow2.StylePriority.UseTextAlignment = false;
            this.xrTableRow2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow2.Weight = 0.19607843137254904D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = BorderSide.Bottom;
            this.xrTableCell4.Font = new DXFont("돋움체", 11F);
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "요양기관기호 :";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.15999999999999998D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = BorderSide.Bottom;
            this.xrTableCell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Clinic].[ClinicNo]") });
            this.xrTableCell5.Font = new DXFont("돋움체", 11F);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell5.Weight = 0.8400000000000001D;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderWidth = 0F;
            this.xrLabel3.LocationFloat = new PointFloat(30F, 71F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(421F, 17F);
            this.xrLabel3.StylePriority.UseBorderWidth = false;
            this.xrLabel3.Text = "■ 의료법 시행규칙 [별지 제9호서식] <개정 2018. 9. 27.>";
            // 
            // xrPicUBQRcode
            // 
            this.xrPicUBQRcode.BorderColor = SystemColors.ControlText;
            this.xrPicUBQRcode.LocationFloat = new PointFloat(617F, 2F);
            this.xrPicUBQRcode.Name = "xrPicUBQRcode";
            this.xrPicUBQRcode.SizeF = new SizeF(110F, 110F);
            this.xrPicUBQRcode.Sizing = ImageSizeMode.StretchImage;
            this.xrPicUBQRcode.StylePriority.UseBorderColor = false;
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.BorderWidth = 0F;
            this.lblCardNumber.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Patient].[CardNumber]") });
            this.lblCardNumber.LocationFloat = new PointFloat(515F, 20F);
            this.lblCardNumber.Multiline = true;
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCardNumber.SizeF = new SizeF(88F, 17F);
            this.lblCardNumber.StylePriority.UseBorderWidth = false;
            this.lblCardNumber.StylePriority.UseTextAlignment = false;
            this.lblCardNumber.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lblUnionGiho
            // 
            this.lblUnionGiho.BorderWidth = 0F;
            this.lblUnionGiho.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Patient].[UnionGiho]") });
            this.lblUnionGiho.LocationFloat = new PointFloat(515F, 2F);
            this.lblUnionGiho.Multiline = true;
            this.lblUnionGiho.Name = "lblUnionGiho";
            this.lblUnionGiho.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnionGiho.SizeF = new SizeF(88F, 17F);
            this.lblUnionGiho.StylePriority.UseBorderWidth = false;
            this.lblUnionGiho.StylePriority.UseTextAlignment = false;
            this.lblUnionGiho.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BorderWidth = 0F;
            this.xrLabel2.LocationFloat = new PointFloat(422F, 20F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(93F, 17F);
            this.xrLabel2.StylePriority.UseBorderWidth = false;
            this.xrLabel2.Text = "증   번   호:";
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.LocationFloat = new PointFloat(422F, 2F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(93F, 17F);
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.Text = "보장기관기호:";
            // 
            // xrTable8
            // 
            this.xrTable8.LocationFloat = new PointFloat(30F, 2F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable8.Rows.AddRange(new XRTableRow[] { this.xrTableRow20 });
            this.xrTable8.SizeF = new SizeF(227.0833F, 23F);
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new XRTableCell[] { this.xrTableCell8, this.xrTableCell63 });
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 0.92D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Font = new DXFont("돋움체", 10F);
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "발행시간 :";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell8.Weight = 0.7708333587646484D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Prescription].[PrintTime]") });
            this.xrTableCell63.Font = new DXFont("돋움체", 10F);
            this.xrTableCell63.Multiline = true;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.StylePriority.UseFont = false;
            this.xrTableCell63.StylePriority.UseTextAlignment = false;
            this.xrTableCell63.Text = "xrTableCell63";
            this.xrTableCell63.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell63.Weight = 1.4999999237060548D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.xrPicQRcode, this.xrTable7, this.xrTable6 });
            this.ReportFooter.HeightF = 976F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPicQRcode
            // 
            this.xrPicQRcode.LocationFloat = new PointFloat(620F, 185F);
            this.xrPicQRcode.Name = "xrPicQRcode";
            this.xrPicQRcode.SizeF = new SizeF(100F, 100F);
            this.xrPicQRcode.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrTable7
            // 
            this.xrTable7.LocationFloat = new PointFloat(30F, 165F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable7.Rows.AddRange(new XRTableRow[] { this.xrTableRow16, this.xrTableRow17, this.xrTableRow18, this.xrTableRow19 });
            this.xrTable7.SizeF = new SizeF(700F, 146F);
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new XRTableCell[] { this.xrTableCell19, this.xrTableCell73, this.xrTableCell55, this.xrTableCell71, this.xrTableCell72 });
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1.0958903691540027D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Weight = 0.30000000000000004D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell73.Font = new DXFont("돋움체", 10F);
            this.xrTableCell73.Multiline = true;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.Text = "조제기관의   명칭";
            this.xrTableCell73.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell73.Weight = 0.7071422031947544D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell55.Multiline = true;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.StylePriority.UseBorders = false;
            this.xrTableCell55.Weight = 1.5642857142857145D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell71.Font = new DXFont("돋움체", 9F);
            this.xrTableCell71.Multiline = true;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Padding = new PaddingInfo(10, 2, 0, 0, 100F);
            this.xrTableCell71.StylePriority.UseBorders = false;
            this.xrTableCell71.StylePriority.UseFont = false;
            this.xrTableCell71.StylePriority.UsePadding = false;
            this.xrTableCell71.StylePriority.UseTextAlignment = false;
            this.xrTableCell71.Text = "처방의 변경, 수정, 확인, 대체 시        그 내용 등";
            this.xrTableCell71.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell71.Weight = 1.5642857142857143D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Borders = BorderSide.Left;
            this.xrTableCell72.Multiline = true;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StylePriority.UseBorders = false;
            this.xrTableCell72.Weight = 0.864286368233817D;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new XRTableCell[] { this.xrTableCell75, this.xrTableCell76, this.xrTableCell92, this.xrTableCell77, this.xrTableCell78, this.xrTableCell80 });
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1.1232876628718966D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Multiline = true;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Padding = new PaddingInfo(2, 2, 10, 0, 100F);
            this.xrTableCell75.StylePriority.UsePadding = false;
            this.xrTableCell75.StylePriority.UseTextAlignment = false;
            this.xrTableCell75.Text = "조제";
            this.xrTableCell75.TextAlignment = TextAlignment.BottomCenter;
            this.xrTableCell75.Weight = 0.30000005449567524D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell76.Font = new DXFont("돋움체", 10F);
            this.xrTableCell76.Multiline = true;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseBorders = false;
            this.xrTableCell76.StylePriority.UseFont = false;
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = "조제약사";
            this.xrTableCell76.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell76.Weight = 0.70714236668178D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell92.Font = new DXFont("돋움체", 10F);
            this.xrTableCell92.Multiline = true;
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Padding = new PaddingInfo(2, 2, 2, 0, 100F);
            this.xrTableCell92.StylePriority.UseBorders = false;
            this.xrTableCell92.StylePriority.UseFont = false;
            this.xrTableCell92.StylePriority.UsePadding = false;
            this.xrTableCell92.StylePriority.UseTextAlignment = false;
            this.xrTableCell92.Text = "성명";
            this.xrTableCell92.TextAlignment = TextAlignment.TopCenter;
            this.xrTableCell92.Weight = 0.23571428571428577D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Borders = BorderSide.Bottom;
            this.xrTableCell77.Font = new DXFont("돋움체", 9F);
            this.xrTableCell77.Multiline = true;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StylePriority.UseBorders = false;
            this.xrTableCell77.StylePriority.UseFont = false;
            this.xrTableCell77.StylePriority.UseTextAlignment = false;
            this.xrTableCell77.Text = "(서명 또는 날인)";
            this.xrTableCell77.TextAlignment = TextAlignment.BottomRight;
            this.xrTableCell77.Weight = 1.328571537562779D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell78.Multiline = true;
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.StylePriority.UseBorders = false;
            this.xrTableCell78.Weight = 1.564286150251116D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Borders = BorderSide.Left;
            this.xrTableCell80.Multiline = true;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StylePriority.UseBorders = false;
            this.xrTableCell80.Weight = 0.8642856052943638D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new XRTableCell[] { this.xrTableCell81, this.xrTableCell82, this.xrTableCell83, this.xrTableCell84, this.xrTableCell85 });
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1.0958904109589038D;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Multiline = true;
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Padding = new PaddingInfo(2, 2, 5, 0, 100F);
            this.xrTableCell81.StylePriority.UsePadding = false;
            this.xrTableCell81.StylePriority.UseTextAlignment = false;
            this.xrTableCell81.Text = "명세";
            this.xrTableCell81.TextAlignment = TextAlignment.TopCenter;
            this.xrTableCell81.Weight = 0.30000005449567524D;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell82.Font = new DXFont("돋움체", 10F);
            this.xrTableCell82.Multiline = true;
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.StylePriority.UseBorders = false;
            this.xrTableCell82.StylePriority.UseFont = false;
            this.xrTableCell82.StylePriority.UseTextAlignment = false;
            this.xrTableCell82.Text = "조제량      (조제일수)";
            this.xrTableCell82.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell82.Weight = 0.7071428026471818D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell83.Multiline = true;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.StylePriority.UseBorders = false;
            this.xrTableCell83.Weight = 1.5642858232770647D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell84.Multiline = true;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StylePriority.UseBorders = false;
            this.xrTableCell84.Weight = 1.564284406389509D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = BorderSide.Left;
            this.xrTableCell85.Multiline = true;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StylePriority.UseBorders = false;
            this.xrTableCell85.Weight = 0.8642869131905692D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new XRTableCell[] { this.xrTableCell86, this.xrTableCell88, this.xrTableCell89, this.xrTableCell90, this.xrTableCell91 });
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 0.684931557015197D;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Borders = BorderSide.Bottom;
            this.xrTableCell86.Multiline = true;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.StylePriority.UseBorders = false;
            this.xrTableCell86.Weight = 0.30000000000000004D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell88.Font = new DXFont("돋움체", 10F);
            this.xrTableCell88.Multiline = true;
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.StylePriority.UseBorders = false;
            this.xrTableCell88.StylePriority.UseFont = false;
            this.xrTableCell88.StylePriority.UseTextAlignment = false;
            this.xrTableCell88.Text = "조제 연월일";
            this.xrTableCell88.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell88.Weight = 0.7071428571428569D;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell89.Multiline = true;
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.StylePriority.UseBorders = false;
            this.xrTableCell89.Weight = 1.5642858232770647D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell90.Multiline = true;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.StylePriority.UseBorders = false;
            this.xrTableCell90.Weight = 1.5642857142857143D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell91.Multiline = true;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.StylePriority.UseBorders = false;
            this.xrTableCell91.Weight = 0.8642856052943638D;
            // 
            // xrTable6
            // 
            this.xrTable6.Font = new DXFont("돋움체", 10F);
            this.xrTable6.LocationFloat = new PointFloat(30F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable6.Rows.AddRange(new XRTableRow[] { this.xrTableRow11, this.xrTableRow6, this.xrTableRow13, this.xrTableRow14, this.xrTableRow15 });
            this.xrTable6.SizeF = new SizeF(700F, 165F);
            this.xrTable6.StylePriority.UseFont = false;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] { this.xrTableCell54, this.xrTableCell24, this.xrTableCell61 });
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 0.5454545454545454D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell54.Multiline = true;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "주사제 처방명세([   ]원 내 조제 , [   ]원 외 처방 )";
            this.xrTableCell54.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell54.Weight = 2.297142813546317D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "조제 시";
            this.xrTableCell24.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 0.4285714176722935D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell61.Multiline = true;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.StylePriority.UseBorders = false;
            this.xrTableCell61.StylePriority.UseTextAlignment = false;
            this.xrTableCell61.Text = "본인부담";
            this.xrTableCell61.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell61.Weight = 0.2742857687813896D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell23, this.xrTableCell25, this.xrTableCell67, this.xrTableCell64, this.xrTableCell66, this.xrTableCell26, this.xrTableCell65 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.4545454545454546D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Multiline = true;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 1.337142813546317D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = BorderSide.Left;
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.Weight = 0.2400000054495675D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Borders = BorderSide.Left;
            this.xrTableCell67.Multiline = true;
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StylePriority.UseBorders = false;
            this.xrTableCell67.Weight = 0.24000000544956754D;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.Borders = BorderSide.Left;
            this.xrTableCell64.Multiline = true;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StylePriority.UseBorders = false;
            this.xrTableCell64.Weight = 0.24000000544956748D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Borders = BorderSide.Left;
            this.xrTableCell66.Multiline = true;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StylePriority.UseBorders = false;
            this.xrTableCell66.Weight = 0.24000000544956754D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = BorderSide.Left;
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "참고 사항";
            this.xrTableCell26.TextAlignment = TextAlignment.TopCenter;
            this.xrTableCell26.Weight = 0.42857143947056364D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = BorderSide.Left;
            this.xrTableCell65.Multiline = true;
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            this.xrTableCell65.Text = "구분기호";
            this.xrTableCell65.TextAlignment = TextAlignment.TopCenter;
            this.xrTableCell65.Weight = 0.27428572518484934D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] { this.xrTableCell27, this.xrTableCell52, this.xrTableCell69, this.xrTableCell68, this.xrTableCell70, this.xrMemo, this.xrCellSelfFeeCode });
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1.0909090909090908D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = BorderSide.Bottom;
            this.xrTableCell27.Multiline = true;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.Weight = 1.337142813546317D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell52.Multiline = true;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseBorders = false;
            this.xrTableCell52.Weight = 0.2400000054495675D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell69.Multiline = true;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.Weight = 0.2400000054495675D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell68.Multiline = true;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.Weight = 0.24000000544956748D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell70.Multiline = true;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.Weight = 0.24000000544956754D;
            // 
            // xrMemo
            // 
            this.xrMemo.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrMemo.Multiline = true;
            this.xrMemo.Name = "xrMemo";
            this.xrMemo.StylePriority.UseBorders = false;
            this.xrMemo.Weight = 0.4285714394705637D;
            // 
            // xrCellSelfFeeCode
            // 
            this.xrCellSelfFeeCode.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrCellSelfFeeCode.Multiline = true;
            this.xrCellSelfFeeCode.Name = "xrCellSelfFeeCode";
            this.xrCellSelfFeeCode.StylePriority.UseBorders = false;
            this.xrCellSelfFeeCode.Weight = 0.2742857251848493D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new XRTableCell[] { this.xrTableCell56, this.txtDisplayDays, this.xrTableCell58 });
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 0.4545454545454546D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Borders = BorderSide.Bottom;
            this.xrTableCell56.Multiline = true;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.StylePriority.UseBorders = false;
            this.xrTableCell56.StylePriority.UseTextAlignment = false;
            this.xrTableCell56.Text = "사용기간";
            this.xrTableCell56.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell56.Weight = 0.34285713195800777D;
            // 
            // txtDisplayDays
            // 
            this.txtDisplayDays.Borders = BorderSide.Left | BorderSide.Bottom;
            this.txtDisplayDays.Multiline = true;
            this.txtDisplayDays.Name = "txtDisplayDays";
            this.txtDisplayDays.StylePriority.UseBorders = false;
            this.txtDisplayDays.StylePriority.UseTextAlignment = false;
            this.txtDisplayDays.Text = "발급일부터 (     ) 일간";
            this.txtDisplayDays.TextAlignment = TextAlignment.MiddleCenter;
            this.txtDisplayDays.Weight = 0.9942860303606307D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell58.Multiline = true;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.StylePriority.UseBorders = false;
            this.xrTableCell58.StylePriority.UseTextAlignment = false;
            this.xrTableCell58.Text = "사용기간 내에 약국에 제출하여야 합니다.";
            this.xrTableCell58.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell58.Weight = 1.6628568376813617D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new XRTableCell[] { this.xrTableCell59, this.xrTableCell60, this.xrTableCell62 });
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.45454545454545503D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.BackColor = Color.LightGray;
            this.xrTableCell59.Borders = BorderSide.Bottom;
            this.xrTableCell59.Font = new DXFont("돋움체", 12F, DXFontStyle.Bold);
            this.xrTableCell59.Multiline = true;
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.StylePriority.UseBackColor = false;
            this.xrTableCell59.StylePriority.UseBorders = false;
            this.xrTableCell59.StylePriority.UseFont = false;
            this.xrTableCell59.StylePriority.UseTextAlignment = false;
            this.xrTableCell59.Text = "의약품";
            this.xrTableCell59.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell59.Weight = 1.255714307512556D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.BackColor = Color.LightGray;
            this.xrTableCell60.Borders = BorderSide.Bottom;
            this.xrTableCell60.Font = new DXFont("돋움체", 12F, DXFontStyle.Bold);
            this.xrTableCell60.Multiline = true;
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.StylePriority.UseBackColor = false;
            this.xrTableCell60.StylePriority.UseBorders = false;
            this.xrTableCell60.StylePriority.UseFont = false;
            this.xrTableCell60.StylePriority.UseTextAlignment = false;
            this.xrTableCell60.Text = "조제 명세";
            this.xrTableCell60.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell60.Weight = 1.2257143075125554D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.BackColor = Color.LightGray;
            this.xrTableCell62.Borders = BorderSide.Left | BorderSide.Bottom;
            this.xrTableCell62.Font = new DXFont("돋움체", 12F, DXFontStyle.Bold);
            this.xrTableCell62.Multiline = true;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.StylePriority.UseBackColor = false;
            this.xrTableCell62.StylePriority.UseBorders = false;
            this.xrTableCell62.StylePriority.UseFont = false;
            this.xrTableCell62.StylePriority.UseTextAlignment = false;
            this.xrTableCell62.Text = "바코드";
            this.xrTableCell62.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell62.Weight = 0.5185713849748884D;
            // 
            // PrintPrescription
            // 
            this.Bands.AddRange(new Band[] { this.TopMargin, this.BottomMargin, this.Detail, this.PageHeader, this.ReportFooter });
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.DrawGrid = false;
            this.Font = new DXFont("돋움체", 9.5F);
            this.Margins = new DXMargins(35F, 25F, 25F, 15F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.Version = "22.2";
            this.BeforePrint += new BeforePrintEventHandler(this.PrintPrescription_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable8;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell63;
        private XRLabel lblCardNumber;
        private XRLabel lblUnionGiho;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRPictureBox xrPicUBQRcode;
        private XRLabel xrLabel3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrlblTitle;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell74;
        private XRLabel xrLabel4;
        private XRCheckBox xrCheckBox5;
        private XRCheckBox xrCheckBox4;
        private XRCheckBox xrCheckBox3;
        private XRCheckBox xrCheckBox2;
        private XRCheckBox xrCheckBox1;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell79;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell2;
        private XRTableCell lblNumber;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrSsn;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTable xrTable3;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrDoctorGubun;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell32;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrDoctorName;
        private XRLabel xrLabel12;
        private XRLabel xrLicenseNo;
        private XRPictureBox PicPreview;
        private XRTable xrTable5;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell51;
        private XRTable xrTable6;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell61;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell65;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell52;
        private XRTableCell xrMemo;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell56;
        private XRTableCell txtDisplayDays;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell70;
        private XRTableCell xrCellSelfFeeCode;
        private XRTable xrTable7;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell72;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell80;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private XRPictureBox xrPicQRcode;
    }
}
