// Stand-in for DevExpress (DevExpress.XtraReports.UI): bands and reports. A report builds its pages from its bands
// and its DataSource (bindings filled row by row), then shows them in a plain preview window, prints or exports them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Turns a report's bands and data into pages. A ReportBuilder, made on CreateDocument or on
    /// the first output call, clears the page list and starts a page with the top margin and page
    /// header bands. It then walks each report level, setting that level's current row before its
    /// detail band so bindings read that row. Detail reports run in full after each parent row. A
    /// band that would pass the space above the page footer starts a new page, unless it would
    /// start at the top margin.
    /// </summary>
    public class Band : XRControl
    {
        public override SizeF SizeF { get => new SizeF(0, HeightF); set => HeightF = value.Height; }
        public override float HeightF { get; set; }
        public PageBreak PageBreak { get; set; }
        /// <summary>
        /// PrintAtBottom and RepeatEveryPage are kept but the builder never reads them, unlike
        /// DevExpress, which moves such a band to the page bottom or repeats it on each page.
        /// </summary>
        public bool PrintAtBottom { get; set; }
        public bool RepeatEveryPage { get; set; }
        public bool Expanded { get; set; } = true;
        public int Level { get; set; }
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class DetailBand : Band { public bool FillEmptySpace { get; set; } }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class GroupHeaderBand : Band { }
    public class GroupFooterBand : Band { }

    public class BandCollection : Collection<Band>
    {
        readonly XRControl owner;
        public BandCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach (Band b in bands) Add(b); }
        public Band this[string name] => this.FirstOrDefault(b => b.Name == name);
        protected override void InsertItem(int index, Band item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    /// <summary>A report or a detail report: bands printed once per row of its data.</summary>
    public class XtraReportBase : Band
    {
        internal object CurrentRow;
        internal IList Rows;
        internal int RowIndex;

        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        /// <summary>
        /// FilterString is kept, but rows are never filtered by it in this stub, unlike DevExpress,
        /// which prints only the rows that match.
        /// </summary>
        public string FilterString { get; set; }
        public int CurrentRowIndex => RowIndex;
        public int RowCount => Rows?.Count ?? 0;
        public object GetCurrentRow() => CurrentRow;
        public object GetCurrentColumnValue(string columnName) => ReportBuilder.Lookup(this, columnName);
        public T GetCurrentColumnValue<T>(string columnName) { object v = GetCurrentColumnValue(columnName); return v == null || v is DBNull ? default(T) : (T)Convert.ChangeType(v, typeof(T)); }
    }

    public class DetailReportBand : XtraReportBase { }

    public class XtraReport : XtraReportBase
    {
        DXMargins margins = new DXMargins(100, 100, 100, 100);
        bool landscape, built;

        public XtraReport() { PrintingSystem = new PrintingSystem(); }
        public PrintingSystemBase PrintingSystem { get; }
        public PageList Pages => PrintingSystem.Pages;
        public DXMargins Margins { get => margins; set => margins = value ?? new DXMargins(); }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public Size PageSize { get => new Size(PageWidth, PageHeight); set { PageWidth = value.Width; PageHeight = value.Height; } }
        public bool Landscape
        {
            get => landscape;
            set { if (value != landscape && (PageWidth < PageHeight) == value) { int w = PageWidth; PageWidth = PageHeight; PageHeight = w; } landscape = value; }
        }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public string DataSourceSchema { get; set; }
        public bool ShowPrintMarginsWarning { get => PrintingSystem.ShowMarginsWarning; set => PrintingSystem.ShowMarginsWarning = value; }
        public bool ShowPrintStatusDialog { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool RequestParameters { get; set; } = true;
        public bool DrawGrid { get; set; } = true;
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

        /// <summary>Builds the pages anew from the bands and the data.</summary>
        public void CreateDocument() { CreateDocument(false); }
        /// <summary>
        /// The argument is ignored: pages are always built at once on the calling thread, whereas
        /// DevExpress builds them in the background when it is true.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            new ReportBuilder(this).Build();
            built = true;
        }
        void EnsureDocument() { if (!built) CreateDocument(); }

        public void ShowPreview() { EnsureDocument(); DocumentOutput.ShowPreview(PrintingSystem, false); }
        public System.Windows.Forms.DialogResult ShowPreviewDialog() { EnsureDocument(); return DocumentOutput.ShowPreview(PrintingSystem, true); }
        public void Print() => Print("");
        public void Print(string printerName) { EnsureDocument(); DocumentOutput.Print(PrintingSystem, printerName, false); }
        public bool? PrintDialog() { EnsureDocument(); return DocumentOutput.Print(PrintingSystem, null, true); }
        public void ExportToPdf(string path) { EnsureDocument(); DocumentOutput.ExportToPdf(PrintingSystem, path); }
        public void ExportToPdf(Stream stream) { EnsureDocument(); DocumentOutput.ExportToPdf(PrintingSystem, stream); }
        public void ExportToImage(string path) => ExportToImage(path, null);
        public void ExportToImage(string path, ImageExportOptions options) { EnsureDocument(); DocumentOutput.ExportToImage(PrintingSystem, path, options); }
        /// <summary>
        /// Writes the same XLSX output as ExportToXlsx, unlike DevExpress, which writes the older
        /// binary XLS format here.
        /// </summary>
        public void ExportToXls(string path) { EnsureDocument(); DocumentOutput.ExportToXlsx(PrintingSystem, path); }
        public void ExportToXlsx(string path) { EnsureDocument(); DocumentOutput.ExportToXlsx(PrintingSystem, path); }
    }

    /// <summary>Lays a report's bands out on pages: margins, page header and footer on every page, and the
    /// detail band once per row of the data, each detail report after the detail row it belongs to.</summary>
    internal class ReportBuilder
    {
        readonly XtraReport report;
        readonly PrintingSystemBase ps;
        readonly bool inline;
        readonly float left;
        Page page;
        float y, bottom;
        internal bool BreakAfterBand;

        public ReportBuilder(XtraReport report) { this.report = report; ps = report.PrintingSystem; left = report.Margins.Left; }

        /// <summary>A builder that puts a subreport's bands onto the page of an outer builder at x, y.</summary>
        public ReportBuilder(XtraReport report, ReportBuilder outer, float x, float y)
        {
            this.report = report; ps = outer.ps; page = outer.page; left = x; this.y = y; inline = true; bottom = float.MaxValue;
        }

        SizeF PageSize => new SizeF(report.PageWidth, report.PageHeight);
        T Band<T>() where T : Band => report.Bands.OfType<T>().FirstOrDefault();

        public void Build()
        {
            ps.Pages.Clear();
            if (!report.RaiseBeforePrint()) return;
            NewPage();
            PrintLevel(report);
            EndPage();
            report.RaiseAfterPrint();
        }

        public void BuildInline()
        {
            if (report.RaiseBeforePrint()) PrintLevel(report);
        }

        void NewPage()
        {
            if (inline) return;
            if (page != null) EndPage();
            page = new Page(PageSize);
            ps.Pages.Add(page);
            y = 0;
            PrintBand(Band<TopMarginBand>(), true);
            y = report.Margins.Top;
            PageFooterBand footer = Band<PageFooterBand>();
            bottom = report.PageHeight - report.Margins.Bottom - (footer != null && footer.Visible ? footer.HeightF : 0);
            PrintBand(Band<PageHeaderBand>(), true);
        }

        void EndPage()
        {
            PageFooterBand footer = Band<PageFooterBand>();
            if (footer != null) { y = bottom; PrintBand(footer, true); }
            y = report.PageHeight - report.Margins.Bottom;
            PrintBand(Band<BottomMarginBand>(), true);
        }

        void PrintLevel(XtraReportBase rb)
        {
            IList rows = RowsOf(rb);
            rb.Rows = rows;
            rb.RowIndex = 0;
            rb.CurrentRow = rows != null && rows.Count > 0 ? rows[0] : null;
            PrintBand(rb.Bands.OfType<ReportHeaderBand>().FirstOrDefault());
            // Rows are never split into groups, so each group header prints once before all rows
            // and each group footer once after them, unlike DevExpress, which repeats them for
            // every group.
            foreach (GroupHeaderBand g in rb.Bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level)) PrintBand(g);
            int n = rows?.Count ?? 1;
            for (int i = 0; i < n; i++)
            {
                rb.RowIndex = i;
                rb.CurrentRow = rows?[i];
                DetailBand detail = rb.Bands.OfType<DetailBand>().FirstOrDefault();
                if (detail != null)
                {
                    if (detail.PageBreak == PageBreak.BeforeBand || (detail.PageBreak == PageBreak.BeforeBandExceptFirstEntry && i > 0)) NewPage();
                    PrintBand(detail);
                    if (detail.PageBreak == PageBreak.AfterBand || (detail.PageBreak == PageBreak.AfterBandExceptLastEntry && i < n - 1)) NewPage();
                }
                foreach (DetailReportBand sub in rb.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level).ToList())
                    if (sub.Visible && sub.RaiseBeforePrint()) { PrintLevel(sub); sub.RaiseAfterPrint(); }
            }
            foreach (GroupFooterBand g in rb.Bands.OfType<GroupFooterBand>().OrderBy(g => g.Level)) PrintBand(g);
            PrintBand(rb.Bands.OfType<ReportFooterBand>().FirstOrDefault());
        }

        void PrintBand(Band band, bool fixedPlace = false)
        {
            if (band == null || !Prepare(band)) return;
            float h = band.Grow(this);
            if (!fixedPlace)
            {
                if (band.PageBreak == PageBreak.BeforeBand && !(band is DetailBand)) NewPage();
                if (y + h > bottom && y > report.Margins.Top) NewPage();
            }
            BreakAfterBand = false;
            foreach (XRControl c in band.Printed) c.Emit(this, left, y);
            y += h;
            band.RaiseAfterPrint();
            if (!fixedPlace && (BreakAfterBand || (band.PageBreak == PageBreak.AfterBand && !(band is DetailBand)))) NewPage();
        }

        internal void Add(RectangleF r, string text, Action<Graphics> paint) => Add(r, text, (g, i, n) => paint(g));
        internal void Add(RectangleF r, string text, Action<Graphics, int, int> paint) => page?.Items.Add(new PageItem { Bounds = r, Text = text, Paint = paint });

        /// <summary>Fills a control's bound properties from the current row and raises its BeforePrint;
        /// false when it is hidden or the handler cancels it.</summary>
        internal bool Prepare(XRControl c)
        {
            if (!c.Visible) return false;
            foreach (XRBinding b in c.DataBindings)
            {
                var label = c as XRLabel;
                // Any running mode, Group or Page included, sums over every row of the label's
                // report level, unlike DevExpress, which starts the summary over for each group or
                // page.
                object v = label?.Summary != null && label.Summary.Running != SummaryRunning.None ? Summary(label, b.DataMember) : Lookup(c, b.DataMember);
                string fmt = label?.Summary?.FormatString ?? b.FormatString;
                Set(c, b.PropertyName, v, string.IsNullOrEmpty(fmt) ? c.TextFormatString : fmt);
            }
            // An expression is used only when it starts with a bracket, and is then read whole as
            // a data member, so operators and functions are not evaluated as DevExpress evaluates
            // them, and EventName is ignored.
            foreach (ExpressionBinding b in c.ExpressionBindings)
                if (!string.IsNullOrWhiteSpace(b.Expression) && b.Expression.TrimStart().StartsWith("["))
                    Set(c, b.PropertyName, Lookup(c, b.Expression), c.TextFormatString);
            return c.RaiseBeforePrint() && c.Visible;
        }

        static void Set(XRControl c, string property, object v, string format)
        {
            if (v is DBNull) v = null;
            var p = c.GetType().GetProperty(property);
            if (p == null || !p.CanWrite) return;
            if (p.PropertyType == typeof(string)) p.SetValue(c, v == null ? c.NullValueText ?? "" : string.IsNullOrEmpty(format) ? Convert.ToString(v) : string.Format(format, v));
            else if (p.PropertyType == typeof(ImageSource)) p.SetValue(c, ImageSource.FromValue(v));
            else if (v == null || p.PropertyType.IsInstanceOfType(v)) p.SetValue(c, v);
            else if (v is IConvertible) p.SetValue(c, Convert.ChangeType(v, p.PropertyType));
        }

        object Summary(XRLabel label, string member)
        {
            XtraReportBase rb = label.Report;
            IList rows = rb?.Rows;
            if (rows == null) return null;
            object keep = rb.CurrentRow;
            var values = new List<object>();
            foreach (object row in rows) { rb.CurrentRow = row; object v = Lookup(label, member); if (v != null && !(v is DBNull)) values.Add(v); }
            rb.CurrentRow = keep;
            if (label.Summary.Func == SummaryFunc.Count) return values.Count;
            var nums = values.Select(v => decimal.TryParse(Convert.ToString(v), out decimal d) ? d : 0m).ToList();
            if (nums.Count == 0) return label.Summary.Func == SummaryFunc.Sum ? (object)0m : null;
            switch (label.Summary.Func)
            {
                case SummaryFunc.Avg: return nums.Average();
                case SummaryFunc.Max: return nums.Max();
                case SummaryFunc.Min: return nums.Min();
                default: return nums.Sum();
            }
        }

        /// <summary>The value of a data member ("Col", "Table.Col", "[Table].[Col]") for the rows being printed,
        /// looked up from the innermost report outwards.</summary>
        internal static object Lookup(XRControl c, string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            string[] parts = member.Replace("[", "").Replace("]", "").Split('.');
            string field = parts[parts.Length - 1], table = parts.Length > 1 ? parts[parts.Length - 2] : null;
            XtraReportBase rb = c as XtraReportBase ?? c.Report;
            for (XtraReportBase r = rb; r != null; r = r.Report)
                if (r.CurrentRow != null && !OtherTable(r.CurrentRow, table) && TryGet(r.CurrentRow, field, out object v)) return v;
            for (XtraReportBase r = rb; r != null; r = r.Report)
                if (r.DataSource is DataSet ds && table != null && ds.Tables.Contains(table) && ds.Tables[table].Columns.Contains(field) && ds.Tables[table].Rows.Count > 0)
                    return ds.Tables[table].Rows[0][field];
            return null;
        }

        /// <summary>True when the member names another table of the row's DataSet ("[Patient].[Name]" on a Prescription row).</summary>
        static bool OtherTable(object row, string table)
        {
            DataTable t = (row as DataRowView)?.Row.Table ?? (row as DataRow)?.Table;
            return table != null && t != null && t.TableName != table && t.DataSet != null && t.DataSet.Tables.Contains(table);
        }

        static bool TryGet(object row, string field, out object value)
        {
            value = null;
            if (row is DataRowView rv) row = rv.Row;
            if (row is DataRow dr)
            {
                if (!dr.Table.Columns.Contains(field)) return false;
                value = dr[field];
                return true;
            }
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(field, true);
            if (p == null) return false;
            value = p.GetValue(row);
            return true;
        }

        /// <summary>The rows a report level prints: its DataSource (or its parent's) narrowed by DataMember;
        /// null when it has no data of its own, so its detail prints once.</summary>
        static IList RowsOf(XtraReportBase rb)
        {
            object ds = rb.DataSource;
            string member = rb.DataMember;
            if (ds == null && string.IsNullOrEmpty(member)) return null;
            if (ds == null)
            {
                for (XtraReportBase r = rb.Report; r != null && ds == null; r = r.Report) ds = r.DataSource;
                // A relation name of the parent row's table gives the parent row's children.
                if (rb.Report?.CurrentRow is DataRowView prv && prv.Row.Table.ChildRelations.Contains(member.Split('.').Last()))
                    return prv.Row.GetChildRows(member.Split('.').Last()).Select(r => (object)r).ToList();
            }
            if (ds is DataSet set)
            {
                string name = string.IsNullOrEmpty(member) ? null : member.Split('.')[0];
                ds = name != null && set.Tables.Contains(name) ? set.Tables[name] : set.Tables.Count > 0 ? set.Tables[0] : null;
            }
            if (ds is DataTable t) ds = t.DefaultView;
            if (ds is IListSource ls) ds = ls.GetList();
            if (ds is IList list) return list;
            if (ds is IEnumerable e) return e.Cast<object>().ToList();
            return ds == null ? new List<object>() : new List<object> { ds };
        }
    }
}
