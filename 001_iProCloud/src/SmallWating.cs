/*
 * Shows a small waiting box with no close button. It starts the given thread once the box is
 * shown, polls the thread, and closes the box when the thread stops.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace iProCloud
{
    /// <summary>
    /// A small "please wait" dialog that runs a worker thread with the given argument and closes itself when the thread ends.
    /// </summary>
    public class SmallWating : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label lblCaption = new Label();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private readonly Thread worker;
        private readonly object param;

        public SmallWating(Thread thread, object param, string caption)
        {
            worker = thread;
            this.param = param;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(240, 60);
            lblCaption.Dock = DockStyle.Fill;
            lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            lblCaption.Text = caption;
            Controls.Add(lblCaption);
            timer.Interval = 100;
            // This Windows Forms timer ticks on the UI thread every 100 ms, so Close runs on that
            // thread. With ControlBox off, this tick is how the box ends.
            timer.Tick += (s, e) => { if (!worker.IsAlive) { timer.Stop(); Close(); } };
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Start(object) requires a thread built with a parameterized start. The thread starts
            // only after the box is on screen.
            worker.Start(param);
            timer.Start();
        }
    }
}
