/*
 * Lays out the item list of the detail bill: a one-row caption header and a detail row of seven
 * bound cells. Cell for cell, the detail widths match the header widths (70+170+50+35+35+30+40 =
 * 430, the table and page width). mfnDataBinding fetches the rows and sets the data source, so it
 * has to run before the report is printed.
 */
namespace iProCloud.GALRERIA.Report
{
    using System.Collections.Generic;
    using System.Data;
    using DevExpress.XtraReports.UI;
    using iProCloud.DBService;
    using iProCloud.Model;
    using MySql.Data.MySqlClient;

    /// <summary>
    /// 진료비 세부내역서의 처방/진료 항목 (PrintDetailBill's subreport): the rows of dbGALRERIAEdi page PrintDetailBill, tag "Sub".
    /// </summary>
    public class PrintDetailBillSubRpt : XtraReport
    {
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell celItemsCode;
        private DevExpress.XtraReports.UI.XRTableCell celItemsName;
        private DevExpress.XtraReports.UI.XRTableCell celSuga;
        private DevExpress.XtraReports.UI.XRTableCell celOneTimeMediDose;
        private DevExpress.XtraReports.UI.XRTableCell celCount;
        private DevExpress.XtraReports.UI.XRTableCell celDays;
        private DevExpress.XtraReports.UI.XRTableCell celPrice;

        public PrintDetailBillSubRpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The detail cells bind to columns of the fetched table by name (ItemsCode, ItemsName,
        /// Suga, OneTimeMediDose, Count, Days, Price), so the query must return those columns.
        /// </summary>
        public void mfnDataBinding(string astrID, string astrGalreriaDayID, PatientInfo patient)
        {
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iID", astrID),
                new MySqlParameter("@iGalreriaDayID", astrGalreriaDayID),
            };
            DataSet ds = new dbGALRERIAEdi().ExecuteDataSet("PrintDetailBill", "Sub", param);
            // Only the first table of the set is bound, and each of its rows prints as one 16-high
            // detail line.
            this.DataSource = ds.Tables[0];
        }

        private void InitializeComponent()
        {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.celItemsCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.celItemsName = new DevExpress.XtraReports.UI.XRTableCell();
            this.celSuga = new DevExpress.XtraReports.UI.XRTableCell();
            this.celOneTimeMediDose = new DevExpress.XtraReports.UI.XRTableCell();
            this.celCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.celDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.celPrice = new DevExpress.XtraReports.UI.XRTableCell();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable1 });
            this.Detail.HeightF = 16F;
            this.Detail.Name = "Detail";
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new System.Drawing.Font("맑은 고딕", 7F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.SizeF = new System.Drawing.SizeF(430F, 16F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.celItemsCode, this.celItemsName, this.celSuga, this.celOneTimeMediDose, this.celCount, this.celDays, this.celPrice });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            this.celItemsCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ItemsCode") });
            this.celItemsCode.Name = "celItemsCode";
            this.celItemsCode.Weight = 70D;
            this.celItemsName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ItemsName") });
            this.celItemsName.Name = "celItemsName";
            this.celItemsName.Weight = 170D;
            this.celSuga.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Suga") });
            this.celSuga.Name = "celSuga";
            this.celSuga.Weight = 50D;
            this.celOneTimeMediDose.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "OneTimeMediDose") });
            this.celOneTimeMediDose.Name = "celOneTimeMediDose";
            this.celOneTimeMediDose.Weight = 35D;
            this.celCount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Count") });
            this.celCount.Name = "celCount";
            this.celCount.Weight = 35D;
            this.celDays.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Days") });
            this.celDays.Name = "celDays";
            this.celDays.Weight = 30D;
            this.celPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Price") });
            this.celPrice.Name = "celPrice";
            this.celPrice.Weight = 40D;
            // 
            // ReportHeader: the columns' captions, a cell as wide as the cell under it
            // 
            var header = new DevExpress.XtraReports.UI.XRTableRow();
            foreach (var c in new[] { new { t = "코드", w = 70D }, new { t = "명칭", w = 170D }, new { t = "단가", w = 50D }, new { t = "1회량", w = 35D }, new { t = "횟수", w = 35D }, new { t = "일수", w = 30D }, new { t = "금액", w = 40D } })
                header.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Text = c.t, Weight = c.w, TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter });
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("맑은 고딕", 7F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.Add(header);
            this.xrTable2.SizeF = new System.Drawing.SizeF(430F, 16F);
            this.ReportHeader.Controls.Add(this.xrTable2);
            this.ReportHeader.HeightF = 16F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // PrintDetailBillSubRpt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.Detail });
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageWidth = 430;
        }
    }
}
