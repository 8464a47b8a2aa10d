// Stand-in for DevExpress (DevExpress.XtraPrinting.Drawing): the picture of a report picture box.
using System;
using System.Drawing;
using System.IO;

namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource
    {
        Image image;
        readonly string data;

        public ImageSource(Image image) { this.image = image; }
        public ImageSource(Image image, bool useImageResolution) : this(image) { }
        /// <summary>A picture kept as text (a designer resource): "img" holds Base64 picture bytes.</summary>
        public ImageSource(string type, string value) { data = value; }

        public Image Image
        {
            get
            {
                if (image == null && !string.IsNullOrEmpty(data))
                    using (var ms = new MemoryStream(Convert.FromBase64String(data))) image = new Bitmap(Image.FromStream(ms));
                return image;
            }
        }

        public static ImageSource FromFile(string path) => new ImageSource(Image.FromFile(path));

        internal static ImageSource FromValue(object v)
        {
            if (v is ImageSource s) return s;
            if (v is Image img) return new ImageSource(img);
            if (v is byte[] bytes && bytes.Length > 0)
                using (var ms = new MemoryStream(bytes)) return new ImageSource(new Bitmap(Image.FromStream(ms)));
            return null;
        }
    }
}
