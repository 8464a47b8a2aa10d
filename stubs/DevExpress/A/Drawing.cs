// Stand-in for DevExpress (DevExpress.Drawing): font and margin types, convertible to System.Drawing's.
using System.Drawing;
using System.Drawing.Imaging;

namespace DevExpress.Drawing
{
    [System.Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }
    public enum DXGraphicsUnit { World = 0, Display = 1, Pixel = 2, Point = 3, Inch = 4, Document = 5, Millimeter = 6 }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    public class DXFont
    {
        /// <summary>
        /// The properties argument is ignored here, and only name, size, style and unit are kept,
        /// while the library's DXFont keeps the additional properties it is given.
        /// </summary>
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular, DXGraphicsUnit unit = DXGraphicsUnit.Point, params DXFontAdditionalProperty[] properties)
        { Name = name; Size = size; Style = style; Unit = unit; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;

        public static implicit operator Font(DXFont f) => f == null ? null : new Font(f.Name, f.Size, (FontStyle)f.Style, (GraphicsUnit)f.Unit);
        public static implicit operator DXFont(Font f) => f == null ? null : new DXFont(f.Name, f.Size, (DXFontStyle)f.Style, (DXGraphicsUnit)f.Unit);
    }

    public class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static implicit operator DXMargins(System.Drawing.Printing.Margins m) => m == null ? null : new DXMargins(m.Left, m.Right, m.Top, m.Bottom);
    }
}

namespace DevExpress.Drawing
{
    public class DXImageFormat
    {
        readonly ImageFormat format;
        DXImageFormat(ImageFormat format) { this.format = format; }
        public static DXImageFormat Png => new DXImageFormat(ImageFormat.Png);
        public static DXImageFormat Jpeg => new DXImageFormat(ImageFormat.Jpeg);
        public static DXImageFormat Tiff => new DXImageFormat(ImageFormat.Tiff);
        public static DXImageFormat Bmp => new DXImageFormat(ImageFormat.Bmp);
        public static explicit operator DXImageFormat(ImageFormat f) => f == null ? null : new DXImageFormat(f);
        public static explicit operator ImageFormat(DXImageFormat f) => f?.format;
    }
}
