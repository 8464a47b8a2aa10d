/*
 * Builds the 학생구강검진 claim form for one school and exam period from a single call to page
 * PrintSExamCharge. Table 0 drives the detail rows, one per group with its count, unit price and
 * claimed amount. Table 1's first row fills the clinic block in the footer, and the school name
 * and period in the header come from the caller, not the query.
 */
namespace iProCloud.OralExam.Report
{
    using System.Collections.Generic;
    using System.Data;
    using DevExpress.XtraReports.UI;
    using iProCloud.DBService;
    using MySql.Data.MySqlClient;

    /// <summary>
    /// 학생구강검진 청구서: for one school and exam period, the counts and claimed amounts per student group with the
    /// per-grade fees, and the clinic (dbOralExam page PrintSExamCharge: table 0 the groups, table 1 the clinic).
    /// </summary>
    public class PrintSexamCharge : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRLabel lblTitle;
        private XRLabel lblSchool;
        private XRTable tblHeader;
        private XRTable tblDetail;
        private XRLabel lblClinic;

        public PrintSexamCharge(string schoolID, string dateFrom, string dateTo, string schoolName, string charge)
        {
            InitializeComponent();
            // A null charge is sent as an empty string; the school ID is passed unchanged.
            DataSet ds = new dbOralExam().ExecuteDataSet("PrintSExamCharge", "", new List<MySqlParameter>
            {
                new MySqlParameter("@iSchoolID", schoolID), new MySqlParameter("@iDate1", dateFrom),
                new MySqlParameter("@iDate2", dateTo), new MySqlParameter("@iCharge", charge ?? ""),
            });
            lblSchool.Text = schoolName + "  (검진기간 " + dateFrom + " ~ " + dateTo + ")";
            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[1].Rows[0];
                // Two lines in the multiline label: the clinic, its number and its chief, then the
                // address and phone.
                lblClinic.Text = "요양기관 " + dr["ClinicName"] + " (" + dr["ClinicNo"] + ")  대표자 " + dr["Chief"] + "\r\n" + dr["Address"] + "  Tel. " + dr["TelNo"];
            }
            DataSource = ds.Tables[0];
        }

        /// <summary>
        /// The weights 150+100+250+150 add up to the 650 table width, so each weight equals the
        /// cell's width.
        /// </summary>
        static XRTable Table(float top, params (string text, string field, float width)[] cells)
        {
            var row = new XRTableRow { Weight = 1D };
            foreach (var c in cells)
            {
                var cell = new XRTableCell { Text = c.text, Weight = c.width, Borders = DevExpress.XtraPrinting.BorderSide.All };
                if (c.field != null) cell.DataBindings.Add(new XRBinding("Text", null, c.field));
                row.Cells.Add(cell);
            }
            var table = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0F, top), SizeF = new System.Drawing.SizeF(650F, 25F), Font = new System.Drawing.Font("맑은 고딕", 9F) };
            table.Rows.Add(row);
            return table;
        }

        private void InitializeComponent()
        {
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.lblTitle = new XRLabel { Text = "학생구강검진 비용 청구서", Font = new System.Drawing.Font("맑은 고딕", 16F, System.Drawing.FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new System.Drawing.SizeF(650F, 40F), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            this.lblSchool = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F), SizeF = new System.Drawing.SizeF(650F, 25F), Font = new System.Drawing.Font("맑은 고딕", 10F) };
            this.tblHeader = Table(85F, ("구분", null, 150F), ("인원", null, 100F), ("단가", null, 250F), ("청구금액", null, 150F));
            this.tblDetail = Table(0F, ("", "Gubun", 150F), ("", "Counts", 100F), ("", "Danga", 250F), ("", "DemandPrice", 150F));
            this.lblClinic = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F), SizeF = new System.Drawing.SizeF(650F, 50F), Font = new System.Drawing.Font("맑은 고딕", 10F), Multiline = true };
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.lblTitle, this.lblSchool, this.tblHeader });
            this.ReportHeader.HeightF = 110F;
            this.ReportHeader.Name = "ReportHeader";
            this.Detail.Controls.Add(this.tblDetail);
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.ReportFooter.Controls.Add(this.lblClinic);
            this.ReportFooter.HeightF = 80F;
            this.ReportFooter.Name = "ReportFooter";
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail, this.ReportFooter });
            this.Margins = new DevExpress.Drawing.DXMargins(80F, 80F, 60F, 60F);
        }
    }
}
