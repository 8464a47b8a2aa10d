/*
 * Starts the caller-ID agent's message loop. The first command-line argument is passed to
 * LGCentrexMgr when present, otherwise the parameterless constructor is used; later arguments are
 * ignored.
 */
using System;
using System.Windows.Forms;

namespace LGIMSCentrex
{
    static class Program
    {
        /// <summary>
        /// The caller-ID agent; its argument is "UserID|MdiParentHandle".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new LGCentrexMgr(args[0]) : new LGCentrexMgr());
        }
    }
}
