using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace iProCloud.Document
{
    partial class PrintTreatRequest
    {
        private System.ComponentModel.IContainer components = null;

        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell23;
        private XRTableCell cell11;
        private XRTableCell cell24;
        private XRTableCell xrTableCell28;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell29;
        private XRTableCell cell51;
        private XRTableCell cell64;
        private XRTableCell xrTableCell32;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell33;
        private XRTableCell cell81;
        private XRTableCell cell74;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell39;
        private XRTableCell cell41;
        private XRTableCell cell34;
        private XRTableCell xrTableCell42;
        private XRTable xrTable2;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell46;
        private XRTableCell cell18;
        private XRTableCell cell17;
        private XRTableCell cell16;
        private XRTableCell cell15;
        private XRTableCell cell13;
        private XRTableCell cell21;
        private XRTableCell cell26;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell70;
        private XRTableCell cell55;
        private XRTableCell cell53;
        private XRTableCell cell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell71;
        private XRTableCell cell85;
        private XRTableCell cell83;
        private XRTableCell cell71;
        private XRTableCell xrTableCell63;
        private XRTableCell cell48;
        private XRTableCell cell47;
        private XRTableCell cell46;
        private XRTableCell cell45;
        private XRTableCell cell43;
        private XRTableCell cell31;
        private XRTableCell cell36;
        private XRTableCell cell14;
        private XRTableCell cell12;
        private XRTableCell cell22;
        private XRTableCell cell23;
        private XRTableCell cell25;
        private XRTableCell cell27;
        private XRTableCell cell28;
        private XRTableCell cell54;
        private XRTableCell cell52;
        private XRTableCell cell62;
        private XRTableCell cell63;
        private XRTableCell cell65;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell98;
        private XRTableCell cell84;
        private XRTableCell cell82;
        private XRTableCell cell72;
        private XRTableCell cell73;
        private XRTableCell cell75;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell99;
        private XRTableCell cell44;
        private XRTableCell cell42;
        private XRTableCell cell32;
        private XRTableCell cell33;
        private XRTableCell cell35;
        private XRTableCell cell37;
        private XRTableCell cell38;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private XRLabel xrLabel14;
        private XRPictureBox PicBoxImg;
        private WinControlContainer winControlContainer1;
        private DevExpress.XtraEditors.PictureEdit PicView;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable4;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell45;
        private XRTable xrTable5;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell9;
        private ReportFooterBand ReportFooter;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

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
            this.Detail = new DetailBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell46 = new XRTableCell();
            this.PicBoxImg = new XRPictureBox();
            this.winControlContainer1 = new WinControlContainer();
            this.PicView = new DevExpress.XtraEditors.PictureEdit();
            this.xrLabel2 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xrLine2 = new XRLine();
            this.xrTable3 = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell23 = new XRTableCell();
            this.cell18 = new XRTableCell();
            this.cell17 = new XRTableCell();
            this.cell16 = new XRTableCell();
            this.cell15 = new XRTableCell();
            this.cell14 = new XRTableCell();
            this.cell13 = new XRTableCell();
            this.cell12 = new XRTableCell();
            this.cell11 = new XRTableCell();
            this.cell21 = new XRTableCell();
            this.cell22 = new XRTableCell();
            this.cell23 = new XRTableCell();
            this.cell24 = new XRTableCell();
            this.cell25 = new XRTableCell();
            this.cell26 = new XRTableCell();
            this.cell27 = new XRTableCell();
            this.cell28 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell66 = new XRTableCell();
            this.xrTableCell50 = new XRTableCell();
            this.xrTableCell70 = new XRTableCell();
            this.cell55 = new XRTableCell();
            this.cell54 = new XRTableCell();
            this.cell53 = new XRTableCell();
            this.cell52 = new XRTableCell();
            this.cell51 = new XRTableCell();
            this.cell61 = new XRTableCell();
            this.cell62 = new XRTableCell();
            this.cell63 = new XRTableCell();
            this.cell64 = new XRTableCell();
            this.cell65 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTableCell94 = new XRTableCell();
            this.xrTableCell98 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell67 = new XRTableCell();
            this.xrTableCell51 = new XRTableCell();
            this.xrTableCell71 = new XRTableCell();
            this.cell85 = new XRTableCell();
            this.cell84 = new XRTableCell();
            this.cell83 = new XRTableCell();
            this.cell82 = new XRTableCell();
            this.cell81 = new XRTableCell();
            this.cell71 = new XRTableCell();
            this.cell72 = new XRTableCell();
            this.cell73 = new XRTableCell();
            this.cell74 = new XRTableCell();
            this.cell75 = new XRTableCell();
            this.xrTableCell63 = new XRTableCell();
            this.xrTableCell95 = new XRTableCell();
            this.xrTableCell99 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell39 = new XRTableCell();
            this.cell48 = new XRTableCell();
            this.cell47 = new XRTableCell();
            this.cell46 = new XRTableCell();
            this.cell45 = new XRTableCell();
            this.cell44 = new XRTableCell();
            this.cell43 = new XRTableCell();
            this.cell42 = new XRTableCell();
            this.cell41 = new XRTableCell();
            this.cell31 = new XRTableCell();
            this.cell32 = new XRTableCell();
            this.cell33 = new XRTableCell();
            this.cell34 = new XRTableCell();
            this.cell35 = new XRTableCell();
            this.cell36 = new XRTableCell();
            this.cell37 = new XRTableCell();
            this.cell38 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrLabel14 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.PageHeader = new PageHeaderBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell45 = new XRTableCell();
            this.PageFooter = new PageFooterBand();
            this.xrTable5 = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell47 = new XRTableCell();
            this.xrTableCell48 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell9 = new XRTableCell();
            this.ReportHeader = new ReportHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.Detail.FillEmptySpace = true;
            this.Detail.Font = new DXFont("굴림체", 9.75F);
            this.Detail.HeightF = 400.8334F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTable2.Font = new DXFont("굴림체", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(7.999929F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow15 });
            this.xrTable2.SizeF = new System.Drawing.SizeF(733F, 400.8334F);
            this.xrTable2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new XRTableCell[] { this.xrTableCell46 });
            this.xrTableRow15.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow15.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell46.Multiline = true;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Padding = new PaddingInfo(20, 2, 10, 0, 100F);
            this.xrTableCell46.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell46.Weight = 1D;
            // 
            // PicBoxImg
            // 
            this.PicBoxImg.BorderWidth = 0F;
            this.PicBoxImg.LocationFloat = new DevExpress.Utils.PointFloat(8F, 292F);
            this.PicBoxImg.Name = "PicBoxImg";
            this.PicBoxImg.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PicBoxImg.SizeF = new System.Drawing.SizeF(100F, 20F);
            // 
            // winControlContainer1
            // 
            this.winControlContainer1.LocationFloat = new DevExpress.Utils.PointFloat(240F, 119F);
            this.winControlContainer1.Name = "winControlContainer1";
            this.winControlContainer1.SizeF = new System.Drawing.SizeF(57F, 57F);
            this.winControlContainer1.WinControl = this.PicView;
            // 
            // PicView
            // 
            this.PicView.Location = new System.Drawing.Point(0, 0);
            this.PicView.Name = "PicView";
            this.PicView.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PicView.Properties.Appearance.Options.UseBackColor = true;
            this.PicView.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PicView.Properties.NullText = " ";
            this.PicView.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.PicView.Size = new System.Drawing.Size(55, 55);
            this.PicView.TabIndex = 0;
            this.PicView.Visible = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BorderWidth = 0F;
            this.xrLabel2.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(192F, 16F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderWidth = 0F;
            this.xrLabel3.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(192F, 42F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BorderWidth = 0F;
            this.xrLabel4.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(192F, 67F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(540F, 25F);
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderWidth = 0F;
            this.xrLabel5.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(192F, 92F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BorderWidth = 0F;
            this.xrLabel6.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(192F, 117F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BorderWidth = 0F;
            this.xrLabel7.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(192F, 142F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(300F, 25F);
            this.xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BorderWidth = 0F;
            this.xrLabel8.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(8F, 142F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(173F, 26F);
            this.xrLabel8.Text = "치과 의사 성명 : ";
            this.xrLabel8.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.BorderWidth = 0F;
            this.xrLabel12.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(8F, 117F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(173F, 26F);
            this.xrLabel12.Text = "면  허  번  호 : ";
            this.xrLabel12.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.BorderWidth = 0F;
            this.xrLabel9.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(8F, 42F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(173F, 26F);
            this.xrLabel9.Text = "발행 진료 기관 : ";
            this.xrLabel9.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BorderWidth = 0F;
            this.xrLabel10.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(8F, 67F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(173F, 25F);
            this.xrLabel10.Text = "진료기관소재지 : ";
            this.xrLabel10.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BorderWidth = 0F;
            this.xrLabel11.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(8F, 92F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(173F, 26F);
            this.xrLabel11.Text = "전  화  번  호 : ";
            this.xrLabel11.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.BorderWidth = 0F;
            this.xrLabel13.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(8F, 19F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(173F, 25F);
            this.xrLabel13.Text = "발    행    일 : ";
            this.xrLabel13.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderColor = System.Drawing.Color.Red;
            this.xrLine1.ForeColor = System.Drawing.Color.Black;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(125F, 296F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine1.SizeF = new System.Drawing.SizeF(415F, 2F);
            // 
            // xrLine2
            // 
            this.xrLine2.BorderColor = System.Drawing.Color.Red;
            this.xrLine2.ForeColor = System.Drawing.Color.Red;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(333F, 260F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 79F);
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = BorderSide.Right;
            this.xrTable3.Font = new DXFont("굴림체", 9.75F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 258F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow8, this.xrTableRow10, this.xrTableRow11, this.xrTableRow12 });
            this.xrTable3.SizeF = new System.Drawing.SizeF(733F, 80F);
            this.xrTable3.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] { this.xrTableCell23, this.cell18, this.cell17, this.cell16, this.cell15, this.cell14, this.cell13, this.cell12, this.cell11, this.cell21, this.cell22, this.cell23, this.cell24, this.cell25, this.cell26, this.cell27, this.cell28, this.xrTableCell28 });
            this.xrTableRow8.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow8.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow8.Weight = 0.25D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Top) | BorderSide.Right));
            this.xrTableCell23.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell23.Weight = 0.16371077762619374D;
            // 
            // cell18
            // 
            this.cell18.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell18.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell18.Name = "cell18";
            this.cell18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell18.Text = "18";
            this.cell18.TextAlignment = TextAlignment.MiddleCenter;
            this.cell18.Weight = 0.03137789904502047D;
            // 
            // cell17
            // 
            this.cell17.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell17.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell17.Name = "cell17";
            this.cell17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell17.Text = "17";
            this.cell17.TextAlignment = TextAlignment.MiddleCenter;
            this.cell17.Weight = 0.03547066848567531D;
            // 
            // cell16
            // 
            this.cell16.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell16.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell16.Name = "cell16";
            this.cell16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell16.Text = "16";
            this.cell16.TextAlignment = TextAlignment.MiddleCenter;
            this.cell16.Weight = 0.03547066848567531D;
            // 
            // cell15
            // 
            this.cell15.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell15.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell15.Name = "cell15";
            this.cell15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell15.Text = "15";
            this.cell15.TextAlignment = TextAlignment.MiddleCenter;
            this.cell15.Weight = 0.03547066848567531D;
            // 
            // cell14
            // 
            this.cell14.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell14.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell14.Name = "cell14";
            this.cell14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell14.Text = "14";
            this.cell14.TextAlignment = TextAlignment.MiddleCenter;
            this.cell14.Weight = 0.03547066848567531D;
            // 
            // cell13
            // 
            this.cell13.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell13.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell13.Name = "cell13";
            this.cell13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell13.Text = "13";
            this.cell13.TextAlignment = TextAlignment.MiddleCenter;
            this.cell13.Weight = 0.03547066848567531D;
            // 
            // cell12
            // 
            this.cell12.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell12.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell12.Name = "cell12";
            this.cell12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell12.Text = "12";
            this.cell12.TextAlignment = TextAlignment.MiddleCenter;
            this.cell12.Weight = 0.03547066848567531D;
            // 
            // cell11
            // 
            this.cell11.Borders = ((BorderSide)(BorderSide.Top | BorderSide.Bottom));
            this.cell11.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell11.Name = "cell11";
            this.cell11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell11.Text = "11";
            this.cell11.TextAlignment = TextAlignment.MiddleCenter;
            this.cell11.Weight = 0.03547066848567531D;
            // 
            // cell21
            // 
            this.cell21.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell21.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell21.Name = "cell21";
            this.cell21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell21.Text = "21";
            this.cell21.TextAlignment = TextAlignment.MiddleCenter;
            this.cell21.Weight = 0.03547066848567531D;
            // 
            // cell22
            // 
            this.cell22.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell22.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell22.Name = "cell22";
            this.cell22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell22.Text = "22";
            this.cell22.TextAlignment = TextAlignment.MiddleCenter;
            this.cell22.Weight = 0.03547066848567531D;
            // 
            // cell23
            // 
            this.cell23.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell23.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell23.Name = "cell23";
            this.cell23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell23.Text = "23";
            this.cell23.TextAlignment = TextAlignment.MiddleCenter;
            this.cell23.Weight = 0.03547066848567531D;
            // 
            // cell24
            // 
            this.cell24.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell24.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell24.Name = "cell24";
            this.cell24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell24.Text = "24";
            this.cell24.TextAlignment = TextAlignment.MiddleCenter;
            this.cell24.Weight = 0.03547066848567531D;
            // 
            // cell25
            // 
            this.cell25.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell25.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell25.Name = "cell25";
            this.cell25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell25.Text = "25";
            this.cell25.TextAlignment = TextAlignment.MiddleCenter;
            this.cell25.Weight = 0.03547066848567531D;
            // 
            // cell26
            // 
            this.cell26.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell26.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell26.Name = "cell26";
            this.cell26.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell26.Text = "26";
            this.cell26.TextAlignment = TextAlignment.MiddleCenter;
            this.cell26.Weight = 0.03547066848567531D;
            // 
            // cell27
            // 
            this.cell27.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell27.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell27.Name = "cell27";
            this.cell27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell27.Text = "27";
            this.cell27.TextAlignment = TextAlignment.MiddleCenter;
            this.cell27.Weight = 0.03547066848567531D;
            // 
            // cell28
            // 
            this.cell28.Borders = ((BorderSide)((BorderSide.Top | BorderSide.Right) | BorderSide.Bottom));
            this.cell28.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell28.Name = "cell28";
            this.cell28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell28.Text = "28";
            this.cell28.TextAlignment = TextAlignment.MiddleCenter;
            this.cell28.Weight = 0.03547066848567531D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = ((BorderSide)(BorderSide.Top | BorderSide.Right));
            this.xrTableCell28.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell28.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell28.Weight = 0.2728512960436562D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] { this.xrTableCell29, this.xrTableCell66, this.xrTableCell50, this.xrTableCell70, this.cell55, this.cell54, this.cell53, this.cell52, this.cell51, this.cell61, this.cell62, this.cell63, this.cell64, this.cell65, this.xrTableCell62, this.xrTableCell94, this.xrTableCell98, this.xrTableCell32 });
            this.xrTableRow10.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow10.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow10.Weight = 0.25D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Borders = BorderSide.Left;
            this.xrTableCell29.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell29.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell29.Weight = 0.16234652114597545D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Borders = ((BorderSide)(BorderSide.Left | BorderSide.Right));
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell66.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell66.Weight = 0.03274215552523874D;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell50.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell50.Weight = 0.03547066848567531D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell70.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell70.Weight = 0.03547066848567531D;
            // 
            // cell55
            // 
            this.cell55.Borders = BorderSide.Right;
            this.cell55.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell55.Name = "cell55";
            this.cell55.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell55.Text = "E";
            this.cell55.TextAlignment = TextAlignment.MiddleCenter;
            this.cell55.Weight = 0.03547066848567531D;
            // 
            // cell54
            // 
            this.cell54.Borders = BorderSide.Right;
            this.cell54.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell54.Name = "cell54";
            this.cell54.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell54.Text = "D";
            this.cell54.TextAlignment = TextAlignment.MiddleCenter;
            this.cell54.Weight = 0.03547066848567531D;
            // 
            // cell53
            // 
            this.cell53.Borders = BorderSide.Right;
            this.cell53.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell53.Name = "cell53";
            this.cell53.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell53.Text = "C";
            this.cell53.TextAlignment = TextAlignment.MiddleCenter;
            this.cell53.Weight = 0.03547066848567531D;
            // 
            // cell52
            // 
            this.cell52.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell52.Name = "cell52";
            this.cell52.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell52.Text = "B";
            this.cell52.TextAlignment = TextAlignment.MiddleCenter;
            this.cell52.Weight = 0.03547066848567531D;
            // 
            // cell51
            // 
            this.cell51.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell51.Name = "cell51";
            this.cell51.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell51.Text = "A";
            this.cell51.TextAlignment = TextAlignment.MiddleCenter;
            this.cell51.Weight = 0.03547066848567531D;
            // 
            // cell61
            // 
            this.cell61.Borders = BorderSide.Right;
            this.cell61.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell61.Name = "cell61";
            this.cell61.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell61.Text = "A";
            this.cell61.TextAlignment = TextAlignment.MiddleCenter;
            this.cell61.Weight = 0.03547066848567531D;
            // 
            // cell62
            // 
            this.cell62.Borders = BorderSide.Right;
            this.cell62.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell62.Name = "cell62";
            this.cell62.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell62.Text = "B";
            this.cell62.TextAlignment = TextAlignment.MiddleCenter;
            this.cell62.Weight = 0.03547066848567531D;
            // 
            // cell63
            // 
            this.cell63.Borders = BorderSide.Right;
            this.cell63.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell63.Name = "cell63";
            this.cell63.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell63.Text = "C";
            this.cell63.TextAlignment = TextAlignment.MiddleCenter;
            this.cell63.Weight = 0.03547066848567531D;
            // 
            // cell64
            // 
            this.cell64.Borders = BorderSide.Right;
            this.cell64.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell64.Name = "cell64";
            this.cell64.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell64.Text = "D";
            this.cell64.TextAlignment = TextAlignment.MiddleCenter;
            this.cell64.Weight = 0.03547066848567531D;
            // 
            // cell65
            // 
            this.cell65.Borders = BorderSide.Right;
            this.cell65.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell65.Name = "cell65";
            this.cell65.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell65.Text = "E";
            this.cell65.TextAlignment = TextAlignment.MiddleCenter;
            this.cell65.Weight = 0.03547066848567531D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell62.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell62.Weight = 0.03547066848567531D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell94.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell94.Weight = 0.03547066848567531D;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell98.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell98.Weight = 0.03547066848567531D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Borders = BorderSide.Right;
            this.xrTableCell32.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell32.Weight = 0.2728512960436562D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] { this.xrTableCell33, this.xrTableCell67, this.xrTableCell51, this.xrTableCell71, this.cell85, this.cell84, this.cell83, this.cell82, this.cell81, this.cell71, this.cell72, this.cell73, this.cell74, this.cell75, this.xrTableCell63, this.xrTableCell95, this.xrTableCell99, this.xrTableCell36 });
            this.xrTableRow11.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow11.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow11.Weight = 0.25D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = BorderSide.Left;
            this.xrTableCell33.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell33.Weight = 0.16234652114597545D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell67.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell67.Weight = 0.03274215552523874D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell51.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell51.Weight = 0.03547066848567531D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell71.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell71.Weight = 0.03547066848567531D;
            // 
            // cell85
            // 
            this.cell85.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.cell85.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell85.Name = "cell85";
            this.cell85.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell85.Text = "E";
            this.cell85.TextAlignment = TextAlignment.MiddleCenter;
            this.cell85.Weight = 0.03547066848567531D;
            // 
            // cell84
            // 
            this.cell84.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.cell84.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell84.Name = "cell84";
            this.cell84.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell84.Text = "D";
            this.cell84.TextAlignment = TextAlignment.MiddleCenter;
            this.cell84.Weight = 0.03547066848567531D;
            // 
            // cell83
            // 
            this.cell83.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.cell83.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell83.Name = "cell83";
            this.cell83.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell83.Text = "C";
            this.cell83.TextAlignment = TextAlignment.MiddleCenter;
            this.cell83.Weight = 0.03547066848567531D;
            // 
            // cell82
            // 
            this.cell82.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.cell82.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell82.Name = "cell82";
            this.cell82.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell82.Text = "B";
            this.cell82.TextAlignment = TextAlignment.MiddleCenter;
            this.cell82.Weight = 0.03547066848567531D;
            // 
            // cell81
            // 
            this.cell81.Borders = BorderSide.Bottom;
            this.cell81.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell81.Name = "cell81";
            this.cell81.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell81.Text = "A";
            this.cell81.TextAlignment = TextAlignment.MiddleCenter;
            this.cell81.Weight = 0.03547066848567531D;
            // 
            // cell71
            // 
            this.cell71.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.cell71.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell71.Name = "cell71";
            this.cell71.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell71.Text = "A";
            this.cell71.TextAlignment = TextAlignment.MiddleCenter;
            this.cell71.Weight = 0.03547066848567531D;
            // 
            // cell72
            // 
            this.cell72.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.cell72.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell72.Name = "cell72";
            this.cell72.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell72.Text = "B";
            this.cell72.TextAlignment = TextAlignment.MiddleCenter;
            this.cell72.Weight = 0.03547066848567531D;
            // 
            // cell73
            // 
            this.cell73.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.cell73.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell73.Name = "cell73";
            this.cell73.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell73.Text = "C";
            this.cell73.TextAlignment = TextAlignment.MiddleCenter;
            this.cell73.Weight = 0.03547066848567531D;
            // 
            // cell74
            // 
            this.cell74.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.cell74.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell74.Name = "cell74";
            this.cell74.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell74.Text = "D";
            this.cell74.TextAlignment = TextAlignment.MiddleCenter;
            this.cell74.Weight = 0.03547066848567531D;
            // 
            // cell75
            // 
            this.cell75.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.cell75.Font = new DXFont("굴림체", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.cell75.Name = "cell75";
            this.cell75.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell75.Text = "E";
            this.cell75.TextAlignment = TextAlignment.MiddleCenter;
            this.cell75.Weight = 0.03547066848567531D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell63.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell63.Weight = 0.03547066848567531D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell95.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell95.Weight = 0.03547066848567531D;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell99.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell99.Weight = 0.03547066848567531D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Borders = BorderSide.Right;
            this.xrTableCell36.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell36.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell36.Weight = 0.2728512960436562D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] { this.xrTableCell39, this.cell48, this.cell47, this.cell46, this.cell45, this.cell44, this.cell43, this.cell42, this.cell41, this.cell31, this.cell32, this.cell33, this.cell34, this.cell35, this.cell36, this.cell37, this.cell38, this.xrTableCell42 });
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow12.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow12.Weight = 0.25D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Borders = BorderSide.Left;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell39.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell39.Weight = 0.16234652114597545D;
            // 
            // cell48
            // 
            this.cell48.Borders = ((BorderSide)(BorderSide.Left | BorderSide.Right));
            this.cell48.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell48.Name = "cell48";
            this.cell48.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell48.Text = "48";
            this.cell48.TextAlignment = TextAlignment.MiddleCenter;
            this.cell48.Weight = 0.03274215552523874D;
            // 
            // cell47
            // 
            this.cell47.Borders = BorderSide.Right;
            this.cell47.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell47.Name = "cell47";
            this.cell47.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell47.Text = "47";
            this.cell47.TextAlignment = TextAlignment.MiddleCenter;
            this.cell47.Weight = 0.03547066848567531D;
            // 
            // cell46
            // 
            this.cell46.Borders = BorderSide.Right;
            this.cell46.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell46.Name = "cell46";
            this.cell46.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell46.Text = "46";
            this.cell46.TextAlignment = TextAlignment.MiddleCenter;
            this.cell46.Weight = 0.03547066848567531D;
            // 
            // cell45
            // 
            this.cell45.Borders = BorderSide.Right;
            this.cell45.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell45.Name = "cell45";
            this.cell45.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell45.Text = "45";
            this.cell45.TextAlignment = TextAlignment.MiddleCenter;
            this.cell45.Weight = 0.03547066848567531D;
            // 
            // cell44
            // 
            this.cell44.Borders = BorderSide.Right;
            this.cell44.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell44.Name = "cell44";
            this.cell44.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell44.Text = "44";
            this.cell44.TextAlignment = TextAlignment.MiddleCenter;
            this.cell44.Weight = 0.03547066848567531D;
            // 
            // cell43
            // 
            this.cell43.Borders = BorderSide.Right;
            this.cell43.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell43.Name = "cell43";
            this.cell43.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell43.Text = "43";
            this.cell43.TextAlignment = TextAlignment.MiddleCenter;
            this.cell43.Weight = 0.03547066848567531D;
            // 
            // cell42
            // 
            this.cell42.Borders = BorderSide.Right;
            this.cell42.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell42.Name = "cell42";
            this.cell42.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell42.Text = "42";
            this.cell42.TextAlignment = TextAlignment.MiddleCenter;
            this.cell42.Weight = 0.03547066848567531D;
            // 
            // cell41
            // 
            this.cell41.Borders = BorderSide.Right;
            this.cell41.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell41.Name = "cell41";
            this.cell41.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell41.Text = "41";
            this.cell41.TextAlignment = TextAlignment.MiddleCenter;
            this.cell41.Weight = 0.03547066848567531D;
            // 
            // cell31
            // 
            this.cell31.Borders = BorderSide.Right;
            this.cell31.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell31.Name = "cell31";
            this.cell31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell31.Text = "31";
            this.cell31.TextAlignment = TextAlignment.MiddleCenter;
            this.cell31.Weight = 0.03547066848567531D;
            // 
            // cell32
            // 
            this.cell32.Borders = BorderSide.Right;
            this.cell32.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell32.Name = "cell32";
            this.cell32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell32.Text = "32";
            this.cell32.TextAlignment = TextAlignment.MiddleCenter;
            this.cell32.Weight = 0.03547066848567531D;
            // 
            // cell33
            // 
            this.cell33.Borders = BorderSide.Right;
            this.cell33.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell33.Name = "cell33";
            this.cell33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell33.Text = "33";
            this.cell33.TextAlignment = TextAlignment.MiddleCenter;
            this.cell33.Weight = 0.03547066848567531D;
            // 
            // cell34
            // 
            this.cell34.Borders = BorderSide.Right;
            this.cell34.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell34.Name = "cell34";
            this.cell34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell34.Text = "34";
            this.cell34.TextAlignment = TextAlignment.MiddleCenter;
            this.cell34.Weight = 0.03547066848567531D;
            // 
            // cell35
            // 
            this.cell35.Borders = BorderSide.Right;
            this.cell35.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell35.Name = "cell35";
            this.cell35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell35.Text = "35";
            this.cell35.TextAlignment = TextAlignment.MiddleCenter;
            this.cell35.Weight = 0.03547066848567531D;
            // 
            // cell36
            // 
            this.cell36.Borders = BorderSide.Right;
            this.cell36.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell36.Name = "cell36";
            this.cell36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell36.Text = "36";
            this.cell36.TextAlignment = TextAlignment.MiddleCenter;
            this.cell36.Weight = 0.03547066848567531D;
            // 
            // cell37
            // 
            this.cell37.Borders = BorderSide.Right;
            this.cell37.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell37.Name = "cell37";
            this.cell37.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell37.Text = "37";
            this.cell37.TextAlignment = TextAlignment.MiddleCenter;
            this.cell37.Weight = 0.03547066848567531D;
            // 
            // cell38
            // 
            this.cell38.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.cell38.Name = "cell38";
            this.cell38.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.cell38.Text = "38";
            this.cell38.TextAlignment = TextAlignment.MiddleCenter;
            this.cell38.Weight = 0.03547066848567531D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = BorderSide.Right;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell42.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell42.Weight = 0.2728512960436562D;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = BorderSide.None;
            this.xrLabel14.Font = new DXFont("굴림체", 9.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(469F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(273F, 24F);
            this.xrLabel14.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrLabel1.Borders = BorderSide.All;
            this.xrLabel1.Font = new DXFont("굴림체", 21.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 23F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(733F, 42F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.Text = "진료 의뢰서";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new DXFont("굴림체", 9.75F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 63F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow2, this.xrTableRow3, this.xrTableRow4, this.xrTableRow5, this.xrTableRow1, this.xrTableRow6 });
            this.xrTable1.SizeF = new System.Drawing.SizeF(733F, 195F);
            this.xrTable1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell4, this.xrTableCell5, this.xrTableCell19, this.xrTableCell3 });
            this.xrTableRow2.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow2.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow2.Weight = 0.15897435897435896D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableCell4.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Text = "등록번호";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.16371077762619374D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell5.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.3369713506139154D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell19.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.Text = "연 번 호";
            this.xrTableCell19.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.15006821282401092D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell3.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.34924965893587995D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell7, this.xrTableCell8, this.xrTableCell20, this.xrTableCell15 });
            this.xrTableRow3.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow3.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow3.Weight = 0.15897435897435896D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableCell7.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Text = "성    명";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.16371077762619374D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell8.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.3369713506139154D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell20.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.Text = "주민등록번호";
            this.xrTableCell20.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.15006821282401092D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell15.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.34924965893587995D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell10, this.xrTableCell11, this.xrTableCell21, this.xrTableCell18, this.xrTableCell24, this.xrTableCell12 });
            this.xrTableRow4.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow4.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow4.Weight = 0.15897435897435896D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableCell10.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Text = "생년월일";
            this.xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.16371077762619374D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell11.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.3369713506139154D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell21.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.Text = "연    령";
            this.xrTableCell21.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 0.15006821282401092D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell18.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 0.14051841746248295D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell24.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.Text = "성    별";
            this.xrTableCell24.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 0.11050477489768076D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell12.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.09822646657571624D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell13, this.xrTableCell14 });
            this.xrTableRow5.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow5.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow5.Weight = 0.15897435897435896D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableCell13.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.Text = "주    소";
            this.xrTableCell13.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.16371077762619374D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell14.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(20, 2, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell14.Weight = 0.8362892223738063D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell2 });
            this.xrTableRow1.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow1.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow1.Weight = 0.15897435897435896D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTableCell1.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "병    명";
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.16371077762619374D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((BorderSide)(BorderSide.Right | BorderSide.Bottom));
            this.xrTableCell2.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(20, 2, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.8362892223738063D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Borders = ((BorderSide)(BorderSide.Left | BorderSide.Right));
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell16, this.xrTableCell17 });
            this.xrTableRow6.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow6.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow6.Weight = 0.20512820512820512D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Text = "한국표준       질병사인분류";
            this.xrTableCell16.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 0.16371077762619374D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = BorderSide.Right;
            this.xrTableCell17.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new PaddingInfo(20, 2, 0, 0, 100F);
            this.xrTableCell17.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell17.Weight = 0.8362892223738063D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrTable4 });
            this.PageHeader.Font = new DXFont("굴림체", 9.75F);
            this.PageHeader.HeightF = 31F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = BorderSide.All;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow9 });
            this.xrTable4.SizeF = new System.Drawing.SizeF(733F, 31F);
            this.xrTable4.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] { this.xrTableCell45 });
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow9.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell45.Text = "병력 및 소견";
            this.xrTableCell45.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell45.Weight = 1D;
            // 
            // PageFooter
            // 
            this.PageFooter.Expanded = false;
            this.PageFooter.Font = new DXFont("굴림체", 9.75F);
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom));
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable5.Rows.AddRange(new XRTableRow[] { this.xrTableRow16, this.xrTableRow7 });
            this.xrTable5.SizeF = new System.Drawing.SizeF(733F, 288F);
            this.xrTable5.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new XRTableCell[] { this.xrTableCell47, this.xrTableCell48 });
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow16.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow16.Weight = 0.375D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell47.Text = "회    신";
            this.xrTableCell47.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell47.Weight = 0.16371077762619374D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Padding = new PaddingInfo(20, 2, 10, 0, 100F);
            this.xrTableCell48.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell48.Weight = 0.8362892223738063D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrTableCell9 });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow7.TextAlignment = TextAlignment.TopLeft;
            this.xrTableRow7.Weight = 0.625D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Controls.AddRange(new XRControl[] { this.xrLabel7, this.xrLabel8, this.winControlContainer1, this.xrLabel6, this.xrLabel12, this.xrLabel5, this.xrLabel11, this.xrLabel4, this.xrLabel10, this.xrLabel3, this.xrLabel9, this.xrLabel13, this.xrLabel2 });
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.TextAlignment = TextAlignment.TopLeft;
            this.xrTableCell9.Weight = 1D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrLine1, this.xrLine2, this.xrTable3, this.xrLabel14, this.xrTable1, this.xrLabel1 });
            this.ReportHeader.HeightF = 339F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.ReportHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.PicBoxImg, this.xrTable5 });
            this.ReportFooter.HeightF = 335F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.ReportFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 20F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PrintTreatRequest
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.PageHeader, this.PageFooter, this.ReportHeader, this.ReportFooter, this.topMarginBand1, this.bottomMarginBand1 });
            this.Font = new DXFont("Times New Roman", 9.75F);
            this.Margins = new DXMargins(40F, 40F, 40F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
