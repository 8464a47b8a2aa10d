namespace iProCloud.Report {
    public partial class PrintTreatReceipt : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart6() {
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell90});
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 0.36654548744792816D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell90.Font = new DevExpress.Drawing.DXFont("돋움", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell90.Multiline = true;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.StylePriority.UseBorders = false;
            this.xrTableCell90.StylePriority.UseFont = false;
            this.xrTableCell90.StylePriority.UseTextAlignment = false;
            this.xrTableCell90.Text = "합계";
            this.xrTableCell90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell90.Weight = 3D;
            // 
            // xrTableRow89
            // 
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell91});
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 0.34618184906163446D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell91.Multiline = true;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.StylePriority.UseBorders = false;
            this.xrTableCell91.StylePriority.UseTextAlignment = false;
            this.xrTableCell91.Text = "상한액 초과금";
            this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell91.Weight = 3D;
            // 
            // xrTableRow90
            // 
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell92});
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 0.3461818490616345D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell92.Multiline = true;
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.StylePriority.UseBorders = false;
            this.xrTableCell92.StylePriority.UseTextAlignment = false;
            this.xrTableCell92.Text = "요양기관 종류";
            this.xrTableCell92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell92.Weight = 3D;
            // 
            // xrTableRow91
            // 
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell93});
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 0.34618184906163446D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell93.Multiline = true;
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.StylePriority.UseBorders = false;
            this.xrTableCell93.StylePriority.UseTextAlignment = false;
            this.xrTableCell93.Text = "사업자등록번호";
            this.xrTableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell93.Weight = 3D;
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell97});
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 0.34618198500358677D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell97.Multiline = true;
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.StylePriority.UseBorders = false;
            this.xrTableCell97.StylePriority.UseTextAlignment = false;
            this.xrTableCell97.Text = "사업장 소재지";
            this.xrTableCell97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell97.Weight = 3D;
            // 
            // lblCashReceiptNo
            // 
            this.lblCashReceiptNo.BorderColor = System.Drawing.Color.Transparent;
            this.lblCashReceiptNo.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.lblCashReceiptNo.LocationFloat = new DevExpress.Utils.PointFloat(613.12F, 423F);
            this.lblCashReceiptNo.Multiline = true;
            this.lblCashReceiptNo.Name = "lblCashReceiptNo";
            this.lblCashReceiptNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCashReceiptNo.SizeF = new System.Drawing.SizeF(108.875F, 17F);
            this.lblCashReceiptNo.StylePriority.UseBorderColor = false;
            this.lblCashReceiptNo.StylePriority.UseFont = false;
            this.lblCashReceiptNo.StylePriority.UseTextAlignment = false;
            this.lblCashReceiptNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable4.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(492F, 170F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow105,
            this.xrTableRow50,
            this.xrTableRow52,
            this.xrTableRow53,
            this.xrTableRow54,
            this.xrTableRow55,
            this.xrTableRow56,
            this.xrTableRow57,
            this.xrTableRow51,
            this.xrTableRow60,
            this.xrTableRow58,
            this.xrTableRow59,
            this.xrTableRow62,
            this.xrTableRow93,
            this.xrTableRow1,
            this.xrTableRow34,
            this.xrTableRow35});
            this.xrTable4.SizeF = new System.Drawing.SizeF(214.95F, 590F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow105
            // 
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrUnionFee});
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 0.6862832749047096D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.StylePriority.UseTextAlignment = false;
            this.xrTableCell30.Text = "⑦ 공단부담 총액                    (②+⑤)";
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell30.Weight = 1.8143755445546395D;
            // 
            // xrUnionFee
            // 
            this.xrUnionFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrUnionFee.Multiline = true;
            this.xrUnionFee.Name = "xrUnionFee";
            this.xrUnionFee.StylePriority.UseBorders = false;
            this.xrUnionFee.StylePriority.UseTextAlignment = false;
            this.xrUnionFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrUnionFee.Weight = 1.1856244554453605D;
            // 
            // xrTableRow50
            // 
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell55,
            this.xrSelfFee});
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 0.6862832682456231D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell55.Multiline = true;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.StylePriority.UseBorders = false;
            this.xrTableCell55.StylePriority.UseTextAlignment = false;
            this.xrTableCell55.Text = "⑧ 환자부담 총액                      (①-⑤)+③+④";
            this.xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell55.Weight = 1.8143755445546395D;
            // 
            // xrSelfFee
            // 
            this.xrSelfFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrSelfFee.Multiline = true;
            this.xrSelfFee.Name = "xrSelfFee";
            this.xrSelfFee.StylePriority.UseBorders = false;
            this.xrSelfFee.StylePriority.UseTextAlignment = false;
            this.xrSelfFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSelfFee.Weight = 1.1856244554453605D;
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell70,
            this.xrAlreadyFee});
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 0.686283266045235D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell70.Multiline = true;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UseTextAlignment = false;
            this.xrTableCell70.Text = "⑨ 이미 납부한 금액";
            this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell70.Weight = 1.8143755445546395D;
            // 
            // xrAlreadyFee
            // 
            this.xrAlreadyFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrAlreadyFee.Multiline = true;
            this.xrAlreadyFee.Name = "xrAlreadyFee";
            this.xrAlreadyFee.StylePriority.UseBorders = false;
            this.xrAlreadyFee.StylePriority.UseTextAlignment = false;
            this.xrAlreadyFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrAlreadyFee.Weight = 1.1856244554453605D;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrRealFee});
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 0.686283249298175D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "⑩ 납부할 금액                               (⑧-⑨)";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 1.8143755445546395D;
            // 
            // xrRealFee
            // 
            this.xrRealFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrRealFee.Multiline = true;
            this.xrRealFee.Name = "xrRealFee";
            this.xrRealFee.StylePriority.UseBorders = false;
            this.xrRealFee.StylePriority.UseTextAlignment = false;
            this.xrRealFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrRealFee.Weight = 1.1856244554453605D;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrCardFee});
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 0.34314164217116067D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.8653176025719912D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "카드";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.9459410842197583D;
            // 
            // xrCardFee
            // 
            this.xrCardFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCardFee.Multiline = true;
            this.xrCardFee.Name = "xrCardFee";
            this.xrCardFee.StylePriority.UseBorders = false;
            this.xrCardFee.StylePriority.UseTextAlignment = false;
            this.xrCardFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCardFee.Weight = 1.1887413132082505D;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrCashReceiptFee});
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 0.3431416400422714D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "⑪ 납부한";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.8653176025719912D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "현금영수증";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.9459410842197583D;
            // 
            // xrCashReceiptFee
            // 
            this.xrCashReceiptFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCashReceiptFee.Multiline = true;
            this.xrCashReceiptFee.Name = "xrCashReceiptFee";
            this.xrCashReceiptFee.StylePriority.UseBorders = false;
            this.xrCashReceiptFee.StylePriority.UseTextAlignment = false;
            this.xrCashReceiptFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCashReceiptFee.Weight = 1.1887413132082505D;
            // 
            // xrTableRow56
            // 
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrCashFee});
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 0.3431416400097792D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "금액";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 0.8653176025719911D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "현금";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.9459410842197584D;
            // 
            // xrCashFee
            // 
            this.xrCashFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCashFee.Multiline = true;
            this.xrCashFee.Name = "xrCashFee";
            this.xrCashFee.StylePriority.UseBorders = false;
            this.xrCashFee.StylePriority.UseTextAlignment = false;
            this.xrCashFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCashFee.Weight = 1.1887413132082505D;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrSumFee});
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 0.34314164016748794D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.8653176025719911D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "합계";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.9459410842197584D;
            // 
            // xrSumFee
            // 
            this.xrSumFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrSumFee.Multiline = true;
            this.xrSumFee.Name = "xrSumFee";
            this.xrSumFee.StylePriority.UseBorders = false;
            this.xrSumFee.StylePriority.UseTextAlignment = false;
            this.xrSumFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSumFee.Weight = 1.1887413132082505D;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrDefaultFee});
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 0.343141649984078D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell22.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "납부하지않은금액⑩-⑪";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell22.Weight = 1.8143755445546395D;
            // 
            // xrDefaultFee
            // 
            this.xrDefaultFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrDefaultFee.Multiline = true;
            this.xrDefaultFee.Name = "xrDefaultFee";
            this.xrDefaultFee.StylePriority.UseBorders = false;
            this.xrDefaultFee.StylePriority.UseTextAlignment = false;
            this.xrDefaultFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDefaultFee.Weight = 1.1856244554453605D;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrChkCashReceipt});
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 0.3431416474290512D;
            // 
            // xrChkCashReceipt
            // 
            this.xrChkCashReceipt.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrChkCashReceipt.Multiline = true;
            this.xrChkCashReceipt.Name = "xrChkCashReceipt";
            this.xrChkCashReceipt.StylePriority.UseBorders = false;
            this.xrChkCashReceipt.StylePriority.UseTextAlignment = false;
            this.xrChkCashReceipt.Text = "현금영수증(     )";
            this.xrChkCashReceipt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkCashReceipt.Weight = 3D;
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell29});
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 0.34314164653346996D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "신분확인번호";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell28.Weight = 1.8143755445546395D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell29.Multiline = true;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell29.Weight = 1.1856244554453605D;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31,
            this.xrCashReceiptApprove});
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 0.34314164964659466D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Text = "현금영수증 승인번호";
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell31.Weight = 1.8143755445546395D;
            // 
            // xrCashReceiptApprove
            // 
            this.xrCashReceiptApprove.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCashReceiptApprove.Multiline = true;
            this.xrCashReceiptApprove.Name = "xrCashReceiptApprove";
            this.xrCashReceiptApprove.StylePriority.UseBorders = false;
            this.xrCashReceiptApprove.StylePriority.UseTextAlignment = false;
            this.xrCashReceiptApprove.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCashReceiptApprove.Weight = 1.1856244554453605D;
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrRemark});
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 0.34314165050968465D;
            // 
            // xrRemark
            // 
            this.xrRemark.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrRemark.Multiline = true;
            this.xrRemark.Name = "xrRemark";
            this.xrRemark.StylePriority.UseBorders = false;
            this.xrRemark.StylePriority.UseTextAlignment = false;
            this.xrRemark.Text = "* 요양기관 임의활용공간";
            this.xrRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRemark.Weight = 3D;
            // 
            // xrTableRow93
            // 
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrClinicMemo});
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 4.44177795905442D;
            // 
            // xrClinicMemo
            // 
            this.xrClinicMemo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrClinicMemo.Multiline = true;
            this.xrClinicMemo.Name = "xrClinicMemo";
            this.xrClinicMemo.StylePriority.UseBorders = false;
            this.xrClinicMemo.Weight = 3D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.32407764088027896D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 3D;
            // 
            // xrTableRow34
            // 
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell239,
            this.xrTableCell257});
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 0.3240782279168431D;
            // 
            // xrTableCell239
            // 
            this.xrTableCell239.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell239.Multiline = true;
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.StylePriority.UseBorders = false;
            this.xrTableCell239.StylePriority.UseTextAlignment = false;
            this.xrTableCell239.Text = "전화번호";
            this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell239.Weight = 0.9909277150449778D;
            // 
            // xrTableCell257
            // 
            this.xrTableCell257.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell257.Multiline = true;
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.StylePriority.UseBorders = false;
            this.xrTableCell257.StylePriority.UseTextAlignment = false;
            this.xrTableCell257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell257.Weight = 2.009072284955022D;
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell258,
            this.xrTableCell259});
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 0.3240787880369323D;
            // 
            // xrTableCell258
            // 
            this.xrTableCell258.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell258.Multiline = true;
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.StylePriority.UseBorders = false;
            this.xrTableCell258.StylePriority.UseTextAlignment = false;
            this.xrTableCell258.Text = "대표자";
            this.xrTableCell258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell258.Weight = 0.994815806650745D;
            // 
            // xrTableCell259
            // 
            this.xrTableCell259.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell259.Multiline = true;
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StylePriority.UseBorders = false;
            this.xrTableCell259.StylePriority.UseTextAlignment = false;
            this.xrTableCell259.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell259.Weight = 2.005184193349255D;
            // 
            // xrTotalFee
            // 
            this.xrTotalFee.BorderColor = System.Drawing.Color.Transparent;
            this.xrTotalFee.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTotalFee.LocationFloat = new DevExpress.Utils.PointFloat(625F, 140F);
            this.xrTotalFee.Multiline = true;
            this.xrTotalFee.Name = "xrTotalFee";
            this.xrTotalFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotalFee.SizeF = new System.Drawing.SizeF(80F, 30F);
            this.xrTotalFee.StylePriority.UseBorderColor = false;
            this.xrTotalFee.StylePriority.UseFont = false;
            this.xrTotalFee.StylePriority.UseTextAlignment = false;
            this.xrTotalFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(40F, 52F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43,
            this.xrTableRow44,
            this.xrTableRow45,
            this.xrTableRow46,
            this.xrTableRow47,
            this.xrTableRow48,
            this.xrTableRow49});
            this.xrTable3.SizeF = new System.Drawing.SizeF(667F, 119F);
            this.xrTable3.StylePriority.UseFont = false;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell38,
            this.xrTableCell37});
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 0.5942755763988569D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell35.Multiline = true;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.Text = "환자등록번호";
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell35.Weight = 0.5757121553664086D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell36.Multiline = true;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.Text = "환자 성명";
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell36.Weight = 0.95802100094362D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell38.Multiline = true;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseBorders = false;
            this.xrTableCell38.StylePriority.UseTextAlignment = false;
            this.xrTableCell38.Text = "진료기간";
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell38.Weight = 0.9310345056353658D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell37.Multiline = true;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.StylePriority.UseTextAlignment = false;
            this.xrTableCell37.Text = "야간(공휴일)진료";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell37.Weight = 0.5352323380546056D;
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrChartID,
            this.xrPatientName,
            this.xrTreatDate,
            this.xrChkGongYa});
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 0.5942755763988568D;
            // 
            // xrChartID
            // 
            this.xrChartID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrChartID.Multiline = true;
            this.xrChartID.Name = "xrChartID";
            this.xrChartID.StylePriority.UseBorders = false;
            this.xrChartID.StylePriority.UseTextAlignment = false;
            this.xrChartID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChartID.Weight = 0.5757121553664086D;
            // 
            // xrPatientName
            // 
            this.xrPatientName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrPatientName.Multiline = true;
            this.xrPatientName.Name = "xrPatientName";
            this.xrPatientName.StylePriority.UseBorders = false;
            this.xrPatientName.StylePriority.UseTextAlignment = false;
            this.xrPatientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPatientName.Weight = 0.95802100094362D;
            // 
            // xrTreatDate
            // 
            this.xrTreatDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTreatDate.Multiline = true;
            this.xrTreatDate.Name = "xrTreatDate";
            this.xrTreatDate.StylePriority.UseBorders = false;
            this.xrTreatDate.StylePriority.UseTextAlignment = false;
            this.xrTreatDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTreatDate.Weight = 0.9310344713202482D;
            // 
            // xrChkGongYa
            // 
            this.xrChkGongYa.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrChkGongYa.Multiline = true;
            this.xrChkGongYa.Name = "xrChkGongYa";
            this.xrChkGongYa.StylePriority.UseBorders = false;
            this.xrChkGongYa.StylePriority.UseTextAlignment = false;
            this.xrChkGongYa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkGongYa.Weight = 0.5352323723697234D;
            // 
            // xrTableRow45
            // 
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell43,
            this.xrTableCell44,
            this.xrTableCell49,
            this.xrTableCell45,
            this.xrTableCell46});
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 0.5942756071359859D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseBorders = false;
            this.xrTableCell43.StylePriority.UseTextAlignment = false;
            this.xrTableCell43.Text = "진료과목";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell43.Weight = 0.5757121553664086D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell44.Multiline = true;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseBorders = false;
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = "질병군(DRG)번호";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell44.Weight = 0.9580210009436199D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell49.Multiline = true;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.StylePriority.UseTextAlignment = false;
            this.xrTableCell49.Text = "병실";
            this.xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell49.Weight = 0.2563718083737672D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell45.Multiline = true;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseBorders = false;
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.Text = "환자구분";
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell45.Weight = 0.5397301292133474D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell46.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrTableCell46.Multiline = true;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseBorders = false;
            this.xrTableCell46.StylePriority.UseFont = false;
            this.xrTableCell46.StylePriority.UseTextAlignment = false;
            this.xrTableCell46.Text = "영수증번호(연월-일련번호)";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell46.Weight = 0.6701649061028568D;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTreatDept,
            this.xrDrgNo,
            this.xrRoom,
            this.xrPatientGubun,
            this.xrReceiptNo});
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 0.594275607135986D;
            // 
            // xrTreatDept
            // 
            this.xrTreatDept.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTreatDept.Multiline = true;
            this.xrTreatDept.Name = "xrTreatDept";
            this.xrTreatDept.StylePriority.UseBorders = false;
            this.xrTreatDept.StylePriority.UseTextAlignment = false;
            this.xrTreatDept.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTreatDept.Weight = 0.5757121553664086D;
            // 
            // xrDrgNo
            // 
            this.xrDrgNo.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrDrgNo.Multiline = true;
            this.xrDrgNo.Name = "xrDrgNo";
            this.xrDrgNo.StylePriority.UseBorders = false;
            this.xrDrgNo.StylePriority.UseTextAlignment = false;
            this.xrDrgNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrDrgNo.Weight = 0.9580210009436199D;
            // 
            // xrRoom
            // 
            this.xrRoom.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrRoom.Multiline = true;
            this.xrRoom.Name = "xrRoom";
            this.xrRoom.StylePriority.UseBorders = false;
            this.xrRoom.StylePriority.UseTextAlignment = false;
            this.xrRoom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRoom.Weight = 0.2563718083737672D;
            // 
            // xrPatientGubun
            // 
            this.xrPatientGubun.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrPatientGubun.Multiline = true;
            this.xrPatientGubun.Name = "xrPatientGubun";
            this.xrPatientGubun.StylePriority.UseBorders = false;
            this.xrPatientGubun.StylePriority.UseTextAlignment = false;
            this.xrPatientGubun.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPatientGubun.Weight = 0.5397301292133474D;
            // 
            // xrReceiptNo
            // 
            this.xrReceiptNo.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrReceiptNo.Multiline = true;
            this.xrReceiptNo.Name = "xrReceiptNo";
            this.xrReceiptNo.StylePriority.UseBorders = false;
            this.xrReceiptNo.StylePriority.UseTextAlignment = false;
            this.xrReceiptNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrReceiptNo.Weight = 0.6701649061028567D;
            // 
            // xrTableRow47
            // 
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell94,
            this.xrTableCell56});
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 0.5942756071359858D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell53.Multiline = true;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StylePriority.UseBorders = false;
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell53.Weight = 0.5757121668047812D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell54.Multiline = true;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "급여";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell54.Weight = 1.0929535003616357D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell94.Multiline = true;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.StylePriority.UseBorders = false;
            this.xrTableCell94.StylePriority.UseTextAlignment = false;
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell94.Weight = 0.364317852517833D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell56.Multiline = true;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.StylePriority.UseBorders = false;
            this.xrTableCell56.StylePriority.UseTextAlignment = false;
            this.xrTableCell56.Text = "금액산정내용";
            this.xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell56.Weight = 0.9670164803157503D;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell58,
            this.xrTableCell59,
            this.xrTableCell88,
            this.xrTableCell24,
            this.xrTableCell61,
            this.xrTableCell255});
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 0.5942756071359862D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell58.Multiline = true;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.StylePriority.UseBorders = false;
            this.xrTableCell58.StylePriority.UseTextAlignment = false;
            this.xrTableCell58.Text = "항목";
            this.xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell58.Weight = 0.5757121668047812D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell59.Multiline = true;
        }
    }
}
