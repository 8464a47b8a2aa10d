/*
 * Declares kernel32 and shell32 entry points: one pair turns WOW64 file-system redirection off and
 * back on for the calling thread, and ShellExecute launches a file.
 */
using System;
using System.Runtime.InteropServices;

namespace iProCloud.Util
{
    /// <summary>
    /// Win32 imports for starting the on-screen keyboard from a 32-bit process.
    /// </summary>
    public static class WIN32
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

        /// <summary>
        /// Takes the value the disable call stored through ptr.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);
    }
}
