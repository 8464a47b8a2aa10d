// Stand-in for DevExpress (DevExpress.XtraBars.Docking, .Docking2010): dock panels as docked Panels (one hidden by Hide auto-hidden at its edge); the widget view lays its
// documents out in nested panels following its container tree, creating each document's control through QueryControl; with
// borders shown each gets a caption bar (close button, drag to dock beside another), and the tree is saved with the layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowMinimizeButton { get; set; } = true;
    }

    public class DockingOptions
    {
        public bool ShowCaptionOnMouseHover { get; set; }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }

    public class DockPanel : Panel
    {
        DockingStyle dock;
        DockVisibility visibility;
        Size docked;
        bool slid;
        int z = -1;
        readonly Timer hover = new Timer { Interval = 200 };
        // an auto-hidden panel slides out under the mouse and back when the mouse has left it (not while a button is held: a drag from it)
        public DockPanel() { hover.Tick += (s, e) => { bool over = RectangleToScreen(ClientRectangle).Contains(MousePosition); if (over != slid && (over || MouseButtons == MouseButtons.None)) Slide(over); }; }
        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right
                    : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill : System.Windows.Forms.DockStyle.None;
            }
        }
        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (value == DockVisibility.AutoHide && visibility != DockVisibility.AutoHide) { docked = Size; hover.Start(); }
                if (value != DockVisibility.AutoHide && visibility == DockVisibility.AutoHide) { hover.Stop(); Slide(false); ControlContainer.Visible = true; Size = docked; }
                visibility = value;
                Visible = value != DockVisibility.Hidden;
                if (value == DockVisibility.AutoHide) Slide(false);
            }
        }
        /// <summary>An auto-hidden panel stays at its edge as a strip with its caption, and slides out over the form's other
        /// controls while the mouse is over it.</summary>
        void Slide(bool open)
        {
            slid = open;
            if (ControlContainer != null) ControlContainer.Visible = open;
            if (!open)
            {
                if (z >= 0) Parent?.Controls.SetChildIndex(this, z);
                Dock = dock;
                if (dock == DockingStyle.Left || dock == DockingStyle.Right) Width = 24; else Height = 24;
                return;
            }
            var r = Bounds;
            z = Parent?.Controls.GetChildIndex(this) ?? -1;
            base.Dock = System.Windows.Forms.DockStyle.None;
            Bounds = dock == DockingStyle.Left ? new Rectangle(r.X, r.Y, docked.Width, r.Height) : dock == DockingStyle.Right ? new Rectangle(r.Right - docked.Width, r.Y, docked.Width, r.Height)
                : dock == DockingStyle.Bottom ? new Rectangle(r.X, r.Bottom - docked.Height, r.Width, docked.Height) : new Rectangle(r.X, r.Y, r.Width, docked.Height);
            BringToFront();
        }
        protected override void Dispose(bool disposing) { hover.Dispose(); base.Dispose(disposing); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (visibility != DockVisibility.AutoHide || slid) return;
            if (Width < Height) { e.Graphics.TranslateTransform(Width, 0); e.Graphics.RotateTransform(90); }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 4), ForeColor);
        }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get => Size; set => Size = value; }
        public bool FloatVertical { get; set; }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();
        /// <summary>A control added to the panel goes into its control container, once it has one.</summary>
        protected override ControlCollection CreateControlsInstance() => new PanelControls(this);
        class PanelControls : ControlCollection
        {
            public PanelControls(DockPanel owner) : base(owner) { }
            public override void Add(Control value)
            {
                ControlContainer container = value is ControlContainer ? null : ((DockPanel)Owner).ControlContainer;
                if (container != null) container.Controls.Add(value); else base.Add(value);
            }
        }
        public new void Show() => Visibility = DockVisibility.Visible;
        /// <summary>A docked panel hidden this way is auto-hidden: it stays reachable at its edge.</summary>
        public new void Hide() => Visibility = DockVisibility.AutoHide;
        public void Close() => Visibility = DockVisibility.Hidden;
        public event EventHandler<DevExpress.XtraBars.Docking2010.ButtonEventArgs> CustomButtonClick;
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public event DockPanelCancelEventHandler StartDocking;
        public event SizingEventHandler Sizing;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class SizingEventArgs : EventArgs
    {
        public SizingEventArgs(DockPanel panel, Size newSize) { Panel = panel; NewSize = newSize; }
        public DockPanel Panel { get; }
        public Size NewSize { get; }
        public bool Cancel { get; set; }
    }
    public delegate void SizingEventHandler(object sender, SizingEventArgs e);

    public class CustomHeaderButton
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(object button) { Button = button; }
        public object Button { get; }
    }

    public class ButtonEventArgs : BaseButtonEventArgs
    {
        public ButtonEventArgs(object button) : base(button) { }
    }

    /// <summary>Holds one view and shows it in ContainerControl.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        Views.BaseView view;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public Control ContainerControl { get; set; }
        public Views.BaseView View { get => view; set { view = value; if (value != null) value.Manager = this; } }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public DevExpress.XtraBars.BarAndDockingController BarAndDockingController { get; set; }
        public int MaxThumbnailCount { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public void BeginInit() { }
        public void EndInit() => view?.Attach();
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocumentProperties
    {
        bool showBorders = true;
        internal Action Changed;
        public bool AllowClose { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool AllowDragging { get; set; } = true;
        public bool AllowFloat { get; set; } = true;
        public bool AllowMaximize { get; set; } = true;
        public bool AllowResize { get; set; } = true;
        public bool AllowDock { get; set; } = true;
        public bool AllowActivate { get; set; } = true;
        public bool ShowBorders { get => showBorders; set { showBorders = value; Changed?.Invoke(); } }
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowMinimizeButton { get; set; } = true;
    }

    /// <summary>A document's own settings; Default takes the view's DocumentProperties.</summary>
    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowCloseButton { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDragging { get; set; } = DefaultBoolean.Default;
    }

    public class BaseDocument : Component, ISupportInitialize
    {
        public BaseDocument() { }
        public BaseDocument(IContainer container) { container?.Add(this); }
        public string Caption { get; set; }
        public string ControlName { get; set; }
        public string ControlTypeName { get; set; }
        public Control Control { get; set; }
        public object Tag { get; set; }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
        public bool IsVisible => Control != null && Control.Visible;
        internal BaseView View;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>A disposed document leaves its view (as a closed one does).</summary>
        protected override void Dispose(bool disposing) { if (disposing) View?.Documents.Remove(this); base.Dispose(disposing); }
    }

    /// <summary>A document taken out of the collection leaves the view's layout too.</summary>
    public class DocumentCollection : List<BaseDocument>
    {
        readonly BaseView view;
        internal DocumentCollection(BaseView view) { this.view = view; }
        public void AddRange(BaseDocument[] documents) { foreach (var d in documents) d.View = view; base.AddRange(documents); }
        public new bool Remove(BaseDocument d) { if (!base.Remove(d)) return false; view.Removed(d); return true; }
        public new void Clear() { foreach (var d in ToArray()) Remove(d); }
    }

    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
        public Control Control { get; set; }
    }
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { Documents = new DocumentCollection(this); DocumentProperties.Changed = Relayout; }
        public BaseView(IContainer container) : this() { container?.Add(this); }
        public DocumentManager Manager { get; internal set; }
        public DocumentCollection Documents { get; }
        public BaseDocumentProperties DocumentProperties { get; } = new BaseDocumentProperties();
        public event QueryControlEventHandler QueryControl;
        public event DocumentEventHandler EndDocking, DocumentClosed, DocumentAdded;
        protected int initCount;

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) Attach(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();

        /// <summary>Creates the document's control through QueryControl (once).</summary>
        internal Control Query(BaseDocument d)
        {
            if (d.Control == null || d.Control.IsDisposed)
            {
                var e = new QueryControlEventArgs(d);
                QueryControl?.Invoke(this, e);
                d.Control = e.Control;
            }
            return d.Control;
        }

        internal virtual void Attach() { }
        internal virtual void Relayout() { }
        internal virtual void Removed(BaseDocument d) { }
        internal virtual XElement SaveTree() => null;
        internal virtual void RestoreTree(XElement node) { }
        internal void RaiseEndDocking(BaseDocument d) => EndDocking?.Invoke(this, new DocumentEventArgs(d));

        public void SaveLayoutToXml(string path) => SaveLayoutToStream(path);
        public void RestoreLayoutFromXml(string path) => RestoreTree(XDocument.Load(path).Root?.Element("Node"));
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
        void SaveLayoutToStream(string path) => new XDocument(new XElement("Layout", Documents.Select(d => new XElement("Document", new XAttribute("ControlName", d.ControlName ?? ""))), SaveTree())).Save(path);
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>A node of a view's container tree: either holds one document (Element) or child nodes side by side.</summary>
    public class DockingContainer
    {
        public DockingContainer() { Nodes = new DockingContainerCollection(); }
        public DockingContainerCollection Nodes { get; }
        public Orientation Orientation { get; set; }
        public DevExpress.XtraBars.Docking2010.Views.Widget.ContainerLength Size { get; } = new DevExpress.XtraBars.Docking2010.Views.Widget.ContainerLength();
    }

    public class DockingContainerCollection : List<DockingContainer>
    {
        public void AddRange(DockingContainer[] nodes) => base.AddRange(nodes);
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    using DevExpress.XtraBars.Docking2010.Views.Tabbed;

    public enum LengthUnitType { Star, Pixel }
    public enum LayoutMode { StackLayout, TableLayout, FlowLayout, FreeLayout }

    public class Length
    {
        public double UnitValue { get; set; } = 1;
        public LengthUnitType UnitType { get; set; }
    }

    public class ContainerLength
    {
        public Length Width { get; } = new Length();
        public Length Height { get; } = new Length();
    }

    public class Document : BaseDocument
    {
        public Document() { }
        public Document(IContainer container) : base(container) { }
        public int ColumnIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public Length FreeLayoutWidth { get; } = new Length();
        public Length FreeLayoutHeight { get; } = new Length();
        public int Height { get; set; }
        public int Width { get; set; }
    }

    public class WidgetDockingContainer : DockingContainer
    {
        public Document Element { get; set; }
    }

    public class StackGroup : ISupportInitialize
    {
        public StackGroup() { }
        public void BeginInit() { }
        public void EndInit() { }
        public StackGroup(IContainer container) { }
        public List<Document> Items { get; } = new List<Document>();
        public Length Length { get; } = new Length();
    }

    public class RowDefinition : ISupportInitialize
    {
        public Length Length { get; } = new Length();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ColumnDefinition
    {
        public Length Length { get; } = new Length();
    }

    public class FreeLayoutProperties
    {
        public List<Document> FreeLayoutItems { get; } = new List<Document>();
    }

    public class FlowLayoutProperties
    {
        public List<Document> FlowLayoutItems { get; } = new List<Document>();
    }

    public class LoadingIndicatorProperties
    {
        public int CaptionToDescriptionDistance { get; set; }
    }

    public class StackGroupCollection : List<StackGroup> { public void AddRange(StackGroup[] groups) => base.AddRange(groups); }
    public class RowDefinitionCollection : List<RowDefinition> { public void AddRange(RowDefinition[] rows) => base.AddRange(rows); }
    public class ColumnDefinitionCollection : List<ColumnDefinition> { public void AddRange(ColumnDefinition[] columns) => base.AddRange(columns); }

    public class WidgetView : BaseView
    {
        Panel host;
        readonly List<Panel> cells = new List<Panel>();

        public WidgetView() { }
        public WidgetView(IContainer container) : base(container) { }
        public WidgetDockingContainer RootContainer { get; } = new WidgetDockingContainer();
        public LayoutMode LayoutMode { get; set; }
        public FreeLayoutProperties FreeLayoutProperties { get; } = new FreeLayoutProperties();
        public FlowLayoutProperties FlowLayoutProperties { get; } = new FlowLayoutProperties();
        public LoadingIndicatorProperties LoadingIndicatorProperties { get; } = new LoadingIndicatorProperties();
        public StackGroupCollection StackGroups { get; } = new StackGroupCollection();
        public RowDefinitionCollection Rows { get; } = new RowDefinitionCollection();
        public ColumnDefinitionCollection Columns { get; } = new ColumnDefinitionCollection();
        public Orientation Orientation { get; set; }

        /// <summary>Lays the documents out in the manager's container once it has a handle (controls are made on demand).</summary>
        internal override void Attach()
        {
            var c = Manager?.ContainerControl;
            if (c == null || initCount > 0) return;
            if (c.IsHandleCreated) Build(c);
            else { EventHandler h = null; h = (s, e) => { c.HandleCreated -= h; Build(c); }; c.HandleCreated += h; }
        }

        /// <summary>Lays the documents out again once the layout is built (borders shown or hidden, a document closed, moved or restored).</summary>
        internal override void Relayout() { if (host != null && initCount == 0) Build(Manager.ContainerControl); }

        protected override void Dispose(bool disposing) { host = null; base.Dispose(disposing); }

        internal override void Removed(BaseDocument d) { Prune(RootContainer, d); FreeLayoutProperties.FreeLayoutItems.Remove(d as Document); Relayout(); }

        /// <summary>Takes the document's node out of the tree, and the containers that it leaves empty.</summary>
        static void Prune(DockingContainer node, BaseDocument d)
        {
            node.Nodes.RemoveAll(n => (n as WidgetDockingContainer)?.Element == d);
            foreach (var n in node.Nodes) Prune(n, d);
            node.Nodes.RemoveAll(n => n.Nodes.Count == 0 && (n as WidgetDockingContainer)?.Element == null);
        }

        static void Replace(DockingContainer node, DockingContainer old, DockingContainer by)
        {
            int i = node.Nodes.IndexOf(old);
            if (i >= 0) node.Nodes[i] = by; else foreach (var n in node.Nodes) Replace(n, old, by);
        }

        static void Copy(ContainerLength to, ContainerLength from)
        {
            to.Width.UnitType = from.Width.UnitType; to.Width.UnitValue = from.Width.UnitValue;
            to.Height.UnitType = from.Height.UnitType; to.Height.UnitValue = from.Height.UnitValue;
        }

        /// <summary>A widget dragged by its caption and dropped on another docks beside it, on the side of the other nearest the drop.</summary>
        internal void Drop(WidgetDockingContainer source, Point screen)
        {
            var hit = cells.FirstOrDefault(c => c.RectangleToScreen(c.ClientRectangle).Contains(screen));
            if (hit == null || hit.Tag == source) return;
            var target = (WidgetDockingContainer)hit.Tag;
            var r = hit.RectangleToScreen(hit.ClientRectangle);
            double x = (screen.X - r.Left) / (double)r.Width, y = (screen.Y - r.Top) / (double)r.Height;
            bool horz = Math.Min(x, 1 - x) < Math.Min(y, 1 - y), first = horz ? x < 0.5 : y < 0.5;
            Prune(RootContainer, source.Element);
            var pair = new WidgetDockingContainer { Orientation = horz ? Orientation.Horizontal : Orientation.Vertical };
            Copy(pair.Size, target.Size); Copy(target.Size, new ContainerLength()); Copy(source.Size, new ContainerLength());
            Replace(RootContainer, target, pair);
            pair.Nodes.AddRange(first ? new DockingContainer[] { source, target } : new DockingContainer[] { target, source });
            Relayout();
            RaiseEndDocking(source.Element);
        }

        internal override XElement SaveTree() => Save(RootContainer);
        static XElement Save(DockingContainer n) => new XElement("Node", new XAttribute("Orientation", n.Orientation),
            new XAttribute("WidthType", n.Size.Width.UnitType), new XAttribute("Width", n.Size.Width.UnitValue),
            new XAttribute("HeightType", n.Size.Height.UnitType), new XAttribute("Height", n.Size.Height.UnitValue),
            (n as WidgetDockingContainer)?.Element == null ? null : new XAttribute("ControlName", ((WidgetDockingContainer)n).Element.ControlName ?? ""),
            n.Nodes.Select(Save));

        /// <summary>The saved tree takes the place of the view's, its widgets found by ControlName among the documents.</summary>
        internal override void RestoreTree(XElement node)
        {
            if (node == null) return;
            var root = Load(node);
            RootContainer.Orientation = root.Orientation;
            RootContainer.Nodes.Clear();
            RootContainer.Nodes.AddRange(root.Nodes.ToArray());
            Relayout();
        }

        WidgetDockingContainer Load(XElement e)
        {
            var n = new WidgetDockingContainer { Orientation = (Orientation)Enum.Parse(typeof(Orientation), (string)e.Attribute("Orientation")) };
            n.Size.Width.UnitType = (LengthUnitType)Enum.Parse(typeof(LengthUnitType), (string)e.Attribute("WidthType")); n.Size.Width.UnitValue = (double)e.Attribute("Width");
            n.Size.Height.UnitType = (LengthUnitType)Enum.Parse(typeof(LengthUnitType), (string)e.Attribute("HeightType")); n.Size.Height.UnitValue = (double)e.Attribute("Height");
            if (e.Attribute("ControlName") != null) n.Element = Documents.OfType<Document>().FirstOrDefault(d => d.ControlName == (string)e.Attribute("ControlName"));
            n.Nodes.AddRange(e.Elements("Node").Select(Load).Where(c => c.Nodes.Count > 0 || c.Element != null).ToArray());
            return n;
        }

        void Build(Control c)
        {
            c.SuspendLayout();
            if (host != null) { foreach (var d in Documents) d.Control?.Parent?.Controls.Remove(d.Control); host.Dispose(); }
            cells.Clear();
            var roots = new List<DockingContainer>();
            host = new WidgetLayoutPanel(roots) { Dock = DockStyle.Fill };
            var used = new HashSet<Document>();
            if (RootContainer.Nodes.Count > 0) { roots.Add(RootContainer); AddCells(RootContainer, used); }
            var rest = Documents.OfType<Document>().Where(d => !used.Contains(d)).ToList();
            if (rest.Count > 0)
            {
                var root = new WidgetDockingContainer { Orientation = Orientation.Horizontal };
                foreach (var d in rest) root.Nodes.Add(new WidgetDockingContainer { Element = d });
                roots.Add(root); AddCells(root, used);
            }
            c.Controls.Add(host);
            host.BringToFront();
            c.ResumeLayout(true);
        }

        /// <summary>Each widget's cell stands in the host itself, as the real view's document containers stand in its documents host
        /// (a widget's Parent.Parent.Parent is the manager's container, the desk); the host places them by the container tree.</summary>
        void AddCells(DockingContainer node, HashSet<Document> used)
        {
            if (node is WidgetDockingContainer w && w.Element != null)
            {
                used.Add(w.Element);
                var cell = new Panel { Tag = node };
                cells.Add(cell);
                var ctl = Query(w.Element);
                if (ctl != null) { ctl.Dock = DockStyle.Fill; cell.Controls.Add(ctl); }
                if (DocumentProperties.ShowBorders) cell.Controls.Add(Caption(w));
                host.Controls.Add(cell);
                return;
            }
            foreach (var child in node.Nodes) AddCells(child, used);
        }

        /// <summary>A widget's caption bar while borders are shown: its close button, and dragging by it where the document may be dragged.</summary>
        Control Caption(WidgetDockingContainer w)
        {
            var d = w.Element;
            var bar = new Label { Text = d.Caption, Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlDark, ForeColor = Color.White };
            if (Allowed(d.Properties.ShowCloseButton, DocumentProperties.ShowCloseButton))
            {
                var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat };
                close.Click += (s, e) => { if (Allowed(d.Properties.AllowClose, DocumentProperties.AllowClose)) bar.BeginInvoke((Action)(() => { d.Control?.Dispose(); d.Control = null; d.Dispose(); })); };
                bar.Controls.Add(close);
            }
            if (Allowed(d.Properties.AllowDragging, DocumentProperties.AllowDragging)) bar.MouseUp += (s, e) => { var p = bar.PointToScreen(e.Location); bar.BeginInvoke((Action)(() => Drop(w, p))); };
            return bar;
        }

        static bool Allowed(DefaultBoolean own, bool view) => own == DefaultBoolean.True || own == DefaultBoolean.Default && view;
    }

    /// <summary>Places the widgets' cells by the container tree: a container's nodes side by side (Horizontal) or stacked (Vertical),
    /// pixel lengths as given, star lengths share the rest.</summary>
    internal class WidgetLayoutPanel : Panel
    {
        readonly List<DockingContainer> roots;
        public WidgetLayoutPanel(List<DockingContainer> roots) { this.roots = roots; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (var root in roots) Place(root, ClientRectangle);
        }

        void Place(DockingContainer node, Rectangle r)
        {
            var cell = Controls.Cast<Control>().FirstOrDefault(k => k.Tag == node);
            if (cell != null) { cell.Bounds = r; return; }
            bool horz = node.Orientation == Orientation.Horizontal;
            var kids = node.Nodes;
            Length L(DockingContainer k) => horz ? k.Size.Width : k.Size.Height;
            int total = horz ? r.Width : r.Height;
            double pixels = kids.Where(k => L(k).UnitType == LengthUnitType.Pixel).Sum(k => L(k).UnitValue);
            double stars = kids.Where(k => L(k).UnitType == LengthUnitType.Star).Sum(k => L(k).UnitValue);
            double scale = pixels > total && stars == 0 && pixels > 0 ? total / pixels : 1;
            if (stars > 0 && pixels > total * 0.75) scale = total * 0.75 / pixels;
            double free = Math.Max(0, total - pixels * scale);
            int pos = 0;
            for (int i = 0; i < kids.Count; i++)
            {
                var l = L(kids[i]);
                int len = l.UnitType == LengthUnitType.Pixel ? (int)(l.UnitValue * scale) : stars > 0 ? (int)(free * l.UnitValue / stars) : 0;
                if (i == kids.Count - 1) len = Math.Max(len, total - pos);
                Place(kids[i], horz ? new Rectangle(r.Left + pos, r.Top, len, r.Height) : new Rectangle(r.Left, r.Top + pos, r.Width, len));
                pos += len;
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    public class FlyoutAction
    {
        public string Caption { get; set; }
        public string Description { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class WindowsUIView : DevExpress.XtraBars.Docking2010.Views.BaseView { }
}
