// Stand-in for DevExpress (DevExpress.XtraBars.Navigation): tab pane with a button strip, accordion as a TreeView, tile bar on
// the tile control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>
    /// Imitates navigation controls with WinForms parts. TabPane lays out page buttons in a flow
    /// panel and shows only the selected page. AccordionControl rebuilds a TreeView from its
    /// element tree, and TileBar only adds stored settings to the tile control. A page added
    /// through Pages or as a child control goes through PageAdded, which docks it and selects it if
    /// no page is selected; removing the selected page selects the first one left. Element
    /// collections find their AccordionControl by walking OwnerElement up to the root. Each insert,
    /// removal or clear rebuilds the whole tree unless a BeginInit call is still open.
    /// </summary>
    public enum ElementStyle { Group, Item }
    public enum TileBarItemSize { Default, Medium, Wide, Large }
    public enum SelectionColorMode { Default, UseItemBackColor, Item }
    public enum ScrollBarMode { Default, Auto, Hidden, Touch, Fluent }
    public enum AccordionControlViewType { Standard, HamburgerMenu }

    // ---- tab pane ----
    public class NavigationPageBase : Panel
    {
        string caption;
        public string Caption { get => caption; set { caption = value; (Parent as TabPane)?.UpdateButtons(); } }
        public string PageText { get => Caption; set => Caption = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class TabNavigationPage : NavigationPageBase
    {
        /// <summary>
        /// In this stub, setting true does nothing, and setting false only hides the panel while
        /// its button stays in the strip; in DevExpress, PageVisible also shows or hides the page's
        /// button.
        /// </summary>
        public bool PageVisible { get => Visible || (Parent as TabPane)?.SelectedPage != this; set { if (!value) Visible = false; } }
    }

    public class TabPaneAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class PageProperties
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly TabPane owner;
        internal NavigationPageCollection(TabPane owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item) { base.InsertItem(index, item); owner.PageAdded(item); }
        protected override void RemoveItem(int index) { var p = this[index]; base.RemoveItem(index); owner.PageRemoved(p); }
        protected override void ClearItems() { var all = this.ToList(); base.ClearItems(); foreach (var p in all) owner.PageRemoved(p); }
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    /// <summary>Pages fill the pane under a strip of page buttons; only the selected page shows.</summary>
    public class TabPane : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
        NavigationPageBase selected;

        public TabPane()
        {
            Pages = new NavigationPageCollection(this);
            Controls.Add(strip);
        }

        public NavigationPageCollection Pages { get; }
        public TabPaneAppearances AppearanceButton { get; } = new TabPaneAppearances();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageProperties PageProperties { get; } = new PageProperties();
        public Size RegularSize { get; set; }
        /// <summary>
        /// Stored only: this stub always switches pages at once, while DevExpress can animate the
        /// transition when this is enabled.
        /// </summary>
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (value == selected) return;
                var old = selected;
                selected = value;
                foreach (var p in Pages) p.Visible = p == selected;
                selected?.BringToFront();
                UpdateButtons();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, selected));
            }
        }
        public int SelectedPageIndex { get => Pages.IndexOf(selected); set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase p && !Pages.Contains(p)) Pages.Add(p);
        }

        internal void PageAdded(NavigationPageBase p)
        {
            p.Dock = DockStyle.Fill;
            if (p.Parent != this) Controls.Add(p);
            p.Visible = selected == null || p == selected;
            if (selected == null) SelectedPage = p;
            p.BringToFront();
            if (selected != null) selected.BringToFront();
            UpdateButtons();
        }

        /// <summary>A page taken out of Pages stays among the pane's controls, hidden, so it can be found and added again.</summary>
        internal void PageRemoved(NavigationPageBase p)
        {
            p.Visible = false;
            if (p == selected) SelectedPage = Pages.FirstOrDefault();
            UpdateButtons();
        }

        internal void UpdateButtons()
        {
            strip.SuspendLayout();
            strip.Controls.Clear();
            foreach (var p in Pages)
            {
                var page = p;
                var a = page == selected ? AppearanceButton.Pressed : AppearanceButton.Normal;
                var b = new Button { Text = page.Caption ?? page.Name, AutoSize = true, FlatStyle = FlatStyle.Flat, Height = 26, Margin = new Padding(1) };
                b.FlatAppearance.BorderSize = page == selected ? 1 : 0;
                if (a.Options.UseFont) b.Font = a.Font;
                if (a.Options.UseForeColor) b.ForeColor = a.ForeColor;
                b.Click += (s, e) => SelectedPage = page;
                strip.Controls.Add(b);
            }
            strip.ResumeLayout();
        }

        public void BeginInit() { }
        public void EndInit() => UpdateButtons();
    }

    // ---- accordion ----
    public class AccordionContentContainer : Panel { }

    public class AccordionElementStateAppearance
    {
        public AppearanceObject Default { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class AccordionControlAppearances
    {
        public AccordionElementStateAppearance Item { get; } = new AccordionElementStateAppearance();
        public AccordionElementStateAppearance Group { get; } = new AccordionElementStateAppearance();
        public AppearanceObject AccordionControl { get; } = new AppearanceObject();
    }

    public class AccordionOptionsMinimizing
    {
        public DefaultBoolean AllowMinimizeMode { get; set; }
    }

    public class AccordionControlElement : Component
    {
        internal TreeNode Node;
        internal AccordionControl Control;
        string text;
        public AccordionControlElement() { Elements = new AccordionControlElementCollection(null, this); }
        public AccordionControlElement(ElementStyle style) : this() { Style = style; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; if (Node != null) Node.Text = value; } }
        public ElementStyle Style { get; set; }
        public bool Expanded { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public string Hint { get; set; }
        public int Height { get; set; }
        public AccordionContentContainer ContentContainer { get; set; }
        public AccordionElementStateAppearance Appearance { get; } = new AccordionElementStateAppearance();
        public bool VisibleInFooter { get; set; }
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
        public AccordionControlElementCollection Elements { get; }
        public AccordionControlElement OwnerElement { get; internal set; }
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        readonly AccordionControl control;
        readonly AccordionControlElement owner;
        internal AccordionControlElementCollection(AccordionControl control, AccordionControlElement owner) { this.control = control; this.owner = owner; }
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }
        protected override void InsertItem(int index, AccordionControlElement item) { item.OwnerElement = owner; item.Control = control; base.InsertItem(index, item); Owner?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); Owner?.Rebuild(); }
        AccordionControl Owner { get { if (control != null) return control; var e = owner; while (e?.OwnerElement != null) e = e.OwnerElement; return e?.Control; } }
    }

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
        public bool Handled { get; set; }
    }
    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class SelectedElementChangedEventArgs : EventArgs
    {
        public SelectedElementChangedEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }
    public delegate void SelectedElementChangedEventHandler(object sender, SelectedElementChangedEventArgs e);

    /// <summary>Groups and items shown as a tree; clicking an item raises its Click and the control's ElementClick.</summary>
    public class AccordionControl : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, FullRowSelect = true, ShowLines = false, HideSelection = false, BorderStyle = BorderStyle.None, ItemHeight = 28 };
        AccordionControlElement selected;
        int init;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(this, null);
            Controls.Add(tree);
            tree.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) OnClickElement(e.Node.Tag as AccordionControlElement); };
            tree.AfterExpand += (s, e) => { if (e.Node.Tag is AccordionControlElement el) el.Expanded = true; };
            tree.AfterCollapse += (s, e) => { if (e.Node.Tag is AccordionControlElement el) el.Expanded = false; };
        }

        public AccordionControlElementCollection Elements { get; }
        public AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        /// <summary>
        /// Stored only: this stub always shows a plain tree, while DevExpress draws a hamburger
        /// menu for HamburgerMenu.
        /// </summary>
        public AccordionControlViewType ViewType { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public bool AllowItemSelection { get; set; }
        public bool ShowToolTips { get; set; }
        public bool ExpandItemOnHeaderClick { get; set; } = true;
        public bool ExpandGroupOnHeaderClick { get; set; } = true;
        public bool ShowItemExpandButtons { get; set; } = true;
        public event ElementClickEventHandler ElementClick;
        public event SelectedElementChangedEventHandler SelectedElementChanged;
        /// <summary>
        /// Never raised in this stub, unlike DevExpress, which raises it when an element's context
        /// button is clicked.
        /// </summary>
        public event ContextItemClickEventHandler ContextButtonClick;

        public AccordionControlElement SelectedElement { get => selected; set => SelectElement(value); }

        public void SelectElement(AccordionControlElement element)
        {
            selected = element;
            if (element?.Node != null) tree.SelectedNode = element.Node;
            SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs(element));
        }

        void OnClickElement(AccordionControlElement el)
        {
            if (el == null || !el.Enabled) return;
            var e = new ElementClickEventArgs(el);
            ElementClick?.Invoke(this, e);
            if (e.Handled) return;
            el.RaiseClick();
            if (el.Style == ElementStyle.Item && AllowItemSelection) SelectElement(el);
        }

        public void BeginInit() => init++;
        public void EndInit() { if (init > 0) init--; Rebuild(); }

        internal void Rebuild()
        {
            if (init > 0) return;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            if (Appearance.AccordionControl.Options.UseBackColor) tree.BackColor = Appearance.AccordionControl.BackColor;
            if (Appearance.AccordionControl.Options.UseFont) tree.Font = Appearance.AccordionControl.Font;
            Add(tree.Nodes, Elements);
            tree.EndUpdate();
        }

        void Add(TreeNodeCollection nodes, IEnumerable<AccordionControlElement> elements)
        {
            foreach (var el in elements)
            {
                if (!el.Visible) continue;
                var a = el.Appearance.Default.Options.UseFont || el.Appearance.Default.Options.UseForeColor ? el.Appearance.Default : el.Style == ElementStyle.Group ? Appearance.Group.Default : Appearance.Item.Default;
                var n = new TreeNode(el.Text) { Tag = el };
                if (a.Options.UseFont) n.NodeFont = a.Font;
                if (a.Options.UseForeColor) n.ForeColor = a.ForeColor;
                if (a.Options.UseBackColor) n.BackColor = a.BackColor;
                el.Node = n;
                nodes.Add(n);
                Add(n.Nodes, el.Elements);
                if (el.Expanded) n.Expand();
            }
        }
    }

    // ---- tile bar ----
    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileBarGroup : TileGroup { }

    public class TileBarItem : TileItem
    {
        public new TileBarItemSize ItemSize { get; set; }
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        /// <summary>
        /// Stored only: DevExpress opens this control as a drop-down under the tile, but this stub
        /// never shows it.
        /// </summary>
        public Control DropDownControl { get; set; }
        public event TileItemClickEventHandler ItemDoubleClick;
    }

    public class TileBar : TileControl
    {
        public bool ShowGroupText { get; set; } = true;
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public SelectionColorMode SelectionColorMode { get; set; }
        public Color SelectionColor { get; set; }
        public int SelectionBorderWidth { get; set; }
        public Padding ItemPadding { get; set; }
        public int IndentBetweenItems { get; set; }
        public int IndentBetweenGroups { get; set; }
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        public int DropDownButtonWidth { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public bool AllowGlyphSkinning { get; set; }
    }
}
