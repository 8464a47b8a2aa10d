/*
 * Helpers for a DevExpress bill report: they lay out a day-of-month row with a marker ellipse,
 * format prices with thousands separators, and attach a freshly bound subreport each time the
 * detail band prints.
 */
namespace iProCloud.GALRERIA.Report {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using iProCloud.Model;

    public partial class PrintDetailBill : DevExpress.XtraReports.UI.XtraReport {
        private void mfnDatePosion(string astrDate) {
            // The last two characters are read as the day number; input shorter than two
            // characters or not numeric throws.
            int lintDate = int.Parse( astrDate.Substring( astrDate.Length - 2, 2 ) );
            xrTableCell55.Text = "";
            // Days 1 to 31 are written in order, with the matching day in parentheses; a day
            // outside that range leaves every day unmarked.
            for ( int i = 1; i <= 31; i++ ) {
                if ( i == lintDate ) {
                    xrTableCell55.Text += " (" + Convert.ToString( lintDate ) + ") ";
                } else {
                    xrTableCell55.Text += "  " + Convert.ToString( i ) + "  ";
                }
            }
        }

        private void mfnCirclePosion(int aintDay, int aintSpace, int aintWidth, int aintIndex) {
            Point p = new Point();
            p.Y = 2;
            // Example: space 10, day 5, index 1, width 3 gives X = 10 × 4 + 3 = 43.
            p.X = aintSpace * (aintDay - aintIndex) + aintWidth;
            ellDay.Location = p;
        }

        private string returnPrice(int price) {
            // With "#,###", zero formats as an empty string.
            return string.Format("{0:#,###}", price);
        }
        
        private string returnPrice(string price) {
            if (price.Equals("")) return "";
            return string.Format("{0:#,###}", Convert.ToInt32(price));
        }

        private void xrSubreport1_BeforePrint(object sender, CancelEventArgs e) {
            xrTable10.Size = new Size(430, 72);
        }

        private void Detail_BeforePrint(object sender, CancelEventArgs e) {
            // A new subreport instance is created and bound with the current ids and patient on
            // every detail print.
            PrintDetailBillSubRpt rpt = new PrintDetailBillSubRpt();
            xrSubreport1.ReportSource = rpt;
            rpt.mfnDataBinding(mstrId, mstrTreatID, patient);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
