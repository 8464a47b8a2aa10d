// Stand-in for Saraff.Twain (Saraff.Twain.NET, TWAIN scanners and X-ray sensors): no device is reached. Acquire takes
// as scanned pages the image files found in Twain32.PagesFolder (a file drop; default %TEMP%/twain-pages).
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Saraff.Twain
{
    public enum TwLanguage { KOREAN, KOREANUSA }

    public class Twain32 : Component
    {
        [Flags]
        public enum TwainStateFlag { DSEnabled = 4 }

        public class TwainStateEventArgs : EventArgs
        {
            public TwainStateEventArgs(TwainStateFlag pState) { TwainState = pState; }
            public TwainStateFlag TwainState { get; private set; }
        }

        public class XferDoneEventArgs : EventArgs { }

        /// <summary>The file drop that stands for the device: every image file in it is one scanned page.</summary>
        public static string PagesFolder = Path.Combine(Path.GetTempPath(), "twain-pages");

        private readonly List<Image> mImages = new List<Image>();

        public Twain32(IContainer container) { container?.Add(this); }

        public string AppProductName { get; set; }
        public bool IsTwain2Enable { get; set; }
        public TwLanguage Language { get; set; }
        public IWin32Window Parent { get; set; }

        public event EventHandler AcquireCompleted;
        public event EventHandler<XferDoneEventArgs> XferDone;
        public event EventHandler<TwainStateEventArgs> TwainStateChanged;

        public int ImageCount { get { return mImages.Count; } }

        public Image GetImage(int index) { return mImages[index]; }

        /// <summary>
        /// Returns true without any dialog in this stub; the library shows the TWAIN
        /// source-selection dialog for the user to pick a device.
        /// </summary>
        public bool SelectSource() { return true; }

        public void CloseDataSource() { }

        public void Acquire()
        {
            foreach (Image img in mImages) img.Dispose();
            mImages.Clear();
            TwainStateChanged?.Invoke(this, new TwainStateEventArgs(TwainStateFlag.DSEnabled));
            if (Directory.Exists(PagesFolder))
            {
                foreach (string file in Directory.GetFiles(PagesFolder).OrderBy(f => f))
                {
                    try { using (Image img = Image.FromFile(file)) mImages.Add(new Bitmap(img)); }
                    catch (Exception) { continue; }
                    XferDone?.Invoke(this, new XferDoneEventArgs());
                }
            }
            TwainStateChanged?.Invoke(this, new TwainStateEventArgs(0));
            AcquireCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
