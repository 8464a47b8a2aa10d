/*
 * Builds the 학생구강검진 statistics report for an exam period from a single call to page
 * PrintSchoolReport. The constructor writes the period into the header, puts the clinic from table
 * 0 in the footer, and binds table 1 as the data source, so the detail table prints once per row
 * of counts by school level.
 */
namespace iProCloud.OralExam.Report
{
    using System.Collections.Generic;
    using System.Data;
    using DevExpress.XtraReports.UI;
    using iProCloud.DBService;
    using MySql.Data.MySqlClient;

    /// <summary>
    /// 학생구강검진 결과 통계 보고서: for the exam period (and a school, or all), the counts of caries, periodontal and
    /// malocclusion findings and of boys and girls per school level (dbOralExam page PrintSchoolReport: table 0 the
    /// clinic, table 1 the counts).
    /// </summary>
    public class PrintSchoolReport : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRLabel lblTitle;
        private XRLabel lblSchool;
        private XRTable tblHeader;
        private XRTable tblDetail;
        private XRLabel lblClinic;

        public PrintSchoolReport(string dateFrom, string dateTo, string schoolID)
        {
            InitializeComponent();
            // A null school ID is sent as an empty string, and the sub-page name is empty.
            DataSet ds = new dbOralExam().ExecuteDataSet("PrintSchoolReport", "", new List<MySqlParameter>
            {
                new MySqlParameter("@iSchoolId", schoolID ?? ""), new MySqlParameter("@iDateF", dateFrom), new MySqlParameter("@iDateT", dateTo),
            });
            lblSchool.Text = "검진기간 " + dateFrom + " ~ " + dateTo;
            // Without a clinic row the footer label stays empty.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                lblClinic.Text = "검진기관 " + dr["ClinicName"] + " (" + dr["ClinicNo"] + ")";
            }
            if (ds.Tables.Count > 1)
            {
                // Labels longer than two characters lose their first two, so a five-character
                // Gubun prints its last three; labels of two or fewer print as they are.
                foreach (DataRow dr in ds.Tables[1].Rows)
                    dr["Gubun"] = dr["Gubun"].ToString().Length > 2 ? dr["Gubun"].ToString().Substring(2) : dr["Gubun"].ToString();
                DataSource = ds.Tables[1];
            }
        }

        /// <summary>
        /// Makes a bordered one-row table: a cell with a field is bound to that column, and one
        /// without shows fixed text. The weights 200+150+150+150 add up to 650, the table width, so
        /// each weight is also the cell's width.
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
            this.lblTitle = new XRLabel { Text = "학생구강검진 결과 통계", Font = new System.Drawing.Font("맑은 고딕", 16F, System.Drawing.FontStyle.Bold), LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new System.Drawing.SizeF(650F, 40F), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            this.lblSchool = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F), SizeF = new System.Drawing.SizeF(650F, 25F), Font = new System.Drawing.Font("맑은 고딕", 10F) };
            this.tblHeader = Table(85F, ("구분", null, 200F), ("초등학교", null, 150F), ("중학교", null, 150F), ("고등학교", null, 150F));
            this.tblDetail = Table(0F, ("", "Gubun", 200F), ("", "Elementary", 150F), ("", "Middle", 150F), ("", "High", 150F));
            this.lblClinic = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F), SizeF = new System.Drawing.SizeF(650F, 25F), Font = new System.Drawing.Font("맑은 고딕", 10F) };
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
