namespace iProCloud.GALRERIA.Report
{
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using DevExpress.XtraReports.UI;

    public partial class PrintDetailBill : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The captions of the statement's cells (named by the cells the code fills beside them, the clause names as
        /// CalcMakeReceipt and the receipt queries give them); "" keeps a cell that only holds its column's place.
        /// </summary>
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "xrTableCell15", "요양기관기호" }, { "xrTableCell6", "요양기관명" }, { "xrTableCell16", "보장기관기호" }, { "xrTableCell19", "보장기관명" },
            { "xrTableCell1", "가입자 성명" }, { "xrTableCell317", "증번호" }, { "xrTableCell23", "수진자 성명 / 주민등록번호" }, { "xrTableCell30", "-" },
            { "xrTableCell10", "상병명" }, { "xrTableCell11", "상병분류기호" }, { "xrTableCell17", "진료과목" }, { "xrTableCell12", "진료일" },
            { "xrTableCell57", "내원일" }, { "xrTableCell221", "처방전 교부번호" }, { "xrTableCell53", "투약일수" },
            { "xrTableCell247", "검사료" }, { "xrTableCell248", "" }, { "xrTableCell249", "" }, { "xrTableCell262", "영상진단료" }, { "xrTableCell263", "" }, { "xrTableCell264", "" },
            { "xrTableCell277", "CT진단료" }, { "xrTableCell278", "" }, { "xrTableCell282", "MRI진단료" }, { "xrTableCell283", "" }, { "xrTableCell47", "PET진단료" }, { "xrTableCell50", "" },
            { "xrTableCell160", "선별급여 A" }, { "xrTableCell161", "재료" }, { "xrTableCell164", "" }, { "xrTableCell166", "선별급여 A" }, { "xrTableCell167", "" },
            { "xrTableCell180", "선별급여 B" }, { "xrTableCell181", "재료" }, { "xrTableCell185", "" }, { "xrTableCell186", "선별급여 B" }, { "xrTableCell187", "" },
            { "xrTableCell311", "선별급여 E" }, { "xrTableCell312", "" }, { "xrTableCell314", "" },
            { "xrTableCell56", "항 목" }, { "xrTableCell60", "횟수" }, { "xrTableCell61", "금 액" },
            { "xrTableCell62", "진찰료" }, { "xrTableCell89", "" }, { "xrTableCell91", "" }, { "xrTableCell92", "" }, 
            { "xrTableCell96", "" }, { "xrTableCell97", "의약품관리료" }, { "xrTableCell98", "" }, { "xrTableCell100", "" }, { "xrTableCell101", "" }, { "xrTableCell102", "" }, { "xrTableCell105", "" },
            { "xrTableCell106", "투약료" }, { "xrTableCell107", "내복약" }, { "xrTableCell110", "" }, { "xrTableCell111", "" }, { "xrTableCell112", "외용약" }, { "xrTableCell115", "" },
            { "xrTableCell116", "" }, { "xrTableCell117", "처방전" }, 
            { "xrTableCell146", "주사료" }, { "xrTableCell147", "피하·근육" }, { "xrTableCell149", "" }, { "xrTableCell141", "" }, { "xrTableCell142", "정맥" }, { "xrTableCell144", "" },
            { "xrTableCell131", "" }, { "xrTableCell132", "기타" }, { "xrTableCell172", "마취료" },
            { "xrTableCell151", "처치" }, { "xrTableCell158", "근관치료" }, { "xrTableCell165", "근관내 치료" }, { "xrTableCell174", "치주" }, { "xrTableCell183", "치주" },
            { "xrTableCell190", "처치" }, { "xrTableCell197", "처치" }, { "xrTableCell204", "발치" }, { "xrTableCell211", "충전" }, { "xrTableCell218", "치료재료" }, { "xrTableCell219", "" },
            { "xrTableCell324", "투약료" }, { "xrTableCell295", "CT진단료" }, { "xrTableCell287", "비급여" }, { "xrTableCell220", "소계 (가산 제외 / 가산 대상)" },
            { "xrTableCell227", "가산율(%)" }, { "xrTableCell222", "가산금" }, { "xrTableCell244", "요양급여비용 총액" }, { "xrTableCell347", "본인부담금" },
            { "xrTableCell345", "지원금" }, { "xrTableCell343", "장애인의료비" }, { "xrTableCell293", "연번호" },
            { "xrTableCell290", "보철(틀니)" }, { "xrTableCell294", "" }, { "xrTableCell372", "약제 비급여" }, { "xrTableCell387", "" }, { "xrTableCell386", "" }, 
            { "xrTableCell374", "임플란트 재료" }, { "xrTableCell389", "" }, { "xrTableCell395", "" }, { "xrTableCell376", "비급여" }, { "xrTableCell393", "" }, { "xrTableCell392", "" }, 
            { "xrTableCell114", "청구액" }, { "xrTableCell196", "총진료비" }, { "xrTableCell201", "전액본인부담" }, { "xrTableCell210", "선별급여 총액" },
            { "xrTableCell213", "선별급여 본인부담" }, { "xrTableCell223", "선별급여 청구액" }, { "xrTableCell8", "특정내역" },
        };

        /// <summary>The cells the loader's tables fill (Clinic, Patient, GalreriaTreatDay: the first row of each).</summary>
        private static readonly Dictionary<string, string> Bindings = new Dictionary<string, string>
        {
            { "xrTableCell4", "[Clinic].[ClinicNo]" }, { "xrTableCell5", "[Clinic].[ClinicName]" }, { "celUnionGiho", "[Patient].[UnionGiho]" },
            { "celUnionName", "[Patient].[UnionName]" }, { "celName1", "[Patient].[Pibohum]" }, { "celCardNumber", "[Patient].[CardNumber]" },
            { "celName2", "[Patient].[Name]" }, { "celSsn1", "[Patient].[Ssn1]" }, { "celSsn2", "[Patient].[Ssn2]" },
            { "celKName", "[GalreriaTreatDay].[KName]" }, { "celDCode", "[GalreriaTreatDay].[DCode]" }, { "celTreatDept", "[GalreriaTreatDay].[TreatDept]" },
            { "celTreatDate", "[GalreriaTreatDay].[TreatDate]" },
        };

        /// <summary>The cells mfnPrintData fills besides its cel* cells (all kept, but those of the two rows it never fills).</summary>
        private static readonly string[] Filled = { "xrTableCell55", "xrTableCell63", "xrTableCell162", "xrTableCell163", "xrTableCell168", "xrTableCell169", "xrTableCell170",
            "xrTableCell182", "xrTableCell184", "xrTableCell188", "xrTableCell189", "xrTableCell191", "xrTableCell202", "xrTableCell212", "xrTableCell214", "xrTableCell224",
            "xrTableCell230", "xrTableCell237", "xrTableCell313", "xrTableCell315", "xrTableCell327", "xrTableCell380", "xrTableCell388" };
        private static readonly string[] Left = { "celPrice0902_1", "cel1002_1", "cel1002_2" };

        /// <summary>Widths of cells that hold more than their neighbours.</summary>
        private static readonly Dictionary<string, double> Weights = new Dictionary<string, double>
        {
            { "xrTableCell5", 3 }, { "xrTableCell23", 2 }, { "xrTableCell30", 0.2 }, { "xrTableCell55", 18 }, { "xrTableCell56", 2 }, { "xrTableCell61", 2 }, { "xrTableCell172", 2 },
            { "xrTableCell218", 1 }, { "xrTableCell219", 4 }, { "xrTableCell63", 4 },
        };

        /// <summary>
        /// The designer part holds only the fields, in the designer's nesting order (band, table, row, cells).
        /// This creates them in that order and lays them out plainly: each table across the page below the
        /// previous one, rows 20 high (the 일반재료대 rows, two lines and more, higher), the cells that have a
        /// caption, a binding or a value from the code side by side, rows left with none of them out. The item
        /// lines (the subreport) stand under the header tables and push what follows down by their height.
        /// </summary>
        private void InitializeComponent()
        {
            Band band = null;
            XRTable table = null;
            XRTableRow row = null;
            float y = 0;
            var kept = new HashSet<string>(Captions.Keys);
            kept.UnionWith(Bindings.Keys);
            kept.UnionWith(Filled);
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
                    row = (XRTableRow)c;
                else if (c is XRTableCell)
                {
                    string text;
                    if (Captions.TryGetValue(c.Name, out text)) c.Text = text;
                    if (Bindings.ContainsKey(c.Name)) c.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", Bindings[c.Name]));
                    if (Weights.ContainsKey(c.Name)) ((XRTableCell)c).Weight = Weights[c.Name];
                    c.TextAlignment = text != null || Bindings.ContainsKey(c.Name) ? DevExpress.XtraPrinting.TextAlignment.MiddleCenter : DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    if (!kept.Contains(c.Name) && (!c.Name.StartsWith("cel") || System.Array.IndexOf(Left, c.Name) >= 0)) continue;
                    row.Cells.Add(c);
                    if (row.Table != null) continue;
                    float h = table == xrTable5 ? (row == xrTableRow34 ? 56 : row == xrTableRow35 ? 20 : 30) : 20;
                    row.Weight = h;
                    table.Rows.Add(row);
                    table.HeightF += h;
                    y += h;
                    band.HeightF = y;
                }
                else
                {
                    c.LocationFloat = new DevExpress.Utils.PointFloat(0, y);
                    c.SizeF = new SizeF(c is XRShape ? 20 : 750, 0);
                    c.Visible = !(c is XRShape);   // the day is marked "(n)" in the day list; nothing places the circle
                    band.Controls.Add(c);
                }
            }
            this.xrTableCell55.WordWrap = false;   // the 31 days on one line
            // the item lines under 처방전 교부번호, the clause tables below them (Detail_GrowSubreport gives the lines their height)
            this.xrSubreport1.TopF = this.xrTable8.TopF + this.xrTable8.HeightF;
            this.Margins = new DevExpress.Drawing.DXMargins(38, 38, 30, 30);
            this.PageWidth = 827;
            this.PageHeight = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.TopMargin.HeightF = 30;
            this.BottomMargin.HeightF = 30;
            this.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_BeforePrint);
            this.Detail.BeforePrint += new BeforePrintEventHandler(this.Detail_GrowSubreport);
            this.xrSubreport1.BeforePrint += new BeforePrintEventHandler(this.xrSubreport1_BeforePrint);
        }

        /// <summary>The subreport takes the height of its lines (its header, one row per item, a gap) and moves what stands below it.</summary>
        private void Detail_GrowSubreport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var rpt = (XtraReport)this.xrSubreport1.ReportSource;
            float d = 16 + 16 * ((DataTable)rpt.DataSource).Rows.Count + 10 - this.xrSubreport1.HeightF;
            foreach (XRControl c in this.Detail.Controls)
                if (c != this.xrSubreport1 && c.TopF >= this.xrSubreport1.TopF) c.TopF += d;
            this.xrSubreport1.HeightF += d;
            this.Detail.HeightF += d;
        }
    }
}
