/*
 * A custom-drawn round progress control. Value is clamped between 0 and Maximum, and Maximum is
 * kept at least 1, so painting can divide by it. The setters of value, maximum, colours and widths
 * invalidate the control to repaint it. OnPaint fits a square ring inside the control, leaving
 * room for the bar's thickness, then draws the thin circle, the arc and the centre text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace iProCloud.TX.DTTimer
{
    /// <summary>
    /// The timer's round progress bar: an arc of Value / Maximum (from 12 o'clock, clockwise) drawn with a
    /// gradient of BarColor1 to BarColor2 over a thin circle of LineColor; TextMode chooses the centre text.
    /// </summary>
    public class CircularProgressBar : Control
    {
        public enum _ProgressShape { Round, Flat }
        public enum _TextMode { None, Value, Percentage, Custom }

        long _value, _maximum = 100;
        Color _barColor1 = Color.Orange, _barColor2 = Color.Orange, _lineColor = Color.Silver;
        float _barWidth = 14f;
        int _lineWidth = 1;

        public CircularProgressBar()
        {
            // Double-buffered user painting avoids flicker, and ResizeRedraw repaints the whole
            // ring when the size changes.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public long Value { get { return _value; } set { _value = Math.Max(0, Math.Min(value, _maximum)); Invalidate(); } }
        /// <summary>
        /// Lowering Maximum below Value clamps Value down to it.
        /// </summary>
        public long Maximum { get { return _maximum; } set { _maximum = Math.Max(1, value); if (_value > _maximum) _value = _maximum; Invalidate(); } }
        public Color BarColor1 { get { return _barColor1; } set { _barColor1 = value; Invalidate(); } }
        public Color BarColor2 { get { return _barColor2; } set { _barColor2 = value; Invalidate(); } }
        public Color LineColor { get { return _lineColor; } set { _lineColor = value; Invalidate(); } }
        public float BarWidth { get { return _barWidth; } set { _barWidth = value; Invalidate(); } }
        public int LineWidth { get { return _lineWidth; } set { _lineWidth = value; Invalidate(); } }
        public LinearGradientMode GradientMode { get; set; } = LinearGradientMode.ForwardDiagonal;
        public _ProgressShape ProgressShape { get; set; } = _ProgressShape.Round;
        public _TextMode TextMode { get; set; } = _TextMode.Percentage;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The diameter leaves room for the bar width plus 2 pixels: a 100×80 control with
            // BarWidth 14 gives 64. A control too small for this draws nothing, not even text.
            float size = Math.Min(Width, Height) - _barWidth - 2;
            if (size <= 0) return;
            var rect = new RectangleF((Width - size) / 2f, (Height - size) / 2f, size, size);
            using (var line = new Pen(_lineColor, _lineWidth)) g.DrawEllipse(line, rect);
            // The arc starts at -90° (12 o'clock) and grows clockwise. Float arithmetic keeps the
            // fraction, so Value 25 of 100 gives 90°.
            float sweep = 360f * _value / _maximum;
            if (sweep > 0)
                using (var brush = new LinearGradientBrush(rect, _barColor1, _barColor2, GradientMode))
                using (var bar = new Pen(brush, _barWidth))
                {
                    // Round caps reach half the bar width past each end of the arc.
                    if (ProgressShape == _ProgressShape.Round) bar.StartCap = bar.EndCap = LineCap.Round;
                    g.DrawArc(bar, rect, -90, sweep);
                }
            // Percentage uses long division and rounds down: 2 of 3 shows 66%. Custom shows the
            // control's Text, and None shows nothing.
            string text = TextMode == _TextMode.Value ? _value.ToString() : TextMode == _TextMode.Percentage ? (100 * _value / _maximum) + "%" : TextMode == _TextMode.Custom ? Text : "";
            if (text != "")
                TextRenderer.DrawText(g, text, Font, Rectangle.Round(rect), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
