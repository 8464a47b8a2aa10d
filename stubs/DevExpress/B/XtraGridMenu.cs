// Stand-in for DevExpress (DevExpress.XtraGrid.Menu): the grid's context menu, shown as a plain ContextMenuStrip.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }

        internal void Show(Point pt)
        {
            if (Items.Count == 0 || View.GridControl == null) return;
            var strip = new ContextMenuStrip();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                // Only caption, enabled state and font reach the strip; DevExpress menus also show
                // item images and sub-menus.
                var mi = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                if (item.Appearance.Options.UseFont) mi.Font = item.Appearance.Font;
                var it = item;
                mi.Click += (s, e) => it.PerformClick();
                strip.Items.Add(mi);
            }
            strip.Show(View.GridControl, pt);
        }
    }
}
