namespace iProCloud.Report
{
    partial class PrintCraftArticle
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.lblCraftID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCardNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbCraftCompany = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblName = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbName = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPibonum = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbGender = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAddr = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbBirthDay = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblCellphone = new DevExpress.XtraReports.UI.XRTableCell();
            this.lbAppointDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPanel5 = new DevExpress.XtraReports.UI.XRPanel();
            this.lbDay = new DevExpress.XtraReports.UI.XRLabel();
            this.lbMonth = new DevExpress.XtraReports.UI.XRLabel();
            this.lbYear = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCraftCenter = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDocName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.picTooth = new DevExpress.XtraReports.UI.XRPictureBox();
            this.picCraft = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lbShade1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCraft = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Detail.BorderWidth = 1F;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3});
            this.Detail.FillEmptySpace = true;
            this.Detail.HeightF = 2F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel3
            // 
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(732F, 2F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1,
            this.xrLabel14,
            this.xrTable1});
            this.ReportHeader.HeightF = 220F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblCraftID,
            this.xrLabel2,
            this.lblTitle});
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(732F, 99.99997F);
            this.xrPanel1.StylePriority.UseBorders = false;
            // 
            // lblCraftID
            // 
            this.lblCraftID.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCraftID.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lblCraftID.LocationFloat = new DevExpress.Utils.PointFloat(88.99998F, 10.00001F);
            this.lblCraftID.Name = "lblCraftID";
            this.lblCraftID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCraftID.SizeF = new System.Drawing.SizeF(132.4167F, 25F);
            this.lblCraftID.StylePriority.UseFont = false;
            this.lblCraftID.Text = "2011112300001호";
            this.lblCraftID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3F, 10.00001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(85.99997F, 25F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "발행번호 제";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 19F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(1.500183F, 50.00002F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(729F, 40F);
            this.lblTitle.StylePriority.UseBorders = false;
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.Text = " 예시 치과의원 기공물 제작 의뢰서";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(13F, 167F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(55.91669F, 25F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "환    자";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 99.99998F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTable1.SizeF = new System.Drawing.SizeF(731.9999F, 120F);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.lblCardNumber,
            this.lbCraftCompany});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow1.Weight = 0.2D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "의뢰기공소";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.198868365548205D;
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblCardNumber.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblCardNumber.StylePriority.UseFont = false;
            this.lblCardNumber.StylePriority.UseTextAlignment = false;
            this.lblCardNumber.Text = "명      칭";
            this.lblCardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCardNumber.Weight = 0.16632446611267104D;
            // 
            // lbCraftCompany
            // 
            this.lbCraftCompany.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbCraftCompany.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbCraftCompany.Name = "lbCraftCompany";
            this.lbCraftCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbCraftCompany.StylePriority.UseFont = false;
            this.lbCraftCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbCraftCompany.Weight = 1.3768899519892193D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.lblName,
            this.lbName,
            this.lblPibonum,
            this.lbGender});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow3.Weight = 0.2D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell7.Font = new DevExpress.Drawing.DXFont("돋움", 9.75F);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell7.Weight = 0.16246575105417732D;
            // 
            // lblName
            // 
            this.lblName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblName.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lblName.Multiline = true;
            this.lblName.Name = "lblName";
            this.lblName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblName.StylePriority.UseFont = false;
            this.lblName.StylePriority.UseTextAlignment = false;
            this.lblName.Text = "성       명\r\n";
            this.lblName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblName.Weight = 0.13587905929044902D;
            // 
            // lbName
            // 
            this.lbName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbName.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbName.Multiline = true;
            this.lbName.Name = "lbName";
            this.lbName.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.lbName.StylePriority.UseFont = false;
            this.lbName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbName.Weight = 0.4157265799789187D;
            // 
            // lblPibonum
            // 
            this.lblPibonum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblPibonum.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lblPibonum.Name = "lblPibonum";
            this.lblPibonum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblPibonum.StylePriority.UseFont = false;
            this.lblPibonum.StylePriority.UseTextAlignment = false;
            this.lblPibonum.Text = "성          별";
            this.lblPibonum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblPibonum.Weight = 0.18199702740530727D;
            // 
            // lbGender
            // 
            this.lbGender.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbGender.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbGender.Multiline = true;
            this.lbGender.Name = "lbGender";
            this.lbGender.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbGender.StylePriority.UseFont = false;
            this.lbGender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbGender.Weight = 0.5271284463000572D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.lblAddr,
            this.lbBirthDay,
            this.lblCellphone,
            this.lbAppointDate});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow4.Weight = 0.2D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell10.Font = new DevExpress.Drawing.DXFont("돋움", 9.75F);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 0.1624657090267353D;
            // 
            // lblAddr
            // 
            this.lblAddr.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblAddr.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblAddr.StylePriority.UseFont = false;
            this.lblAddr.StylePriority.UseTextAlignment = false;
            this.lblAddr.Text = "생년월일";
            this.lblAddr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblAddr.Weight = 0.13587912202601268D;
            // 
            // lbBirthDay
            // 
            this.lbBirthDay.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbBirthDay.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbBirthDay.Name = "lbBirthDay";
            this.lbBirthDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.lbBirthDay.StylePriority.UseFont = false;
            this.lbBirthDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbBirthDay.Weight = 0.4157267317060629D;
            // 
            // lblCellphone
            // 
            this.lblCellphone.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblCellphone.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lblCellphone.Name = "lblCellphone";
            this.lblCellphone.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblCellphone.StylePriority.UseFont = false;
            this.lblCellphone.StylePriority.UseTextAlignment = false;
            this.lblCellphone.Text = "납품 요구일";
            this.lblCellphone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblCellphone.Weight = 0.18199715194830487D;
            // 
            // lbAppointDate
            // 
            this.lbAppointDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lbAppointDate.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbAppointDate.Multiline = true;
            this.lbAppointDate.Name = "lbAppointDate";
            this.lbAppointDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbAppointDate.StylePriority.UseFont = false;
            this.lbAppointDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbAppointDate.Weight = 0.5271282128119006D;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 30F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 53.20829F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel5});
            this.ReportFooter.HeightF = 131.93F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            this.ReportFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrPanel5
            // 
            this.xrPanel5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbDay,
            this.lbMonth,
            this.lbYear,
            this.lbCraftCenter,
            this.lbDocName,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13});
            this.xrPanel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.SizeF = new System.Drawing.SizeF(732F, 131.93F);
            this.xrPanel5.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPanel5.StylePriority.UseBorders = false;
            // 
            // lbDay
            // 
            this.lbDay.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDay.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbDay.LocationFloat = new DevExpress.Utils.PointFloat(674.9067F, 57.41663F);
            this.lbDay.Name = "lbDay";
            this.lbDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDay.SizeF = new System.Drawing.SizeF(22.95837F, 25F);
            this.lbDay.StylePriority.UseFont = false;
            this.lbDay.StylePriority.UseTextAlignment = false;
            this.lbDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbMonth
            // 
            this.lbMonth.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbMonth.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbMonth.LocationFloat = new DevExpress.Utils.PointFloat(621.6966F, 57.41663F);
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbMonth.SizeF = new System.Drawing.SizeF(22.95837F, 25F);
            this.lbMonth.StylePriority.UseFont = false;
            this.lbMonth.StylePriority.UseTextAlignment = false;
            this.lbMonth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbYear
            // 
            this.lbYear.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbYear.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbYear.LocationFloat = new DevExpress.Utils.PointFloat(535.1548F, 57.41663F);
            this.lbYear.Name = "lbYear";
            this.lbYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbYear.SizeF = new System.Drawing.SizeF(56.29169F, 25F);
            this.lbYear.StylePriority.UseFont = false;
            this.lbYear.StylePriority.UseTextAlignment = false;
            this.lbYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbCraftCenter
            // 
            this.lbCraftCenter.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbCraftCenter.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbCraftCenter.LocationFloat = new DevExpress.Utils.PointFloat(35.5416F, 105F);
            this.lbCraftCenter.Name = "lbCraftCenter";
            this.lbCraftCenter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCraftCenter.SizeF = new System.Drawing.SizeF(117.75F, 25F);
            this.lbCraftCenter.StylePriority.UseFont = false;
            this.lbCraftCenter.StylePriority.UseTextAlignment = false;
            this.lbCraftCenter.Text = "치과기공소이름";
            this.lbCraftCenter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbDocName
            // 
            this.lbDocName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbDocName.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbDocName.LocationFloat = new DevExpress.Utils.PointFloat(449.9902F, 86.99999F);
            this.lbDocName.Name = "lbDocName";
            this.lbDocName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDocName.SizeF = new System.Drawing.SizeF(178.0816F, 25F);
            this.lbDocName.StylePriority.UseFont = false;
            this.lbDocName.StylePriority.UseTextAlignment = false;
            this.lbDocName.Text = "치과이름 의사이름";
            this.lbDocName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(697.8651F, 57.41663F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(30.25006F, 25F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "일";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(644.6567F, 57.41663F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(30.25006F, 25F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "월";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(591.4465F, 57.41663F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(30.25006F, 25F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "년";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(628.0719F, 86.99999F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(100.0417F, 25F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "(서명 또는 인)";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(403.0735F, 86.99999F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(46.9167F, 25F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "의뢰인";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(153.2916F, 105F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(46.9167F, 25F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "귀하";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(18F, 12.99997F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(707.1152F, 25F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "의료기사 등에 관한 법률」 제11조의3 및 같은 법 시행규칙 제12조의5제1항에 따라 위와 같이 제작을 의뢰합니다.";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPanel6
            // 
            this.xrPanel6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrPanel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.SizeF = new System.Drawing.SizeF(732F, 2F);
            this.xrPanel6.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPanel6.StylePriority.UseBorders = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel6});
            this.Detail2.FillEmptySpace = true;
            this.Detail2.HeightF = 2F;
            this.Detail2.Name = "Detail2";
            this.Detail2.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // xrLine1
            // 
            this.xrLine1.BorderColor = System.Drawing.Color.Empty;
            this.xrLine1.ForeColor = System.Drawing.Color.LightGray;
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(20.99999F, 77.54161F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine1.SizeF = new System.Drawing.SizeF(693.1152F, 2.000015F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // picTooth
            // 
            this.picTooth.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.picTooth.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[Detail1.Tooth]")});
            this.picTooth.LocationFloat = new DevExpress.Utils.PointFloat(20.99997F, 5.000019F);
            this.picTooth.Name = "picTooth";
            this.picTooth.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.picTooth.SizeF = new System.Drawing.SizeF(120F, 52F);
            this.picTooth.StylePriority.UseBorders = false;
            // 
            // picCraft
            // 
            this.picCraft.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.picCraft.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.picCraft.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[Detail1.Img]")});
            this.picCraft.LocationFloat = new DevExpress.Utils.PointFloat(470.8283F, 5.000019F);
            this.picCraft.Name = "picCraft";
            this.picCraft.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.picCraft.SizeF = new System.Drawing.SizeF(251.1716F, 60.00001F);
            this.picCraft.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.picCraft.StylePriority.UseBorders = false;
            // 
            // lbShade1
            // 
            this.lbShade1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbShade1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Detail1.Shade1]")});
            this.lbShade1.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbShade1.LocationFloat = new DevExpress.Utils.PointFloat(20.99997F, 57.00002F);
            this.lbShade1.Multiline = true;
            this.lbShade1.Name = "lbShade1";
            this.lbShade1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbShade1.SizeF = new System.Drawing.SizeF(153.13F, 19F);
            this.lbShade1.StylePriority.UseFont = false;
            this.lbShade1.StylePriority.UseTextAlignment = false;
            this.lbShade1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbCraft
            // 
            this.lbCraft.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbCraft.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Detail1.Craft]")});
            this.lbCraft.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            this.lbCraft.LocationFloat = new DevExpress.Utils.PointFloat(176.1347F, 8.999981F);
            this.lbCraft.Multiline = true;
            this.lbCraft.Name = "lbCraft";
            this.lbCraft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbCraft.SizeF = new System.Drawing.SizeF(213.38F, 19F);
            this.lbCraft.StylePriority.UseFont = false;
            this.lbCraft.StylePriority.UseTextAlignment = false;
            this.lbCraft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel4
            // 
            this.xrPanel4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbCraft,
            this.lbShade1,
            this.picCraft,
            this.picTooth,
            this.xrLine1});
            this.xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel4.Name = "xrPanel4";
            this.xrPanel4.SizeF = new System.Drawing.SizeF(732F, 80F);
            this.xrPanel4.StylePriority.UseBorders = false;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel4});
            this.Detail1.HeightF = 80F;
            this.Detail1.Name = "Detail1";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReport1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // PrintCraftArticle
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.DetailReport,
            this.ReportFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(45F, 48F, 30F, 53.20829F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell lblCardNumber;
        private DevExpress.XtraReports.UI.XRTableCell lbCraftCompany;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell lblName;
        private DevExpress.XtraReports.UI.XRTableCell lbName;
        private DevExpress.XtraReports.UI.XRTableCell lblPibonum;
        private DevExpress.XtraReports.UI.XRTableCell lbGender;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell lblAddr;
        private DevExpress.XtraReports.UI.XRTableCell lbBirthDay;
        private DevExpress.XtraReports.UI.XRTableCell lblCellphone;
        private DevExpress.XtraReports.UI.XRTableCell lbAppointDate;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel lblCraftID;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPanel xrPanel5;
        private DevExpress.XtraReports.UI.XRLabel lbDay;
        private DevExpress.XtraReports.UI.XRLabel lbMonth;
        private DevExpress.XtraReports.UI.XRLabel lbYear;
        private DevExpress.XtraReports.UI.XRLabel lbCraftCenter;
        private DevExpress.XtraReports.UI.XRLabel lbDocName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRPictureBox picTooth;
        private DevExpress.XtraReports.UI.XRPictureBox picCraft;
        private DevExpress.XtraReports.UI.XRLabel lbShade1;
        private DevExpress.XtraReports.UI.XRLabel lbCraft;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
    }
}
