/*
 * Runs in one of two modes. When the first argument contains '*', it looks for a matching window
 * and brings it forward. Otherwise it polls a remote InsuranceCommunicator over an IPC client
 * channel. The parent's process id is read from the brackets in the channel URL, and polling
 * continues until that process exits, a remote call fails or the step is -3. Each pending request
 * is decoded with MessageHelper and passed to mfnRequest, which feeds its fields to WWS and builds
 * the reply from that type's fixed key list.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VALDATEC.IRO;

namespace garsaVik.x86INS
{
    /// <summary>
    /// The helper that iProCloud starts as iPro.x86INS.exe. With "channel Real|Test" (InsInfoMgr) it serves the
    /// requests of the IPC channel through WebService.dll; with "심평원*DUR*인증서*선택창" (DurCheck) it brings the
    /// window whose title holds those words to the front.
    /// </summary>
    static class Program
    {
        /// <summary>Main window of the program that started the helper, owner of its message boxes.</summary>
        public static IntPtr ParentHwnd = IntPtr.Zero;

        // The reply fields that InsInfoMgr reads for M1 (1), M3 (3) and M5 (5).
        private static readonly string[] M1Keys = ("sujinjaJuminNo sujinjaJuminNm qlfChwidukDt sedaejuNm qlfType protAdminSym asylmSym payRestricDt sbrdnType obstRegDt " +
            "disRegPrson1 disRegPrson2 disRegPrson3 disRegPrson4 disRegPrson5 disRegPrson6 disRegPrson7 disRegPrson9 obstYn dentTop dentBottom sangsilProcDt qlfRestrictCd " +
            "dentImpl1 dentImpl2 cfhcRem ykiho1 ykiho2 ykiho3 ykiho4 yoyangNm1 yoyangNm2 yoyangNm3 yoyangNm4 dprtYn diabetesCd disRegPrson10 disRegPrson11 preInfant " +
            "disRegPrson12 disRegPrson13 disRegPrson14 disRegPrson15 disRegPrson16 disRegPrson17 disRegPrson18 disRegPrson19 ntntType mdcareHsptHsptzYn mdcareHsptAdminSym " +
            "disRegPrson20 nftfDiagTgtInfo slfPreprPrson idCfrExcepYn sbdnDifcYn visMcareTgtInfo message messageCode").Split(' ');
        /// <summary>
        /// M3Keys and M5Keys share cfhcRem, message and messageCode with M1Keys; each list's order
        /// is the order the fields are set in the reply.
        /// </summary>
        private static readonly string[] M3Keys = { "admType", "cfhcCfrNo", "selfPartBrdnAmt", "cfhcDmdAmt", "cfhcRem", "message", "messageCode" };
        private static readonly string[] M5Keys = { "cnclType", "cfhcRem", "message", "messageCode" };

        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
                return;

            // Example: "a*b*c" becomes the words a, b and c, and no channel is opened.
            if (args[0].Contains("*"))
            {
                mfnShowWindow(args[0].Split('*'));
                return;
            }

            // args[0] = "ipc://Zenrorel_Remote[pid]/Insurance32bitWrapper", args[1] = "Real" or "Test"
            Process parent = null;
            // When the brackets are missing or the id does not parse, parent stays null, and the
            // loop can end only through the communicator.
            int s = args[0].IndexOf('['), e = args[0].IndexOf(']');
            int pid;
            if (s > 0 && e > s && int.TryParse(args[0].Substring(s + 1, e - s - 1), out pid))
            {
                // If the process cannot be found, the exception leaves parent null and the helper
                // keeps serving requests. ParentHwnd is zero when that process has no main window.
                try { parent = Process.GetProcessById(pid); ParentHwnd = parent.MainWindowHandle; } catch (Exception) { }
            }

            ChannelServices.RegisterChannel(new IpcClientChannel(), false);
            // GetObject only builds a proxy; the first remote call is what reaches the parent.
            InsuranceCommunicator comm = (InsuranceCommunicator)Activator.GetObject(typeof(InsuranceCommunicator), args[0]);

            while (parent == null || !parent.HasExited)
            {
                int step;
                // Any remoting failure, for example when the parent's side has gone, ends the
                // loop.
                try { step = comm.GetCommStep(); } catch (Exception) { break; }
                if (step == -3)
                    break;

                int type = comm.GetRequestMessageType();
                // Work is taken only at step 0 with a positive type; every other state just waits
                // for the next poll.
                if (step == 0 && type > 0)
                {
                    try
                    {
                        MessageHelper req = MessageHelper.FromByteArray(comm.RequestConfirm());
                        // Set before each request: it is true only when a second argument equal to
                        // "Real" is present.
                        WWS.UseRealURL = args.Length > 1 && args[1] == "Real";
                        comm.Response(mfnRequest(req, type).ToByteArray());
                    }
                    catch (Exception)
                    {
                        // A failure while decoding, calling the service or replying is reported
                        // through ClientError instead of a response, and polling continues.
                        comm.ClientError();
                    }
                }
                // 33 ms between polls is about 30 checks a second.
                Thread.Sleep(33);
            }

            // A failure while stopping the proxy is ignored, so the helper exits without an error.
            try { WWS.ProxyStop(); } catch (Exception) { }
        }

        /// <summary>Sends the request fields to the web service and reads back the reply fields of its type.</summary>
        private static MessageHelper mfnRequest(MessageHelper pReq, int pType)
        {
            // Every request field is passed under its own key, without checking it against the
            // type's reply keys.
            foreach (string key in pReq.Items.Keys)
                WWS.AddParam(key, pReq.Items[key]);

            string[] keys;
            switch (pType)
            {
                // Types 1, 3 and 5 each call their own service method and pick the matching reply
                // keys. Any other type throws, and Main turns that into ClientError.
                case 1: WWS.Qualify(WWS.URL); keys = M1Keys; break;
                case 3: WWS.Approval(WWS.URL); keys = M3Keys; break;
                case 5: WWS.Cancel(WWS.URL); keys = M5Keys; break;
                default: throw new ArgumentException("msgType " + pType);
            }

            MessageHelper res = new MessageHelper();
            foreach (string key in keys)
            {
                // A fresh buffer for each key, so a short value never carries over text from the
                // previous one.
                StringBuilder value = new StringBuilder(4096);
                WWS.GetValue(0, key, value);
                res.SetMessage(key, value.ToString());
            }
            // Runs only after every reply key has been read.
            WWS.Close();
            return res;
        }

        /// <summary>Waits up to 10 seconds for a top-level window whose title holds every word and brings it to the front.</summary>
        private static void mfnShowWindow(string[] pWords)
        {
            // 100 tries with 100 ms pauses give the 10-second limit; when nothing matches, it
            // returns without a message.
            for (int i = 0; i < 100; i++)
            {
                IntPtr found = IntPtr.Zero;
                try
                {
                    EnumWindows((h, p) =>
                    {
                        StringBuilder title = new StringBuilder(256);
                        GetWindowText(h, title, title.Capacity);
                        foreach (string w in pWords)
                            if (title.ToString().IndexOf(w, StringComparison.OrdinalIgnoreCase) < 0) return true;
                        found = h;
                        // Returning false stops EnumWindows at the first window that matches.
                        return false;
                    }, IntPtr.Zero);
                }
                catch (Exception) { return; }

                if (found != IntPtr.Zero)
                {
                    SetForegroundWindow(found);
                    return;
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Callback shape for EnumWindows: return true to continue, false to stop.
        /// </summary>
        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);
        [DllImport("user32.dll")] private static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)] private static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
        [DllImport("user32.dll")] private static extern bool SetForegroundWindow(IntPtr hWnd);
    }

    /// <summary>A window handle as an owner for MessageBox.Show.</summary>
    public class WndWrapper : IWin32Window
    {
        /// <summary>
        /// Lets a raw handle such as ParentHwnd be passed where an owner window is required.
        /// </summary>
        public WndWrapper(IntPtr pHandle) { Handle = pHandle; }

        public IntPtr Handle { get; private set; }
    }
}
