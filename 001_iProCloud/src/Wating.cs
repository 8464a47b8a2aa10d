using System.Drawing;
using System.Windows.Forms;

namespace iProCloud
{
    /// <summary>
    /// The small "please wait" window shown while a long load runs; WatingCaption is its text.
    /// </summary>
    public class Wating : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label lblCaption = new Label();

        public Wating()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 80);
            lblCaption.Dock = DockStyle.Fill;
            lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblCaption);
        }

        public string WatingCaption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }
    }
}
