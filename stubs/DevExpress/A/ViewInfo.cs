// Stand-in for DevExpress (DevExpress.XtraEditors.ViewInfo, .Drawing, DevExpress.Utils.Drawing): a button's view info names the painter that fills its face.
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.Utils.Drawing
{
    [System.Flags]
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds, ObjectState state) { Cache = cache; Bounds = bounds; State = state; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    public class GlyphElementInfoArgs : ObjectInfoArgs { }

    /// <summary>Draws an element from its info args (the grid's own drawing is the DataGridView's).</summary>
    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
        public virtual void CalcObjectBounds(ObjectInfoArgs e) { }
    }
    public class SortedShapeObjectInfoArgs : ObjectInfoArgs { }
    public class DrawElementInfo
    {
        public ObjectInfoArgs ElementInfo { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class DrawElementInfoCollection : System.Collections.Generic.List<DrawElementInfo>
    {
        public DrawElementInfo Find(System.Type elementInfoType) => base.Find(e => elementInfoType.IsInstanceOfType(e.ElementInfo));
    }
}

namespace DevExpress.Utils.Paint
{
    public class BorderPainter { }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs : ObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(GraphicsCache cache, Rectangle bounds, ObjectState state) : base(cache, bounds, state) { }
    }

    /// <summary>Fills a button's face (DrawButton) and its content (DrawContent); the owner draws text and image.</summary>
    public class EditorButtonPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { DrawButton(e); DrawContent(e); if ((e.State & ObjectState.Selected) != 0 && e is EditorButtonObjectInfoArgs b) DrawFocusRect(b, e.Bounds); }
        protected virtual void DrawButton(ObjectInfoArgs e) { }
        protected virtual void DrawContent(ObjectInfoArgs e) { }
        protected virtual void DrawFocusRect(EditorButtonObjectInfoArgs e, Rectangle rect) { }
    }

    public class SkinEditorButtonPainter : EditorButtonPainter
    {
        public SkinEditorButtonPainter(ISkinProvider provider) { Provider = provider; }
        public ISkinProvider Provider { get; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseStyleControlViewInfo
    {
        public BaseStyleControlViewInfo(BaseStyleControl owner) { Owner = owner; }
        public BaseStyleControl Owner { get; }
        public UserLookAndFeel LookAndFeel => Owner.LookAndFeel;
    }

    public class BaseButtonViewInfo : BaseStyleControlViewInfo
    {
        public BaseButtonViewInfo(BaseButton owner) : base(owner) { }
        /// <summary>The painter of the button's face, or null for the default look.</summary>
        internal EditorButtonPainter Painter => GetButtonPainter();
        protected virtual EditorButtonPainter GetButtonPainter() => null;
    }

    public class SimpleButtonViewInfo : BaseButtonViewInfo
    {
        public SimpleButtonViewInfo(SimpleButton owner) : base(owner) { }
    }
}
