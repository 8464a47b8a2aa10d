// Stand-in for DevExpress (DevExpress.Utils and sub-namespaces): tooltips, SVG image lists, drag-drop behaviors, badges, flyout panel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum SvgImageColorizationMode { None, Full, Replace, CommonPalette }
    public enum ContextItemPosition { Near, Center, Far }
    public enum ContextItemPanel { Center, Top, Bottom, Left, Right }
    public enum GroupStyle { Default, Title, Card, Inherited }
    public enum FlyoutPanelButtonPanelLocation { Top, Bottom }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int LeftIndent { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public Image Image { get; set; }
        public Font Font { get => Appearance.Font; set => Appearance.Font = value; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItem { }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipItem Footer { get; } = new ToolTipItem();
        public bool ShowFooterSeparator { get; set; }
    }

    /// <summary>A tooltip of several items; its text is the items' texts, one per line.</summary>
    public class SuperToolTip
    {
        public int MaxWidth { get; set; }
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(args.Title);
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(args.Contents);
            if (!string.IsNullOrEmpty(args.Footer.Text)) Items.Add(args.Footer);
        }
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool Show { get; set; } = true;
        public ToolTipIconType IconType { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>Shows tooltips for the controls attached to it: the text comes from GetActiveObjectInfo at the mouse.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        object lastObject;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public ToolTipType ToolTipType { get; set; }
        public bool AllowHtmlText { get; set; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        /// <summary>The object of the tooltip shown last.</summary>
        public object ActiveObject => lastObject;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public static ToolTipController DefaultController { get; } = new ToolTipController();

        /// <summary>Makes the control ask this controller for its tooltip as the mouse moves.</summary>
        public void Attach(Control control)
        {
            control.MouseMove += (s, e) =>
            {
                var a = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
                GetActiveObjectInfo?.Invoke(this, a);
                if (a.Info == null) { if (lastObject != null) { tip.Hide(control); lastObject = null; } return; }
                if (Equals(a.Info.Object, lastObject)) return;
                lastObject = a.Info.Object;
                var sh = new ToolTipControllerShowEventArgs { SelectedControl = control, SelectedObject = a.Info.Object, ToolTip = a.Info.Text, Title = a.Info.Title, SuperTip = a.Info.SuperTip };
                BeforeShow?.Invoke(this, sh);
                if (!sh.Show) return;
                tip.ToolTipTitle = sh.Title ?? "";
                tip.Show(sh.SuperTip?.ToString() ?? sh.ToolTip ?? "", control, e.Location.X + 12, e.Location.Y + 18);
            };
            control.MouseLeave += (s, e) => { tip.Hide(control); lastObject = null; };
        }
        public void ShowHint(string text, Point screenPoint) { var f = Form.ActiveForm; if (f != null) tip.Show(text, f, f.PointToClient(screenPoint)); }
        public void ShowHint(string text) => ShowHint(text, Cursor.Position);
        public void ShowHint(string text, string title) { tip.ToolTipTitle = title ?? ""; ShowHint(text, Cursor.Position); }
        public void HideHint() { var f = Form.ActiveForm; if (f != null) tip.Hide(f); }
        public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
    }
    public enum ToolTipLocation { Default, BottomCenter, BottomLeft, BottomRight, TopCenter, TopLeft, TopRight, LeftCenter, RightCenter }

    /// <summary>Images of type TImage by index and by name.</summary>
    public class ImageCollection<TImage, TInfo> : Component, ISupportInitialize where TImage : class
    {
        readonly List<TImage> images = new List<TImage>();
        readonly List<string> names = new List<string>();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => images.Count;
        public TImage this[int index] => index >= 0 && index < images.Count ? images[index] : null;
        public TImage this[string name] => this[names.IndexOf(name)];
        public void Add(string name, TImage image) { names.Add(name); images.Add(image); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>SVG images by index and by name.</summary>
    public class SvgImageCollection : ImageCollection<Svg.SvgImage, Svg.SvgImageInfo>
    {
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public void Add(Svg.SvgImage image) => base.Add("", image);
        /// <summary>An image from resources: an SvgImage or its bytes.</summary>
        public void Add(string name, object image) => base.Add(name, image as Svg.SvgImage ?? (image is byte[] b ? new Svg.SvgImage(new System.IO.MemoryStream(b)) : null));
        /// <summary>A built-in image by its URI (not available here: the entry stays empty).</summary>
        public void Add(string name, string imageUri) => base.Add(name, null);
    }

    public class SimpleContextButton
    {
        public string Name { get; set; }
        public Guid Id { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
    }
    public class ContextItemAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }
        public ContextItemPosition Position { get; set; }
    }
    public class ContextItemImageOptionsCollection
    {
        public XtraEditors.ImageOptionsBase ItemNormal { get; } = new XtraEditors.ImageOptionsBase();
        public XtraEditors.ImageOptionsBase ItemHovered { get; } = new XtraEditors.ImageOptionsBase();
    }
    public class ContextItemCollection : System.Collections.ObjectModel.Collection<SimpleContextButton> { }
    public class ContextItemClickEventArgs : EventArgs
    {
        public SimpleContextButton Item { get; set; }
        public object DataItem { get; set; }
    }
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);

    // ---- flyout panel ----
    public class ButtonsPanelAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }
    public class FlyoutPanelButtonOptions
    {
        public ButtonsPanelAppearances AppearanceButton { get; } = new ButtonsPanelAppearances();
        public bool ShowButtonPanel { get; set; }
        public int ButtonPanelHeight { get; set; }
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
        public ContentAlignment ButtonPanelContentAlignment { get; set; }
        public XtraEditors.ButtonPanel.BaseButtonCollection Buttons { get; } = new XtraEditors.ButtonPanel.BaseButtonCollection();
    }
    public class PeekFormButton : XtraEditors.ButtonPanel.IBaseButton
    {
        public PeekFormButton() { }
        public PeekFormButton(string caption) { Caption = caption; }
        public PeekFormButton(string caption, bool useCaption, XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions, XtraBars.Docking2010.ButtonStyle style,
            string toolTip, int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex, bool isLeft)
        { Caption = caption; ImageOptions = imageOptions; ToolTip = toolTip; Enabled = enabled; Visible = visible; Tag = tag; }
        public string Caption { get; set; }
        public string ToolTip { get; set; }
        public XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }
    public class FlyoutPanelOptions { public Win.PopupToolWindowAnchor AnchorType { get; set; } }
    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(PeekFormButton button) { Button = button; }
        public PeekFormButton Button { get; }
    }
    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    /// <summary>A panel shown next to OwnerControl (ShowBeakForm) and hidden again (HideBeakForm).</summary>
    public class FlyoutPanel : XtraEditors.XtraUserControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Visible = false };
        public FlyoutPanel() { Visible = false; Controls.Add(buttons); }
        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public event FlyoutPanelButtonClickEventHandler ButtonClick;
        public bool IsPopupOpen => Visible;
        public void ShowBeakForm() => ShowPopup();
        public void ShowPopup()
        {
            buttons.Controls.Clear();
            buttons.Visible = OptionsButtonPanel.ShowButtonPanel;
            buttons.Dock = OptionsButtonPanel.ButtonPanelLocation == FlyoutPanelButtonPanelLocation.Top ? DockStyle.Top : DockStyle.Bottom;
            foreach (var ib in OptionsButtonPanel.Buttons)
            {
                if (!(ib is PeekFormButton b)) continue;
                var pb = b;
                var btn = new Button { Text = b.Caption, Image = b.ImageOptions?.Image, TextImageRelation = TextImageRelation.ImageAboveText, Visible = b.Visible, Enabled = b.Enabled, AutoSize = true };
                btn.Click += (s, e) => ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(pb));
                buttons.Controls.Add(btn);
            }
            if (OwnerControl != null && OwnerControl.FindForm() is Form f)
            {
                if (Parent != f) { Parent?.Controls.Remove(this); f.Controls.Add(this); }
                var p = f.PointToClient(OwnerControl.PointToScreen(Point.Empty));
                Location = new Point(Math.Max(0, p.X + OwnerControl.Width - Width), p.Y + OwnerControl.Height);
            }
            Visible = true;
            BringToFront();
        }
        public void HideBeakForm() => HidePopup();
        public void HidePopup() => Visible = false;
    }
    public class FlyoutPanelControl : XtraEditors.PanelControl
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Manual, Top, TopLeft, TopRight, Bottom, Left, Right, Center }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Ring, Line, Bars }
}

