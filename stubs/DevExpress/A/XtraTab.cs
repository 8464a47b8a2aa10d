// Stand-in for DevExpress (DevExpress.XtraTab): a TabControl whose pages can be hidden (PageVisible) and whose events carry the pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class PageAppearanceOptions
    {
        public bool UseHeaderActiveStyle { get; set; }
        public bool UseHeaderDisabledStyle { get; set; }
        public bool UseHeaderHotTrackedStyle { get; set; }
    }

    public class PageAppearance
    {
        public PageAppearanceOptions Options { get; } = new PageAppearanceOptions();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl OwnerTab;
        public PageAppearance Appearance { get; } = new PageAppearance();
        public bool PageVisible { get => pageVisible; set { pageVisible = value; OwnerTab?.SyncPages(); } }
        /// <summary>A disabled page is not left selected: the first page shown and enabled takes its place.</summary>
        public bool PageEnabled
        {
            get => Enabled;
            set { Enabled = value; if (!value && OwnerTab?.SelectedTabPage == this) foreach (var p in OwnerTab.TabPages) if (p.PageVisible && p.PageEnabled) { OwnerTab.SelectedTabPage = p; break; } }
        }
        public int TabPageWidth { get; set; }
        public Image Image { get; set; }
        public XtraEditors.ImageOptionsBase ImageOptions { get; } = new XtraEditors.ImageOptionsBase();
        public DefaultBoolean ShowCloseButton { get; set; }
        public string Tooltip { get; set; }
    }

    /// <summary>All pages of a tab control, the hidden ones too; the shown ones are kept in the TabControl.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>, IEnumerable
    {
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public XtraTabPage Add(string text = "") { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void Add(XtraTabPage page) => Insert(pages.Count, page);
        public void AddRange(XtraTabPage[] items) { foreach (var p in items) Add(p); }
        public void Insert(int index, XtraTabPage page) { if (pages.Contains(page)) return; page.OwnerTab = owner; pages.Insert(index, page); owner.SyncPages(); }
        public void Remove(XtraTabPage page) { if (pages.Remove(page)) { page.OwnerTab = null; owner.SyncPages(); } }
        public void RemoveAt(int index) => Remove(pages[index]);
        public void Clear() { foreach (var p in pages) p.OwnerTab = null; pages.Clear(); owner.SyncPages(); }
        public void Move(int newIndex, XtraTabPage page)
        {
            int old = pages.IndexOf(page);
            if (old < 0) return;
            pages.RemoveAt(old);
            if (newIndex > old) newIndex--;
            pages.Insert(Math.Max(0, Math.Min(newIndex, pages.Count)), page);
            owner.SyncPages();
        }
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    public enum XtraTabHitTest { None, PageHeader, PageClient }
    public class XtraTabHitInfo
    {
        public XtraTabPage Page { get; set; }
        public XtraTabHitTest HitTest { get; set; }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage prev;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        bool syncing;
        readonly FlowLayoutPanel headerStrip = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Visible = false };
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            CustomHeaderButtons.Changed += (s, e) => BuildHeaderButtons();
        }
        /// <summary>Custom header buttons stand at the right of the header row, on the parent.</summary>
        void BuildHeaderButtons()
        {
            headerStrip.Controls.Clear();
            foreach (var b in CustomHeaderButtons)
            {
                var hb = b;
                var btn = new Button { Text = string.IsNullOrEmpty(b.Caption) ? "…" : b.Caption, Enabled = b.Enabled, Visible = b.Visible, AutoSize = true, Margin = System.Windows.Forms.Padding.Empty, FlatStyle = FlatStyle.Flat, TabStop = false };
                btn.Click += (s, e) => CustomHeaderButtonClick?.Invoke(this, new ViewInfo.CustomHeaderButtonEventArgs(hb, SelectedTabPage));
                b.Changed = () => { btn.Enabled = hb.Enabled; btn.Visible = hb.Visible; };
                headerStrip.Controls.Add(btn);
            }
            headerStrip.Visible = CustomHeaderButtons.Count > 0 && Visible;
            PlaceHeaderStrip();
        }
        void PlaceHeaderStrip()
        {
            if (headerStrip.Parent != Parent) { headerStrip.Parent?.Controls.Remove(headerStrip); Parent?.Controls.Add(headerStrip); }
            if (Parent == null) return;
            headerStrip.Height = Math.Max(ItemSize.Height, 20);
            headerStrip.Location = new Point(Right - headerStrip.Width - 2, Top);
            headerStrip.BringToFront();
        }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); if (CustomHeaderButtons.Count > 0) PlaceHeaderStrip(); }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (CustomHeaderButtons.Count > 0) PlaceHeaderStrip(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); headerStrip.Visible = CustomHeaderButtons.Count > 0 && Visible; }
        public new XtraTabPageCollection TabPages { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public TabHeaderLocation HeaderLocation { get; set; }
        public string PaintStyleName { get; set; }
        public new DefaultBoolean Multiline { get => base.Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => base.Multiline = value == DefaultBoolean.True; }
        public DefaultBoolean MultiLine { get => Multiline; set => Multiline = value; }
        public Buttons.CustomHeaderButtonCollection CustomHeaderButtons { get; } = new Buttons.CustomHeaderButtonCollection();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;
        public event EventHandler CloseButtonClick;
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { base.Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; }
            }
        }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && value.PageVisible) { SelectedTab = value; RaiseChanged(); } } }
        public int SelectedTabPageIndex { get => TabPages.IndexOf(SelectedTabPage); set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        public void BeginInit() { }
        public void EndInit() { }
        public void LayoutChanged() => PerformLayout();
        public int TabPageWidth { get; set; }
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() => ResumeLayout();
        public Rectangle PageClientBounds => DisplayRectangle;
        /// <summary>Index of the first page whose header shows (headers scroll with it).</summary>
        public int FirstVisiblePageIndex
        {
            get => SelectedIndex < 0 ? 0 : SelectedIndex;
            set { if (value >= 0 && value < base.TabPages.Count) SelectedIndex = value; }
        }
        public XtraTabHitInfo CalcHitInfo(Point p)
        {
            for (int i = 0; i < base.TabPages.Count; i++)
                if (GetTabRect(i).Contains(p)) return new XtraTabHitInfo { Page = base.TabPages[i] as XtraTabPage, HitTest = XtraTabHitTest.PageHeader };
            return new XtraTabHitInfo();
        }

        /// <summary>Makes the TabControl hold exactly the visible pages, in order.</summary>
        internal void SyncPages()
        {
            syncing = true;
            try
            {
                var base_ = base.TabPages;
                for (int i = base_.Count - 1; i >= 0; i--)
                    if (!(base_[i] is XtraTabPage p) || !TabPages.Contains(p) || !p.PageVisible) base_.RemoveAt(i);
                int at = 0;
                foreach (var p in TabPages)
                {
                    if (!p.PageVisible) continue;
                    if (at >= base_.Count || base_[at] != p) { if (base_.Contains(p)) base_.Remove(p); base_.Insert(at, p); }
                    at++;
                }
            }
            finally { syncing = false; }
            RaiseChanged();
        }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing) return;
            var a = new TabPageChangingEventArgs(SelectedTabPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); RaiseChanged(); }
        void RaiseChanged()
        {
            var cur = SelectedTabPage;
            if (cur == prev) return;
            var old = prev; prev = cur;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, cur));
        }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton : EditorButton
    {
        public CustomHeaderButton() { }
        public CustomHeaderButton(ButtonPredefines kind) : base(kind) { }
        public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, EditorButtonImageOptions imageOptions,
            DevExpress.Utils.AppearanceObject appearance, string toolTip, object tag, DevExpress.Utils.SuperToolTip superTip)
            : base(kind, caption, width, enabled, visible, false, imageOptions, null, appearance, null, null, null, toolTip, tag, superTip, DevExpress.Utils.ToolTipAnchor.Default) { }
    }
    public class CustomHeaderButtonCollection : System.Collections.ObjectModel.Collection<CustomHeaderButton>
    {
        public event EventHandler Changed;
        public void AddRange(CustomHeaderButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, CustomHeaderButton item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(Buttons.CustomHeaderButton button, XtraTabPage page) { Button = button; ActivePage = page; }
        public Buttons.CustomHeaderButton Button { get; }
        public XtraTabPage ActivePage { get; }
    }
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
