// Stand-in for DevExpress (DevExpress.XtraEditors): forms, panels, labels and buttons on plain Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, TopLeft, BottomCenter }
    public enum ImageAlignToText { None, LeftCenter, TopCenter, RightCenter, BottomCenter, LeftTop }
    public enum LineLocation { Default, Left, Center, Right, Top, Bottom }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum ContextImageAlignment { Near, Far }
    public enum RadioItemVertAlignment { Near, Top, Center, Bottom }
    public enum RadioItemHorzAlignment { Near, Center, Far }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum FindPanelBehavior { Default, Filter, Search }

    public class FormIconOptions
    {
        readonly Form owner;
        internal FormIconOptions(Form owner) { this.owner = owner; }
        public bool ShowIcon { get => owner.ShowIcon; set => owner.ShowIcon = value; }
        public Icon Icon { get => owner.Icon; set => owner.Icon = value; }
        /// <summary>
        /// Image and SvgImage are only stored here; DevExpress shows them as the form's icon.
        /// </summary>
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
        /// <summary>
        /// LookAndFeel and Appearance are only held on this form and nothing here applies them,
        /// while in DevExpress they set its skin and its colours and font.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>The close button (with it the window's other title-bar buttons).</summary>
        public bool CloseBox { get => ControlBox; set => ControlBox = value; }
        bool visibleChanging;
        /// <summary>
        /// Under Mono a form placed in another control is re-shown while its window manager lays it
        /// out (a docked form whose parent grows from zero size), which recurses without end; the
        /// inner call is dropped.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (visibleChanging) return;
            visibleChanging = true;
            try { base.OnVisibleChanged(e); } finally { visibleChanging = false; }
        }
        /// <summary>
        /// Mono's ShowDialog disables every open form, also the forms already placed inside the
        /// dialog being shown (not yet visible); those stay enabled, as on Windows. A window that a
        /// dialog disables (or enables again) tells its controls nothing, as Windows' owner windows
        /// (the perio chart's tooth buttons act on EnabledChanged).
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!Enabled && !TopLevel && TopLevelControl is Form host && !host.Visible) { Enabled = true; return; }
            if (TopLevel && new System.Diagnostics.StackTrace().GetFrames().Any(f => f.GetMethod().Name == "ShowDialog" && f.GetMethod().DeclaringType == typeof(Form))) return;
            base.OnEnabledChanged(e);
        }
        bool loaded, shownWaiting;
        /// <summary>
        /// On Windows a form's Shown comes after its Load (posted from it); Mono raises it when the form is made visible,
        /// which for a form placed in a window not yet created (a settings page built in the window's constructor) is
        /// before its Load: Shown waits for the Load there.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            loaded = true;
            base.OnLoad(e);
            if (shownWaiting) { shownWaiting = false; base.OnShown(EventArgs.Empty); }
        }
        protected override void OnShown(EventArgs e)
        {
            if (!loaded) { shownWaiting = true; return; }
            base.OnShown(e);
        }
        Form activeChild;
        /// <summary>
        /// On Windows the form given to ActivateMdiChild is the active child also of a form that is no
        /// MDI container (a form placed in it), while it is visible and enabled; Mono's Form keeps none.
        /// </summary>
        protected new void ActivateMdiChild(Form form) { if (IsMdiContainer) base.ActivateMdiChild(form); else activeChild = form; }
        public new Form ActiveMdiChild => IsMdiContainer ? base.ActiveMdiChild : activeChild != null && activeChild.Visible && activeChild.Enabled ? activeChild : null;
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        bool loaded;
        /// <summary>
        /// Load is raised once, as on Windows; Mono raises it again each time the window of a form holding the control is
        /// re-created (a form moved into another control), and controls that add their parts in Load added them twice.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (loaded) return;
            loaded = true;
            base.OnLoad(e);
        }
    }

    public class BaseControl : Control, ISupportInitialize
    {
        BorderStyles borderStyle;
        ToolTip toolTipCtl;
        string toolTip;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }
        public string ToolTip { get => toolTip; set { toolTip = value; (toolTipCtl = toolTipCtl ?? new ToolTip()).SetToolTip(this, value); } }
        /// <summary>
        /// ToolTipTitle, ToolTipIconType, SuperTip and ShowToolTips are only stored: only ToolTip
        /// reaches the plain ToolTip that shows, and setting ShowToolTips to false does not hide
        /// it, unlike DevExpress, where a SuperTip shows as a rich tooltip and ShowToolTips turns
        /// tooltips off.
        /// </summary>
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Appearance.Changed += (s, e) => { OnAppearanceChanged(); Invalidate(); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected virtual void OnAppearanceChanged() { }
        protected virtual ViewInfo.BaseStyleControlViewInfo CreateViewInfo() => new ViewInfo.BaseStyleControlViewInfo(this);
        internal Font PaintFont => Appearance.Options.UseFont ? Appearance.Font : Font;
        internal Color PaintForeColor => Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : ForeColor;
        internal static TextFormatFlags Flags(TextOptions o, HorzAlignment dh, VertAlignment dv)
        {
            var h = o.HAlignment == HorzAlignment.Default ? dh : o.HAlignment;
            var v = o.VAlignment == VertAlignment.Default ? dv : o.VAlignment;
            var f = o.WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            f |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            f |= v == VertAlignment.Top ? TextFormatFlags.Top : v == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            return f | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
        }
    }

    public class ImageOptionsBase
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public object Images { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>
        /// Alignment, ImageAlignment, Location and ImageToTextAlignment are only stored: a button
        /// here draws its image left of its text, or centred when it has no text, and a label draws
        /// it at its left, where DevExpress places the image as these settings say.
        /// </summary>
        public ContentAlignment Alignment { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean ImageScaleMode { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public bool UseDefaultImage { get; set; }
        public int ImageToTextIndent { get; set; }
        /// <summary>The image to draw: Image, else the one at ImageIndex of Images, else the SVG image where it has shapes to draw.</summary>
        public Image GetImage()
        {
            if (Image != null) return Image;
            if (ImageIndex >= 0 && Images is ImageList il && ImageIndex < il.Images.Count) return il.Images[ImageIndex];
            if (ImageIndex >= 0 && Images is ImageCollection ic && ImageIndex < ic.Images.Count) return ic.Images[ImageIndex];
            if (SvgImage != svgDrawn) { svgDrawn = SvgImage; svgBitmap = SvgImage != null && SvgImage.HasShapes ? SvgImage.Render(null) : null; }
            return svgBitmap;
        }
        DevExpress.Utils.Svg.SvgImage svgDrawn;
        Image svgBitmap;
    }

    /// <summary>A label that draws its text with its Appearance.</summary>
    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; FitSize(); } }
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// LineVisible, LineLocation, LineOrientation and LineColor draw nothing here, while
        /// DevExpress draws a line beside the text when LineVisible is set.
        /// </summary>
        public bool LineVisible { get; set; }
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public Color LineColor { get; set; }
        /// <summary>
        /// With AllowHtmlString set, DevExpress renders the text's HTML tags as formatting; this
        /// label draws the tags as plain text.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        /// <summary>
        /// UseMnemonic is only stored: the text is always drawn with NoPrefix, so an ampersand
        /// shows as itself, where DevExpress by default underlines the letter after it as the
        /// access key.
        /// </summary>
        public bool UseMnemonic { get; set; } = true;
        /// <summary>Raised after the label is drawn, with a GraphicsCache to draw more.</summary>
        public event XtraPaintEventHandler PaintEx;
        protected override Size DefaultSize => new Size(75, 14);
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); }
        protected override void OnAppearanceChanged() => FitSize();
        void FitSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.None || !IsHandleCreated && Parent == null && string.IsNullOrEmpty(Text)) return;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                Height = TextRenderer.MeasureText(Text + " ", PaintFont, new Size(Width - Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            else
                Size = TextRenderer.MeasureText(Text, PaintFont) + new Size(Padding.Horizontal, Padding.Vertical);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) using (var b = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            var img = ImageOptions.GetImage();
            if (img != null) { e.Graphics.DrawImage(img, r.X, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); r.X += img.Width + 2; r.Width -= img.Width + 2; }
            var flags = Flags(Appearance.TextOptions, HorzAlignment.Near, VertAlignment.Top);
            if (autoSizeMode == LabelAutoSizeMode.Vertical) flags = (flags & ~TextFormatFlags.SingleLine) | TextFormatFlags.WordBreak;
            TextRenderer.DrawText(e.Graphics, Text, PaintFont, r, Enabled ? PaintForeColor : SystemColors.GrayText, flags);
            // Every border style other than NoBorder and Default gives the same thin solid frame
            // here, where DevExpress draws each style in its own way.
            if (BorderStyle != BorderStyles.NoBorder && BorderStyle != BorderStyles.Default) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            PaintEx?.Invoke(this, new XtraPaintEventArgs(e.Graphics, ClientRectangle));
        }
    }

    public class BaseButton : BaseStyleControl, IButtonControl
    {
        bool hot, pressed;
        public BaseButton()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        public DialogResult DialogResult { get; set; }
        public void NotifyDefault(bool value) { }
        public void PerformClick() { if (CanSelect || Enabled && Visible) OnClick(EventArgs.Empty); }
        protected override Size DefaultSize => new Size(75, 23);
        protected override void OnClick(EventArgs e)
        {
            // the click's handlers run before the form takes the button's result, as with the framework, which closes a dialog
            // only after the click; Mono closes it (FormClosing) as soon as its DialogResult is set
            base.OnClick(e);
            var form = FindForm();
            if (form != null && DialogResult != DialogResult.None && form.DialogResult == DialogResult.None) form.DialogResult = DialogResult;
        }
        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { pressed = true; if (AllowFocus) Focus(); Invalidate(); } base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); if (e.KeyCode == Keys.Space && !e.Handled) OnClick(EventArgs.Empty); }
        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Enter || base.IsInputKey(keyData);
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (e.KeyCode == Keys.Enter && !e.Handled) OnClick(EventArgs.Empty); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected virtual Image ButtonImage => null;
        protected virtual bool DrawPushed => pressed;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var a = !Enabled && AppearanceDisabled.Options.UseBackColor ? AppearanceDisabled : DrawPushed && AppearancePressed.Options.UseBackColor ? AppearancePressed : hot && AppearanceHovered.Options.UseBackColor ? AppearanceHovered : Appearance;
            Color back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : BackColor;
            if (DrawPushed) back = ControlPaint.Dark(back, 0.05f); else if (hot) back = ControlPaint.Light(back, 0.3f);
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            var painter = (CreateViewInfo() as ViewInfo.BaseButtonViewInfo)?.Painter;
            var state = !Enabled ? ObjectState.Disabled : (DrawPushed ? ObjectState.Pressed : ObjectState.Normal) | (hot ? ObjectState.Hot : 0) | (Focused ? ObjectState.Selected : 0);
            painter?.DrawObject(new Drawing.EditorButtonObjectInfoArgs(new GraphicsCache(e.Graphics), new Rectangle(0, 0, Width - 1, Height - 1), state));
            var border = Appearance.Options.UseBorderColor && !Appearance.BorderColor.IsEmpty ? Appearance.BorderColor : SystemColors.ControlDark;
            if (painter == null && ButtonStyle != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Focused ? SystemColors.Highlight : border, ButtonBorderStyle.Solid);
            var r = new Rectangle(Padding.Left + 2, Padding.Top + 1, Width - Padding.Horizontal - 4, Height - Padding.Vertical - 2);
            var img = ButtonImage;
            bool hasText = !string.IsNullOrEmpty(Text);
            if (img != null)
            {
                int x = hasText ? r.X + 2 : r.X + (r.Width - img.Width) / 2;
                e.Graphics.DrawImage(img, x, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                if (hasText) { r.X = x + img.Width + 2; r.Width = Width - r.X - 2; }
            }
            var fore = !Enabled ? SystemColors.GrayText : a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : PaintForeColor;
            if (r.Width > 0)   // no room beside the image: no text (Mono draws it past a rectangle of negative width)
                TextRenderer.DrawText(e.Graphics, Text, a.Options.UseFont ? a.Font : PaintFont, r, fore, Flags(Appearance.TextOptions, HorzAlignment.Center, VertAlignment.Center));
        }
    }

    public class SimpleButtonImageOptions : ImageOptionsBase { }

    public class SimpleButton : BaseButton
    {
        protected override ViewInfo.BaseStyleControlViewInfo CreateViewInfo() => new ViewInfo.SimpleButtonViewInfo(this);
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Invalidate(); } }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        protected override Image ButtonImage => ImageOptions.GetImage();
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public event EventHandler CheckedChanged;
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; }
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls) if (c != this && c is CheckButton cb && cb.GroupIndex == GroupIndex) cb.Checked = false;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override bool DrawPushed => isChecked || base.DrawPushed;
        protected override void OnClick(EventArgs e)
        {
            if (!(isChecked && GroupIndex >= 0 && !AllowAllUnchecked)) Checked = !isChecked;
            base.OnClick(e);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor; if (Appearance.Options.UseFont) Font = Appearance.Font; }; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }
        public bool ShowCaption { get; set; }
        public Image ContentImage { get => BackgroundImage; set => BackgroundImage = value; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Appearance.Options.UseBorderColor && !Appearance.BorderColor.IsEmpty ? Appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A panel with a caption bar on top.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl() { ShowCaption = true; SetStyle(ControlStyles.ResizeRedraw, true); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// The caption is drawn along the top whatever CaptionLocation says, and
        /// CaptionImageOptions and GroupStyle are only stored, where DevExpress puts the caption on
        /// the side named and shows its image.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public ImageOptionsBase CaptionImageOptions { get; } = new ImageOptionsBase();
        int CaptionHeight => ShowCaption ? (AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font).Height + 6 : 0;
        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; r.Y += CaptionHeight; r.Height -= CaptionHeight; return r; } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.Options.UseBackColor && !AppearanceCaption.BackColor.IsEmpty ? AppearanceCaption.BackColor : SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
            r.Inflate(-4, 0);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, r,
                AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : ForeColor,
                BaseStyleControl.Flags(AppearanceCaption.TextOptions, HorzAlignment.Near, VertAlignment.Center));
        }
    }

    public class SidePanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AllowResize is only stored: this panel has no edge to drag, while a DevExpress SidePanel
        /// with AllowResize set can be resized by dragging its inner edge.
        /// </summary>
        public bool AllowResize { get; set; } = true;
    }

    public class XtraScrollableControl : ScrollableControl
    {
        protected override void OnMouseWheel(MouseEventArgs e) => OnMouseWheelCore(e);
        protected virtual void OnMouseWheelCore(MouseEventArgs ev) => base.OnMouseWheel(ev);
        /// <summary>
        /// LookAndFeel and Appearance are only held here and never applied, unlike DevExpress,
        /// where they set the control's skin, colours and font.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
