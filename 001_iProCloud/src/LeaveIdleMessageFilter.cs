using System;
using System.Windows.Forms;

namespace iProCloud
{
    /// <summary>
    /// Notes the time of every key press and mouse click of the application in Main.IdleInputDate,
    /// which the automatic logout compares with its term; a right click also sets Main.IdleMenuHelp.
    /// </summary>
    public class LeaveIdleMessageFilter : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207, WM_MOUSEWHEEL = 0x20A;
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_MBUTTONDOWN || m.Msg == WM_MOUSEWHEEL)
            {
                Main.IdleInputDate = DateTime.Now;
                if (m.Msg == WM_RBUTTONDOWN) Main.IdleMenuHelp = true;
            }
            return false;
        }
    }

    /// <summary>
    /// Starts the idle count: the moment it is made counts as the last input.
    /// </summary>
    public class InputCheck
    {
        public InputCheck()
        {
            Main.IdleInputDate = DateTime.Now;
        }
    }
}
