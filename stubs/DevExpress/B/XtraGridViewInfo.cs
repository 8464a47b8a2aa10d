// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.ViewInfo): hit information and cell bounds taken from the DataGridView.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnPanel, EmptyRow, GroupPanel, Footer, RowFooter, Value }

    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public BaseView View { get; set; }
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool InGroupPanel => HitTest == GridHitTest.GroupPanel;
        public bool InFooter => HitTest == GridHitTest.Footer;
        /// <summary>
        /// Always false here, as no group rows exist; DevExpress gives true when the hit is on a
        /// group row.
        /// </summary>
        public bool InGroupRow => false;
        public bool IsValid => View != null;
    }

    public class GridViewInfo
    {
        readonly GridView view;
        public GridViewInfo(GridView view) { this.view = view; RowsInfo = new GridRowInfoCollection(this); }
        public GridView View => view;
        public GridRowInfoCollection RowsInfo { get; }
        public GridColumnsInfo ColumnsInfo => new GridColumnsInfo(view);
        /// <summary>
        /// Here this is one rectangle, the control's whole client area; DevExpress's ViewRects
        /// holds the view's separate areas.
        /// </summary>
        public Rectangle ViewRects => view.GridControl?.ClientRectangle ?? Rectangle.Empty;

        public GridCellInfo GetGridCellInfo(GridHitInfo hi) => hi == null ? null : GetGridCellInfo(hi.RowHandle, hi.Column);

        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            var row = RowsInfo.GetInfoByHandle(rowHandle) as GridDataRowInfo;
            return row?.Cells[column];
        }
    }

    public class GridColumnsInfo
    {
        readonly GridView view;
        internal GridColumnsInfo(GridView view) { this.view = view; }
        public DevExpress.XtraGrid.Drawing.GridColumnInfoArgs this[GridColumn column]
        {
            get
            {
                var g = view.GridControl?.Grid;
                int i = -1;
                if (g != null) foreach (DataGridViewColumn c in g.Columns) if (c.Tag == column) i = c.Index;
                return new DevExpress.XtraGrid.Drawing.GridColumnInfoArgs { Column = column, Bounds = i < 0 ? Rectangle.Empty : g.GetCellDisplayRectangle(i, -1, false) };
            }
        }
    }

    public class GridRowInfo
    {
        public int RowHandle { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle DataBounds { get; set; }
        public bool IsGroupRow { get; set; }
    }

    public class GridDataRowInfo : GridRowInfo
    {
        public GridCellInfoCollection Cells { get; } = new GridCellInfoCollection();
    }

    public class GridGroupRowInfo : GridRowInfo
    {
        public string GroupText { get; set; }
        public string GroupValueText { get; set; }
        public object RowKey { get; set; }
        public object EditValue { get; set; }
        public GridColumn Column { get; set; }
    }

    public class GridCellInfo
    {
        public GridDataRowInfo RowInfo { get; set; }
        public GridColumn Column { get; set; }
        public int RowHandle => RowInfo?.RowHandle ?? GridControl.InvalidRowHandle;
        public Rectangle Bounds { get; set; }
        public Rectangle CellValueRect { get; set; }
        public object CellValue { get; set; }
    }

    public class GridCellInfoCollection : List<GridCellInfo>
    {
        public GridCellInfo this[GridColumn column] => Find(c => c.Column == column);
    }

    public class GridRowInfoCollection
    {
        readonly GridViewInfo info;
        internal GridRowInfoCollection(GridViewInfo info) { this.info = info; }

        /// <summary>Bounds of a shown row and its cells, read from the DataGridView.</summary>
        public GridRowInfo GetInfoByHandle(int rowHandle)
        {
            var g = info.View.GridControl?.Grid;
            // Each call builds a new info here, and a row scrolled out of view still gets one,
            // with empty bounds; DevExpress keeps infos only for the rows on screen.
            if (g == null || rowHandle < 0 || rowHandle >= g.Rows.Count) return null;
            var row = new GridDataRowInfo { RowHandle = rowHandle, Bounds = g.GetRowDisplayRectangle(rowHandle, false) };
            row.DataBounds = row.Bounds;
            foreach (DataGridViewColumn c in g.Columns)
            {
                var r = g.GetCellDisplayRectangle(c.Index, rowHandle, false);
                row.Cells.Add(new GridCellInfo { RowInfo = row, Column = c.Tag as GridColumn, Bounds = r, CellValueRect = r, CellValue = g[c.Index, rowHandle].Value });
            }
            return row;
        }
    }
}
