/*
 * Holds one tooth's four surface flags and an extracted flag, and draws them as four triangles
 * that meet at the centre. mfnSetSelect loads the state from a data string, while mfnReturnData
 * and mfnSelectCount read it back. Every change ends in Invalidate, so OnPaint redraws from the
 * flags. A mouse click changes the state first and only then raises DTClicked, so a listener reads
 * the new values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.ExamControl
{
    /// <summary>
    /// One tooth of the OHI chart (ucTeethOHI): four surfaces (top, right, bottom, left) that a left click
    /// marks or clears; a right click marks the tooth extracted. Its data is four digits "0"/"1" in that
    /// surface order, or "9999" for an extracted tooth (which counts as four marked surfaces).
    /// </summary>
    public class ucTeethButton : UserControl
    {
        public delegate void KEventHandle();
        /// <summary>
        /// Raised only by mouse clicks, including left clicks on an extracted tooth that change
        /// nothing; mfnSetSelect and mfnClear do not raise it.
        /// </summary>
        public event KEventHandle DTClicked;

        /// <summary>
        /// Index 0 top, 1 right, 2 bottom, 3 left, the same order used by the data string, the
        /// click hit test and the painted triangles.
        /// </summary>
        readonly bool[] _surfaces = new bool[4];
        bool _extracted;

        public ucTeethButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            MouseClick += ucTeethButton_MouseClick;
        }

        public string mfnReturnData()
        {
            if (_extracted) return "9999";
            string s = "";
            // For example, top and left marked gives "1001".
            foreach (bool b in _surfaces) s += b ? "1" : "0";
            return s;
        }

        public float mfnSelectCount()
        {
            if (_extracted) return 4;
            int n = 0;
            foreach (bool b in _surfaces) if (b) n++;
            return n;
        }

        public void mfnClear()
        {
            _extracted = false;
            for (int i = 0; i < 4; i++) _surfaces[i] = false;
            Invalidate();
        }

        public void mfnSetSelect(string data)
        {
            // Clearing first means a short or null string leaves the rest unmarked: "10" marks
            // only the top. Any character other than '1' counts as unmarked, and only exactly
            // "9999" means extracted.
            mfnClear();
            data = data ?? "";
            if (data == "9999") _extracted = true;
            else for (int i = 0; i < 4 && i < data.Length; i++) _surfaces[i] = data[i] == '1';
            Invalidate();
        }

        private void ucTeethButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Either way the toggle goes, the surfaces are cleared first, so an extracted tooth
            // never keeps marked surfaces.
            if (e.Button == MouseButtons.Right) { bool x = !_extracted; mfnClear(); _extracted = x; }
            else if (!_extracted)
            {
                // The diagonals split the square into the four surfaces.
                float x = e.X - Width / 2f, y = e.Y - Height / 2f;
                // For a 40×40 control, a click at (30,12) gives x=10, y=-8; since |y|<|x| and x>0
                // it picks 1 (right). Points exactly on a diagonal go to top or bottom.
                int i = Math.Abs(y) >= Math.Abs(x) ? (y < 0 ? 0 : 2) : (x > 0 ? 1 : 3);
                _surfaces[i] = !_surfaces[i];
            }
            Invalidate();
            DTClicked?.Invoke();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // One pixel less so the right and bottom outlines fall inside the client area.
            int w = ClientSize.Width - 1, h = ClientSize.Height - 1;
            g.Clear(Color.White);
            var c = new PointF(w / 2f, h / 2f);
            PointF[][] parts =
            {
                new[] { new PointF(0, 0), new PointF(w, 0), c }, new[] { new PointF(w, 0), new PointF(w, h), c },
                new[] { new PointF(w, h), new PointF(0, h), c }, new[] { new PointF(0, h), new PointF(0, 0), c },
            };
            for (int i = 0; i < 4; i++)
            {
                if (_surfaces[i]) g.FillPolygon(Brushes.Red, parts[i]);
                g.DrawPolygon(Pens.Gray, parts[i]);
            }
            // The cross is drawn last, over the gray outlines.
            if (_extracted)
            {
                g.DrawLine(Pens.Black, 0, 0, w, h);
                g.DrawLine(Pens.Black, w, 0, 0, h);
            }
        }
    }
}
