// Stand-in for DevExpress (DevExpress.XtraEditors tiles): a tile control showing its groups' items as buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileControlImageToTextAlignment { Default, None, Left, Top, Right, Bottom }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }
    public enum TileItemBorderVisibility { Auto, Always, Never }
    public enum TileItemSize { Default, Small, Medium, Wide, Large }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemElementImageOptions : ImageOptionsBase
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public new TileControlImageToTextAlignment ImageToTextAlignment { get; set; }
        public new TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }
    public class TileItemElementCollection : Collection<TileItemElement> { }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItem : Component
    {
        internal TileGroup Group;
        string text;
        bool isChecked, visible = true, enabled = true;
        public string Name { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; }
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public string Text { get => text ?? (Elements.Count > 0 ? Elements[0].Text : ""); set { text = value; Changed(); } }
        public bool TextVisible { get; set; } = true;
        public bool Checked { get => isChecked; set { isChecked = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public TileItemSize ItemSize { get; set; }
        public TileItemBorderVisibility BorderVisibility { get; set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileControl Control => Group?.Control;
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemPress;
        public event TileItemClickEventHandler RightItemClick;
        void Changed() => Control?.Rebuild();
        public void PerformItemClick()
        {
            ItemPress?.Invoke(this, new TileItemEventArgs(this));
            ItemClick?.Invoke(this, new TileItemEventArgs(this));
            Control?.OnItemClick(this);
        }
        internal void PerformRightClick() { RightItemClick?.Invoke(this, new TileItemEventArgs(this)); Control?.OnRightItemClick(this); }
        // a right press selects the item and raises ItemPress, as a press of either button does in the real tile
        internal void PerformRightPress() { if (Control != null) Control.SelectedItem = this; ItemPress?.Invoke(this, new TileItemEventArgs(this)); }
    }

    public class TileItemCollection : Collection<TileItem>
    {
        readonly TileGroup owner;
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, TileItem item) { item.Group = owner; base.InsertItem(index, item); owner.Control?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Control?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); owner.Control?.Rebuild(); }
    }

    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        internal TileControl Control;
        public string Name { get; set; }
        public string Text { get; set; }
        public TileItemCollection Items { get; }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        public void AddRange(TileGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, TileGroup item) { item.Control = owner; base.InsertItem(index, item); owner.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); owner.Rebuild(); }
    }

    /// <summary>Shows the items of its groups as a row of buttons; a click raises ItemClick and selects the item.</summary>
    public class TileControl : FlowLayoutPanel, ISupportInitialize
    {
        TileItem selected;
        public TileControl() { Groups = new TileGroupCollection(this); AutoScroll = true; WrapContents = true; }
        public TileGroupCollection Groups { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public int ItemSize { get; set; } = 120;
        public int WideTileWidth { get; set; }
        public int MaxId { get; set; }
        public bool AllowSelectedItem { get; set; }
        public bool AllowDrag { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public new Orientation Orientation { get; set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler RightItemClick;
        public event TileItemClickEventHandler SelectedItemChanged;
        public TileItem SelectedItem
        {
            get => selected;
            set { if (selected == value) return; selected = value; Rebuild(); SelectedItemChanged?.Invoke(this, new TileItemEventArgs(value)); }
        }
        internal void OnItemClick(TileItem item) { ItemClick?.Invoke(this, new TileItemEventArgs(item)); SelectedItem = item; }
        internal void OnRightItemClick(TileItem item) => RightItemClick?.Invoke(this, new TileItemEventArgs(item));
        /// <summary>Remakes the buttons from the groups' items.</summary>
        internal protected virtual void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (var g in Groups)
                foreach (var item in g.Items)
                {
                    if (!item.Visible) continue;
                    var it = item;
                    var img = it.ImageOptions.GetImage() ?? (it.Elements.Count > 0 ? it.Elements[0].ImageOptions.GetImage() : null);
                    var b = new Button
                    {
                        Text = it.TextVisible ? it.Text : "", Image = img, TextImageRelation = img != null ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay,
                        Enabled = it.Enabled, Width = WideTileWidth > 0 && it.ItemSize == TileItemSize.Wide ? WideTileWidth : ItemSize, Height = Math.Max(ItemSize / 2, 40),
                        FlatStyle = FlatStyle.Flat, Margin = new Padding(2), Tag = it
                    };
                    var back = it.AppearanceItem.Normal.Options.UseBackColor ? it.AppearanceItem.Normal.BackColor : AppearanceItem.Normal.BackColor;
                    if (it == selected || it.Checked) back = AppearanceItem.Selected.Options.UseBackColor ? AppearanceItem.Selected.BackColor : SystemColors.Highlight;
                    if (!back.IsEmpty) b.BackColor = back;
                    b.MouseDown += (s, e) => { if (e.Button == MouseButtons.Right) it.PerformRightPress(); };
                    b.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) it.PerformRightClick(); };
                    b.Click += (s, e) => it.PerformItemClick();
                    Controls.Add(b);
                }
            ResumeLayout();
        }
        public void BeginInit() { }
        public void EndInit() => Rebuild();
    }
}

namespace DevExpress.XtraEditors
{
    public class TileItemDropEventArgs : EventArgs { }

    public class CustomizeTemplatedItemEventArgs : EventArgs
    {
        public object TemplatedItem { get; set; }
    }

    public class HtmlContentPopup : System.ComponentModel.Component
    {
        public bool Pinned { get; set; }
        public void Close() { }
    }
}
