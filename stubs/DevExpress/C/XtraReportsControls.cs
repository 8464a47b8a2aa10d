// Stand-in for DevExpress (DevExpress.XtraReports.UI): report controls that keep their text, look and bindings,
// and put themselves on a page (hundredths of an inch) when a report builds its document.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Report controls keep their look and bindings and take most unset look properties from their
    /// parent. When a band prints, the builder first prepares each visible control from the current
    /// row. Grow then lays out the children from top to bottom, pushing a child down by as much as
    /// the controls above it, which overlap it sideways, grew. Emit adds each control's frame,
    /// content and children to the page as items holding a paint callback, and page info reads the
    /// page index and count passed to that callback. Tables split their width and height among
    /// cells and rows by weight.
    /// </summary>
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    [Flags] public enum HorizontalAnchorStyles { None = 0, Left = 1, Right = 2, Both = 3 }
    [Flags] public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Avg, Count, Max, Min }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, null);
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
        public void AddRange(XRBinding[] bindings) { foreach (XRBinding b in bindings) Add(b); }
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression)
        { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings) { foreach (ExpressionBinding b in bindings) Add(b); }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) Add(c); }
        public XRControl this[string name] => this.FirstOrDefault(c => c.Name == name);
        protected override void InsertItem(int index, XRControl item) { item.Parent = owner; base.InsertItem(index, item); }
        protected override void SetItem(int index, XRControl item) { item.Parent = owner; base.SetItem(index, item); }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>A style of a report's StyleSheet: kept as set.</summary>
    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { foreach (XRControlStyle s in styles) Add(s); }
        public XRControlStyle this[string name] => this.FirstOrDefault(s => s.Name == name);
    }

    /// <summary>
    /// The base of every report element. Look properties not set on a control come from its parent, as in the suite.
    /// </summary>
    public class XRControl : Component, ISupportInitialize
    {
        DXFont font;
        Color foreColor, backColor, borderColor;
        BorderSide? borders;
        float? borderWidth;
        PaddingInfo? padding;
        TextAlignment? textAlignment;

        public XRControl() { Controls = CreateControls(); }
        protected virtual XRControlCollection CreateControls() => new XRControlCollection(this);

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public object Tag { get; set; }
        public string TextFormatString { get; set; }
        public string NullValueText { get; set; }
        public PaddingInfo SnapLinePadding { get; set; }
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();
        public StylePriority ParentStyleUsing => StylePriority;

        public PointFloat LocationFloat { get; set; }
        public virtual SizeF SizeF { get; set; }
        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public Point Location { get => new Point((int)LeftF, (int)TopF); set => LocationFloat = new PointFloat(value.X, value.Y); }
        public Size Size { get => Size.Round(SizeF); set => SizeF = value; }
        public int Width { get => (int)WidthF; set => WidthF = value; }
        public int Height { get => (int)HeightF; set => HeightF = value; }
        public RectangleF BoundsF { get => new RectangleF(LeftF, TopF, WidthF, HeightF); set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; } }
        /// <summary>
        /// Anchors are kept but never read, unlike DevExpress, where an anchored control moves or
        /// stretches with its container.
        /// </summary>
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }

        public DXFont Font { get => font ?? Parent?.Font ?? new DXFont("Arial", 9.75f); set => font = value; }
        public Color ForeColor { get => !foreColor.IsEmpty ? foreColor : Parent?.ForeColor ?? Color.Black; set => foreColor = value; }
        public Color BackColor { get => !backColor.IsEmpty ? backColor : Parent?.BackColor ?? Color.Transparent; set => backColor = value; }
        public Color BorderColor { get => !borderColor.IsEmpty ? borderColor : Parent?.BorderColor ?? Color.Black; set => borderColor = value; }
        public BorderSide Borders { get => borders ?? Parent?.Borders ?? BorderSide.None; set => borders = value; }
        public float BorderWidth { get => borderWidth ?? Parent?.BorderWidth ?? 1f; set => borderWidth = value; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get => padding ?? Parent?.Padding ?? new PaddingInfo(); set => padding = value; }
        public TextAlignment TextAlignment { get => textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => textAlignment = value; }
        /// <summary>
        /// StyleName, OddStyleName and EvenStyleName are kept, but no style from the report's
        /// StyleSheet is ever applied to a control here, unlike DevExpress.
        /// </summary>
        public string StyleName { get; set; }
        public string OddStyleName { get; set; }
        public string EvenStyleName { get; set; }

        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        /// <summary>
        /// CanShrink is kept but never read, so a control never takes less than its HeightF, unlike
        /// DevExpress, where it can shrink to fit its content.
        /// </summary>
        public bool CanShrink { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        public bool AutoWidth { get; set; }

        /// <summary>The report or detail report this control stands in.</summary>
        public XtraReportBase Report { get { XRControl c = Parent; while (c != null && !(c is XtraReportBase)) c = c.Parent; return (XtraReportBase)c; } }
        public XtraReport RootReport { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }
        public Band Band { get { XRControl c = Parent; while (c != null && !(c is Band)) c = c.Parent; return (Band)c; } }

        public event BeforePrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        internal bool RaiseBeforePrint()
        {
            var e = new CancelEventArgs();
            OnBeforePrint(e);
            return !e.Cancel;
        }
        protected virtual void OnBeforePrint(CancelEventArgs e) => BeforePrint?.Invoke(this, e);
        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        /// <summary>Puts this control (at its place inside a parent whose page position is x, y) on a page.</summary>
        internal virtual void Emit(ReportBuilder b, float x, float y) => EmitIn(b, new RectangleF(x + LeftF, y + TopF + Shift, WidthF, Grown));

        internal virtual void EmitIn(ReportBuilder b, RectangleF r)
        {
            EmitFrame(b, r);
            EmitContent(b, r);
            foreach (XRControl c in Printed) c.Emit(b, r.X, r.Y);
        }

        internal List<XRControl> Printed = new List<XRControl>();
        internal float Shift, Grown;

        /// <summary>Prepares the children to print and lays them out as the suite does: a child that can grow takes the
        /// height its content needs and pushes down those under it. Returns the height this control then takes.</summary>
        internal virtual float Grow(ReportBuilder b)
        {
            Printed = Controls.Where(b.Prepare).ToList();
            float h = HeightF;
            var done = new List<XRControl>();
            foreach (XRControl c in Printed.OrderBy(c => c.TopF))
            {
                c.Shift = done.Where(a => a.TopF + a.HeightF <= c.TopF && a.LeftF < c.LeftF + c.WidthF && c.LeftF < a.LeftF + a.WidthF).Select(a => a.Shift + a.Grown - a.HeightF).DefaultIfEmpty(0).Max();
                c.Grown = c.Grow(b);
                done.Add(c);
                h = Math.Max(h, c.TopF + c.Shift + c.Grown - Math.Max(0, c.TopF + c.HeightF - HeightF));
            }
            return CanGrow ? h : HeightF;
        }

        internal void EmitFrame(ReportBuilder b, RectangleF r)
        {
            Color back = BackColor, line = BorderColor;
            BorderSide sides = Borders;
            float w = BorderWidth;
            DashStyle dash = BorderDashStyle == BorderDashStyle.Dash ? DashStyle.Dash : BorderDashStyle == BorderDashStyle.Dot ? DashStyle.Dot : DashStyle.Solid;
            if (back.A == 0 && sides == BorderSide.None) return;
            b.Add(r, null, g =>
            {
                if (back.A != 0) using (var br = new SolidBrush(back)) g.FillRectangle(br, r);
                if (sides == BorderSide.None || w <= 0) return;
                using (var p = new Pen(line, w) { DashStyle = dash })
                {
                    if ((sides & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                    if ((sides & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                    if ((sides & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    if ((sides & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                }
            });
        }

        internal virtual void EmitContent(ReportBuilder b, RectangleF r) { }

        internal void EmitText(ReportBuilder b, RectangleF r, string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            PaddingInfo pad = Padding;
            var tr = new RectangleF(r.X + pad.Left, r.Y + pad.Top, Math.Max(0, r.Width - pad.Left - pad.Right), Math.Max(0, r.Height - pad.Top - pad.Bottom));
            Font f = Font;
            Color fore = ForeColor;
            StringFormat sf = Format(TextAlignment, WordWrap || Multiline);
            b.Add(r, text, g => { using (var br = new SolidBrush(fore)) g.DrawString(text, f, br, tr, sf); });
        }

        internal static StringFormat Format(TextAlignment a, bool wrap)
        {
            int v = (int)a;
            var sf = new StringFormat();
            sf.Alignment = (v & (1 | 16 | 256)) != 0 ? StringAlignment.Near : (v & (4 | 64 | 1024)) != 0 ? StringAlignment.Far : (v & (2 | 32 | 512)) != 0 ? StringAlignment.Center : StringAlignment.Near;
            sf.LineAlignment = v < 16 ? StringAlignment.Near : v < 256 ? StringAlignment.Center : StringAlignment.Far;
            if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
        /// <summary>
        /// Angle is kept, but the text is always drawn level, unlike DevExpress, which turns it by
        /// this many degrees.
        /// </summary>
        public float Angle { get; set; }
        internal override void EmitContent(ReportBuilder b, RectangleF r) => EmitText(b, r, Text);

        static readonly Graphics Measuring = Measurer();
        static Graphics Measurer() { var b = new Bitmap(1, 1); b.SetResolution(100, 100); return Graphics.FromImage(b); }   // as pages are drawn: a pixel is a hundredth of an inch
        /// <summary>A label that can grow is as tall as its text (wrapped to its width); a table cell is as tall as its row, and
        /// a turned label's text runs along its height.</summary>
        internal override float Grow(ReportBuilder b)
        {
            float h = base.Grow(b);
            if (!CanGrow || string.IsNullOrEmpty(Text) || this is XRTableCell || Angle != 0) return h;
            PaddingInfo pad = Padding;
            SizeF s = Measuring.MeasureString(Text, Font, new SizeF(Math.Max(1, WidthF - pad.Left - pad.Right), 100000), Format(TextAlignment, WordWrap || Multiline));
            return Math.Max(h, (float)Math.Ceiling(s.Height) + pad.Top + pad.Bottom);
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public XRTableRow Row => Parent as XRTableRow;
    }

    public class XRTableCellCollection : XRControlCollection
    {
        public XRTableCellCollection(XRControl owner) : base(owner) { }
        public new XRTableCell this[int index] => (XRTableCell)base[index];
        public new XRTableCell this[string name] => (XRTableCell)base[name];
    }

    public class XRTableRow : XRControl
    {
        protected override XRControlCollection CreateControls() => new XRTableCellCollection(this);
        public XRTableCellCollection Cells => (XRTableCellCollection)Controls;
        public double Weight { get; set; } = 1;
        public XRTable Table => Parent as XRTable;

        internal override void EmitIn(ReportBuilder b, RectangleF r)
        {
            EmitFrame(b, r);
            var cells = Cells.Cast<XRTableCell>().ToList();
            double total = cells.Sum(c => c.Weight > 0 ? c.Weight : 0);
            float x = r.X;
            foreach (XRTableCell c in cells)
            {
                float w = total > 0 ? (float)(r.Width * (c.Weight > 0 ? c.Weight : 0) / total) : c.WidthF;
                if (b.Prepare(c)) { c.Grow(b); c.EmitIn(b, new RectangleF(x, r.Y, w, r.Height)); }
                x += w;
            }
        }
    }

    public class XRTableRowCollection : XRControlCollection
    {
        public XRTableRowCollection(XRControl owner) : base(owner) { }
        public new XRTableRow this[int index] => (XRTableRow)base[index];
        public XRTableRow FirstRow => Count > 0 ? this[0] : null;
        public XRTableRow LastRow => Count > 0 ? this[Count - 1] : null;
    }

    public class XRTable : XRControl
    {
        protected override XRControlCollection CreateControls() => new XRTableRowCollection(this);
        public XRTableRowCollection Rows => (XRTableRowCollection)Controls;
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// A table keeps its set height whatever its cells hold, unlike DevExpress, where a cell
        /// that can grow makes its row, and so the table, taller.
        /// </summary>
        internal override float Grow(ReportBuilder b) => HeightF;

        internal override void EmitIn(ReportBuilder b, RectangleF r)
        {
            EmitFrame(b, r);
            var rows = Rows.Cast<XRTableRow>().ToList();
            double total = rows.Sum(w => w.Weight > 0 ? w.Weight : 0);
            float y = r.Y;
            foreach (XRTableRow row in rows)
            {
                float h = total > 0 ? (float)(r.Height * (row.Weight > 0 ? row.Weight : 0) / total) : row.HeightF;
                if (b.Prepare(row)) row.EmitIn(b, new RectangleF(r.X, y, r.Width, h));
                y += h;
            }
        }
    }

    public class XRPanel : XRControl { }

    public class XRPictureBox : XRControl
    {
        public ImageSource ImageSource { get; set; }
        public Image Image { get => ImageSource?.Image; set => ImageSource = value == null ? null : new ImageSource(value); }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }

        internal override void EmitContent(ReportBuilder b, RectangleF r)
        {
            Image img = Image;
            if (img == null && !string.IsNullOrEmpty(ImageUrl) && System.IO.File.Exists(ImageUrl)) img = Image.FromFile(ImageUrl);
            if (img == null) return;
            ImageSizeMode mode = Sizing;
            ImageAlignment align = ImageAlignment;
            b.Add(r, null, g => g.DrawImage(img, Place(img, r, mode, align)));
        }

        internal static RectangleF Place(Image img, RectangleF r, ImageSizeMode mode, ImageAlignment align)
        {
            // an image that tells no resolution (0, as Mono gives for some) is taken at 96 dpi: dividing by 0 put the page's drawing in error
            float w = img.Width * 100f / (img.HorizontalResolution > 0 ? img.HorizontalResolution : 96), h = img.Height * 100f / (img.VerticalResolution > 0 ? img.VerticalResolution : 96);
            if (mode == ImageSizeMode.StretchImage) return r;
            if (mode == ImageSizeMode.ZoomImage || (mode == ImageSizeMode.Squeeze && (w > r.Width || h > r.Height)))
            {
                float k = Math.Min(r.Width / w, r.Height / h);
                w *= k; h *= k;
            }
            if (mode == ImageSizeMode.Normal || mode == ImageSizeMode.AutoSize) return new RectangleF(r.X, r.Y, w, h);
            int a = align == ImageAlignment.Default ? (int)ImageAlignment.MiddleCenter : (int)align;
            float x = r.X + (r.Width - w) * ((a - 1) % 3) / 2f, y = r.Y + (r.Height - h) * ((a - 1) / 3) / 2f;
            return new RectangleF(x, y, w, h);
        }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get => CheckState == System.Windows.Forms.CheckState.Checked; set => CheckState = value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
        public System.Windows.Forms.CheckState CheckState { get; set; }

        /// <summary>
        /// An Indeterminate state draws an empty box, just like Unchecked, whereas DevExpress gives
        /// it a glyph of its own.
        /// </summary>
        internal override void EmitContent(ReportBuilder b, RectangleF r)
        {
            float s = Math.Min(13f, r.Height);
            var box = new RectangleF(r.X + Padding.Left, r.Y + (r.Height - s) / 2, s, s);
            bool on = Checked;
            Color fore = ForeColor;
            b.Add(box, on ? "V" : null, g =>
            {
                using (var p = new Pen(fore, 1))
                {
                    g.DrawRectangle(p, box.X, box.Y, box.Width, box.Height);
                    if (on) g.DrawLines(p, new[] { new PointF(box.X + s * .2f, box.Y + s * .5f), new PointF(box.X + s * .42f, box.Y + s * .75f), new PointF(box.X + s * .8f, box.Y + s * .25f) });
                }
            });
            EmitText(b, new RectangleF(r.X + s + 2, r.Y, Math.Max(0, r.Width - s - 2), r.Height), Text);
        }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public float LineWidth { get; set; } = 1;
        public DashStyle LineStyle { get; set; }

        internal override void EmitContent(ReportBuilder b, RectangleF r)
        {
            Color c = ForeColor;
            float w = LineWidth;
            DashStyle dash = LineStyle;
            LineDirection d = LineDirection;
            b.Add(r, null, g =>
            {
                using (var p = new Pen(c, w) { DashStyle = dash })
                {
                    float cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                    if (d == LineDirection.Horizontal) g.DrawLine(p, r.Left, cy, r.Right, cy);
                    else if (d == LineDirection.Vertical) g.DrawLine(p, cx, r.Top, cx, r.Bottom);
                    else if (d == LineDirection.Slant) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Top);
                    else g.DrawLine(p, r.Left, r.Top, r.Right, r.Bottom);
                }
            });
        }
    }

    public class XRShape : XRControl
    {
        public DevExpress.XtraPrinting.Shape.ShapeBase Shape { get; set; } = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
        public Color FillColor { get; set; }
        public int LineWidth { get; set; } = 1;
        public int Angle { get; set; }
        public bool Stretch { get; set; }

        /// <summary>
        /// Every Shape is drawn as a rectangle, and Angle and Stretch are never read, unlike
        /// DevExpress, which draws the chosen shape.
        /// </summary>
        internal override void EmitContent(ReportBuilder b, RectangleF r)
        {
            Color c = ForeColor, fill = FillColor;
            float w = LineWidth;
            var s = new RectangleF(r.X + w / 2, r.Y + w / 2, Math.Max(0, r.Width - w), Math.Max(0, r.Height - w));
            b.Add(r, null, g =>
            {
                using (var br = new SolidBrush(fill))
                using (var p = new Pen(c, w))
                {
                    if (fill.A != 0) g.FillRectangle(br, s);
                    g.DrawRectangle(p, s.X, s.Y, s.Width, s.Height);
                }
            });
        }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public int StartPageNumber { get; set; } = 1;

        internal override void EmitContent(ReportBuilder b, RectangleF r)
        {
            string fmt = TextFormatString;
            PageInfo kind = PageInfo;
            int start = StartPageNumber;
            DateTime now = DateTime.Now;
            PaddingInfo pad = Padding;
            var tr = new RectangleF(r.X + pad.Left, r.Y + pad.Top, Math.Max(0, r.Width - pad.Left - pad.Right), Math.Max(0, r.Height - pad.Top - pad.Bottom));
            Font f = Font;
            Color fore = ForeColor;
            StringFormat sf = Format(TextAlignment, WordWrap);
            b.Add(r, null, (g, index, count) =>
            {
                string text = kind == PageInfo.DateTime ? string.Format(string.IsNullOrEmpty(fmt) ? "{0}" : fmt, now)
                    : kind == PageInfo.Number ? string.Format(string.IsNullOrEmpty(fmt) ? "{0}" : fmt, index + start)
                    : kind == PageInfo.NumberOfTotal ? string.Format(string.IsNullOrEmpty(fmt) ? "{0} / {1}" : fmt, index + start, count + start - 1)
                    : kind == PageInfo.UserName ? Environment.UserName : "";
                using (var br = new SolidBrush(fore)) g.DrawString(text, f, br, tr, sf);
            });
        }
    }

    /// <summary>Shows a picture of a Windows Forms control where it stands.</summary>
    public class WinControlContainer : XRControl
    {
        public System.Windows.Forms.Control WinControl { get; set; }

        internal override void EmitContent(ReportBuilder b, RectangleF r)
        {
            System.Windows.Forms.Control c = WinControl;
            if (c == null || c.Width <= 0 || c.Height <= 0) return;
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            b.Add(r, null, g => g.DrawImage(bmp, r));
        }
    }

    /// <summary>Ends the page where it stands.</summary>
    public class XRPageBreak : XRControl
    {
        /// <summary>
        /// The break comes after the whole band that holds this control, not at the control's place
        /// within the band as in DevExpress.
        /// </summary>
        internal override void EmitContent(ReportBuilder b, RectangleF r) => b.BreakAfterBand = true;
    }

    /// <summary>Shows another report's bands, one under the other, where it stands.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        internal override void EmitContent(ReportBuilder b, RectangleF r)
        {
            // The subreport's bands run on the outer page with no bottom limit, so they never
            // start a new page and can run past the page footer.
            if (ReportSource != null) new ReportBuilder(ReportSource, b, r.X, r.Y).BuildInline();
        }
    }
}
