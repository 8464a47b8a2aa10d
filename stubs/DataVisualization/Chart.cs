// Stand-in for System.Windows.Forms.DataVisualization (Charting), written for this project: it holds the chart areas,
// series, points, titles and legends the code puts in, and draws only its background, titles and plain columns.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut }
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }
    [Flags] public enum LabelAlignmentStyles { Top = 1, Bottom = 2, Right = 4, Left = 8, TopLeft = 16, TopRight = 32, BottomLeft = 64, BottomRight = 128, Center = 256 }
    public enum LabelOutsidePlotAreaStyle { Yes, No, Partial }

    public class ChartNamedElement { public string Name { get; set; } }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        /// <summary>
        /// A name that no element has gives null in this stub, unlike the framework's chart, which
        /// throws an ArgumentException.
        /// </summary>
        public T this[string name] { get { return this.FirstOrDefault(e => e.Name == name); } }
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public ChartNamedElementCollection<Title> Titles { get; } = new ChartNamedElementCollection<Title>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public ChartColorPalette Palette { get; set; }
        public object DataSource { get; set; }

        public Chart() { BackColor = Color.White; SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        public void BeginInit() { }
        public void EndInit() { }

        // Fills each series' points from the DataSource columns named by XValueMember / YValueMembers.
        public void DataBind()
        {
            var table = DataSource as DataTable ?? (DataSource as DataView)?.Table ?? (DataSource as DataSet)?.Tables[0];
            foreach (var s in Series)
            {
                s.Points.Clear();
                if (table == null || string.IsNullOrEmpty(s.YValueMembers)) continue;
                foreach (DataRow r in table.Rows)
                    s.Points.Add(new DataPoint { XValue = string.IsNullOrEmpty(s.XValueMember) ? null : r[s.XValueMember], YValues = new[] { Convert.ToDouble(r[s.YValueMembers] is DBNull ? 0 : r[s.YValueMembers]) } });
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics; int top = 4;
            foreach (var t in Titles) { g.DrawString(t.Text, t.Font ?? Font, Brushes.Black, 4, top); top += (t.Font ?? Font).Height + 2; }
            // Every series' points go into one run of columns on one scale, whatever ChartType,
            // ChartArea or legend each series names, and a negative value draws no column; the
            // framework's chart draws each series by its type in its own area, with negative
            // columns below the zero line.
            var pts = Series.SelectMany(s => s.Points).ToList();
            double max = pts.Count == 0 ? 0 : pts.Max(p => p.YValues[0]);
            if (max <= 0) return;
            float w = (float)(Width - 8) / pts.Count, h = Height - top - 4;
            for (int i = 0; i < pts.Count; i++)
            {
                float bh = (float)(h * Math.Max(0, pts[i].YValues[0]) / max);
                g.FillRectangle(Brushes.SeaGreen, 4 + i * w + 1, Height - 4 - bh, Math.Max(1, w - 2), bh);
            }
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public bool IsLabelAutoFit { get; set; }
        public Font TitleFont { get; set; }
    }

    public class LabelStyle
    {
        public string Format { get; set; }
        public Font Font { get; set; }
    }

    public class Series : ChartNamedElement
    {
        readonly Dictionary<string, string> custom = new Dictionary<string, string>();
        public Series() { }
        public Series(string name) { Name = name; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public Font Font { get; set; }
        public string ToolTip { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; } = new DataPointCollection();
        public string this[string name] { get { custom.TryGetValue(name, out var v); return v; } set { custom[name] = value; } }
    }

    public class SmartLabelStyle
    {
        public bool IsMarkerOverlappingAllowed { get; set; }
        public LabelAlignmentStyles MovingDirection { get; set; }
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
    }

    public class DataPoint
    {
        public object XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        // One point per x value, its y values taken from each y list at the same place.
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            var xs = xValue.Cast<object>().ToList();
            var ys = yValues.Select(y => y.Cast<object>().ToList()).ToList();
            for (int i = 0; i < xs.Count; i++)
                Add(new DataPoint { XValue = xs[i], YValues = ys.Select(y => i < y.Count && !(y[i] is DBNull) ? Convert.ToDouble(y[i]) : 0).ToArray() });
        }
    }

    public class Title : ChartNamedElement
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; }
    }
}
