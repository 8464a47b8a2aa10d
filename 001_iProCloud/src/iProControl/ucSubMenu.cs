using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.iProControl
{
    /// <summary>
    /// The sub-menu bar of the current work area: one button per SubMenu row of that MenuType
    /// (Main.MenuInfos), in Sort order; a click asks the form to open the row's CallFormID.
    /// </summary>
    public class ucSubMenu : UserControl
    {
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(4, 2, 4, 2) };
        private MenuType mMenuType;
        private string mFormID = "";

        public ucSubMenu()
        {
            Height = 32;
            BackColor = Color.FromArgb(238, 240, 248);
            Controls.Add(pnlButtons);
        }

        public MenuType MenuType
        {
            get { return mMenuType; }
            set
            {
                mMenuType = value;
                pnlButtons.Controls.Clear();
                if (Main.MenuInfos == null) return;
                string type = ((int)value).ToString();
                foreach (var info in Main.MenuInfos.Where(m => m.MenuType == type).OrderBy(m => m.Sort))
                {
                    var btn = new Button { Text = info.CallFormName, Tag = info.CallFormID, AutoSize = true, FlatStyle = FlatStyle.Flat, BackColor = Color.White };
                    btn.Click += (s, e) =>
                    {
                        FormID = (string)((Button)s).Tag;
                        if (FindForm() is Interface.ISelectSubMenu menu) menu.SelectSubMenu(FormID);
                    };
                    pnlButtons.Controls.Add(btn);
                }
                FormID = mFormID;
            }
        }

        /// <summary>
        /// The sub-menu form shown now; its button is marked.
        /// </summary>
        public string FormID
        {
            get { return mFormID; }
            set
            {
                mFormID = value ?? "";
                foreach (Control c in pnlButtons.Controls)
                    c.BackColor = mFormID.Equals(c.Tag) ? Color.FromArgb(235, 189, 244) : Color.White;
            }
        }
    }
}
