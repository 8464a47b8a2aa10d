using System.Windows.Forms;

namespace iProCloud.iProControl
{
    /// <summary>
    /// A panel painted through a back buffer, so the teeth drawn on it do not flicker.
    /// </summary>
    public class DoubleBufferPanel : Panel
    {
        public DoubleBufferPanel()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
