// Stand-in for DevExpress (DevExpress.XtraPrinting links and bricks, DevExpress.XtraPrintingLinks): documents drawn by
// event handlers area by area (detail header, then detail), laid out one under the other on pages.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    public class BrickStyle
    {
        public float BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; } = Color.Black;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public BorderSide Sides { get; set; }
    }

    public abstract class Brick
    {
        public RectangleF Rect { get; set; }
        internal abstract void Paint(Graphics g, RectangleF r);
        internal virtual string ExportText => null;
    }

    public class TextBrick : Brick
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Arial", 9.75f);
        public HorzAlignment HorzAlignment { get; set; }
        public VertAlignment VertAlignment { get; set; }
        public BrickStyle Style { get; set; } = new BrickStyle();
        public PaddingInfo Padding { get; set; }
        internal override string ExportText => Text;

        internal override void Paint(Graphics g, RectangleF r)
        {
            using (var back = new SolidBrush(Style.BackColor)) g.FillRectangle(back, r);
            var sf = new StringFormat
            {
                Alignment = HorzAlignment == HorzAlignment.Center ? StringAlignment.Center : HorzAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near,
                LineAlignment = VertAlignment == VertAlignment.Center ? StringAlignment.Center : VertAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Near
            };
            var tr = new RectangleF(r.X + Padding.Left, r.Y + Padding.Top, r.Width - Padding.Left - Padding.Right, r.Height - Padding.Top - Padding.Bottom);
            using (var fore = new SolidBrush(Style.ForeColor)) g.DrawString(Text, Font, fore, tr, sf);
            Frame(g, r, Style.Sides, Style.BorderColor, Style.BorderWidth);
        }

        internal static void Frame(Graphics g, RectangleF r, BorderSide sides, Color color, float width)
        {
            if (width <= 0 || sides == BorderSide.None) return;
            using (var p = new Pen(color, width))
            {
                if ((sides & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                if ((sides & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                if ((sides & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                if ((sides & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }
    }

    public class ImageBrick : Brick
    {
        public Image Image { get; set; }
        public BrickStyle Style { get; set; } = new BrickStyle();
        internal override void Paint(Graphics g, RectangleF r)
        {
            if (Image != null) g.DrawImage(Image, r);
            TextBrick.Frame(g, r, Style.Sides, Style.BorderColor, Style.BorderWidth);
        }
    }

    /// <summary>The alignment text bricks drawn through a BrickGraphics get.</summary>
    public class BrickStringFormat
    {
        public BrickStringFormat(StringAlignment alignment, StringAlignment lineAlignment) { Alignment = alignment; LineAlignment = lineAlignment; }
        public StringAlignment Alignment { get; }
        public StringAlignment LineAlignment { get; }
        public BrickStringFormat ChangeAlignment(StringAlignment a) => new BrickStringFormat(a, LineAlignment);
        public BrickStringFormat ChangeLineAlignment(StringAlignment a) => new BrickStringFormat(Alignment, a);
    }

    /// <summary>What an area handler draws with; places are in hundredths of an inch from the area's top left.</summary>
    public class BrickGraphics
    {
        internal readonly List<Brick> Bricks = new List<Brick>();
        internal BrickGraphics(PrintingSystemBase ps, SizeF clientPageSize) { PrintingSystem = ps; ClientPageSize = clientPageSize; }
        public PrintingSystemBase PrintingSystem { get; }
        public SizeF ClientPageSize { get; }
        public Brick DrawBrick(Brick brick) { Bricks.Add(brick); return brick; }
        public Brick DrawBrick(Brick brick, RectangleF rect) { brick.Rect = rect; return DrawBrick(brick); }
        public ImageBrick DrawImage(Image image, RectangleF rect) => (ImageBrick)DrawBrick(new ImageBrick { Image = image, Rect = rect });
        public ImageBrick DrawImage(Image image, RectangleF rect, BorderSide sides, Color backColor)
        {
            var b = DrawImage(image, rect);
            b.Style = new BrickStyle { Sides = sides, BackColor = backColor };
            return b;
        }
        public Font Font { get; set; } = new Font("Arial", 9.75f);
        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat(StringAlignment.Near, StringAlignment.Near);

        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            HorzAlignment Horz(StringAlignment a) => a == StringAlignment.Center ? HorzAlignment.Center : a == StringAlignment.Far ? HorzAlignment.Far : HorzAlignment.Near;
            var b = new TextBrick
            {
                Text = text, Rect = rect, Font = Font, HorzAlignment = Horz(StringFormat.Alignment),
                VertAlignment = StringFormat.LineAlignment == StringAlignment.Center ? VertAlignment.Center : StringFormat.LineAlignment == StringAlignment.Far ? VertAlignment.Bottom : VertAlignment.Top,
                Style = new BrickStyle { ForeColor = foreColor, Sides = sides }
            };
            DrawBrick(b);
            return b;
        }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; }
    }
    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class LinkBase : Component
    {
        PrintingSystemBase ps;
        public LinkBase() { }
        public LinkBase(PrintingSystemBase ps) { this.ps = ps; }
        public PrintingSystemBase PrintingSystem { get => ps ?? (ps = new PrintingSystem()); set => ps = value; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;

        SizeF PageSize
        {
            get
            {
                SizeF s = PaperKind == PaperKind.A4 ? new SizeF(827, 1169) : PaperKind == PaperKind.A5 ? new SizeF(583, 827) : PaperKind == PaperKind.B5 ? new SizeF(717, 1012) : new SizeF(850, 1100);
                return Landscape ? new SizeF(s.Height, s.Width) : s;
            }
        }

        /// <summary>Builds the pages from this link's areas.</summary>
        public void CreateDocument()
        {
            PrintingSystem.Pages.Clear();
            var layout = new AreaLayout(PrintingSystem, PageSize, Margins);
            AddAreas(layout);
            if (PrintingSystem.Pages.Count == 0) layout.NewPage();
        }

        internal virtual void AddAreas(AreaLayout layout) { }

        public void ShowPreview() { CreateDocument(); DocumentOutput.ShowPreview(PrintingSystem, false); }
        public void ShowPreviewDialog() { CreateDocument(); DocumentOutput.ShowPreview(PrintingSystem, true); }
        public void Print(string printerName) { CreateDocument(); DocumentOutput.Print(PrintingSystem, printerName, false); }
        public void PrintDlg() { CreateDocument(); DocumentOutput.Print(PrintingSystem, null, true); }
        public void ExportToPdf(string path) { CreateDocument(); DocumentOutput.ExportToPdf(PrintingSystem, path); }
    }

    public class Link : LinkBase
    {
        public Link() { }
        public Link(PrintingSystemBase ps) : base(ps) { }
        public event CreateAreaEventHandler CreateReportHeaderArea;
        public event CreateAreaEventHandler CreateDetailHeaderArea;
        public event CreateAreaEventHandler CreateDetailArea;
        public event CreateAreaEventHandler CreateDetailFooterArea;
        public event CreateAreaEventHandler CreateReportFooterArea;

        internal override void AddAreas(AreaLayout layout)
        {
            foreach (CreateAreaEventHandler h in new[] { CreateReportHeaderArea, CreateDetailHeaderArea, CreateDetailArea, CreateDetailFooterArea, CreateReportFooterArea })
                if (h != null) layout.Area(g => h(this, new CreateAreaEventArgs(g)));
        }
    }

    public class PrintableComponentLink : Link
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystemBase ps) : base(ps) { }
    }

    /// <summary>Puts areas one under the other on pages, starting a new page when one does not fit or a break was asked for.</summary>
    internal class AreaLayout
    {
        readonly PrintingSystemBase ps;
        readonly SizeF pageSize;
        readonly Margins margins;
        Page page;
        float y;

        public AreaLayout(PrintingSystemBase ps, SizeF pageSize, Margins margins) { this.ps = ps; this.pageSize = pageSize; this.margins = margins; }
        SizeF Client => new SizeF(pageSize.Width - margins.Left - margins.Right, pageSize.Height - margins.Top - margins.Bottom);

        public void NewPage()
        {
            page = new Page(pageSize);
            ps.Pages.Add(page);
            y = 0;
        }

        public void Area(Action<BrickGraphics> draw)
        {
            ps.BreakRequested = false;
            var g = new BrickGraphics(ps, Client);
            draw(g);
            if (page == null || (ps.BreakRequested && page.Items.Count > 0)) NewPage();
            ps.BreakRequested = false;
            if (g.Bricks.Count == 0) return;
            float h = g.Bricks.Max(b => b.Rect.Bottom);
            if (y > 0 && y + h > Client.Height) NewPage();
            foreach (Brick b in g.Bricks)
            {
                Brick brick = b;
                var r = new RectangleF(margins.Left + b.Rect.X, margins.Top + y + b.Rect.Y, b.Rect.Width, b.Rect.Height);
                page.Items.Add(new PageItem { Bounds = r, Text = b.ExportText, Paint = (gr, i, n) => brick.Paint(gr, r) });
            }
            y += h;
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    public class LinkCollection : Collection<LinkBase>
    {
        public void AddRange(LinkBase[] links) { foreach (LinkBase l in links) Add(l); }
    }

    /// <summary>A document made of its links' areas, one link after the other.</summary>
    public class CompositeLink : LinkBase
    {
        public CompositeLink() { }
        public CompositeLink(PrintingSystemBase ps) : base(ps) { }
        public LinkCollection Links { get; } = new LinkCollection();
        internal override void AddAreas(AreaLayout layout) { foreach (LinkBase l in Links) l.AddAreas(layout); }
    }
}