namespace DevExpress.Utils.Design
{
    public interface ISvgPaletteProvider { }
}

namespace DevExpress.Utils.Svg
{
    public class SvgPalette : DevExpress.Utils.Design.ISvgPaletteProvider { }
    public static class SvgPaletteHelper
    {
        public static DevExpress.Utils.Design.ISvgPaletteProvider GetSvgPalette(DevExpress.Skins.ISkinProvider provider, DevExpress.Utils.Drawing.ObjectState state) => new SvgPalette();
    }
}

namespace DevExpress.Utils.Layout
{
    public enum StackPanelLayoutDirection { LeftToRight, RightToLeft, TopDown, BottomUp }
    /// <summary>Lays its controls out one after another.</summary>
    public class StackPanel : FlowLayoutPanel, ISupportInitialize
    {
        StackPanelLayoutDirection direction;
        public StackPanelLayoutDirection LayoutDirection
        {
            get => direction;
            set { direction = value; FlowDirection = value == StackPanelLayoutDirection.TopDown ? FlowDirection.TopDown : value == StackPanelLayoutDirection.BottomUp ? FlowDirection.BottomUp : value == StackPanelLayoutDirection.RightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight; }
        }
        public StackPanel() { WrapContents = false; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.DragDrop
{
    public enum InsertType { None, Before, After, AsChild }
    [Flags] public enum DragDropActions { None = 0, Copy = 1, Move = 2, Link = 4, All = 7 }

    public class DragOverEventArgs : EventArgs
    {
        public object Data { get; set; }
        public object Source { get; set; }
        public object Target { get; set; }
        public InsertType InsertType { get; set; }
        public object InsertIndicatorLocation { get; set; }
        public DragDropActions Action { get; set; }
        public Point Location { get; set; }
        public Cursor Cursor { get; set; }
        public bool Handled { get; set; }
        public T GetData<T>() => Data is T t ? t : default(T);
        public void Default() { }
    }
    public delegate void DragOverEventHandler(object sender, DragOverEventArgs e);
    public class DragDropEventArgs : DragOverEventArgs { }
    public delegate void DragDropEventHandler(object sender, DragDropEventArgs e);

    /// <summary>The events of a drag-drop behavior; the control that drags raises them.</summary>
    public class DragDropEvents : Component
    {
        public DragDropEvents() { }
        public DragDropEvents(IContainer container) { container?.Add(this); }
        public event DragOverEventHandler DragOver;
        public event DragDropEventHandler DragDrop;
        internal void RaiseDragOver(object sender, DragOverEventArgs e) => DragOver?.Invoke(sender, e);
        internal void RaiseDragDrop(object sender, DragDropEventArgs e) => DragDrop?.Invoke(sender, e);
    }

    public class DragDropBehavior : Behaviors.Behavior
    {
        public Type SourceType { get; private set; }
        public bool PreviewVisible { get; set; }
        public bool InsertIndicatorVisible { get; set; }
        public bool AllowDrop { get; set; }
        public bool AllowDrag { get; set; }
        public DragDropEvents Events { get; private set; }
        public event DragOverEventHandler DragOver;
        public event DragDropEventHandler DragDrop;
        /// <summary>Raised by the control that drags: the behavior's handlers, then its Events'.</summary>
        internal void RaiseDragOver(object sender, DragOverEventArgs e) { DragOver?.Invoke(sender, e); Events?.RaiseDragOver(sender, e); }
        internal void RaiseDragDrop(object sender, DragDropEventArgs e) { DragDrop?.Invoke(sender, e); Events?.RaiseDragDrop(sender, e); }
        public static DragDropBehavior Create(Type sourceType, bool previewVisible, bool insertIndicatorVisible, bool allowDrop, bool allowDrag, DragDropEvents events = null)
            => new DragDropBehavior { SourceType = sourceType, PreviewVisible = previewVisible, InsertIndicatorVisible = insertIndicatorVisible, AllowDrop = allowDrop, AllowDrag = allowDrag, Events = events };
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class Behavior { }

    /// <summary>Keeps the behaviors set on each target (a grid view, a control).</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        static readonly List<BehaviorManager> managers = new List<BehaviorManager>();
        readonly Dictionary<object, Behavior[]> map = new Dictionary<object, Behavior[]>();
        public BehaviorManager() { managers.Add(this); }
        public BehaviorManager(IContainer container) : this() { container?.Add(this); }
        public void SetBehaviors(object target, Behavior[] behaviors) => map[target] = behaviors;
        public T GetBehavior<T>(object target) where T : Behavior
        {
            if (map.TryGetValue(target, out var bs)) foreach (var b in bs) if (b is T t) return t;
            return null;
        }
        /// <summary>The behavior of type T set on target by any manager.</summary>
        internal static T Find<T>(object target) where T : Behavior
        {
            foreach (var m in managers) { var b = m.GetBehavior<T>(target); if (b != null) return b; }
            return null;
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { managers.Remove(this); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils.VisualEffects
{
    public enum BadgePaintStyle { Default, Critical, Information, Question, Warning, Success }

    public class AdornerElement : Component
    {
        Control target;
        bool visible = true;
        public Control TargetElement { get => target; set { target = value; Update(); } }
        public bool Visible { get => visible; set { visible = value; Update(); } }
        internal protected virtual void Update() { }
    }

    public class BadgeProperties
    {
        internal Action Changed;
        int updating;
        string text;
        public string Text { get => text; set { text = value; if (updating == 0) Changed?.Invoke(); } }
        public BadgePaintStyle PaintStyle { get; set; }
        public ContentAlignment Location { get; set; } = ContentAlignment.TopRight;
        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Changed?.Invoke(); } }
    }

    /// <summary>A small red label with Properties.Text at a corner of TargetElement.</summary>
    public class Badge : AdornerElement
    {
        Label label;
        public Badge() { Properties.Changed = Update; }
        public BadgeProperties Properties { get; } = new BadgeProperties();
        internal protected override void Update()
        {
            if (TargetElement == null) return;
            if (label == null) label = new Label { AutoSize = true, BackColor = Color.Red, ForeColor = Color.White, Font = new Font(Control.DefaultFont.FontFamily, 7f, FontStyle.Bold) };
            if (label.Parent != TargetElement) { label.Parent?.Controls.Remove(label); TargetElement.Controls.Add(label); }
            label.Text = Properties.Text ?? "";
            label.Visible = Visible && !string.IsNullOrEmpty(label.Text);
            label.Location = new Point(Math.Max(0, TargetElement.Width - label.PreferredWidth - 2), 2);
            label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label.BringToFront();
        }
    }

    public class AdornerUIManager : Component, ISupportInitialize
    {
        public AdornerUIManager() { }
        public AdornerUIManager(IContainer container) { container?.Add(this); }
        public List<AdornerElement> Elements { get; } = new List<AdornerElement>();
        public Control Owner { get; set; }
        public void BeginInit() { }
        public void EndInit() { foreach (var e in Elements) e.Update(); }
    }
}

namespace DevExpress.Utils
{
    public class DXCategoryAttribute : System.ComponentModel.CategoryAttribute
    {
        public DXCategoryAttribute(string category) : base(category) { }
    }
}

namespace DevExpress.Utils.Filtering
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FilterLookupAttribute : Attribute
    {
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
    }

    public class FilteringUIContext : System.ComponentModel.Component { }
}

namespace DevExpress.Utils
{
    public static class MouseButtonsExtensions
    {
        public static bool IsRight(this MouseButtons buttons) => (buttons & MouseButtons.Right) != 0;
    }
}

namespace DevExpress.Utils.Extensions
{
    public static class ControlExtensions
    {
        public static bool IsForm(this Control control) => control is Form;
        public static bool IsFormMinimized(this Form form) => form != null && form.WindowState == FormWindowState.Minimized;
        public static Size WithWidth(this Size size, int width) => new Size(width, size.Height);
        public static Size WithHeight(this Size size, int height) => new Size(size.Width, height);
    }
}
