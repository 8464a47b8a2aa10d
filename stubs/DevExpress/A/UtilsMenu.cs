// Stand-in for DevExpress (DevExpress.Utils.Menu): popup menu items.
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public event System.EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, System.EventArgs.Empty);
    }

    public class DXPopupMenu : DXMenuItem
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}
