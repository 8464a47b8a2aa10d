#pragma warning disable 1591

namespace iProCloud.Report {
    partial class PrintTreatReceipt {

        private void InitializeComponentPart9() {
            this.xrS001FTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrS001FTE.Weight = 0.69827593188791305D;
            this.xrS001JOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrS001JOE.Multiline = true;
            this.xrS001JOE.Name = "xrS001JOE";
            this.xrS001JOE.StylePriority.UseBorders = false;
            this.xrS001JOE.StylePriority.UseTextAlignment = false;
            this.xrS001JOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrS001JOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow171
            // 
            this.xrTableRow171.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrP001FSE,
            this.xrP001FUE,
            this.xrP001FTE,
            this.xrP001JOE});
            this.xrTableRow171.Name = "xrTableRow171";
            this.xrTableRow171.Weight = 0.6942583897864568D;
            // 
            // xrP001FSE
            // 
            this.xrP001FSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrP001FSE.Multiline = true;
            this.xrP001FSE.Name = "xrP001FSE";
            this.xrP001FSE.StylePriority.UseBorders = false;
            this.xrP001FSE.StylePriority.UseTextAlignment = false;
            this.xrP001FSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrP001FSE.Weight = 0.6465517917439382D;
            // 
            // xrP001FUE
            // 
            this.xrP001FUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrP001FUE.Multiline = true;
            this.xrP001FUE.Name = "xrP001FUE";
            this.xrP001FUE.StylePriority.UseBorders = false;
            this.xrP001FUE.StylePriority.UseTextAlignment = false;
            this.xrP001FUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrP001FUE.Weight = 0.698275926918738D;
            // 
            // xrP001FTE
            // 
            this.xrP001FTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrP001FTE.Multiline = true;
            this.xrP001FTE.Name = "xrP001FTE";
            this.xrP001FTE.StylePriority.UseBorders = false;
            this.xrP001FTE.StylePriority.UseTextAlignment = false;
            this.xrP001FTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrP001FTE.Weight = 0.69827593188791305D;
            // 
            // xrP001JOE
            // 
            this.xrP001JOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrP001JOE.Multiline = true;
            this.xrP001JOE.Name = "xrP001JOE";
            this.xrP001JOE.StylePriority.UseBorders = false;
            this.xrP001JOE.StylePriority.UseTextAlignment = false;
            this.xrP001JOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrP001JOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow172
            // 
            this.xrTableRow172.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrO001FSE,
            this.xrO001FUE,
            this.xrO001FTE,
            this.xrO001JOE});
            this.xrTableRow172.Name = "xrTableRow172";
            this.xrTableRow172.Weight = 0.6942583408966352D;
            // 
            // xrO001FSE
            // 
            this.xrO001FSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrO001FSE.Multiline = true;
            this.xrO001FSE.Name = "xrO001FSE";
            this.xrO001FSE.StylePriority.UseBorders = false;
            this.xrO001FSE.StylePriority.UseTextAlignment = false;
            this.xrO001FSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrO001FSE.Weight = 0.6465517917439382D;
            // 
            // xrO001FUE
            // 
            this.xrO001FUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrO001FUE.Multiline = true;
            this.xrO001FUE.Name = "xrO001FUE";
            this.xrO001FUE.StylePriority.UseBorders = false;
            this.xrO001FUE.StylePriority.UseTextAlignment = false;
            this.xrO001FUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrO001FUE.Weight = 0.698275926918738D;
            // 
            // xrO001FTE
            // 
            this.xrO001FTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrO001FTE.Multiline = true;
            this.xrO001FTE.Name = "xrO001FTE";
            this.xrO001FTE.StylePriority.UseBorders = false;
            this.xrO001FTE.StylePriority.UseTextAlignment = false;
            this.xrO001FTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrO001FTE.Weight = 0.69827593188791305D;
            // 
            // xrO001JOE
            // 
            this.xrO001JOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrO001JOE.Multiline = true;
            this.xrO001JOE.Name = "xrO001JOE";
            this.xrO001JOE.StylePriority.UseBorders = false;
            this.xrO001JOE.StylePriority.UseTextAlignment = false;
            this.xrO001JOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrO001JOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow173
            // 
            this.xrTableRow173.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrI001FSE,
            this.xrI001FUE,
            this.xrI001FTE,
            this.xrI001JOE});
            this.xrTableRow173.Name = "xrTableRow173";
            this.xrTableRow173.Weight = 0.69425836217235D;
            // 
            // xrI001FSE
            // 
            this.xrI001FSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrI001FSE.Multiline = true;
            this.xrI001FSE.Name = "xrI001FSE";
            this.xrI001FSE.StylePriority.UseBorders = false;
            this.xrI001FSE.StylePriority.UseTextAlignment = false;
            this.xrI001FSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrI001FSE.Weight = 0.6465517917439382D;
            // 
            // xrI001FUE
            // 
            this.xrI001FUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrI001FUE.Multiline = true;
            this.xrI001FUE.Name = "xrI001FUE";
            this.xrI001FUE.StylePriority.UseBorders = false;
            this.xrI001FUE.StylePriority.UseTextAlignment = false;
            this.xrI001FUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrI001FUE.Weight = 0.698275926918738D;
            // 
            // xrI001FTE
            // 
            this.xrI001FTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrI001FTE.Multiline = true;
            this.xrI001FTE.Name = "xrI001FTE";
            this.xrI001FTE.StylePriority.UseBorders = false;
            this.xrI001FTE.StylePriority.UseTextAlignment = false;
            this.xrI001FTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrI001FTE.Weight = 0.69827593188791305D;
            // 
            // xrI001JOE
            // 
            this.xrI001JOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrI001JOE.Multiline = true;
            this.xrI001JOE.Name = "xrI001JOE";
            this.xrI001JOE.StylePriority.UseBorders = false;
            this.xrI001JOE.StylePriority.UseTextAlignment = false;
            this.xrI001JOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrI001JOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow174
            // 
            this.xrTableRow174.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrPp01FSE,
            this.xrPp01FUE,
            this.xrPp01FTE,
            this.xrPp01JOE});
            this.xrTableRow174.Name = "xrTableRow174";
            this.xrTableRow174.Weight = 1.1570972858606174D;
            // 
            // xrPp01FSE
            // 
            this.xrPp01FSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPp01FSE.Multiline = true;
            this.xrPp01FSE.Name = "xrPp01FSE";
            this.xrPp01FSE.StylePriority.UseBorders = false;
            this.xrPp01FSE.StylePriority.UseTextAlignment = false;
            this.xrPp01FSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPp01FSE.Weight = 0.6465517917439382D;
            // 
            // xrPp01FUE
            // 
            this.xrPp01FUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPp01FUE.Multiline = true;
            this.xrPp01FUE.Name = "xrPp01FUE";
            this.xrPp01FUE.StylePriority.UseBorders = false;
            this.xrPp01FUE.StylePriority.UseTextAlignment = false;
            this.xrPp01FUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPp01FUE.Weight = 0.698275926918738D;
            // 
            // xrPp01FTE
            // 
            this.xrPp01FTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPp01FTE.Multiline = true;
            this.xrPp01FTE.Name = "xrPp01FTE";
            this.xrPp01FTE.StylePriority.UseBorders = false;
            this.xrPp01FTE.StylePriority.UseTextAlignment = false;
            this.xrPp01FTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPp01FTE.Weight = 0.69827593188791305D;
            // 
            // xrPp01JOE
            // 
            this.xrPp01JOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPp01JOE.Multiline = true;
            this.xrPp01JOE.Name = "xrPp01JOE";
            this.xrPp01JOE.StylePriority.UseBorders = false;
            this.xrPp01JOE.StylePriority.UseTextAlignment = false;
            this.xrPp01JOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPp01JOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow175
            // 
            this.xrTableRow175.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrEt01FSE,
            this.xrEt01FUE,
            this.xrEt01FTE,
            this.xrEt01JOE});
            this.xrTableRow175.Name = "xrTableRow175";
            this.xrTableRow175.Weight = 0.6942583501726931D;
            // 
            // xrEt01FSE
            // 
            this.xrEt01FSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrEt01FSE.Multiline = true;
            this.xrEt01FSE.Name = "xrEt01FSE";
            this.xrEt01FSE.StylePriority.UseBorders = false;
            this.xrEt01FSE.StylePriority.UseTextAlignment = false;
            this.xrEt01FSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEt01FSE.Weight = 0.6465517917439382D;
            // 
            // xrEt01FUE
            // 
            this.xrEt01FUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrEt01FUE.Multiline = true;
            this.xrEt01FUE.Name = "xrEt01FUE";
            this.xrEt01FUE.StylePriority.UseBorders = false;
            this.xrEt01FUE.StylePriority.UseTextAlignment = false;
            this.xrEt01FUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEt01FUE.Weight = 0.698275926918738D;
            // 
            // xrEt01FTE
            // 
            this.xrEt01FTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrEt01FTE.Multiline = true;
            this.xrEt01FTE.Name = "xrEt01FTE";
            this.xrEt01FTE.StylePriority.UseBorders = false;
            this.xrEt01FTE.StylePriority.UseTextAlignment = false;
            this.xrEt01FTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEt01FTE.Weight = 0.69827593188791305D;
            // 
            // xrEt01JOE
            // 
            this.xrEt01JOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrEt01JOE.Multiline = true;
            this.xrEt01JOE.Name = "xrEt01JOE";
            this.xrEt01JOE.StylePriority.UseBorders = false;
            this.xrEt01JOE.StylePriority.UseTextAlignment = false;
            this.xrEt01JOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEt01JOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow176
            // 
            this.xrTableRow176.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrEt02FSE,
            this.xrEt02FUE,
            this.xrEt02FTE,
            this.xrEt02JOE});
            this.xrTableRow176.Name = "xrTableRow176";
            this.xrTableRow176.Weight = 0.6942583620766343D;
            // 
            // xrEt02FSE
            // 
            this.xrEt02FSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrEt02FSE.Multiline = true;
            this.xrEt02FSE.Name = "xrEt02FSE";
            this.xrEt02FSE.StylePriority.UseBorders = false;
            this.xrEt02FSE.StylePriority.UseTextAlignment = false;
            this.xrEt02FSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEt02FSE.Weight = 0.6465517917439382D;
            // 
            // xrEt02FUE
            // 
            this.xrEt02FUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrEt02FUE.Multiline = true;
            this.xrEt02FUE.Name = "xrEt02FUE";
            this.xrEt02FUE.StylePriority.UseBorders = false;
            this.xrEt02FUE.StylePriority.UseTextAlignment = false;
            this.xrEt02FUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEt02FUE.Weight = 0.698275926918738D;
            // 
            // xrEt02FTE
            // 
            this.xrEt02FTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrEt02FTE.Multiline = true;
            this.xrEt02FTE.Name = "xrEt02FTE";
            this.xrEt02FTE.StylePriority.UseBorders = false;
            this.xrEt02FTE.StylePriority.UseTextAlignment = false;
            this.xrEt02FTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEt02FTE.Weight = 0.69827593188791305D;
            // 
            // xrEt02JOE
            // 
            this.xrEt02JOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrEt02JOE.Multiline = true;
            this.xrEt02JOE.Name = "xrEt02JOE";
            this.xrEt02JOE.StylePriority.UseBorders = false;
            this.xrEt02JOE.StylePriority.UseTextAlignment = false;
            this.xrEt02JOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEt02JOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow177
            // 
            this.xrTableRow177.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSelectFSE,
            this.xrSelectFUE,
            this.xrSelectFTE,
            this.xrSelectJOE});
            this.xrTableRow177.Name = "xrTableRow177";
            this.xrTableRow177.Weight = 1.6585060665862972D;
            // 
            // xrSelectFSE
            // 
            this.xrSelectFSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSelectFSE.Multiline = true;
            this.xrSelectFSE.Name = "xrSelectFSE";
            this.xrSelectFSE.StylePriority.UseBorders = false;
            this.xrSelectFSE.StylePriority.UseTextAlignment = false;
            this.xrSelectFSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSelectFSE.Weight = 0.6465517917439382D;
            // 
            // xrSelectFUE
            // 
            this.xrSelectFUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSelectFUE.Multiline = true;
            this.xrSelectFUE.Name = "xrSelectFUE";
            this.xrSelectFUE.StylePriority.UseBorders = false;
            this.xrSelectFUE.StylePriority.UseTextAlignment = false;
            this.xrSelectFUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSelectFUE.Weight = 0.698275926918738D;
            // 
            // xrSelectFTE
            // 
            this.xrSelectFTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSelectFTE.Multiline = true;
            this.xrSelectFTE.Name = "xrSelectFTE";
            this.xrSelectFTE.StylePriority.UseBorders = false;
            this.xrSelectFTE.StylePriority.UseTextAlignment = false;
            this.xrSelectFTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSelectFTE.Weight = 0.69827593188791305D;
            // 
            // xrSelectJOE
            // 
            this.xrSelectJOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSelectJOE.Multiline = true;
            this.xrSelectJOE.Name = "xrSelectJOE";
            this.xrSelectJOE.StylePriority.UseBorders = false;
            this.xrSelectJOE.StylePriority.UseTextAlignment = false;
            this.xrSelectJOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSelectJOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow178
            // 
            this.xrTableRow178.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr65upFSE,
            this.xr65upFUE,
            this.xr65upFTE,
            this.xr65upJOE});
            this.xrTableRow178.Name = "xrTableRow178";
            this.xrTableRow178.Weight = 1.6585061207616598D;
            // 
            // xr65upFSE
            // 
            this.xr65upFSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr65upFSE.Multiline = true;
            this.xr65upFSE.Name = "xr65upFSE";
            this.xr65upFSE.StylePriority.UseBorders = false;
            this.xr65upFSE.StylePriority.UseTextAlignment = false;
            this.xr65upFSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr65upFSE.Weight = 0.6465517917439382D;
            // 
            // xr65upFUE
            // 
            this.xr65upFUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr65upFUE.Multiline = true;
            this.xr65upFUE.Name = "xr65upFUE";
            this.xr65upFUE.StylePriority.UseBorders = false;
            this.xr65upFUE.StylePriority.UseTextAlignment = false;
            this.xr65upFUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr65upFUE.Weight = 0.698275926918738D;
            // 
            // xr65upFTE
            // 
            this.xr65upFTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr65upFTE.Multiline = true;
            this.xr65upFTE.Name = "xr65upFTE";
            this.xr65upFTE.StylePriority.UseBorders = false;
            this.xr65upFTE.StylePriority.UseTextAlignment = false;
            this.xr65upFTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr65upFTE.Weight = 0.69827593188791305D;
            // 
            // xr65upJOE
            // 
            this.xr65upJOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr65upJOE.Multiline = true;
            this.xr65upJOE.Name = "xr65upJOE";
            this.xr65upJOE.StylePriority.UseBorders = false;
            this.xr65upJOE.StylePriority.UseTextAlignment = false;
            this.xr65upJOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr65upJOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow179
            // 
            this.xrTableRow179.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSugaFSE,
            this.xrSugaFUE,
            this.xrSugaFTE,
            this.xrSugaJOE});
            this.xrTableRow179.Name = "xrTableRow179";
            this.xrTableRow179.Weight = 1.1570972451940142D;
            // 
            // xrSugaFSE
            // 
            this.xrSugaFSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSugaFSE.Multiline = true;
            this.xrSugaFSE.Name = "xrSugaFSE";
            this.xrSugaFSE.StylePriority.UseBorders = false;
            this.xrSugaFSE.StylePriority.UseTextAlignment = false;
            this.xrSugaFSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSugaFSE.Weight = 0.6465517917439382D;
            // 
            // xrSugaFUE
            // 
            this.xrSugaFUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSugaFUE.Multiline = true;
            this.xrSugaFUE.Name = "xrSugaFUE";
            this.xrSugaFUE.StylePriority.UseBorders = false;
            this.xrSugaFUE.StylePriority.UseTextAlignment = false;
            this.xrSugaFUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSugaFUE.Weight = 0.698275926918738D;
            // 
            // xrSugaFTE
            // 
            this.xrSugaFTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSugaFTE.Multiline = true;
            this.xrSugaFTE.Name = "xrSugaFTE";
            this.xrSugaFTE.StylePriority.UseBorders = false;
            this.xrSugaFTE.StylePriority.UseTextAlignment = false;
            this.xrSugaFTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSugaFTE.Weight = 0.69827593188791305D;
            // 
            // xrSugaJOE
            // 
            this.xrSugaJOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSugaJOE.Multiline = true;
            this.xrSugaJOE.Name = "xrSugaJOE";
            this.xrSugaJOE.StylePriority.UseBorders = false;
            this.xrSugaJOE.StylePriority.UseTextAlignment = false;
            this.xrSugaJOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSugaJOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow180
            // 
            this.xrTableRow180.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr2500FSE,
            this.xr2500FUE,
            this.xr2500FTE,
            this.xr2500JOE});
            this.xrTableRow180.Name = "xrTableRow180";
            this.xrTableRow180.Weight = 1.1570973009965064D;
            // 
            // xr2500FSE
            // 
            this.xr2500FSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr2500FSE.Multiline = true;
            this.xr2500FSE.Name = "xr2500FSE";
            this.xr2500FSE.StylePriority.UseBorders = false;
            this.xr2500FSE.StylePriority.UseTextAlignment = false;
            this.xr2500FSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr2500FSE.Weight = 0.6465517917439382D;
            // 
            // xr2500FUE
            // 
            this.xr2500FUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr2500FUE.Multiline = true;
            this.xr2500FUE.Name = "xr2500FUE";
            this.xr2500FUE.StylePriority.UseBorders = false;
            this.xr2500FUE.StylePriority.UseTextAlignment = false;
            this.xr2500FUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr2500FUE.Weight = 0.698275926918738D;
            // 
            // xr2500FTE
            // 
            this.xr2500FTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr2500FTE.Multiline = true;
            this.xr2500FTE.Name = "xr2500FTE";
            this.xr2500FTE.StylePriority.UseBorders = false;
            this.xr2500FTE.StylePriority.UseTextAlignment = false;
            this.xr2500FTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr2500FTE.Weight = 0.69827593188791305D;
            // 
            // xr2500JOE
            // 
            this.xr2500JOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr2500JOE.Multiline = true;
            this.xr2500JOE.Name = "xr2500JOE";
            this.xr2500JOE.StylePriority.UseBorders = false;
            this.xr2500JOE.StylePriority.UseTextAlignment = false;
            this.xr2500JOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr2500JOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow181
            // 
            this.xrTableRow181.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xr2000FSE,
            this.xr2000FUE,
            this.xr2000FTE,
            this.xr2000JOE});
            this.xrTableRow181.Name = "xrTableRow181";
            this.xrTableRow181.Weight = 0.6942583496941301D;
            // 
            // xr2000FSE
            // 
            this.xr2000FSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr2000FSE.Multiline = true;
            this.xr2000FSE.Name = "xr2000FSE";
            this.xr2000FSE.StylePriority.UseBorders = false;
            this.xr2000FSE.StylePriority.UseTextAlignment = false;
            this.xr2000FSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr2000FSE.Weight = 0.6465517917439382D;
            // 
            // xr2000FUE
            // 
            this.xr2000FUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr2000FUE.Multiline = true;
            this.xr2000FUE.Name = "xr2000FUE";
            this.xr2000FUE.StylePriority.UseBorders = false;
            this.xr2000FUE.StylePriority.UseTextAlignment = false;
            this.xr2000FUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr2000FUE.Weight = 0.698275926918738D;
            // 
            // xr2000FTE
            // 
            this.xr2000FTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr2000FTE.Multiline = true;
            this.xr2000FTE.Name = "xr2000FTE";
            this.xr2000FTE.StylePriority.UseBorders = false;
            this.xr2000FTE.StylePriority.UseTextAlignment = false;
            this.xr2000FTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr2000FTE.Weight = 0.69827593188791305D;
            // 
            // xr2000JOE
            // 
            this.xr2000JOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xr2000JOE.Multiline = true;
            this.xr2000JOE.Name = "xr2000JOE";
            this.xr2000JOE.StylePriority.UseBorders = false;
            this.xr2000JOE.StylePriority.UseTextAlignment = false;
            this.xr2000JOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xr2000JOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow182
            // 
            this.xrTableRow182.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSUMFSE,
            this.xrSUMFUE,
            this.xrSUMFTE,
            this.xrSUMJOE});
            this.xrTableRow182.Name = "xrTableRow182";
            this.xrTableRow182.Weight = 0.6942583583054314D;
            // 
            // xrSUMFSE
            // 
            this.xrSUMFSE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSUMFSE.Multiline = true;
            this.xrSUMFSE.Name = "xrSUMFSE";
            this.xrSUMFSE.StylePriority.UseBorders = false;
            this.xrSUMFSE.StylePriority.UseTextAlignment = false;
            this.xrSUMFSE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSUMFSE.Weight = 0.6465517917439383D;
            // 
            // xrSUMFUE
            // 
            this.xrSUMFUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSUMFUE.Multiline = true;
            this.xrSUMFUE.Name = "xrSUMFUE";
            this.xrSUMFUE.StylePriority.UseBorders = false;
            this.xrSUMFUE.StylePriority.UseTextAlignment = false;
            this.xrSUMFUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSUMFUE.Weight = 0.698275926918738D;
            // 
            // xrSUMFTE
            // 
            this.xrSUMFTE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSUMFTE.Multiline = true;
            this.xrSUMFTE.Name = "xrSUMFTE";
            this.xrSUMFTE.StylePriority.UseBorders = false;
            this.xrSUMFTE.StylePriority.UseTextAlignment = false;
            this.xrSUMFTE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSUMFTE.Weight = 0.69827593188791305D;
            // 
            // xrSUMJOE
            // 
            this.xrSUMJOE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSUMJOE.Multiline = true;
            this.xrSUMJOE.Name = "xrSUMJOE";
            this.xrSUMJOE.StylePriority.UseBorders = false;
            this.xrSUMJOE.StylePriority.UseTextAlignment = false;
            this.xrSUMJOE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSUMJOE.Weight = 0.70689660457326798D;
            // 
            // xrTableRow183
            // 
            this.xrTableRow183.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrMAXUE,
            this.xrTableCell374});
            this.xrTableRow183.Name = "xrTableRow183";
            this.xrTableRow183.Weight = 1.1570972912697444D;
            // 
            // xrMAXUE
            // 
            this.xrMAXUE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrMAXUE.Multiline = true;
            this.xrMAXUE.Name = "xrMAXUE";
            this.xrMAXUE.StylePriority.UseBorders = false;
            this.xrMAXUE.StylePriority.UseTextAlignment = false;
            this.xrMAXUE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrMAXUE.Weight = 0.6465517917439383D;
            // 
            // xrTableCell374
            // 
            this.xrTableCell374.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell374.Multiline = true;
            this.xrTableCell374.Name = "xrTableCell374";
            this.xrTableCell374.StylePriority.UseBorders = false;
            this.xrTableCell374.StylePriority.UseTextAlignment = false;
            this.xrTableCell374.Text = "-";
            this.xrTableCell374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell374.Weight = 2.1034484633799195D;
            // 
            // xrTableRow185
            // 
            this.xrTableRow185.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrBizNoE,
            this.xrTableCell377,
            this.xrBizNameE});
            this.xrTableRow185.Name = "xrTableRow185";
            this.xrTableRow185.Weight = 1.1570972447319983D;
            // 
            // xrBizNoE
            // 
            this.xrBizNoE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrBizNoE.Multiline = true;
            this.xrBizNoE.Name = "xrBizNoE";
            this.xrBizNoE.StylePriority.UseBorders = false;
            this.xrBizNoE.StylePriority.UseTextAlignment = false;
            this.xrBizNoE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrBizNoE.Weight = 1.2280893055749549D;
            // 
            // xrTableCell377
            // 
            this.xrTableCell377.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell377.Multiline = true;
            this.xrTableCell377.Name = "xrTableCell377";
            this.xrTableCell377.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            this.xrTableCell377.StylePriority.UseBorders = false;
            this.xrTableCell377.StylePriority.UsePadding = false;
            this.xrTableCell377.StylePriority.UseTextAlignment = false;
            this.xrTableCell377.Text = "Dental Clinic Name";
            this.xrTableCell377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell377.Weight = 0.6081178002297646D;
            // 
            // xrBizNameE
            // 
            this.xrBizNameE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrBizNameE.Multiline = true;
            this.xrBizNameE.Name = "xrBizNameE";
            this.xrBizNameE.StylePriority.UseBorders = false;
            this.xrBizNameE.StylePriority.UseTextAlignment = false;
            this.xrBizNameE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrBizNameE.Weight = 0.9137931493191379D;
            // 
            // xrTableRow186
            // 
            this.xrTableRow186.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrAddrE});
            this.xrTableRow186.Name = "xrTableRow186";
            this.xrTableRow186.Weight = 0.771397949990859D;
            // 
            // xrAddrE
            // 
            this.xrAddrE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrAddrE.Multiline = true;
            this.xrAddrE.Name = "xrAddrE";
            this.xrAddrE.StylePriority.UseBorders = false;
            this.xrAddrE.StylePriority.UseTextAlignment = false;
            this.xrAddrE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrAddrE.Weight = 2.750000255123858D;
            // 
            // xrReceiptDateE
            // 
            this.xrReceiptDateE.BorderColor = System.Drawing.Color.Black;
            this.xrReceiptDateE.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrReceiptDateE.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrReceiptDateE.LocationFloat = new DevExpress.Utils.PointFloat(40F, 976.1667F);
            this.xrReceiptDateE.Multiline = true;
            this.xrReceiptDateE.Name = "xrReceiptDateE";
            this.xrReceiptDateE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrReceiptDateE.SizeF = new System.Drawing.SizeF(678F, 20F);
            this.xrReceiptDateE.StylePriority.UseBorderColor = false;
            this.xrReceiptDateE.StylePriority.UseBorders = false;
            this.xrReceiptDateE.StylePriority.UseFont = false;
            this.xrReceiptDateE.StylePriority.UseTextAlignment = false;
            this.xrReceiptDateE.Text = "2024년 06월 29일";
            this.xrReceiptDateE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(413F, 211F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(78F, 49F);
            this.xrLabel8.StylePriority.UseBorderColor = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Non Insurace Coverage";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(499F, 221.1666F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(127F, 48F);
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "⑥ Total Medical Cost          (①+②+③+④)";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new DevExpress.Drawing.DXFont("돋움", 8F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(40F, 92.16661F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow148,
            this.xrTableRow149,
            this.xrTableRow150,
            this.xrTableRow151,
            this.xrTableRow152,
            this.xrTableRow153,
            this.xrTableRow154});
            this.xrTable2.SizeF = new System.Drawing.SizeF(678F, 185F);
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow148
            // 
            this.xrTableRow148.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell179,
            this.xrTableCell180,
            this.xrTableCell181,
            this.xrTableCell182});
            this.xrTableRow148.Name = "xrTableRow148";
            this.xrTableRow148.Weight = 0.9159477278820362D;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell179.Multiline = true;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.StylePriority.UseBorders = false;
            this.xrTableCell179.StylePriority.UseTextAlignment = false;
            this.xrTableCell179.Text = "Patient Registration No.";
            this.xrTableCell179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell179.Weight = 0.6026986621130352D;
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell180.Multiline = true;
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.StylePriority.UseBorders = false;
            this.xrTableCell180.StylePriority.UseTextAlignment = false;
            this.xrTableCell180.Text = "Patient Name";
            this.xrTableCell180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell180.Weight = 0.9310344941969934D;
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell181.Multiline = true;
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.StylePriority.UseBorders = false;
            this.xrTableCell181.StylePriority.UseTextAlignment = false;
            this.xrTableCell181.Text = "Treatment Period: From (YYYY-MM-DD) To (YYYY-MM-DD)";
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell181.Weight = 0.9310345056353658D;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell182.Multiline = true;
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.StylePriority.UseBorders = false;
            this.xrTableCell182.StylePriority.UseTextAlignment = false;
            this.xrTableCell182.Text = "Nighttime(Holiday) Treatment";
            this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell182.Weight = 0.5847076004234212D;
            // 
            // xrTableRow149
            // 
            this.xrTableRow149.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrChartIDE,
            this.xrPatientNameE,
            this.xrTreatDateE,
            this.xrChkGongYaE});
            this.xrTableRow149.Name = "xrTableRow149";
            this.xrTableRow149.Weight = 0.4849135488440923D;
            // 
            // xrChartIDE
            // 
            this.xrChartIDE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrChartIDE.Multiline = true;
            this.xrChartIDE.Name = "xrChartIDE";
            this.xrChartIDE.StylePriority.UseBorders = false;
            this.xrChartIDE.StylePriority.UseTextAlignment = false;
            this.xrChartIDE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChartIDE.Weight = 0.6026986621130352D;
            // 
            // xrPatientNameE
            // 
            this.xrPatientNameE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPatientNameE.Multiline = true;
            this.xrPatientNameE.Name = "xrPatientNameE";
            this.xrPatientNameE.StylePriority.UseBorders = false;
            this.xrPatientNameE.StylePriority.UseTextAlignment = false;
            this.xrPatientNameE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPatientNameE.Weight = 0.9310344941969934D;
            // 
            // xrTreatDateE
            // 
            this.xrTreatDateE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTreatDateE.Multiline = true;
            this.xrTreatDateE.Name = "xrTreatDateE";
            this.xrTreatDateE.StylePriority.UseBorders = false;
            this.xrTreatDateE.StylePriority.UseTextAlignment = false;
            this.xrTreatDateE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTreatDateE.Weight = 0.9310344713202482D;
            // 
            // xrChkGongYaE
            // 
            this.xrChkGongYaE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrChkGongYaE.Multiline = true;
            this.xrChkGongYaE.Name = "xrChkGongYaE";
            this.xrChkGongYaE.StylePriority.UseBorders = false;
            this.xrChkGongYaE.StylePriority.UseTextAlignment = false;
            this.xrChkGongYaE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrChkGongYaE.Weight = 0.584707634738539D;
            // 
            // xrTableRow150
            // 
            this.xrTableRow150.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell187,
            this.xrTableCell188,
            this.xrTableCell189,
            this.xrTableCell190,
            this.xrTableCell191});
            this.xrTableRow150.Name = "xrTableRow150";
            this.xrTableRow150.Weight = 0.9159477197578564D;
            // 
            // xrTableCell187
            // 
            this.xrTableCell187.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell187.Multiline = true;
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StylePriority.UseBorders = false;
            this.xrTableCell187.StylePriority.UseTextAlignment = false;
            this.xrTableCell187.Text = "Department";
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell187.Weight = 0.6026986621130352D;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell188.Multiline = true;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StylePriority.UseBorders = false;
            this.xrTableCell188.StylePriority.UseTextAlignment = false;
            this.xrTableCell188.Text = "DRG No.";
            this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell188.Weight = 0.9310344941969932D;
            // 
            // xrTableCell189
            // 
            this.xrTableCell189.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell189.Multiline = true;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StylePriority.UseBorders = false;
            this.xrTableCell189.StylePriority.UseTextAlignment = false;
            this.xrTableCell189.Text = "Room No.";
            this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell189.Weight = 0.2563718083737672D;
            // 
            // xrTableCell190
            // 
            this.xrTableCell190.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell190.Multiline = true;
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.StylePriority.UseBorders = false;
            this.xrTableCell190.StylePriority.UseTextAlignment = false;
            this.xrTableCell190.Text = "Patient Classification";
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell190.Weight = 0.5397301292133474D;
            // 
            // xrTableCell191
            // 
            this.xrTableCell191.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell191.Font = new DevExpress.Drawing.DXFont("돋움체", 8F);
            this.xrTableCell191.Multiline = true;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.StylePriority.UseBorders = false;
            this.xrTableCell191.StylePriority.UseFont = false;
            this.xrTableCell191.StylePriority.UseTextAlignment = false;
            this.xrTableCell191.Text = "Receipt No.            (YYYYmmdd-Serial No.)";
            this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell191.Weight = 0.7196401684716724D;
            // 
            // xrTableRow151
            // 
            this.xrTableRow151.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTreatDeptE,
            this.xrDrgNoE,
            this.xrRoomE,
            this.xrPatientGubunE,
            this.xrReceiptNoE});
            this.xrTableRow151.Name = "xrTableRow151";
            this.xrTableRow151.Weight = 0.48491351502827D;
            // 
            // xrTreatDeptE
            // 
            this.xrTreatDeptE.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTreatDeptE.Multiline = true;
            this.xrTreatDeptE.Name = "xrTreatDeptE";
            this.xrTreatDeptE.StylePriority.UseBorders = false;
            this.xrTreatDeptE.StylePriority.UseTextAlignment = false;
            this.xrTreatDeptE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTreatDeptE.Weight = 0.6026986621130352D;
        }
    }
}

#pragma warning restore 1591
