namespace iProCloud.Report
{
    partial class PrintTreatReceipt
    {
        private void InitializeComponentPart7()
        {
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.StylePriority.UseBorders = false;
            this.xrTableCell59.StylePriority.UseTextAlignment = false;
            this.xrTableCell59.Text = "일부 본인부담";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell59.Weight = 0.728635933803118D;
            this.xrTableCell88.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell88.Multiline = true;
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.StylePriority.UseBorders = false;
            this.xrTableCell88.StylePriority.UseTextAlignment = false;
            this.xrTableCell88.Text = "전액";
            this.xrTableCell88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell88.Weight = 0.36431754940095884D;
            this.xrTableCell24.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "비급여";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 0.36431784679864654D;
            this.xrTableCell61.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top));
            this.xrTableCell61.Multiline = true;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.StylePriority.UseBorders = false;
            this.xrTableCell61.StylePriority.UseTextAlignment = false;
            this.xrTableCell61.Text = "\u3000\u3000⑥ 진료비 총액";
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell61.Weight = 0.58470766905365669D;
            this.xrTableCell255.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell255.Multiline = true;
            this.xrTableCell255.Name = "xrTableCell255";
            this.xrTableCell255.StylePriority.UseBorders = false;
            this.xrTableCell255.StylePriority.UseTextAlignment = false;
            this.xrTableCell255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell255.Weight = 0.38230883413883876D;
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell63,
            this.xrTableCell64,
            this.xrTableCell89,
            this.xrTableCell96,
            this.xrTableCell66,
            this.xrTableCell67,
            this.xrTableCell256});
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 0.5942755830191617D;
            this.xrTableCell63.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell63.Multiline = true;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.StylePriority.UseTextAlignment = false;
            this.xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell63.Weight = 0.57571215536640859D;
            this.xrTableCell64.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell64.Multiline = true;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StylePriority.UseBorders = false;
            this.xrTableCell64.StylePriority.UseTextAlignment = false;
            this.xrTableCell64.Text = "본인부담금";
            this.xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell64.Weight = 0.36431784679864654D;
            this.xrTableCell89.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell89.Multiline = true;
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.StylePriority.UseBorders = false;
            this.xrTableCell89.StylePriority.UseTextAlignment = false;
            this.xrTableCell89.Text = "공단부담금";
            this.xrTableCell89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell89.Weight = 0.36431784679864654D;
            this.xrTableCell96.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell96.Multiline = true;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StylePriority.UseBorders = false;
            this.xrTableCell96.StylePriority.UseTextAlignment = false;
            this.xrTableCell96.Text = "본인부담";
            this.xrTableCell96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell96.Weight = 0.36431782964108766D;
            this.xrTableCell66.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell66.Multiline = true;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StylePriority.UseBorders = false;
            this.xrTableCell66.StylePriority.UseTextAlignment = false;
            this.xrTableCell66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell66.Weight = 0.36431785251783283D;
            this.xrTableCell67.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell67.Multiline = true;
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.StylePriority.UseBorders = false;
            this.xrTableCell67.StylePriority.UseTextAlignment = false;
            this.xrTableCell67.Text = "\u3000    (①+②+③+④)";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell67.Weight = 0.58470763473853895D;
            this.xrTableCell256.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell256.Multiline = true;
            this.xrTableCell256.Name = "xrTableCell256";
            this.xrTableCell256.StylePriority.UseBorders = false;
            this.xrTableCell256.StylePriority.UseTextAlignment = false;
            this.xrTableCell256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell256.Weight = 0.38230883413883876D;
            this.xrChkMiddle.BorderColor = System.Drawing.Color.Transparent;
            this.xrChkMiddle.Font = new DevExpress.Drawing.DXFont("돋움", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrChkMiddle.LocationFloat = new DevExpress.Utils.PointFloat(349F, 32.58F);
            this.xrChkMiddle.Multiline = true;
            this.xrChkMiddle.Name = "xrChkMiddle";
            this.xrChkMiddle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChkMiddle.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrChkMiddle.StylePriority.UseBorderColor = false;
            this.xrChkMiddle.StylePriority.UseFont = false;
            this.xrChkMiddle.StylePriority.UseTextAlignment = false;
            this.xrChkMiddle.Text = "V";
            this.xrChkMiddle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkLeave.BorderColor = System.Drawing.Color.Transparent;
            this.xrChkLeave.Font = new DevExpress.Drawing.DXFont("돋움", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrChkLeave.LocationFloat = new DevExpress.Utils.PointFloat(290F, 32.58F);
            this.xrChkLeave.Multiline = true;
            this.xrChkLeave.Name = "xrChkLeave";
            this.xrChkLeave.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChkLeave.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrChkLeave.StylePriority.UseBorderColor = false;
            this.xrChkLeave.StylePriority.UseFont = false;
            this.xrChkLeave.StylePriority.UseTextAlignment = false;
            this.xrChkLeave.Text = "V";
            this.xrChkLeave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel5.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("돋움", 11.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(277F, 32.58F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(138F, 22F);
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "([  ]퇴원[  ]중간)";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkEnter.BorderColor = System.Drawing.Color.Transparent;
            this.xrChkEnter.Font = new DevExpress.Drawing.DXFont("돋움", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrChkEnter.LocationFloat = new DevExpress.Utils.PointFloat(218.75F, 34F);
            this.xrChkEnter.Multiline = true;
            this.xrChkEnter.Name = "xrChkEnter";
            this.xrChkEnter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChkEnter.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrChkEnter.StylePriority.UseBorderColor = false;
            this.xrChkEnter.StylePriority.UseFont = false;
            this.xrChkEnter.StylePriority.UseTextAlignment = false;
            this.xrChkEnter.Text = "V";
            this.xrChkEnter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkgo.BorderColor = System.Drawing.Color.Transparent;
            this.xrChkgo.Font = new DevExpress.Drawing.DXFont("돋움", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrChkgo.LocationFloat = new DevExpress.Utils.PointFloat(145F, 34F);
            this.xrChkgo.Multiline = true;
            this.xrChkgo.Name = "xrChkgo";
            this.xrChkgo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChkgo.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrChkgo.StylePriority.UseBorderColor = false;
            this.xrChkgo.StylePriority.UseFont = false;
            this.xrChkgo.StylePriority.UseTextAlignment = false;
            this.xrChkgo.Text = "V";
            this.xrChkgo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblHeader.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblHeader.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlblHeader.LocationFloat = new DevExpress.Utils.PointFloat(88.13F, 22F);
            this.xrlblHeader.Multiline = true;
            this.xrlblHeader.Name = "xrlblHeader";
            this.xrlblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblHeader.SizeF = new System.Drawing.SizeF(578.12F, 30F);
            this.xrlblHeader.StylePriority.UseBorderColor = false;
            this.xrlblHeader.StylePriority.UseFont = false;
            this.xrlblHeader.StylePriority.UseTextAlignment = false;
            this.xrlblHeader.Text = "[  ]외래 [  ]입원\u3000 \u3000\u3000\u3000\u3000\u3000 진료비 계산서 · 영수증";
            this.xrlblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 8F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(500F, 16F);
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "■ 국민건강보험 요양급여의 기준에 관한 규칙 [별지 제6호서식]";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrlblEHeader1.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblEHeader1.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 13F);
            this.xrlblEHeader1.LocationFloat = new DevExpress.Utils.PointFloat(30F, 56.17F);
            this.xrlblEHeader1.Multiline = true;
            this.xrlblEHeader1.Name = "xrlblEHeader1";
            this.xrlblEHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblEHeader1.SizeF = new System.Drawing.SizeF(239F, 30F);
            this.xrlblEHeader1.StylePriority.UseBorderColor = false;
            this.xrlblEHeader1.StylePriority.UseFont = false;
            this.xrlblEHeader1.StylePriority.UseTextAlignment = false;
            this.xrlblEHeader1.Text = "[  ]Outpatient [  ]Inpatient";
            this.xrlblEHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblEHeader3.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblEHeader3.Font = new DevExpress.Drawing.DXFont("돋움", 11.5F);
            this.xrlblEHeader3.LocationFloat = new DevExpress.Utils.PointFloat(250.9951F, 64.16661F);
            this.xrlblEHeader3.Multiline = true;
            this.xrlblEHeader3.Name = "xrlblEHeader3";
            this.xrlblEHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblEHeader3.SizeF = new System.Drawing.SizeF(205F, 22F);
            this.xrlblEHeader3.StylePriority.UseBorderColor = false;
            this.xrlblEHeader3.StylePriority.UseFont = false;
            this.xrlblEHeader3.StylePriority.UseTextAlignment = false;
            this.xrlblEHeader3.Text = "([  ]Discharged[  ]Interim)";
            this.xrlblEHeader3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkLeaveE.BorderColor = System.Drawing.Color.Transparent;
            this.xrChkLeaveE.Font = new DevExpress.Drawing.DXFont("돋움", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrChkLeaveE.LocationFloat = new DevExpress.Utils.PointFloat(271.9951F, 64.16661F);
            this.xrChkLeaveE.Multiline = true;
            this.xrChkLeaveE.Name = "xrChkLeaveE";
            this.xrChkLeaveE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChkLeaveE.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrChkLeaveE.StylePriority.UseBorderColor = false;
            this.xrChkLeaveE.StylePriority.UseFont = false;
            this.xrChkLeaveE.StylePriority.UseTextAlignment = false;
            this.xrChkLeaveE.Text = "V";
            this.xrChkLeaveE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkMiddleE.BorderColor = System.Drawing.Color.Transparent;
            this.xrChkMiddleE.Font = new DevExpress.Drawing.DXFont("돋움", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrChkMiddleE.LocationFloat = new DevExpress.Utils.PointFloat(371.9951F, 64.16661F);
            this.xrChkMiddleE.Multiline = true;
            this.xrChkMiddleE.Name = "xrChkMiddleE";
            this.xrChkMiddleE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChkMiddleE.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrChkMiddleE.StylePriority.UseBorderColor = false;
            this.xrChkMiddleE.StylePriority.UseFont = false;
            this.xrChkMiddleE.StylePriority.UseTextAlignment = false;
            this.xrChkMiddleE.Text = "V";
            this.xrChkMiddleE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkEnterE.BorderColor = System.Drawing.Color.Transparent;
            this.xrChkEnterE.Font = new DevExpress.Drawing.DXFont("돋움", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrChkEnterE.LocationFloat = new DevExpress.Utils.PointFloat(160F, 64.75F);
            this.xrChkEnterE.Multiline = true;
            this.xrChkEnterE.Name = "xrChkEnterE";
            this.xrChkEnterE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChkEnterE.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrChkEnterE.StylePriority.UseBorderColor = false;
            this.xrChkEnterE.StylePriority.UseFont = false;
            this.xrChkEnterE.StylePriority.UseTextAlignment = false;
            this.xrChkEnterE.Text = "V";
            this.xrChkEnterE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkgoE.BorderColor = System.Drawing.Color.Transparent;
            this.xrChkgoE.Font = new DevExpress.Drawing.DXFont("돋움", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrChkgoE.LocationFloat = new DevExpress.Utils.PointFloat(45F, 64.75F);
            this.xrChkgoE.Multiline = true;
            this.xrChkgoE.Name = "xrChkgoE";
            this.xrChkgoE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChkgoE.SizeF = new System.Drawing.SizeF(20F, 18F);
            this.xrChkgoE.StylePriority.UseBorderColor = false;
            this.xrChkgoE.StylePriority.UseFont = false;
            this.xrChkgoE.StylePriority.UseTextAlignment = false;
            this.xrChkgoE.Text = "V";
            this.xrChkgoE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlblEHeader2.BorderColor = System.Drawing.Color.Transparent;
            this.xrlblEHeader2.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 13F);
            this.xrlblEHeader2.LocationFloat = new DevExpress.Utils.PointFloat(452.4483F, 56.17F);
            this.xrlblEHeader2.Multiline = true;
            this.xrlblEHeader2.Name = "xrlblEHeader2";
            this.xrlblEHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblEHeader2.SizeF = new System.Drawing.SizeF(269.5467F, 30F);
            this.xrlblEHeader2.StylePriority.UseBorderColor = false;
            this.xrlblEHeader2.StylePriority.UseFont = false;
            this.xrlblEHeader2.StylePriority.UseTextAlignment = false;
            this.xrlblEHeader2.Text = "Medical Treatment Bill / Receipt";
            this.xrlblEHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.EReceiptReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.EReceiptReport.Level = 0;
            this.EReceiptReport.Name = "EReceiptReport";
            this.EReceiptReport.Visible = false;
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrLabel9,
            this.xrLabel10,
            this.xrTotalFeeE,
            this.PicViewE,
            this.xrTable6,
            this.xrTable5,
            this.xrReceiptDateE,
            this.xrLabel8,
            this.xrLabel7,
            this.xrTable2,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel2,
            this.xrTableEClause,
            this.xrlblEHeader1,
            this.xrChkgoE,
            this.xrChkEnterE,
            this.xrChkMiddleE,
            this.xrChkLeaveE,
            this.xrlblEHeader3,
            this.xrlblEHeader2});
            this.Detail1.HeightF = 1027F;
            this.Detail1.Name = "Detail1";
            this.xrLabel11.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(65F, 333.1666F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(50.00001F, 30.99991F);
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Medication";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel9.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("돋움", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(174.75F, 879F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(317.2501F, 17F);
            this.xrLabel9.StylePriority.UseBorderColor = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "①\u3000\u3000\u3000\u3000\u3000  ②\u3000\u3000\u3000\u3000\u3000    ③\u3000\u3000\u3000\u3000\u3000    ④";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel10.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("돋움", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(174.75F, 897.1666F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(74.00003F, 27F);
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "⑤";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTotalFeeE.BorderColor = System.Drawing.Color.Transparent;
            this.xrTotalFeeE.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTotalFeeE.LocationFloat = new DevExpress.Utils.PointFloat(635F, 221.1666F);
            this.xrTotalFeeE.Multiline = true;
            this.xrTotalFeeE.Name = "xrTotalFeeE";
            this.xrTotalFeeE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotalFeeE.SizeF = new System.Drawing.SizeF(81F, 48.00003F);
            this.xrTotalFeeE.StylePriority.UseBorderColor = false;
            this.xrTotalFeeE.StylePriority.UseFont = false;
            this.xrTotalFeeE.StylePriority.UseTextAlignment = false;
            this.xrTotalFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PicViewE.BorderColor = System.Drawing.Color.Transparent;
            this.PicViewE.LocationFloat = new DevExpress.Utils.PointFloat(673.995F, 936.1667F);
            this.PicViewE.Name = "PicViewE";
            this.PicViewE.SizeF = new System.Drawing.SizeF(48F, 48F);
            this.PicViewE.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.PicViewE.StylePriority.UseBorderColor = false;
            this.PicViewE.Visible = false;
            this.xrTable6.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top));
            this.xrTable6.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(492F, 276.1666F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow184,
            this.xrTableRow187,
            this.xrTableRow188,
            this.xrTableRow189,
            this.xrTableRow190,
            this.xrTableRow191,
            this.xrTableRow192,
            this.xrTableRow193,
            this.xrTableRow194,
            this.xrTableRow195,
            this.xrTableRow196,
            this.xrTableRow197,
            this.xrTableRow198,
            this.xrTableRow203,
            this.xrTableRow199,
            this.xrTableRow201,
            this.xrTableRow202});
            this.xrTable6.SizeF = new System.Drawing.SizeF(226F, 700.0001F);
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTableRow184.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell183,
            this.xrUnionFeeE});
            this.xrTableRow184.Name = "xrTableRow184";
            this.xrTableRow184.Weight = 0.6783263040916507D;
            this.xrTableCell183.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell183.Multiline = true;
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.StylePriority.UseBorders = false;
            this.xrTableCell183.StylePriority.UseTextAlignment = false;
            this.xrTableCell183.Text = "⑦ Insurance Coverage Total  (②+⑤)";
            this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell183.Weight = 1.9678983552216947D;
            this.xrUnionFeeE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrUnionFeeE.Multiline = true;
            this.xrUnionFeeE.Name = "xrUnionFeeE";
            this.xrUnionFeeE.StylePriority.UseBorders = false;
            this.xrUnionFeeE.StylePriority.UseTextAlignment = false;
            this.xrUnionFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrUnionFeeE.Weight = 1.1863233996179932D;
            this.xrTableRow187.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell185,
            this.xrSelfFeeE});
            this.xrTableRow187.Name = "xrTableRow187";
            this.xrTableRow187.Weight = 0.6783232066768803D;
            this.xrTableCell185.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell185.Multiline = true;
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StylePriority.UseBorders = false;
            this.xrTableCell185.StylePriority.UseTextAlignment = false;
            this.xrTableCell185.Text = "⑧ Patients Medical Bill (①-⑤)+③+④";
            this.xrTableCell185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell185.Weight = 1.9679000589247357D;
            this.xrSelfFeeE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrSelfFeeE.Multiline = true;
            this.xrSelfFeeE.Name = "xrSelfFeeE";
            this.xrSelfFeeE.StylePriority.UseBorders = false;
            this.xrSelfFeeE.StylePriority.UseTextAlignment = false;
            this.xrSelfFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSelfFeeE.Weight = 1.1863216959149523D;
            this.xrTableRow188.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell192,
            this.xrAlreadyFeeE});
            this.xrTableRow188.Name = "xrTableRow188";
            this.xrTableRow188.Weight = 0.6783262952321761D;
            this.xrTableCell192.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell192.Multiline = true;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.StylePriority.UseBorders = false;
            this.xrTableCell192.StylePriority.UseTextAlignment = false;
            this.xrTableCell192.Text = "⑨ Amount Already Paid";
            this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell192.Weight = 1.9678983552216947D;
            this.xrAlreadyFeeE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrAlreadyFeeE.Multiline = true;
            this.xrAlreadyFeeE.Name = "xrAlreadyFeeE";
            this.xrAlreadyFeeE.StylePriority.UseBorders = false;
            this.xrAlreadyFeeE.StylePriority.UseTextAlignment = false;
            this.xrAlreadyFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrAlreadyFeeE.Weight = 1.1863233996179932D;
            this.xrTableRow189.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell194,
            this.xrRealFeeE});
            this.xrTableRow189.Name = "xrTableRow189";
            this.xrTableRow189.Weight = 0.678326278485116D;
            this.xrTableCell194.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell194.Multiline = true;
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.StylePriority.UseBorders = false;
            this.xrTableCell194.StylePriority.UseTextAlignment = false;
            this.xrTableCell194.Text = "⑩ Remaining Balance  (⑧-⑨)";
            this.xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell194.Weight = 1.9678983552216947D;
            this.xrRealFeeE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrRealFeeE.Multiline = true;
            this.xrRealFeeE.Name = "xrRealFeeE";
            this.xrRealFeeE.StylePriority.UseBorders = false;
            this.xrRealFeeE.StylePriority.UseTextAlignment = false;
            this.xrRealFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrRealFeeE.Weight = 1.1863233996179932D;
            this.xrTableRow190.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell196,
            this.xrTableCell375,
            this.xrCardFeeE});
            this.xrTableRow190.Name = "xrTableRow190";
            this.xrTableRow190.Weight = 0.33916689442266756D;
            this.xrTableCell196.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell196.Multiline = true;
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.StylePriority.UseBorders = false;
            this.xrTableCell196.StylePriority.UseTextAlignment = false;
            this.xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell196.Weight = 0.8653176025719912D;
            this.xrTableCell375.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell375.Multiline = true;
            this.xrTableCell375.Name = "xrTableCell375";
            this.xrTableCell375.StylePriority.UseBorders = false;
            this.xrTableCell375.StylePriority.UseTextAlignment = false;
            this.xrTableCell375.Text = "Credit Card";
            this.xrTableCell375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell375.Weight = 1.1025820973778828D;
            this.xrCardFeeE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCardFeeE.Multiline = true;
            this.xrCardFeeE.Name = "xrCardFeeE";
            this.xrCardFeeE.StylePriority.UseBorders = false;
            this.xrCardFeeE.StylePriority.UseTextAlignment = false;
            this.xrCardFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCardFeeE.Weight = 1.1863220548898137D;
            this.xrTableRow191.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell378,
            this.xrTableCell379,
            this.xrCashReceiptFeeE});
            this.xrTableRow191.Name = "xrTableRow191";
            this.xrTableRow191.Weight = 0.33916315463574187D;
            this.xrTableCell378.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell378.Multiline = true;
            this.xrTableCell378.Name = "xrTableCell378";
            this.xrTableCell378.StylePriority.UseBorders = false;
            this.xrTableCell378.StylePriority.UseTextAlignment = false;
            this.xrTableCell378.Text = "⑪ Amount";
            this.xrTableCell378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell378.Weight = 0.8653176025719912D;
            this.xrTableCell379.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell379.Multiline = true;
            this.xrTableCell379.Name = "xrTableCell379";
            this.xrTableCell379.StylePriority.UseBorders = false;
            this.xrTableCell379.StylePriority.UseTextAlignment = false;
            this.xrTableCell379.Text = "Cash Receipt";
            this.xrTableCell379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell379.Weight = 1.102582097377883D;
            this.xrCashReceiptFeeE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCashReceiptFeeE.Multiline = true;
            this.xrCashReceiptFeeE.Name = "xrCashReceiptFeeE";
            this.xrCashReceiptFeeE.StylePriority.UseBorders = false;
            this.xrCashReceiptFeeE.StylePriority.UseTextAlignment = false;
            this.xrCashReceiptFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCashReceiptFeeE.Weight = 1.1863220548898137D;
            this.xrTableRow192.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell381,
            this.xrTableCell382,
            this.xrCashFeeE});
            this.xrTableRow192.Name = "xrTableRow192";
            this.xrTableRow192.Weight = 0.33916142953030987D;
            this.xrTableCell381.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell381.Multiline = true;
            this.xrTableCell381.Name = "xrTableCell381";
            this.xrTableCell381.StylePriority.UseBorders = false;
            this.xrTableCell381.StylePriority.UseTextAlignment = false;
            this.xrTableCell381.Text = "Paid";
            this.xrTableCell381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell381.Weight = 0.8653176025719911D;
            this.xrTableCell382.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell382.Font = new DevExpress.Drawing.DXFont("돋움", 7.5F);
            this.xrTableCell382.Multiline = true;
            this.xrTableCell382.Name = "xrTableCell382";
            this.xrTableCell382.StylePriority.UseBorders = false;
            this.xrTableCell382.StylePriority.UseFont = false;
            this.xrTableCell382.StylePriority.UseTextAlignment = false;
            this.xrTableCell382.Text = "Cash Payment";
            this.xrTableCell382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell382.Weight = 1.102582097377883D;
            this.xrCashFeeE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCashFeeE.Multiline = true;
            this.xrCashFeeE.Name = "xrCashFeeE";
            this.xrCashFeeE.StylePriority.UseBorders = false;
            this.xrCashFeeE.StylePriority.UseTextAlignment = false;
            this.xrCashFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCashFeeE.Weight = 1.1863220548898137D;
            this.xrTableRow193.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell384,
            this.xrTableCell385,
            this.xrSumFeeE});
            this.xrTableRow193.Name = "xrTableRow193";
            this.xrTableRow193.Weight = 0.3391631547609585D;
            this.xrTableCell384.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell384.Multiline = true;
            this.xrTableCell384.Name = "xrTableCell384";
            this.xrTableCell384.StylePriority.UseBorders = false;
            this.xrTableCell384.StylePriority.UseTextAlignment = false;
            this.xrTableCell384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell384.Weight = 0.8653176025719911D;
            this.xrTableCell385.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell385.Multiline = true;
            this.xrTableCell385.Name = "xrTableCell385";
            this.xrTableCell385.StylePriority.UseBorders = false;
            this.xrTableCell385.StylePriority.UseTextAlignment = false;
            this.xrTableCell385.Text = "Total";
            this.xrTableCell385.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell385.Weight = 1.102582097377883D;
            this.xrSumFeeE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrSumFeeE.Multiline = true;
            this.xrSumFeeE.Name = "xrSumFeeE";
            this.xrSumFeeE.StylePriority.UseBorders = false;
            this.xrSumFeeE.StylePriority.UseTextAlignment = false;
            this.xrSumFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSumFeeE.Weight = 1.186322054889814D;
            this.xrTableRow194.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell387,
            this.xrDefaultFeeE});
            this.xrTableRow194.Name = "xrTableRow194";
            this.xrTableRow194.Weight = 0.3391635958457834D;
            this.xrTableCell387.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell387.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTableCell387.Multiline = true;
            this.xrTableCell387.Name = "xrTableCell387";
            this.xrTableCell387.StylePriority.UseBorders = false;
            this.xrTableCell387.StylePriority.UseFont = false;
            this.xrTableCell387.StylePriority.UseTextAlignment = false;
            this.xrTableCell387.Text = "Unpaid Amount (⑩-⑪)";
            this.xrTableCell387.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell387.Weight = 1.9678966515186533D;
            this.xrDefaultFeeE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrDefaultFeeE.Multiline = true;
            this.xrDefaultFeeE.Name = "xrDefaultFeeE";
            this.xrDefaultFeeE.StylePriority.UseBorders = false;
            this.xrDefaultFeeE.StylePriority.UseTextAlignment = false;
            this.xrDefaultFeeE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDefaultFeeE.Weight = 1.1863251033210347D;
            this.xrTableRow195.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrChkCashReceiptE});
            this.xrTableRow195.Name = "xrTableRow195";
            this.xrTableRow195.Weight = 0.5652719017225887D;
            this.xrChkCashReceiptE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrChkCashReceiptE.Multiline = true;
            this.xrChkCashReceiptE.Name = "xrChkCashReceiptE";
            this.xrChkCashReceiptE.StylePriority.UseBorders = false;
            this.xrChkCashReceiptE.StylePriority.UseTextAlignment = false;
            this.xrChkCashReceiptE.Text = "Cash Receipt(     )";
            this.xrChkCashReceiptE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkCashReceiptE.Weight = 3.154221754839688D;
            this.xrTableRow196.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell390,
            this.xrCashReceiptNoE});
            this.xrTableRow196.Name = "xrTableRow196";
            this.xrTableRow196.Weight = 0.33916313193315545D;
            this.xrTableCell390.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell390.Multiline = true;
            this.xrTableCell390.Name = "xrTableCell390";
            this.xrTableCell390.StylePriority.UseBorders = false;
            this.xrTableCell390.StylePriority.UseTextAlignment = false;
            this.xrTableCell390.Text = "Identification Number";
            this.xrTableCell390.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell390.Weight = 1.8841592211202467D;
            this.xrCashReceiptNoE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCashReceiptNoE.Multiline = true;
            this.xrCashReceiptNoE.Name = "xrCashReceiptNoE";
            this.xrCashReceiptNoE.StylePriority.UseBorders = false;
            this.xrCashReceiptNoE.StylePriority.UseTextAlignment = false;
            this.xrCashReceiptNoE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCashReceiptNoE.Weight = 1.2700625337194413D;
            this.xrTableRow197.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell392,
            this.xrCashReceiptApproveE});
            this.xrTableRow197.Name = "xrTableRow197";
            this.xrTableRow197.Weight = 0.33916313504628015D;
            this.xrTableCell392.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell392.Multiline = true;
            this.xrTableCell392.Name = "xrTableCell392";
        }
    }
}
