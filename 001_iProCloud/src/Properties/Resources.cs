/*
 * Supplies every image the screens use as static properties. Bitmap properties return empty
 * bitmaps of a fixed size, and SVG properties return either an empty SvgImage or a filled
 * triangle. Each property body runs on every read, so each access builds a new object rather than
 * returning a shared instance.
 */
using System.Drawing;
using DevExpress.Utils.Svg;

namespace iProCloud.Properties
{
    /// <summary>
    /// The program's images. No image files ship with the source, so each one is a blank
    /// placeholder of the size the screens draw it at; the date boxes' ◀/▶ are drawn arrows.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// new Bitmap(width, height) allocates a bitmap of that size with no drawn content; the
        /// sizes below match the places the images are drawn.
        /// </summary>
        private static Bitmap Blank(int width, int height) { return new Bitmap(width, height); }
        private static SvgImage BlankSvg() { return new SvgImage(); }
        /// <summary>
        /// Builds a 16×16 SVG document in memory containing a single black polygon and parses it
        /// through SvgImage's stream constructor. The points argument is pasted straight into the
        /// markup, so it must be a plain list of x,y pairs.
        /// </summary>
        private static SvgImage Arrow(string points) { return new SvgImage(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\"><polygon points=\"" + points + "\" fill=\"#000000\"/></svg>"))); }

        /// <summary>
        /// Because of the expression body, reading Alert twice yields two separate Bitmap objects.
        /// </summary>
        internal static Bitmap Alert => Blank(16, 16);
        internal static Bitmap drug => Blank(16, 16);
        internal static Bitmap heart => Blank(16, 16);
        internal static Bitmap 시험관 => Blank(16, 16);
        internal static Bitmap naver => Blank(16, 16);
        internal static Bitmap g => Blank(16, 16);
        internal static Bitmap n => Blank(16, 16);
        internal static Bitmap r => Blank(16, 16);
        internal static Bitmap s => Blank(16, 16);
        internal static Bitmap 기공표시 => Blank(16, 16);
        internal static Bitmap 기공표시2 => Blank(16, 16);
        internal static Bitmap 원화_16X16_ => Blank(16, 16);
        internal static Bitmap PostIt => Blank(32, 32);
        internal static Bitmap NewPostIt => Blank(32, 32);
        internal static Bitmap PastPostIt => Blank(32, 32);
        internal static Bitmap addpatient_36 => Blank(36, 36);
        internal static Bitmap search_36 => Blank(36, 36);
        internal static Bitmap addpatient_52 => Blank(52, 52);
        internal static Bitmap img_toggle_b => Blank(60, 24);
        internal static Bitmap img_toggle_c => Blank(60, 24);
        internal static Bitmap img_toggle_e => Blank(60, 24);
        internal static Bitmap 영구치_상악2 => Blank(400, 200);
        internal static Bitmap 영구치_하악2 => Blank(400, 200);
        internal static Bitmap 유치_상악2 => Blank(400, 200);
        internal static Bitmap 유치_하악2 => Blank(400, 200);
        internal static Bitmap 문자이미지2 => Blank(300, 500);
        internal static Bitmap backImage => Blank(800, 600);
        internal static Bitmap img_bg_scanvas_grayline_60 => Blank(800, 600);

        /// <summary>
        /// The points 11,3 and 11,13 form a vertical edge at x=11, and 4,8 is the tip, so the
        /// triangle points left inside the 16×16 box.
        /// </summary>
        internal static SvgImage prev => Arrow("11,3 11,13 4,8");
        /// <summary>
        /// This mirrors prev: the vertical edge sits at x=5 and the tip at 12,8, so the triangle
        /// points right.
        /// </summary>
        internal static SvgImage next => Arrow("5,3 5,13 12,8");
        /// <summary>
        /// These SVG properties have no content, so their buttons show no picture.
        /// </summary>
        internal static SvgImage zoomin => BlankSvg();
        internal static SvgImage zoomout => BlankSvg();
        internal static SvgImage rotate => BlankSvg();
        internal static SvgImage properties => BlankSvg();
        internal static SvgImage actions_add => BlankSvg();
        internal static SvgImage actions_calendar1 => BlankSvg();
    }
}
