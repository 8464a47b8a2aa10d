/*
 * Builds a fixed A4 report layout: a bold centred title label and a bordered six-row table, both
 * placed in the report header band. The page header, detail and footer bands hold no controls.
 * Only the title and the bold caption cells get text; each value cell beside a caption starts
 * empty.
 */
namespace iProCloud.Document
{
    using DevExpress.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;

    public class PrintOnesViewNote2 : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private ReportFooterBand ReportFooter;
        private DetailBand Detail;
        private XRLabel xrLabel1;
        /// <summary>
        /// Row weights sum to 1. Five rows weigh about 0.148 and the last about 0.258, so the
        /// 209-unit height splits into about 31 per row and 54 for the last row.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// Disposed only when Dispose runs with disposing true and the field is not null.
        /// </summary>
        private IContainer components = null;

        public PrintOnesViewNote2()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit wrap the table and the report so their settings take effect
        /// together. The 827 page width minus the 40 and 40 margins leaves 747, which fits the
        /// 741-wide title.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportHeader = new ReportHeaderBand();
            this.PageHeader = new PageHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.Detail = new DetailBand();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrLabel1 = new XRLabel();
            this.xrTable2 = new XRTable();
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.xrTable2});
            this.ReportHeader.HeightF = 336.4583F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // PageHeader
            // 
            this.PageHeader.Name = "PageHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Detail
            // 
            this.Detail.Name = "Detail";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xrLabel1.Font = new DXFont("굴림체", 21.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", ((byte)(129))) });
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(741F, 42F);
            this.xrLabel1.Text = "소  견  서";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTable2.Font = new DXFont("굴림체", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(6F, 75F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow1,
            this.xrTableRow6});
            this.xrTable2.SizeF = new System.Drawing.SizeF(733F, 209F);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell19,
            this.xrTableCell3});
            this.xrTableRow2.Font = new DXFont("굴림체", 9.75F);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow2.Weight = 0.14832535885167464;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Text = "등록번호";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.15006821282401092;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.3506139154160982;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.Text = "연 번 호";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.15006821282401092;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.34924965893587995;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8,
            this.xrTableCell20,
            this.xrTableCell15});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow3.Weight = 0.14832535885167464;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.Text = "성    명";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.15006821282401092;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.3506139154160982;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.Text = "주민등록번호";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.15006821282401092;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.34924965893587995;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell21,
            this.xrTableCell18,
            this.xrTableCell24,
            this.xrTableCell12});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow4.Weight = 0.14832535885167464;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.Text = "생년월일";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.15006821282401092;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.3506139154160982;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.Text = "연    령";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 0.15006821282401092;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 0.14051841746248295;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell24.Text = "성    별";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 0.12278308321964529;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.08594815825375171;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell14});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow5.Weight = 0.14832535885167464;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Text = "주    소";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.15006821282401092;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new PaddingInfo(20, 2, 0, 0, 100F);
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell14.Weight = 0.849931787175989;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow1.Weight = 0.14832535885167464;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Text = "병    명";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.15006821282401092;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(20, 2, 0, 0, 100F);
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.849931787175989;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell17});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow6.Weight = 0.2583732057416268;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Font = new DXFont("굴림체", 9.75F, DXFontStyle.Bold);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Text = "한국표준질병  사인분류";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 0.15006821282401092;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Font = new DXFont("굴림체", 9.75F);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new PaddingInfo(20, 2, 0, 0, 100F);
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell17.Weight = 0.849931787175989;
            // 
            // PrintOnesViewNote2
            // 
            this.Bands.AddRange(new Band[] {
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new DXMargins(40F, 40F, 50F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
