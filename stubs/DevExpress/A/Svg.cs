// Stand-in for DevExpress (DevExpress.Utils.Svg): an SVG image kept as its bytes.
using System;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils.Svg
{
    [System.ComponentModel.TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(Stream stream) { using (var ms = new MemoryStream()) { stream.CopyTo(ms); Data = ms.ToArray(); } }
        public byte[] Data { get; set; }
        /// <summary>An image of the SVG's size. No SVG renderer stands here, so it is drawn empty.</summary>
        public Image Render(object palette, double scale = 1.0)
        {
            int w = 16, h = 16;
            try
            {
                var root = System.Xml.Linq.XDocument.Load(new MemoryStream(Data ?? new byte[0])).Root;
                int.TryParse(((string)root?.Attribute("width") ?? "16").TrimEnd('p', 'x'), out w);
                int.TryParse(((string)root?.Attribute("height") ?? "16").TrimEnd('p', 'x'), out h);
            }
            catch (System.Xml.XmlException) { }
            return new Bitmap(Math.Max(1, (int)(w * scale)), Math.Max(1, (int)(h * scale)));
        }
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
