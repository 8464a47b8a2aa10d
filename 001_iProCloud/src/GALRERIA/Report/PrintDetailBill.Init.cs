namespace iProCloud.GALRERIA.Report
{
    using System.Drawing;
    using System.Reflection;
    using DevExpress.XtraReports.UI;

    public partial class PrintDetailBill : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The designer part holds only the fields, in the designer's nesting order (band, table, row, cells).
        /// This creates them in that order and lays them out plainly: each table across the page below the
        /// previous one, rows 20 high, cells of equal width, in the band declared before them.
        /// </summary>
        private void InitializeComponent()
        {
            Band band = null;
            XRTable table = null;
            XRTableRow row = null;
            float y = 0;
            foreach (FieldInfo f in typeof(PrintDetailBill).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!typeof(XRControl).IsAssignableFrom(f.FieldType)) continue;
                var c = (XRControl)System.Activator.CreateInstance(f.FieldType);
                c.Name = f.Name;
                f.SetValue(this, c);
                if (c is Band)
                {
                    band = (Band)c;
                    this.Bands.Add(band);
                    y = 0;
                }
                else if (c is XRTable)
                {
                    table = (XRTable)c;
                    table.LocationFloat = new DevExpress.Utils.PointFloat(0, y);
                    table.SizeF = new SizeF(750, 0);
                    table.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    band.Controls.Add(table);
                }
                else if (c is XRTableRow)
                {
                    row = (XRTableRow)c;
                    table.Rows.Add(row);
                    table.HeightF += 20;
                    y += 20;
                    band.HeightF = y;
                }
                else if (c is XRTableCell)
                    row.Cells.Add(c);
                else
                {
                    c.LocationFloat = new DevExpress.Utils.PointFloat(0, y);
                    c.SizeF = new SizeF(c is XRShape ? 20 : 750, 20);
                    if (!(c is XRShape)) { y += 20; band.HeightF = y; }
                    band.Controls.Add(c);
                }
            }
            this.TopMargin.HeightF = 30;
            this.BottomMargin.HeightF = 30;
            this.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            this.xrSubreport1.BeforePrint += new BeforePrintEventHandler(this.xrSubreport1_BeforePrint);
        }
    }
}
