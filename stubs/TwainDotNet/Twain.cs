// Stand-in for TwainDotNet (TWAIN scanners and X-ray sensors): no device is reached. StartScanning takes as scanned
// pages the image files found in Twain.PagesFolder (a file drop; default %TEMP%/twain-pages).
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TwainDotNet
{
    public interface IWindowsMessageHook { }

    public class ResolutionSettings
    {
        public static readonly ResolutionSettings ColourPhotocopier = new ResolutionSettings();
    }

    public class ScanSettings
    {
        public bool UseDocumentFeeder { get; set; }
        public bool ShowTwainUI { get; set; }
        public bool ShowProgressIndicatorUI { get; set; }
        public bool UseDuplex { get; set; }
        public ResolutionSettings Resolution { get; set; }
    }

    public class TransferImageEventArgs : EventArgs
    {
        public TransferImageEventArgs(Bitmap pImage) { Image = pImage; }
        public Bitmap Image { get; private set; }
    }

    public class Twain
    {
        /// <summary>The file drop that stands for the device: every image file in it is one scanned page.</summary>
        public static string PagesFolder = Path.Combine(Path.GetTempPath(), "twain-pages");

        public Twain(IWindowsMessageHook pMessageHook) { }

        public event EventHandler<TransferImageEventArgs> TransferImage;

        public void SelectSource() { }

        public void StartScanning(ScanSettings pSettings)
        {
            if (!Directory.Exists(PagesFolder)) return;
            foreach (string file in Directory.GetFiles(PagesFolder).OrderBy(f => f))
            {
                Bitmap page;
                try { using (Image img = Image.FromFile(file)) page = new Bitmap(img); }
                catch (Exception) { continue; }
                TransferImage?.Invoke(this, new TransferImageEventArgs(page));
            }
        }
    }
}

namespace TwainDotNet.WinFroms
{
    public class WinFormsWindowMessageHook : IWindowsMessageHook
    {
        public WinFormsWindowMessageHook(Form pWindow) { }
    }
}
