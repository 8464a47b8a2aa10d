// Stand-in for Microsoft.Ink (Tablet PC ink library): strokes collected from mouse input on a window,
// kept in ink space (HIMETRIC, 0.01 mm), drawn on the window and saved as bytes or as an image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Ink
{
    public enum PersistenceFormat { InkSerializedFormat, Gif }
    public enum CompressionMode { Default, Maximum, NoCompression }
    public enum InkOverlayEditingMode { Ink, Delete, Select }
    public enum InkOverlayEraserMode { StrokeErase, PointErase }
    public enum PenTip { Ball, Rectangle }
    public enum RasterOperation { CopyPen, MaskPen }

    public class DrawingAttributes
    {
        public Color Color = Color.Black;
        public float Width = 53f;
        public float Height = 1f;
        public PenTip PenTip = PenTip.Ball;
        public RasterOperation RasterOperation = RasterOperation.CopyPen;
        public DrawingAttributes Clone() { return (DrawingAttributes)MemberwiseClone(); }
    }

    public class Stroke
    {
        internal List<Point> Points = new List<Point>();
        public DrawingAttributes DrawingAttributes = new DrawingAttributes();
        public Point[] GetPoints() { return Points.ToArray(); }

        public Rectangle GetBoundingBox()
        {
            if (Points.Count == 0) return Rectangle.Empty;
            int x1 = Points.Min(p => p.X), y1 = Points.Min(p => p.Y), x2 = Points.Max(p => p.X), y2 = Points.Max(p => p.Y);
            int w = (int)(DrawingAttributes.Width / 2);
            return Rectangle.FromLTRB(x1 - w, y1 - w, x2 + w, y2 + w);
        }

        internal double Distance(Point p)
        {
            double best = double.MaxValue;
            for (int i = 0; i < Points.Count; i++)
            {
                Point a = Points[i], b = i + 1 < Points.Count ? Points[i + 1] : a;
                double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
                double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
                double ex = a.X + t * dx - p.X, ey = a.Y + t * dy - p.Y;
                best = Math.Min(best, Math.Sqrt(ex * ex + ey * ey));
            }
            return best;
        }

        /// <summary>True when the stroke passes within radius (ink space) of the point.</summary>
        public bool HitTest(Point point, float radius) { return Distance(point) <= radius + DrawingAttributes.Width / 2; }
    }

    public class Strokes : IEnumerable<Stroke>
    {
        internal List<Stroke> List = new List<Stroke>();
        public int Count { get { return List.Count; } }
        public Stroke this[int index] { get { return List[index]; } }
        public void Add(Stroke stroke) { List.Add(stroke); }
        public IEnumerator<Stroke> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public class Ink
    {
        private readonly Strokes _strokes = new Strokes();
        public Strokes Strokes { get { return _strokes; } }
        public Strokes CreateStrokes() { return new Strokes(); }
        public void DeleteStroke(Stroke stroke) { _strokes.List.Remove(stroke); }
        public void DeleteStrokes() { _strokes.List.Clear(); }

        public Stroke NearestPoint(Point point)
        {
            return _strokes.List.OrderBy(s => s.Distance(point)).FirstOrDefault();
        }

        /// <summary>Saves the strokes: 2 bytes (stroke count) for an empty ink, then per stroke its colour, width, height, tip, operation and points.</summary>
        public byte[] Save() { return Save(PersistenceFormat.InkSerializedFormat, CompressionMode.Default); }

        /// <summary>Gif: the strokes drawn at their pixel places on a transparent bitmap (stored as PNG, which keeps the transparency).</summary>
        public byte[] Save(PersistenceFormat format, CompressionMode mode)
        {
            // The mode argument is not read. Microsoft.Ink writes Ink Serialized Format, and for
            // Gif a GIF that carries that ink data. Here the default branch writes this stub's own
            // layout, and the Gif branch holds no ink data.
            using (var ms = new MemoryStream())
            {
                if (format == PersistenceFormat.Gif)
                {
                    Rectangle box = Rectangle.Empty;
                    foreach (Stroke s in _strokes) box = box.IsEmpty ? s.GetBoundingBox() : Rectangle.Union(box, s.GetBoundingBox());
                    using (var bmp = new Bitmap(Math.Max(1, Renderer.ToPixel(box.Right, 96f) + 1), Math.Max(1, Renderer.ToPixel(box.Bottom, 96f) + 1)))
                    {
                        using (Graphics g = Graphics.FromImage(bmp)) new Renderer().Draw(g, _strokes);
                        bmp.Save(ms, ImageFormat.Png);
                    }
                    return ms.ToArray();
                }
                var w = new BinaryWriter(ms);
                w.Write((ushort)_strokes.Count);
                foreach (Stroke s in _strokes)
                {
                    DrawingAttributes a = s.DrawingAttributes;
                    w.Write(a.Color.ToArgb()); w.Write(a.Width); w.Write(a.Height); w.Write((byte)a.PenTip); w.Write((byte)a.RasterOperation);
                    w.Write(s.Points.Count);
                    foreach (Point p in s.Points) { w.Write(p.X); w.Write(p.Y); }
                }
                w.Flush();
                return ms.ToArray();
            }
        }

        /// <summary>Loads strokes written by Save().</summary>
        public void Load(byte[] data)
        {
            // Only this stub's own layout is read, so ISF or GIF bytes from Microsoft.Ink are
            // misread here, though its Load accepts them.
            DeleteStrokes();
            var r = new BinaryReader(new MemoryStream(data));
            int count = r.ReadUInt16();
            for (int i = 0; i < count; i++)
            {
                var s = new Stroke();
                s.DrawingAttributes.Color = Color.FromArgb(r.ReadInt32());
                s.DrawingAttributes.Width = r.ReadSingle();
                s.DrawingAttributes.Height = r.ReadSingle();
                s.DrawingAttributes.PenTip = (PenTip)r.ReadByte();
                s.DrawingAttributes.RasterOperation = (RasterOperation)r.ReadByte();
                int n = r.ReadInt32();
                for (int k = 0; k < n; k++) s.Points.Add(new Point(r.ReadInt32(), r.ReadInt32()));
                _strokes.Add(s);
            }
        }
    }

    /// <summary>Converts between ink space (HIMETRIC) and pixels of a Graphics, and draws strokes.</summary>
    public class Renderer
    {
        internal static int ToPixel(int v, float dpi) { return (int)Math.Round(v * dpi / 2540f); }
        internal static int ToInk(int v, float dpi) { return (int)Math.Round(v * 2540f / dpi); }

        public void InkSpaceToPixel(Graphics g, ref Point pt) { pt = new Point(ToPixel(pt.X, g.DpiX), ToPixel(pt.Y, g.DpiY)); }
        public void InkSpaceToPixel(Graphics g, ref Point[] pts) { for (int i = 0; i < pts.Length; i++) InkSpaceToPixel(g, ref pts[i]); }
        public void PixelToInkSpace(Graphics g, ref Point pt) { pt = new Point(ToInk(pt.X, g.DpiX), ToInk(pt.Y, g.DpiY)); }

        public void Draw(Graphics g, Strokes strokes)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Stroke s in strokes)
            {
                DrawingAttributes a = s.DrawingAttributes;
                Point[] pts = s.GetPoints();
                InkSpaceToPixel(g, ref pts);
                // MaskPen is imitated by drawing the colour at alpha 110, in place of the masking
                // raster operation Microsoft.Ink applies to the pixels beneath.
                Color c = a.RasterOperation == RasterOperation.MaskPen ? Color.FromArgb(110, a.Color) : a.Color;
                float width = Math.Max(1f, a.Width * g.DpiX / 2540f);
                using (var pen = new Pen(c, width) { StartCap = LineCap.Round, EndCap = LineCap.Round, LineJoin = LineJoin.Round })
                {
                    if (pts.Length == 1) g.FillEllipse(pen.Brush, pts[0].X - width / 2, pts[0].Y - width / 2, width, width);
                    else if (pts.Length > 1) g.DrawLines(pen, pts);
                }
            }
        }
    }

    public class InkCollectorStrokeEventArgs : EventArgs
    {
        public InkCollectorStrokeEventArgs(Stroke stroke) { Stroke = stroke; }
        public Stroke Stroke { get; private set; }
    }

    public delegate void InkCollectorStrokeEventHandler(object sender, InkCollectorStrokeEventArgs e);

    /// <summary>Collects ink on the control of a window handle: with the left mouse button it draws (Ink), erases (Delete) or does nothing (Select).</summary>
    public class InkOverlay
    {
        private readonly Control _window;
        private Stroke _current;

        public InkOverlay(IntPtr handle)
        {
            _window = Control.FromHandle(handle);
            if (_window == null) return;
            _window.MouseDown += (s, e) => Pen(e, true);
            _window.MouseMove += (s, e) => Pen(e, false);
            _window.MouseUp += (s, e) => Up();
            _window.Paint += (s, e) => { if (DynamicRendering || _current == null) Renderer.Draw(e.Graphics, Ink.Strokes); };
        }

        public Ink Ink { get; set; } = new Ink();
        public Renderer Renderer { get; } = new Renderer();
        public DrawingAttributes DefaultDrawingAttributes { get; set; } = new DrawingAttributes();
        public InkOverlayEditingMode EditingMode { get; set; }
        public InkOverlayEraserMode EraserMode { get; set; }
        /// <summary>
        /// Starts false here, whereas Microsoft.Ink collectors start with dynamic rendering on.
        /// </summary>
        public bool DynamicRendering { get; set; }
        public bool Enabled { get; set; }
        public event InkCollectorStrokeEventHandler Stroke;

        private void Pen(MouseEventArgs e, bool down)
        {
            // Only the left mouse button is handled; Microsoft.Ink also collects ink from tablet
            // pens.
            if (!Enabled || e.Button != MouseButtons.Left) return;
            Point p = e.Location;
            using (Graphics g = _window.CreateGraphics()) Renderer.PixelToInkSpace(g, ref p);
            // EraserMode is not read, so every erase removes whole strokes, where Microsoft.Ink's
            // PointErase cuts away only the touched part. Select mode does nothing here, though
            // Microsoft.Ink lets the user select strokes in it.
            if (EditingMode == InkOverlayEditingMode.Delete)
            {
                foreach (Stroke s in Ink.Strokes.Where(s => s.HitTest(p, 70)).ToList()) Ink.DeleteStroke(s);
                _window.Invalidate();
            }
            else if (EditingMode == InkOverlayEditingMode.Ink && (down || _current != null))
            {
                if (down) { _current = new Stroke { DrawingAttributes = DefaultDrawingAttributes.Clone() }; Ink.Strokes.Add(_current); }
                _current.Points.Add(p);
                _window.Invalidate();
            }
        }

        private void Up()
        {
            Stroke s = _current;
            _current = null;
            if (s != null) Stroke?.Invoke(this, new InkCollectorStrokeEventArgs(s));
        }
    }
}
