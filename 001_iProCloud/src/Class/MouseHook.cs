/*
 * Watches application messages for left, right and middle mouse-button presses and raises
 * MouseClickEvent with the cursor's screen position, letting every message continue to its
 * control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.Class
{
    public class MouseHook : IMessageFilter
    {
        public delegate void MouseClickDelegate(Point point);
        public event MouseClickDelegate MouseClickEvent;

        public bool PreFilterMessage(ref Message m)
        {
            // 마우스 클릭 및 우클릭
            const int WM_LBUTTONDOWN = 0x201;
            const int WM_RBUTTONDOWN = 0x204;
            // 휠 클릭
            const int WM_MBUTTONDOWN = 0x207;

            if (MouseClickEvent != null)
            {
                // Cursor.Position gives screen coordinates read at filter time, not the client
                // point carried in the message.
                if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_MBUTTONDOWN)
                    MouseClickEvent(Cursor.Position);
            }

            // Returning false lets every message continue normal dispatch.
            return false;
        }

        public void Dispose()
        {
            try
            {
                Application.RemoveMessageFilter(this);
            }
            catch
            { }
        }
    }
}
