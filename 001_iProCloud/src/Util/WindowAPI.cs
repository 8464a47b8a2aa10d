/*
 * Declares user32 window functions for locating a window by class or title, bringing it forward,
 * changing its show state or sending it messages.
 */
namespace iProCloud.Util
{
    using System;
    using System.Runtime.InteropServices;

    public class WindowAPI
    {
        /// <summary>
        /// These values are meant to be passed as nCmdShow to ShowWindowAsync.
        /// </summary>
        public const int SW_WINDOW_MAXIMIZED = 3;
        public const int SW_WINDOW_MINIMIZED = 2;
        public const int SW_WINDOW_NORMAL = 1;

        [DllImport("User32.dll", CharSet=CharSet.Auto)]
        public static extern IntPtr FindWindow(string className, string windowName);
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
    }
}
