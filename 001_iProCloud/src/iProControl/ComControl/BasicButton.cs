/*
 * Replaces the skin painting of a DevExpress SimpleButton with flat drawing whose color depends on
 * the button's state. BasicButton returns a CustomSimpleButtonViewInfo, which hands out a
 * CustomSkinEditorButtonPainter, so the DevExpress draw cycle reaches DrawButton here. That method
 * fills the button bounds with a color chosen from the button's ObjectState and outlines them with
 * a light steel blue pen. Focus rectangles are suppressed, and content drawing stays with the base
 * painter.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

namespace iProCloud.iProControl.ComControl
{
    class BasicButton : SimpleButton
    {
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            BaseStyleControlViewInfo info = base.CreateViewInfo();
            return new CustomSimpleButtonViewInfo(this);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ResumeLayout(false);
        }
    }

    public class CustomSimpleButtonViewInfo : SimpleButtonViewInfo
    {
        public CustomSimpleButtonViewInfo(SimpleButton owner) : base(owner) { }

        protected override EditorButtonPainter GetButtonPainter()
        {
            return new CustomSkinEditorButtonPainter(LookAndFeel);
        }
    }

    public class CustomSkinEditorButtonPainter : SkinEditorButtonPainter
    {
        /// <summary>
        /// Base color that the Selected and Hot shades are lightened from; it matches the Normal
        /// fill.
        /// </summary>
        private Color basicColor = Color.FromArgb(153, 184, 228);

        public CustomSkinEditorButtonPainter(ISkinProvider provider) : base(provider) { }

        public override void DrawObject(ObjectInfoArgs e)
        {
            base.DrawObject(e);
        }

        private GraphicsPath GetRoundedRect(Rectangle bounds, int radius)
        {
            int d = radius;
            Size s = new Size(d, d);
            Rectangle arc = new Rectangle(bounds.Location, s);
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(bounds);
            return path;
        }

        /// <summary>
        /// Left empty so no focus rectangle is drawn over the flat fill.
        /// </summary>
        protected override void DrawFocusRect(EditorButtonObjectInfoArgs e, Rectangle rect)
        {
        }

        /// <summary>
        /// Maps a state to a fill color. Selected adds 60 to each channel and Hot adds 40, each
        /// capped at 255. Selected gives (213, 244, 255) because 228 + 60 is clamped, and Hot gives
        /// (193, 224, 255).
        /// </summary>
        private Color GetStateColor(ObjectState state)
        {
            int r = 0;
            int g = 0;
            int b = 0;
            switch (state)
            {
                case ObjectState.Normal: return Color.FromArgb(153, 184, 228);
                case ObjectState.Pressed: return Color.FromArgb(136, 200, 52);
                case ObjectState.Selected:
                    r = basicColor.R + 60;
                    g = basicColor.G + 60;
                    b = basicColor.B + 60;
                    if (r > 255) r = 255;
                    if (g > 255) g = 255;
                    if (b > 255) b = 255;
                    return Color.FromArgb(r, g, b);
                case ObjectState.Hot:
                case ObjectState.Hot | ObjectState.Selected:
                case ObjectState.Hot | ObjectState.Pressed | ObjectState.Selected:
                    r = basicColor.R + 40;
                    g = basicColor.G + 40;
                    b = basicColor.B + 40;
                    if (r > 255) r = 255;
                    if (g > 255) g = 255;
                    if (b > 255) b = 255;
                    return Color.FromArgb(r, g, b);
                case ObjectState.Disabled: return Color.FromArgb(120, 120, 120);
                // Any other flag combination, such as Hot with Pressed alone, gets Color.Empty.
                default:
                    return Color.Empty;
            }
        }

        private Pen GetStateLineColor(ObjectState state)
        {
            Pen p = new Pen(Color.LightSteelBlue);
           return p;
        }

        /// <summary>
        /// Draws the whole button face: the state fill first, then the outline over the same
        /// bounds, so the border stays visible.
        /// </summary>
        protected override void DrawButton(ObjectInfoArgs e)
        {
            e.Cache.FillRectangle(GetStateColor(e.State), e.Bounds);
            e.Cache.DrawRectangle(GetStateLineColor(e.State), e.Bounds);
        }

        protected override void DrawContent(ObjectInfoArgs e)
        {
            base.DrawContent(e);
        }
    }
}
