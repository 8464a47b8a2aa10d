using System.Drawing;
using System.Drawing.Imaging;

namespace iProCloud.XRay.Common
{
    /// <summary>
    /// Image helpers of the X-ray edit window. Each returns a new image and leaves the source as it is
    /// (ChangeResizeImage excepted: it is XrayUtil.ChangeResizeImage, which disposes the source).
    /// </summary>
    public static class ExtXRay
    {
        /// <summary>
        /// The part of image at (x, y) of size width x height.
        /// </summary>
        public static Image CutImage(Image image, int x, int y, int width, int height)
        {
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(x, y, width, height), GraphicsUnit.Pixel);
            }
            return result;
        }

        /// <summary>
        /// Brightness and contrast, each -100..100 (0 leaves the image as it is).
        /// </summary>
        public static Bitmap ApplyColorMatrix(this Bitmap image, int bright, int contrast)
        {
            float c = (100 + contrast) / 100f;
            float t = (1 - c) / 2 + bright / 100f;
            ColorMatrix matrix = new ColorMatrix(new float[][]
            {
                new float[] { c, 0, 0, 0, 0 },
                new float[] { 0, c, 0, 0, 0 },
                new float[] { 0, 0, c, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { t, t, t, 0, 1 }
            });
            Bitmap result = new Bitmap(image.Width, image.Height);
            using (Graphics g = Graphics.FromImage(result))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            return result;
        }

        public static Bitmap Contrast(this Bitmap image, int contrast)
        {
            return image.ApplyColorMatrix(0, contrast);
        }

        public static Image ChangeResizeImage(this Image image, Size size)
        {
            return XrayUtil.ChangeResizeImage(image, size);
        }
    }
}
