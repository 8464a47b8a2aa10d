using System;
using System.Windows.Forms;
using Microsoft.Ink;

namespace IProCloud.Library.CommonControl
{
    /// <summary>The ink overlay of InkPadControl, collecting ink on the window of the given handle.</summary>
    public class InkPad : InkOverlay
    {
        public InkPad(IntPtr handle) : base(handle) { }
    }

    /// <summary>Double-buffered panel: the drawing area of InkPadControl.</summary>
    public class DPanel : Panel
    {
        public DPanel() { DoubleBuffered = true; }
    }
}
