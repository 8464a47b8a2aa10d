// Stand-in for DevExpress (DevExpress.Utils.Svg): an SVG image kept as its bytes.
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace DevExpress.Utils.Svg
{
    [System.ComponentModel.TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(Stream stream) { using (var ms = new MemoryStream()) { stream.CopyTo(ms); Data = ms.ToArray(); } }
        public byte[] Data { get; set; }
        /// <summary>An image of the SVG's size with its polygons filled in their fill colour; no other shape is drawn (there is no full SVG renderer here).</summary>
        public Image Render(object palette, double scale = 1.0)
        {
            int w = 16, h = 16;
            var shapes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
            try
            {
                var root = System.Xml.Linq.XDocument.Load(new MemoryStream(Data ?? new byte[0])).Root;
                int.TryParse(((string)root?.Attribute("width") ?? "16").TrimEnd('p', 'x'), out w);
                int.TryParse(((string)root?.Attribute("height") ?? "16").TrimEnd('p', 'x'), out h);
                shapes.AddRange(root.Descendants().Where(e => e.Name.LocalName == "polygon"));
            }
            catch (System.Xml.XmlException) { }
            var bmp = new Bitmap(Math.Max(1, (int)(w * scale)), Math.Max(1, (int)(h * scale)));
            using (var g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.ScaleTransform((float)scale, (float)scale);
                foreach (var e in shapes)
                {
                    float[] n = ((string)e.Attribute("points") ?? "").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                    using (var brush = new SolidBrush(ColorTranslator.FromHtml((string)e.Attribute("fill") ?? "#000000")))
                        if (n.Length >= 6) g.FillPolygon(brush, Enumerable.Range(0, n.Length / 2).Select(i => new PointF(n[2 * i], n[2 * i + 1])).ToArray());
                }
            }
            return bmp;
        }
        /// <summary>Whether the SVG has a shape that Render draws (a button then shows it as its image).</summary>
        public bool HasShapes => Data != null && System.Text.Encoding.UTF8.GetString(Data).Contains("<polygon");
        public static SvgImage FromFile(string path) { using (var s = File.OpenRead(path)) return new SvgImage(s); }
        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
    }

    public class SvgImageInfo { }

    /// <summary>Makes an SvgImage from the bytes a designer resource (.resx) keeps it as.</summary>
    public class SvgImageConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
            => sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            => value is byte[] bytes ? new SvgImage(new MemoryStream(bytes)) : base.ConvertFrom(context, culture, value);
    }
}
