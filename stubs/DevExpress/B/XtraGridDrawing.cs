// Stand-in for DevExpress (DevExpress.XtraGrid.Drawing, .Extensions): column header info and the drag-drop source type name.
namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public System.Drawing.Rectangle Bounds { get; set; }
        public DevExpress.Utils.Drawing.DrawElementInfoCollection InnerElements { get; } = new DevExpress.Utils.Drawing.DrawElementInfoCollection();
    }
}

namespace DevExpress.XtraGrid.Extensions
{
    public class ColumnViewDragDropSource { }
}
