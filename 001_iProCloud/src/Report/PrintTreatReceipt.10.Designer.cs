namespace iProCloud.Report
{
    public partial class PrintTreatReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart11()
        {
            this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell161,
            this.xrTableCell162});
            this.xrTableRow134.Name = "xrTableRow134";
            this.xrTableRow134.Weight = 0.3665454874108343D;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell161.Multiline = true;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StylePriority.UseBorders = false;
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell161.Weight = 0.41538461538461546D;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseBorders = false;
            this.xrTableCell162.StylePriority.UseTextAlignment = false;
            this.xrTableCell162.Text = "Implant";
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell162.Weight = 2.5846153846153843D;
            // 
            // xrTableRow135
            // 
            this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163,
            this.xrTableCell164});
            this.xrTableRow135.Name = "xrTableRow135";
            this.xrTableRow135.Weight = 0.6109091480569798D;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell163.Multiline = true;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StylePriority.UseBorders = false;
            this.xrTableCell163.StylePriority.UseTextAlignment = false;
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell163.Weight = 0.41538461538461546D;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell164.Multiline = true;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StylePriority.UseBorders = false;
            this.xrTableCell164.StylePriority.UseTextAlignment = false;
            this.xrTableCell164.Text = "Medical Documentation Fee";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell164.Weight = 2.5846153846153843D;
            // 
            // xrTableRow136
            // 
            this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell165,
            this.xrEt01TxtE});
            this.xrTableRow136.Name = "xrTableRow136";
            this.xrTableRow136.Weight = 0.3665454874108342D;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell165.Multiline = true;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.StylePriority.UseBorders = false;
            this.xrTableCell165.StylePriority.UseTextAlignment = false;
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell165.Weight = 0.41538461538461546D;
            // 
            // xrEt01TxtE
            // 
            this.xrEt01TxtE.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrEt01TxtE.Multiline = true;
            this.xrEt01TxtE.Name = "xrEt01TxtE";
            this.xrEt01TxtE.StylePriority.UseBorders = false;
            this.xrEt01TxtE.StylePriority.UseTextAlignment = false;
            this.xrEt01TxtE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrEt01TxtE.Weight = 2.5846153846153843D;
            // 
            // xrTableRow137
            // 
            this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell167,
            this.xrEt02TxtE});
            this.xrTableRow137.Name = "xrTableRow137";
            this.xrTableRow137.Weight = 0.36654548741083437D;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell167.Multiline = true;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StylePriority.UseBorders = false;
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell167.Weight = 0.41538461538461546D;
            // 
            // xrEt02TxtE
            // 
            this.xrEt02TxtE.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrEt02TxtE.Multiline = true;
            this.xrEt02TxtE.Name = "xrEt02TxtE";
            this.xrEt02TxtE.StylePriority.UseBorders = false;
            this.xrEt02TxtE.StylePriority.UseTextAlignment = false;
            this.xrEt02TxtE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrEt02TxtE.Weight = 2.5846153846153843D;
            // 
            // xrTableRow138
            // 
            this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169});
            this.xrTableRow138.Name = "xrTableRow138";
            this.xrTableRow138.Weight = 0.8756364471478341D;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell169.Multiline = true;
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StylePriority.UseBorders = false;
            this.xrTableCell169.StylePriority.UseTextAlignment = false;
            this.xrTableCell169.Text = "Health Care Benefits Under Article 41(4) Of National";
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell169.Weight = 3D;
            // 
            // xrTableRow139
            // 
            this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell170});
            this.xrTableRow139.Name = "xrTableRow139";
            this.xrTableRow139.Weight = 0.8756364471872204D;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell170.Multiline = true;
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.StylePriority.UseBorders = false;
            this.xrTableCell170.StylePriority.UseTextAlignment = false;
            this.xrTableCell170.Text = "Flat Charge From Those Including Age 65 And Above";
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell170.Weight = 3D;
            // 
            // xrTableRow140
            // 
            this.xrTableRow140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell171});
            this.xrTableRow140.Name = "xrTableRow140";
            this.xrTableRow140.Weight = 0.6109091481946096D;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell171.Multiline = true;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StylePriority.UseBorders = false;
            this.xrTableCell171.StylePriority.UseTextAlignment = false;
            this.xrTableCell171.Text = "Flat Charge(Palliative Care)";
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell171.Weight = 3D;
            // 
            // xrTableRow141
            // 
            this.xrTableRow141.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell172});
            this.xrTableRow141.Name = "xrTableRow141";
            this.xrTableRow141.Weight = 0.6109091480658302D;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell172.Multiline = true;
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.StylePriority.UseBorders = false;
            this.xrTableCell172.StylePriority.UseTextAlignment = false;
            this.xrTableCell172.Text = "Diagnosis Related Group Charge";
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell172.Weight = 3D;
            // 
            // xrTableRow142
            // 
            this.xrTableRow142.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell173});
            this.xrTableRow142.Name = "xrTableRow142";
            this.xrTableRow142.Weight = 0.36654548738317533D;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell173.Multiline = true;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.StylePriority.UseBorders = false;
            this.xrTableCell173.StylePriority.UseTextAlignment = false;
            this.xrTableCell173.Text = "Others";
            this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell173.Weight = 3D;
            // 
            // xrTableRow143
            // 
            this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell174});
            this.xrTableRow143.Name = "xrTableRow143";
            this.xrTableRow143.Weight = 0.3665454874423967D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell174.Font = new DevExpress.Drawing.DXFont("돋움", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.StylePriority.UseBorders = false;
            this.xrTableCell174.StylePriority.UseFont = false;
            this.xrTableCell174.StylePriority.UseTextAlignment = false;
            this.xrTableCell174.Text = "Total";
            this.xrTableCell174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell174.Weight = 3D;
            // 
            // xrTableRow144
            // 
            this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell175});
            this.xrTableRow144.Name = "xrTableRow144";
            this.xrTableRow144.Weight = 0.6109091479533459D;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.StylePriority.UseBorders = false;
            this.xrTableCell175.StylePriority.UseTextAlignment = false;
            this.xrTableCell175.Text = "Amount Exceed Upper Limit";
            this.xrTableCell175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell175.Weight = 3D;
            // 
            // xrTableRow146
            // 
            this.xrTableRow146.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell177});
            this.xrTableRow146.Name = "xrTableRow146";
            this.xrTableRow146.Weight = 0.6109091480774783D;
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell177.Multiline = true;
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.StylePriority.UseBorders = false;
            this.xrTableCell177.StylePriority.UseTextAlignment = false;
            this.xrTableCell177.Text = "Business REG Number";
            this.xrTableCell177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell177.Weight = 3D;
            // 
            // xrTableRow147
            // 
            this.xrTableRow147.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell178});
            this.xrTableRow147.Name = "xrTableRow147";
            this.xrTableRow147.Weight = 0.4072729001560509D;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.Borders = (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top);
            this.xrTableCell178.Multiline = true;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.StylePriority.UseBorders = false;
            this.xrTableCell178.StylePriority.UseTextAlignment = false;
            this.xrTableCell178.Text = "Business Address";
            this.xrTableCell178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell178.Weight = 3D;

            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";


            // 
            // PrintTreatReceipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.PageHeader,
            this.EReceiptReport});
            this.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(35F, 25F, 7.9F, 8F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ShowPrintMarginsWarning = false;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableClause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableEClause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}
