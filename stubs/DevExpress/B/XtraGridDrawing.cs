// Stand-in for DevExpress (DevExpress.XtraGrid.Drawing, .Extensions): column header info and the drag-drop source type name.
namespace DevExpress.XtraGrid.Drawing
{
    public class GridFooterCellInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public string DisplayText { get; set; }
    }

    public class GridColumnInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public DevExpress.Utils.Drawing.DrawElementInfoCollection InnerElements { get; } = new DevExpress.Utils.Drawing.DrawElementInfoCollection();
    }
}

namespace DevExpress.XtraGrid.Extensions
{
    public class ColumnViewDragDropSource { }
}
