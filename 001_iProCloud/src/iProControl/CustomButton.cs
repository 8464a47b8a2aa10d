/*
 * Replaces the DevExpress skin drawing of a SimpleButton with a flat filled rounded rectangle
 * whose color follows the button's state. CustomButton overrides CreateViewInfo to return a
 * CustomSimpleButtonViewInfo. That view info's GetButtonPainter returns a
 * CustomSkinEditorButtonPainter, which DevExpress then uses to draw the background, content and
 * focus frame. Text and image drawing stay with the base painter; only the background and focus
 * frame are overridden.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace iProCloud.iProControl
{
    internal class CustomButton : SimpleButton
    {
        #region RadiusFlag
        /// <summary>
        /// Backing field for RadiusFlag, read in CreateViewInfo when the view info is built.
        /// </summary>
        private bool _radiusFlag = false;
        public bool RadiusFlag
        {
            get { return _radiusFlag; }
            set { _radiusFlag = value; }
        }
        #endregion


        /// <summary>
        /// Hooks view-info creation so the control is drawn through CustomSimpleButtonViewInfo and
        /// its painter instead of the default skin painter.
        /// </summary>
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            var button = base.CreateViewInfo();
            return new CustomSimpleButtonViewInfo(this, _radiusFlag);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ResumeLayout(false);

        }
    }

    public class CustomSimpleButtonViewInfo : SimpleButtonViewInfo
    {
        #region RadiusFlag
        private bool _radiusFlag = false;
        #endregion

        public CustomSimpleButtonViewInfo(SimpleButton owner, bool RadiusFlag) : base(owner) { var q = RadiusFlag; }
        /// <summary>
        /// The base view info asks for its painter here, so returning the custom painter routes all
        /// button drawing through CustomSkinEditorButtonPainter.
        /// </summary>
        protected override EditorButtonPainter GetButtonPainter()
        {
            return new CustomSkinEditorButtonPainter(LookAndFeel, _radiusFlag);
        }
    }

    public class CustomSkinEditorButtonPainter : SkinEditorButtonPainter
    {
        private bool _radiusFlag = false;

        /// <summary>
        /// Base color that the Selected and Hot fills are lightened from; it equals the Normal
        /// fill.
        /// </summary>
        private Color basicColor = Color.FromArgb(62, 73, 151);

        #region Constructor
        public CustomSkinEditorButtonPainter(ISkinProvider provider, bool RadiusFlag) : base(provider) { _radiusFlag = RadiusFlag; }
        #endregion
        public override void DrawObject(ObjectInfoArgs e)
        {
            base.DrawObject(e);
        }
        #region GetRoundedRect
        /// <summary>
        /// Returns a path that covers the whole of bounds.
        /// </summary>
        private GraphicsPath GetRoundedRect(Rectangle bounds, int radius)
        {
            int diameter = radius;
            Size size = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, size);
            GraphicsPath gp = new GraphicsPath();

            //그냥 Rectangle로 Return
            gp.AddRectangle(bounds);
            return gp;
        }
        #endregion

        /// <summary>
        /// Half the shorter side, which gives fully rounded ends: 100x30 gives 15 and 20x40 gives
        /// 10; integer division drops the remainder, so a height of 31 gives 15.
        /// </summary>
        private int CalcRadius(Rectangle rect)
        {
            if (rect.Width > rect.Height)
                return rect.Height / 2;
            else
                return rect.Width / 2;
        }
        /// <summary>
        /// An empty override keeps the skin from drawing its focus rectangle.
        /// </summary>
        protected override void DrawFocusRect(EditorButtonObjectInfoArgs e, Rectangle rect)
        {
            //포커스 테두리 그리지 않기
        }

        /// <summary>
        /// Maps ObjectState flags to a fill color by exact value, so a combination not listed, such
        /// as Hot|Pressed (3), falls to default and returns Color.Empty.
        /// </summary>
        private Color GetStateColor(ObjectState state)
        {
            int r = 0;
            int g = 0;
            int b = 0;

            switch (state)
            {
                case ObjectState.Normal:  // 0 Normal
                    return Color.FromArgb(62, 73, 151);

                case ObjectState.Pressed: // 2 Pressed
                    return Color.FromArgb(136, 200, 52);

                case ObjectState.Selected: // 8 Selected
                    // Lightens each channel by 70 and clamps it to 255, so (62,73,151) becomes
                    // (132,143,221).
                    r = basicColor.R + 70;
                    g = basicColor.G + 70;
                    b = basicColor.B + 70;

                    if (r > 255) r = 255;
                    if (g > 255) g = 255;
                    if (b > 255) b = 255;

                    return Color.FromArgb(r, g, b);

                case ObjectState.Hot: // 1 Hot                
                case ObjectState.Hot | ObjectState.Selected: // 9 Hot, Selected
                case ObjectState.Hot | ObjectState.Pressed | ObjectState.Selected: // 11 Hot, Pressed, Selected
                    // Lightens each channel by 40, so (62,73,151) becomes (102,113,191).
                    r = basicColor.R + 40;
                    g = basicColor.G + 40;
                    b = basicColor.B + 40;

                    if (r > 255) r = 255;
                    if (g > 255) g = 255;
                    if (b > 255) b = 255;

                    return Color.FromArgb(r, g, b);

                case ObjectState.Disabled: // 4 Disabled
                    return Color.FromArgb(120, 120, 120);

                default:
                    return Color.Empty;
            }
        }

        /// <summary>
        /// Builds a new Pen on each call, colored by exact state value; unlisted combinations keep
        /// the starting color (153,184,228). The caller owns the pen and must dispose it.
        /// </summary>
        private Pen GetStateLineColor(ObjectState state)
        {
            Pen pen = new Pen(Color.FromArgb(153, 184, 228));

            switch (state)
            {
                case ObjectState.Normal:
                    pen.Color = Color.FromArgb(62, 73, 151);
                    break;

                case ObjectState.Pressed:
                    pen.Color = Color.FromArgb(212, 219, 246);
                    break;

                case ObjectState.Selected:
                    pen.Color = Color.FromArgb(212, 219, 246);
                    break;

                case ObjectState.Hot:  // 1 Hot

                    pen.Color = Color.FromArgb(48, 200, 238);
                    break;

                case ObjectState.Disabled: // 4 Disabled
                    pen.Color = Color.FromArgb(28, 171, 238);
                    break;

                case ObjectState.Hot | ObjectState.Selected: // 9 Hot, Selected
                    pen.Color = Color.FromArgb(48, 200, 238);
                    break;

                case ObjectState.Hot | ObjectState.Pressed | ObjectState.Selected: // 11 Hot, Pressed, Selected
                    pen.Color = Color.FromArgb(148, 231, 150);
                    break;

            }

            return pen;
        }

        /// <summary>
        /// Replaces the skin background with a fill of corner radius 3 in the state color; no
        /// border is drawn.
        /// </summary>
        protected override void DrawButton(ObjectInfoArgs e)
        {
            e.Cache.FillRoundedRectangle(GetStateColor(e.State), e.Bounds, new CornerRadius(3));
        }

        /// <summary>
        /// Text and image are drawn by the base painter on top of the fill painted in DrawButton.
        /// </summary>
        protected override void DrawContent(ObjectInfoArgs e)
        {
            base.DrawContent(e);
        }
    }
}
