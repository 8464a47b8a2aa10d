// Stand-in for AForge.Imaging (image processing): the one call the program makes, a copy of a bitmap.
using System.Drawing;

namespace AForge.Imaging
{
    public static class Image
    {
        public static Bitmap Clone(Bitmap source)
        {
            return source.Clone(new Rectangle(0, 0, source.Width, source.Height), source.PixelFormat);
        }
    }
}
