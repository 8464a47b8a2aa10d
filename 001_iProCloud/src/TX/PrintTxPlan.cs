/*
 * Builds a printable treatment-plan document from a list of plan rows and shows it in a print
 * preview. Print looks up the doctor's name, then adds one block per area in reading order: a
 * header, then for each DetailKey group a title with column headings, one block per row sorted by
 * Sort, and a subtotal, and last the overall total and memo. Each block is a drawing callback held
 * in the shared composite link, so nothing is drawn until the preview builds the document;
 * PatientInfo should therefore be set before Print.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    /// <summary>
    /// 치료계획서 인쇄: the print type as title, the patient, the plan's doctor and date, then each plan page (DetailKey)
    /// with its rows (teeth, treatment, price, memo), the total and the memo, shown in a print preview (A4).
    /// </summary>
    public class PrintTxPlan
    {
        /// <summary>
        /// Full row width; the four column widths used in Print (120, 297, 110 and 200) add up to
        /// it.
        /// </summary>
        const int Width = 727;
        readonly List<TXPlan> _plans;
        readonly string _title, _doctorID, _date, _totalSum, _planSum, _memo;
        /// <summary>
        /// Holds every block added by Area; Print sets its margins and paper size and then opens
        /// its preview.
        /// </summary>
        readonly CompositeLink _link = new CompositeLink(new PrintingSystem());

        public PatientInfo PatientInfo { get; set; }

        /// <param name="owner">the plan screen printing</param>
        public PrintTxPlan(Form owner, List<TXPlan> plans, string title, string doctorID, string date, string totalSum, string planSum, string memo)
        {
            _plans = plans;
            _title = title;
            _doctorID = doctorID;
            _date = date;
            _totalSum = totalSum;
            _planSum = planSum;
            _memo = memo;
        }

        /// <summary>Adds one area (laid out under the previous one, on a new page when it does not fit).</summary>
        void Area(Action<BrickTxPlanPainter> draw)
        {
            var lnk = new Link();
            // The callback runs only when the document is created, so any state it reads, such as
            // PatientInfo, is read at that time and not here.
            lnk.CreateDetailArea += (s, e) => draw(new BrickTxPlanPainter(e.Graph));
            _link.Links.Add(lnk);
        }

        public void Print()
        {
            DataTable dt = Sql.ExecuteData("SELECT Name FROM Doctor WHERE DoctorID = @iDoctorID", new List<MySqlParameter> { new MySqlParameter("@iDoctorID", _doctorID) });
            // A doctor ID with no Doctor row prints an empty name instead of failing.
            string doctor = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
            var none = BorderSide.None;
            var all = BorderSide.All;
            Area(p =>
            {
                p.DrawString(_title, Color.Black, new Rectangle(0, 0, Width, 50), none, StringAlignment.Center, StringAlignment.Center, new Font("맑은 고딕", 18f, FontStyle.Bold));
                p.DrawStringWithBoxCaptionNotBold($"환자: {PatientInfo?.Name} ({PatientInfo?.ChartID})", new Rectangle(0, 60, Width / 2, 25), none);
                p.DrawStringWithBoxCaptionNotBold($"담당의: {doctor}   상담일: {_date}", new Rectangle(Width / 2, 60, Width / 2, 25), StringAlignment.Far, none);
            });
            // Sections appear in the order in which each DetailKey first occurs in the list, and
            // the section title is taken from the group's first row.
            foreach (var page in _plans.GroupBy(t => t.DetailKey))
            {
                Area(p =>
                {
                    p.DrawStringWithBoxCaption(page.First().Title ?? "", new Rectangle(0, 10, Width, 25), none);
                    p.DrawStringWithBoxCaption("치아", new Rectangle(0, 35, 120, 25), all);
                    p.DrawStringWithBoxCaption("진료 내용", new Rectangle(120, 35, 297, 25), all);
                    p.DrawStringWithBoxCaption("금액", new Rectangle(417, 35, 110, 25), all);
                    p.DrawStringWithBoxCaption("비고", new Rectangle(527, 35, 200, 25), all);
                });
                foreach (TXPlan plan in page.OrderBy(t => t.Sort))
                {
                    string name = Convert.ToString(plan.MedicalName).Trim();
                    // Row height grows with the line count of the treatment text, at 20 per line
                    // with a floor of 25: one line gives 25 and three lines give 60. A null
                    // MedicalName becomes an empty string through Convert.ToString, so it counts
                    // as one line.
                    int h = Math.Max(25, 20 * (name.Split('\n').Length));
                    Area(p =>
                    {
                        p.DrawStringWithBoxCaptionNotBold(plan.Tooth ?? "", new Rectangle(0, 0, 120, h), all);
                        p.DrawStringWithBoxCaptionNotBold(name, new Rectangle(120, 0, 297, h), all);
                        p.DrawStringWithBoxCaptionNotBold(plan.Price.ToString("#,0"), new Rectangle(417, 0, 110, h), StringAlignment.Far, all);
                        p.DrawStringWithBoxCaptionNotBold(plan.Memo ?? "", new Rectangle(527, 0, 200, h), all);
                    });
                }
                // The subtotal sums Price over the section's rows and adds thousands separators,
                // so 150000 and 30000 print as 180,000.
                Area(p => p.DrawStringWithBoxCaptionNotBold("소계 " + page.Sum(t => t.Price).ToString("#,0"), new Rectangle(0, 0, Width, 25), StringAlignment.Far, none));
            }
            Area(p =>
            {
                // The totals arrive as ready-made strings and are printed as given, not recomputed
                // from the rows.
                p.DrawStringWithBoxCaption($"합계 {_totalSum}   {_planSum}", new Rectangle(0, 10, Width, 25), StringAlignment.Far, none);
                p.DrawStringWithBoxCaptionNotBold(_memo ?? "", new Rectangle(0, 40, Width, 40), none);
            });

            // Margins are 50 on every side; ShowPreviewDialog then builds the document, which runs
            // all the draw callbacks.
            _link.Margins.Left = _link.Margins.Right = _link.Margins.Top = _link.Margins.Bottom = 50;
            _link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            _link.ShowPreviewDialog();
        }
    }
}
