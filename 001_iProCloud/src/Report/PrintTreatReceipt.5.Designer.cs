using DevExpress.XtraReports.UI;

namespace iProCloud.Report
{
    partial class PrintTreatReceipt
    {
        

        #region DevExpress 디자이너 시작 - 278
		void InitializeComponentPart4()
		{
			((XRLabel)(this.xr0800FS)).Multiline = true;
			((XRControl)(this.xr0800FS)).Name = "xr0800FS";
			((XRControl)(this.xr0800FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr0800FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr0800FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0800FS.Weight = 0.69827586870289187;
			((XRControl)(this.xr0800FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr0800FU)).Multiline = true;
			((XRControl)(this.xr0800FU)).Name = "xr0800FU";
			((XRControl)(this.xr0800FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr0800FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr0800FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0800FU.Weight = 0.69827586114808928;
			((XRControl)(this.xr0800FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr0800FT)).Multiline = true;
			((XRControl)(this.xr0800FT)).Name = "xr0800FT";
			((XRControl)(this.xr0800FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr0800FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr0800FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0800FT.Weight = 0.69827586611726457;
			((XRControl)(this.xr0800JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr0800JO)).Multiline = true;
			((XRControl)(this.xr0800JO)).Name = "xr0800JO";
			((XRControl)(this.xr0800JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr0800JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr0800JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0800JO.Weight = 0.70689680188521388;
			this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
			this.xr0900FS,
			this.xr0900FU,
			this.xr0900FT,
			this.xr0900JO});
			((XRControl)(this.xrTableRow11)).Name = "xrTableRow11";
			this.xrTableRow11.Weight = 0.70240210788831337;
			((XRControl)(this.xr0900FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr0900FS)).Multiline = true;
			((XRControl)(this.xr0900FS)).Name = "xr0900FS";
			((XRControl)(this.xr0900FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr0900FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr0900FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0900FS.Weight = 0.69827586870289187;
			((XRControl)(this.xr0900FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr0900FU)).Multiline = true;
			((XRControl)(this.xr0900FU)).Name = "xr0900FU";
			((XRControl)(this.xr0900FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr0900FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr0900FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0900FU.Weight = 0.69827586114808928;
			((XRControl)(this.xr0900FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr0900FT)).Multiline = true;
			((XRControl)(this.xr0900FT)).Name = "xr0900FT";
			((XRControl)(this.xr0900FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr0900FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr0900FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0900FT.Weight = 0.69827586611726457;
			((XRControl)(this.xr0900JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr0900JO)).Multiline = true;
			((XRControl)(this.xr0900JO)).Name = "xr0900JO";
			((XRControl)(this.xr0900JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr0900JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr0900JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr0900JO.Weight = 0.70689680188521388;
			this.xrTableRow12.Cells.AddRange(new XRTableCell[] {
			this.xr1001FS,
			this.xr1001FU,
			this.xr1001FT,
			this.xr1001JO});
			((XRControl)(this.xrTableRow12)).Name = "xrTableRow12";
			this.xrTableRow12.Weight = 0.7024020739358142;
			((XRControl)(this.xr1001FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1001FS)).Multiline = true;
			((XRControl)(this.xr1001FS)).Name = "xr1001FS";
			((XRControl)(this.xr1001FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1001FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1001FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1001FS.Weight = 0.69827586870289187;
			((XRControl)(this.xr1001FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1001FU)).Multiline = true;
			((XRControl)(this.xr1001FU)).Name = "xr1001FU";
			((XRControl)(this.xr1001FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1001FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1001FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1001FU.Weight = 0.69827586114808928;
			((XRControl)(this.xr1001FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1001FT)).Multiline = true;
			((XRControl)(this.xr1001FT)).Name = "xr1001FT";
			((XRControl)(this.xr1001FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1001FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1001FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1001FT.Weight = 0.69827586611726457;
			((XRControl)(this.xr1001JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1001JO)).Multiline = true;
			((XRControl)(this.xr1001JO)).Name = "xr1001JO";
			((XRControl)(this.xr1001JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1001JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1001JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1001JO.Weight = 0.70689680188521388;
			this.xrTableRow13.Cells.AddRange(new XRTableCell[] {
			this.xr1002FS,
			this.xr1002FU,
			this.xr1002FT,
			this.xr1002JO});
			((XRControl)(this.xrTableRow13)).Name = "xrTableRow13";
			this.xrTableRow13.Weight = 0.7024021078883134;
			((XRControl)(this.xr1002FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1002FS)).Multiline = true;
			((XRControl)(this.xr1002FS)).Name = "xr1002FS";
			((XRControl)(this.xr1002FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1002FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1002FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1002FS.Weight = 0.69827586870289187;
			((XRControl)(this.xr1002FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1002FU)).Multiline = true;
			((XRControl)(this.xr1002FU)).Name = "xr1002FU";
			((XRControl)(this.xr1002FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1002FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1002FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1002FU.Weight = 0.69827586114808928;
			((XRControl)(this.xr1002FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1002FT)).Multiline = true;
			((XRControl)(this.xr1002FT)).Name = "xr1002FT";
			((XRControl)(this.xr1002FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1002FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1002FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1002FT.Weight = 0.69827586611726457;
			((XRControl)(this.xr1002JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1002JO)).Multiline = true;
			((XRControl)(this.xr1002JO)).Name = "xr1002JO";
			((XRControl)(this.xr1002JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1002JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1002JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1002JO.Weight = 0.70689680188521388;
			this.xrTableRow14.Cells.AddRange(new XRTableCell[] {
			this.xrTr00FS,
			this.xrTr00FU,
			this.xrTr00FT,
			this.xrTr00JO});
			((XRControl)(this.xrTableRow14)).Name = "xrTableRow14";
			this.xrTableRow14.Weight = 0.7024020739358143;
			((XRControl)(this.xrTr00FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrTr00FS)).Multiline = true;
			((XRControl)(this.xrTr00FS)).Name = "xrTr00FS";
			((XRControl)(this.xrTr00FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrTr00FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrTr00FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTr00FS.Weight = 0.69827586870289187;
			((XRControl)(this.xrTr00FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrTr00FU)).Multiline = true;
			((XRControl)(this.xrTr00FU)).Name = "xrTr00FU";
			((XRControl)(this.xrTr00FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrTr00FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrTr00FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTr00FU.Weight = 0.69827586114808928;
			((XRControl)(this.xrTr00FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrTr00FT)).Multiline = true;
			((XRControl)(this.xrTr00FT)).Name = "xrTr00FT";
			((XRControl)(this.xrTr00FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrTr00FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrTr00FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTr00FT.Weight = 0.6982758661172644;
			((XRControl)(this.xrTr00JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrTr00JO)).Multiline = true;
			((XRControl)(this.xrTr00JO)).Name = "xrTr00JO";
			((XRControl)(this.xrTr00JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrTr00JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrTr00JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTr00JO.Weight = 0.706896801885214;
			this.xrTableRow15.Cells.AddRange(new XRTableCell[] {
			this.xr1300FS,
			this.xr1300FU,
			this.xr1300FT,
			this.xr1300JO});
			((XRControl)(this.xrTableRow15)).Name = "xrTableRow15";
			this.xrTableRow15.Weight = 0.70240210788831348;
			((XRControl)(this.xr1300FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1300FS)).Multiline = true;
			((XRControl)(this.xr1300FS)).Name = "xr1300FS";
			((XRControl)(this.xr1300FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1300FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1300FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1300FS.Weight = 0.69827586870289187;
			((XRControl)(this.xr1300FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1300FU)).Multiline = true;
			((XRControl)(this.xr1300FU)).Name = "xr1300FU";
			((XRControl)(this.xr1300FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1300FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1300FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1300FU.Weight = 0.69827586114808928;
			((XRControl)(this.xr1300FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1300FT)).Multiline = true;
			((XRControl)(this.xr1300FT)).Name = "xr1300FT";
			((XRControl)(this.xr1300FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1300FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1300FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1300FT.Weight = 0.6982758661172644;
			((XRControl)(this.xr1300JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1300JO)).Multiline = true;
			((XRControl)(this.xr1300JO)).Name = "xr1300JO";
			((XRControl)(this.xr1300JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1300JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1300JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1300JO.Weight = 0.706896801885214;
			this.xrTableRow16.Cells.AddRange(new XRTableCell[] {
			this.xr1400FS,
			this.xr1400FU,
			this.xr1400FT,
			this.xr1400JO});
			((XRControl)(this.xrTableRow16)).Name = "xrTableRow16";
			this.xrTableRow16.Weight = 0.7024021078883134;
			((XRControl)(this.xr1400FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1400FS)).Multiline = true;
			((XRControl)(this.xr1400FS)).Name = "xr1400FS";
			((XRControl)(this.xr1400FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1400FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1400FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1400FS.Weight = 0.69827586870289187;
			((XRControl)(this.xr1400FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1400FU)).Multiline = true;
			((XRControl)(this.xr1400FU)).Name = "xr1400FU";
			((XRControl)(this.xr1400FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1400FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1400FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1400FU.Weight = 0.69827586114808928;
			((XRControl)(this.xr1400FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1400FT)).Multiline = true;
			((XRControl)(this.xr1400FT)).Name = "xr1400FT";
			((XRControl)(this.xr1400FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1400FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1400FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1400FT.Weight = 0.69827586611726457;
			((XRControl)(this.xr1400JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1400JO)).Multiline = true;
			((XRControl)(this.xr1400JO)).Name = "xr1400JO";
			((XRControl)(this.xr1400JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1400JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1400JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1400JO.Weight = 0.70689680188521388;
			this.xrTableRow17.Cells.AddRange(new XRTableCell[] {
			this.xr1500FS,
			this.xr1500FU,
			this.xr1500FT,
			this.xr1500JO});
			((XRControl)(this.xrTableRow17)).Name = "xrTableRow17";
			this.xrTableRow17.Weight = 0.7024020739358142;
			((XRControl)(this.xr1500FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1500FS)).Multiline = true;
			((XRControl)(this.xr1500FS)).Name = "xr1500FS";
			((XRControl)(this.xr1500FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1500FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1500FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1500FS.Weight = 0.69827586870289187;
			((XRControl)(this.xr1500FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1500FU)).Multiline = true;
			((XRControl)(this.xr1500FU)).Name = "xr1500FU";
			((XRControl)(this.xr1500FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1500FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1500FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1500FU.Weight = 0.69827586114808928;
			((XRControl)(this.xr1500FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1500FT)).Multiline = true;
			((XRControl)(this.xr1500FT)).Name = "xr1500FT";
			((XRControl)(this.xr1500FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1500FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1500FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1500FT.Weight = 0.69827586611726457;
			((XRControl)(this.xr1500JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr1500JO)).Multiline = true;
			((XRControl)(this.xr1500JO)).Name = "xr1500JO";
			((XRControl)(this.xr1500JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr1500JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr1500JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr1500JO.Weight = 0.70689680188521388;
			this.xrTableRow18.Cells.AddRange(new XRTableCell[] {
			this.xrS001FS,
			this.xrS001FU,
			this.xrS001FT,
			this.xrS001JO});
			((XRControl)(this.xrTableRow18)).Name = "xrTableRow18";
			this.xrTableRow18.Weight = 0.7024021078883134;
			((XRControl)(this.xrS001FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrS001FS)).Multiline = true;
			((XRControl)(this.xrS001FS)).Name = "xrS001FS";
			((XRControl)(this.xrS001FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrS001FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrS001FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrS001FS.Weight = 0.69827586870289187;
			((XRControl)(this.xrS001FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrS001FU)).Multiline = true;
			((XRControl)(this.xrS001FU)).Name = "xrS001FU";
			((XRControl)(this.xrS001FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrS001FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrS001FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrS001FU.Weight = 0.69827586114808928;
			((XRControl)(this.xrS001FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrS001FT)).Multiline = true;
			((XRControl)(this.xrS001FT)).Name = "xrS001FT";
			((XRControl)(this.xrS001FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrS001FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrS001FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrS001FT.Weight = 0.69827586611726457;
			((XRControl)(this.xrS001JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrS001JO)).Multiline = true;
			((XRControl)(this.xrS001JO)).Name = "xrS001JO";
			((XRControl)(this.xrS001JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrS001JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrS001JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrS001JO.Weight = 0.70689680188521388;
			this.xrTableRow19.Cells.AddRange(new XRTableCell[] {
			this.xrP001FS,
			this.xrP001FU,
			this.xrP001FT,
			this.xrP001JO});
			((XRControl)(this.xrTableRow19)).Name = "xrTableRow19";
			this.xrTableRow19.Weight = 0.7024020739358142;
			((XRControl)(this.xrP001FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrP001FS)).Multiline = true;
			((XRControl)(this.xrP001FS)).Name = "xrP001FS";
			((XRControl)(this.xrP001FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrP001FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrP001FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrP001FS.Weight = 0.69827586870289187;
			((XRControl)(this.xrP001FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrP001FU)).Multiline = true;
			((XRControl)(this.xrP001FU)).Name = "xrP001FU";
			((XRControl)(this.xrP001FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrP001FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrP001FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrP001FU.Weight = 0.69827586114808928;
			((XRControl)(this.xrP001FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrP001FT)).Multiline = true;
			((XRControl)(this.xrP001FT)).Name = "xrP001FT";
			((XRControl)(this.xrP001FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrP001FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrP001FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrP001FT.Weight = 0.69827586611726457;
			((XRControl)(this.xrP001JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrP001JO)).Multiline = true;
			((XRControl)(this.xrP001JO)).Name = "xrP001JO";
			((XRControl)(this.xrP001JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrP001JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrP001JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrP001JO.Weight = 0.70689680188521388;
			this.xrTableRow20.Cells.AddRange(new XRTableCell[] {
			this.xrO001FS,
			this.xrO001FU,
			this.xrO001FT,
			this.xrO001JO});
			((XRControl)(this.xrTableRow20)).Name = "xrTableRow20";
			this.xrTableRow20.Weight = 0.7024021078883134;
			((XRControl)(this.xrO001FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrO001FS)).Multiline = true;
			((XRControl)(this.xrO001FS)).Name = "xrO001FS";
			((XRControl)(this.xrO001FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrO001FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrO001FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrO001FS.Weight = 0.69827586870289187;
			((XRControl)(this.xrO001FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrO001FU)).Multiline = true;
			((XRControl)(this.xrO001FU)).Name = "xrO001FU";
			((XRControl)(this.xrO001FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrO001FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrO001FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrO001FU.Weight = 0.69827586114808928;
			((XRControl)(this.xrO001FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrO001FT)).Multiline = true;
			((XRControl)(this.xrO001FT)).Name = "xrO001FT";
			((XRControl)(this.xrO001FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrO001FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrO001FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrO001FT.Weight = 0.69827586611726457;
			((XRControl)(this.xrO001JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrO001JO)).Multiline = true;
			((XRControl)(this.xrO001JO)).Name = "xrO001JO";
			((XRControl)(this.xrO001JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrO001JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrO001JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrO001JO.Weight = 0.70689680188521388;
			this.xrTableRow21.Cells.AddRange(new XRTableCell[] {
			this.xrI001FS,
			this.xrI001FU,
			this.xrI001FT,
			this.xrI001JO});
			((XRControl)(this.xrTableRow21)).Name = "xrTableRow21";
			this.xrTableRow21.Weight = 0.7024020739358142;
			((XRControl)(this.xrI001FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrI001FS)).Multiline = true;
			((XRControl)(this.xrI001FS)).Name = "xrI001FS";
			((XRControl)(this.xrI001FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrI001FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrI001FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrI001FS.Weight = 0.69827586870289187;
			((XRControl)(this.xrI001FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrI001FU)).Multiline = true;
			((XRControl)(this.xrI001FU)).Name = "xrI001FU";
			((XRControl)(this.xrI001FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrI001FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrI001FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrI001FU.Weight = 0.69827586114808928;
			((XRControl)(this.xrI001FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrI001FT)).Multiline = true;
			((XRControl)(this.xrI001FT)).Name = "xrI001FT";
			((XRControl)(this.xrI001FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrI001FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrI001FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrI001FT.Weight = 0.69827586611726457;
			((XRControl)(this.xrI001JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrI001JO)).Multiline = true;
			((XRControl)(this.xrI001JO)).Name = "xrI001JO";
			((XRControl)(this.xrI001JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrI001JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrI001JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrI001JO.Weight = 0.70689680188521388;
			this.xrTableRow22.Cells.AddRange(new XRTableCell[] {
			this.xrPp01FS,
			this.xrPp01FU,
			this.xrPp01FT,
			this.xrPp01JO});
			((XRControl)(this.xrTableRow22)).Name = "xrTableRow22";
			this.xrTableRow22.Weight = 0.7024020739358142;
			((XRControl)(this.xrPp01FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrPp01FS)).Multiline = true;
			((XRControl)(this.xrPp01FS)).Name = "xrPp01FS";
			((XRControl)(this.xrPp01FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrPp01FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrPp01FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrPp01FS.Weight = 0.69827586870289187;
			((XRControl)(this.xrPp01FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrPp01FU)).Multiline = true;
			((XRControl)(this.xrPp01FU)).Name = "xrPp01FU";
			((XRControl)(this.xrPp01FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrPp01FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrPp01FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrPp01FU.Weight = 0.69827586114808928;
			((XRControl)(this.xrPp01FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrPp01FT)).Multiline = true;
			((XRControl)(this.xrPp01FT)).Name = "xrPp01FT";
			((XRControl)(this.xrPp01FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrPp01FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrPp01FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrPp01FT.Weight = 0.69827586611726457;
			((XRControl)(this.xrPp01JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrPp01JO)).Multiline = true;
			((XRControl)(this.xrPp01JO)).Name = "xrPp01JO";
			((XRControl)(this.xrPp01JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrPp01JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrPp01JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrPp01JO.Weight = 0.70689680188521388;
			this.xrTableRow23.Cells.AddRange(new XRTableCell[] {
			this.xrEt01FS,
			this.xrEt01FU,
			this.xrEt01FT,
			this.xrEt01JO});
			((XRControl)(this.xrTableRow23)).Name = "xrTableRow23";
			this.xrTableRow23.Weight = 0.70240210788831337;
			((XRControl)(this.xrEt01FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrEt01FS)).Multiline = true;
			((XRControl)(this.xrEt01FS)).Name = "xrEt01FS";
			((XRControl)(this.xrEt01FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrEt01FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrEt01FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrEt01FS.Weight = 0.69827586870289187;
			((XRControl)(this.xrEt01FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrEt01FU)).Multiline = true;
			((XRControl)(this.xrEt01FU)).Name = "xrEt01FU";
			((XRControl)(this.xrEt01FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrEt01FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrEt01FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrEt01FU.Weight = 0.69827586114808928;
			((XRControl)(this.xrEt01FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrEt01FT)).Multiline = true;
			((XRControl)(this.xrEt01FT)).Name = "xrEt01FT";
			((XRControl)(this.xrEt01FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrEt01FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrEt01FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrEt01FT.Weight = 0.69827586611726457;
			((XRControl)(this.xrEt01JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrEt01JO)).Multiline = true;
			((XRControl)(this.xrEt01JO)).Name = "xrEt01JO";
			((XRControl)(this.xrEt01JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrEt01JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrEt01JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrEt01JO.Weight = 0.70689680188521388;
			this.xrTableRow24.Cells.AddRange(new XRTableCell[] {
			this.xrEt02FS,
			this.xrEt02FU,
			this.xrEt02FT,
			this.xrEt02JO});
			((XRControl)(this.xrTableRow24)).Name = "xrTableRow24";
			this.xrTableRow24.Weight = 0.7024020739358142;
			((XRControl)(this.xrEt02FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrEt02FS)).Multiline = true;
			((XRControl)(this.xrEt02FS)).Name = "xrEt02FS";
			((XRControl)(this.xrEt02FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrEt02FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrEt02FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrEt02FS.Weight = 0.69827586870289187;
			((XRControl)(this.xrEt02FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrEt02FU)).Multiline = true;
			((XRControl)(this.xrEt02FU)).Name = "xrEt02FU";
			((XRControl)(this.xrEt02FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrEt02FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrEt02FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrEt02FU.Weight = 0.69827586114808928;
			((XRControl)(this.xrEt02FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrEt02FT)).Multiline = true;
			((XRControl)(this.xrEt02FT)).Name = "xrEt02FT";
			((XRControl)(this.xrEt02FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrEt02FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrEt02FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrEt02FT.Weight = 0.69827586611726457;
			((XRControl)(this.xrEt02JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrEt02JO)).Multiline = true;
			((XRControl)(this.xrEt02JO)).Name = "xrEt02JO";
			((XRControl)(this.xrEt02JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrEt02JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrEt02JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrEt02JO.Weight = 0.70689680188521388;
			this.xrTableRow108.Cells.AddRange(new XRTableCell[] {
			this.xrSelectFS,
			this.xrSelectFU,
			this.xrSelectFT,
			this.xrSelectJO});
			((XRControl)(this.xrTableRow108)).Name = "xrTableRow108";
			this.xrTableRow108.Weight = 0.7024020739358142;
			((XRControl)(this.xrSelectFS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrSelectFS)).Multiline = true;
			((XRControl)(this.xrSelectFS)).Name = "xrSelectFS";
			((XRControl)(this.xrSelectFS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrSelectFS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrSelectFS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrSelectFS.Weight = 0.69827586870289187;
			((XRControl)(this.xrSelectFU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrSelectFU)).Multiline = true;
			((XRControl)(this.xrSelectFU)).Name = "xrSelectFU";
			((XRControl)(this.xrSelectFU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrSelectFU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrSelectFU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrSelectFU.Weight = 0.69827586114808928;
			((XRControl)(this.xrSelectFT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrSelectFT)).Multiline = true;
			((XRControl)(this.xrSelectFT)).Name = "xrSelectFT";
			((XRControl)(this.xrSelectFT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrSelectFT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrSelectFT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrSelectFT.Weight = 0.69827586611726457;
			((XRControl)(this.xrSelectJO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrSelectJO)).Multiline = true;
			((XRControl)(this.xrSelectJO)).Name = "xrSelectJO";
			((XRControl)(this.xrSelectJO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrSelectJO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrSelectJO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrSelectJO.Weight = 0.70689680188521388;
			this.xrTableRow25.Cells.AddRange(new XRTableCell[] {
			this.xr65upFS,
			this.xr65upFU,
			this.xr65upFT,
			this.xr65upJO});
			((XRControl)(this.xrTableRow25)).Name = "xrTableRow25";
			this.xrTableRow25.Weight = 0.7024020739358142;
			((XRControl)(this.xr65upFS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr65upFS)).Multiline = true;
			((XRControl)(this.xr65upFS)).Name = "xr65upFS";
			((XRControl)(this.xr65upFS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr65upFS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr65upFS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr65upFS.Weight = 0.69827586870289187;
			((XRControl)(this.xr65upFU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr65upFU)).Multiline = true;
			((XRControl)(this.xr65upFU)).Name = "xr65upFU";
			((XRControl)(this.xr65upFU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr65upFU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr65upFU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr65upFU.Weight = 0.69827586114808928;
			((XRControl)(this.xr65upFT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr65upFT)).Multiline = true;
			((XRControl)(this.xr65upFT)).Name = "xr65upFT";
			((XRControl)(this.xr65upFT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr65upFT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr65upFT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr65upFT.Weight = 0.69827586611726457;
			((XRControl)(this.xr65upJO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr65upJO)).Multiline = true;
			((XRControl)(this.xr65upJO)).Name = "xr65upJO";
			((XRControl)(this.xr65upJO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr65upJO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr65upJO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr65upJO.Weight = 0.70689680188521388;
			this.xrTableRow26.Cells.AddRange(new XRTableCell[] {
			this.xrSugaFS,
			this.xrSugaFU,
			this.xrSugaFT,
			this.xrSugaJO});
			((XRControl)(this.xrTableRow26)).Name = "xrTableRow26";
			this.xrTableRow26.Weight = 0.7024021078883134;
			((XRControl)(this.xrSugaFS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrSugaFS)).Multiline = true;
			((XRControl)(this.xrSugaFS)).Name = "xrSugaFS";
			((XRControl)(this.xrSugaFS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrSugaFS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrSugaFS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrSugaFS.Weight = 0.69827586870289187;
			((XRControl)(this.xrSugaFU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrSugaFU)).Multiline = true;
			((XRControl)(this.xrSugaFU)).Name = "xrSugaFU";
			((XRControl)(this.xrSugaFU)).StylePriority.UseBorders = false;
			((XRControl)(this.xrSugaFU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrSugaFU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrSugaFU.Weight = 0.69827586114808928;
			((XRControl)(this.xrSugaFT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrSugaFT)).Multiline = true;
			((XRControl)(this.xrSugaFT)).Name = "xrSugaFT";
			((XRControl)(this.xrSugaFT)).StylePriority.UseBorders = false;
			((XRControl)(this.xrSugaFT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrSugaFT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrSugaFT.Weight = 0.69827586611726457;
			((XRControl)(this.xrSugaJO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrSugaJO)).Multiline = true;
			((XRControl)(this.xrSugaJO)).Name = "xrSugaJO";
			((XRControl)(this.xrSugaJO)).StylePriority.UseBorders = false;
			((XRControl)(this.xrSugaJO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrSugaJO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrSugaJO.Weight = 0.70689680188521388;
			this.xrTableRow27.Cells.AddRange(new XRTableCell[] {
			this.xr2500FS,
			this.xr2500FU,
			this.xr2500FT,
			this.xr2500JO});
			((XRControl)(this.xrTableRow27)).Name = "xrTableRow27";
			this.xrTableRow27.Weight = 0.7024021078883134;
			((XRControl)(this.xr2500FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr2500FS)).Multiline = true;
			((XRControl)(this.xr2500FS)).Name = "xr2500FS";
			((XRControl)(this.xr2500FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr2500FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr2500FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr2500FS.Weight = 0.69827586870289187;
			((XRControl)(this.xr2500FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr2500FU)).Multiline = true;
			((XRControl)(this.xr2500FU)).Name = "xr2500FU";
			((XRControl)(this.xr2500FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr2500FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr2500FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr2500FU.Weight = 0.69827586114808928;
			((XRControl)(this.xr2500FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr2500FT)).Multiline = true;
			((XRControl)(this.xr2500FT)).Name = "xr2500FT";
			((XRControl)(this.xr2500FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr2500FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr2500FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr2500FT.Weight = 0.69827586611726457;
			((XRControl)(this.xr2500JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr2500JO)).Multiline = true;
			((XRControl)(this.xr2500JO)).Name = "xr2500JO";
			((XRControl)(this.xr2500JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr2500JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr2500JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr2500JO.Weight = 0.70689680188521388;
			this.xrTableRow109.Cells.AddRange(new XRTableCell[] {
			this.xr2000FS,
			this.xr2000FU,
			this.xr2000FT,
			this.xr2000JO});
			((XRControl)(this.xrTableRow109)).Name = "xrTableRow109";
			this.xrTableRow109.Weight = 0.7024021078883134;
			((XRControl)(this.xr2000FS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr2000FS)).Multiline = true;
			((XRControl)(this.xr2000FS)).Name = "xr2000FS";
			((XRControl)(this.xr2000FS)).StylePriority.UseBorders = false;
			((XRControl)(this.xr2000FS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr2000FS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr2000FS.Weight = 0.69827586870289187;
			((XRControl)(this.xr2000FU)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr2000FU)).Multiline = true;
			((XRControl)(this.xr2000FU)).Name = "xr2000FU";
			((XRControl)(this.xr2000FU)).StylePriority.UseBorders = false;
			((XRControl)(this.xr2000FU)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr2000FU)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr2000FU.Weight = 0.69827586114808928;
			((XRControl)(this.xr2000FT)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr2000FT)).Multiline = true;
			((XRControl)(this.xr2000FT)).Name = "xr2000FT";
			((XRControl)(this.xr2000FT)).StylePriority.UseBorders = false;
			((XRControl)(this.xr2000FT)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr2000FT)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr2000FT.Weight = 0.69827586611726457;
			((XRControl)(this.xr2000JO)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xr2000JO)).Multiline = true;
			((XRControl)(this.xr2000JO)).Name = "xr2000JO";
			((XRControl)(this.xr2000JO)).StylePriority.UseBorders = false;
			((XRControl)(this.xr2000JO)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xr2000JO)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xr2000JO.Weight = 0.70689680188521388;
			this.xrTableRow28.Cells.AddRange(new XRTableCell[] {
			this.xrSUMFS,
			this.xrSUMFU,
			this.xrSUMFT,
			this.xrSUMJO});
			((XRControl)(this.xrTableRow28)).Name = "xrTableRow28";
			this.xrTableRow28.Weight = 0.70240206089986484;
			((XRControl)(this.xrSUMFS)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
			((XRLabel)(this.xrSUMFS)).Multiline = true;
			((XRControl)(this.xrSUMFS)).Name = "xrSUMFS";
			((XRControl)(this.xrSUMFS)).StylePriority.UseBorders = false;
			((XRControl)(this.xrSUMFS)).StylePriority.UseTextAlignment = false;
			((XRControl)(this.xrSUMFS)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		}

        #endregion
    }
}
