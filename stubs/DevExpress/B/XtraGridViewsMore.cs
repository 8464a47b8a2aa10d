// Stand-in for DevExpress (DevExpress.XtraGrid.Views.BandedGrid, .Tile, .Card, .Layout): these views show and work like the grid view
// on the bound list; bands, tiles and cards keep what the code sets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        /// <summary>
        /// RowIndex and ColVIndex are only stored here and play no part in how the columns are laid
        /// out, whereas an AdvBandedGridView in DevExpress uses them to place a column on a given
        /// row and position inside its band.
        /// </summary>
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[string fieldName] => ColumnByFieldName(fieldName) as BandedGridColumn;
        public new BandedGridColumn this[int index] => base[index] as BandedGridColumn;
        public new BandedGridColumn AddField(string fieldName) => (BandedGridColumn)Add(new BandedGridColumn { FieldName = fieldName });
    }

    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn column) { column.OwnerBand = band; base.Add(column); }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); Children = new GridBandCollection(); }
        public BandedGridView View { get; internal set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int RowCount { get; set; } = 1;
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
    }

    public class GridBandCollection : List<GridBand>
    {
        internal BandedGridView View;
        public new void Add(GridBand band) { band.View = View; base.Add(band); }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
    }

    public class BandedGridViewAppearances : GridViewAppearances
    {
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanelBackground { get; } = new AppearanceObject();
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection { View = this }; }
        public BandedGridView(GridControl grid) : base(grid) { Bands = new GridBandCollection { View = this }; }
        public GridBandCollection Bands { get; }
        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;
        protected override GridColumnCollection CreateColumns() => new BandedGridColumnCollection(this);
        public new BandedGridViewAppearances Appearance { get; } = new BandedGridViewAppearances();
        public int BandPanelRowHeight { get; set; } = -1;
        public int MinBandPanelRowCount { get; set; } = 1;

        /// <summary>
        /// The band comes only from the column under the point, so a point over a band header gives
        /// no band here, unlike DevExpress, which reports the band whose header was hit.
        /// </summary>
        public new BandedGridHitInfo CalcHitInfo(Point pt)
        {
            var hi = base.CalcHitInfo(pt);
            return new BandedGridHitInfo { View = hi.View, HitPoint = hi.HitPoint, RowHandle = hi.RowHandle, Column = hi.Column, HitTest = hi.HitTest, Band = (hi.Column as BandedGridColumn)?.OwnerBand };
        }
        public new BandedGridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : GridHitInfo
    {
        public DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; set; }
        /// <summary>
        /// InBandPanel is fixed at false in this stub, whereas DevExpress gives true when the point
        /// lies over the band panel.
        /// </summary>
        public bool InBandPanel => false;
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }
    public enum TileViewOrientation { Default, Horizontal, Vertical }

    public class TileViewItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    public class TileItemElementImageOptions
    {
        public DevExpress.XtraEditors.TileItemContentAlignment ImageAlignment { get; set; }
        public DevExpress.XtraEditors.TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
    }

    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Text { get; set; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public DevExpress.XtraEditors.TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileViewItemElementAppearances Appearance { get; } = new TileViewItemElementAppearances();
    }

    public class TileViewItemElementCollection : List<TileViewItemElement> { }

    public class TileViewOptionsTiles
    {
        public Size ItemSize { get; set; } = new Size(248, 120);
        public int IndentBetweenItems { get; set; } = -1;
        public int IndentBetweenGroups { get; set; } = -1;
        public Padding Padding { get; set; }
        public Padding ItemPadding { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Orientation Orientation { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
    }

    public class TileView : ColumnView
    {
        public TileView() { RowCountChanged += (s, e) => LayRow(); }
        public TileView(GridControl grid) : base(grid) { RowCountChanged += (s, e) => LayRow(); }
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();
        public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
        public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
        public List<TableSpan> TileSpans { get; } = new List<TableSpan>();
        public ColumnViewAppearances Appearance { get; } = new ColumnViewAppearances();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public event TileViewItemClickEventHandler ItemClick;

        /// <summary>
        /// The hit comes from the cell of the underlying list under the point, and the tile buttons
        /// that LayRow lays out are not tested, whereas DevExpress hit-tests the drawn tiles
        /// themselves.
        /// </summary>
        public DevExpress.XtraGrid.Views.Tile.ViewInfo.TileViewHitInfo CalcHitInfo(Point pt)
        {
            var hi = new DevExpress.XtraGrid.Views.Tile.ViewInfo.TileViewHitInfo();
            var g = Grid;
            if (g == null) return hi;
            var t = g.HitTest(pt.X, pt.Y);
            if (t.Type == DataGridViewHitTestType.Cell) { hi.RowHandle = t.RowIndex; hi.Column = ColumnAt(t.ColumnIndex); }
            return hi;
        }

        internal override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0) ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(this, e.RowIndex)));
        }

        // The real view in its horizontal orientation fills a column of tiles to its height, then the next one to the right: where the
        // height holds one tile (CRM's category strip) the tiles stand side by side in a row, which the grid's list (a column) cannot
        // show, so tiles of the view's column texts (no template) are laid out over it; a click on one focuses its row and raises
        // ItemClick, as a click on the list's row does.
        FlowLayoutPanel row;
        void LayRow()
        {
            var gc = GridControl;
            var size = OptionsTiles.ItemSize;
            if (gc == null || OptionsTiles.Orientation != Orientation.Horizontal || gc.Height >= 2 * size.Height || TileTemplate.Count > 0) return;
            if (row == null)
            {
                gc.Controls.Add(row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, BackColor = SystemColors.Window });
                row.BringToFront();
                FocusedRowChanged += (s, e) => MarkRow();
            }
            row.Controls.Clear();
            for (int i = 0; i < RowCount; i++)
            {
                int r = i;
                var b = new Button
                {
                    FlatStyle = FlatStyle.Flat, Width = size.Width, Height = Math.Min(size.Height, gc.Height - SystemInformation.HorizontalScrollBarHeight),
                    Margin = new Padding(0, 0, Math.Max(OptionsTiles.IndentBetweenItems, 0), 0), Text = string.Join("\n", VisibleColumns.Select(c => GetRowCellDisplayText(r, c)))
                };
                b.Click += (s, e) => { FocusedRowHandle = r; ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(this, r))); };
                row.Controls.Add(b);
            }
            MarkRow();
        }
        void MarkRow() { for (int i = 0; i < row.Controls.Count; i++) row.Controls[i].BackColor = i == FocusedRowHandle ? SystemColors.Highlight : SystemColors.Window; }
    }

    /// <summary>One tile: the row it shows; the indexer reads a field of that row.</summary>
    public class TileViewItem
    {
        readonly TileView view;
        public TileViewItem(TileView view, int rowHandle) { this.view = view; RowHandle = rowHandle; }
        public int RowHandle { get; }
        public object this[string fieldName] => view.GetRowCellValue(RowHandle, fieldName);
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
    public class TileViewHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InItem => RowHandle >= 0;
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public CardView() { }
        public CardView(GridControl grid) : base(grid) { }
        public ColumnViewAppearances Appearance { get; } = new ColumnViewAppearances();
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; } = 200;
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        /// <summary>
        /// Editable2 requires Editable to be on and ReadOnly to be off, and the card view otherwise
        /// shows and edits rows the way the grid view's list does, with no cards drawn; CardWidth
        /// and CardCaptionFormat are stored but never read.
        /// </summary>
        internal override bool Editable2 => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
    }

    public class CardCaptionCustomDrawEventArgs : CustomDrawEventArgs
    {
        public CardCaptionCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle) : base(graphics, bounds, appearance) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public string CardCaption { get; set; }
    }
}
