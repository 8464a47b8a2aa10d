/*
 * A list of the workstations signed in to the message server, refilled through refreshList. A
 * double click opens a chat with the chosen one through Program.MainForm.ShowChatting.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using welroRen.Model;

namespace iProCloud.Messenger
{
    /// <summary>
    /// The workstations signed in to the message server; a double click opens a chat with one.
    /// </summary>
    public class ShowLoginList : DevExpress.XtraEditors.XtraForm
    {
        private readonly ListBox lstLogin = new ListBox { Dock = DockStyle.Fill };
        private List<LoginList> mList = new List<LoginList>();

        public ShowLoginList()
        {
            Text = "메신저";
            Size = new Size(330, 290);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Controls.Add(lstLogin);
            lstLogin.DoubleClick += (s, e) =>
            {
                if (lstLogin.SelectedIndex < 0) return;
                // The list box rows are added in mList order, so the selected index maps directly
                // to its entry.
                var item = mList[lstLogin.SelectedIndex];
                Program.MainForm.ShowChatting("", item.IP, item.Name, item.MAC);
            };
        }

        public void refreshList(List<LoginList> list)
        {
            // A null list is replaced with an empty one, which clears the display.
            mList = list ?? new List<LoginList>();
            lstLogin.Items.Clear();
            foreach (var item in mList)
                lstLogin.Items.Add($"{item.Name} ({item.IP})");
        }
    }
}
