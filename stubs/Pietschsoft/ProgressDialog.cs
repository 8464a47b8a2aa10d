// Stand-in for Pietschsoft.ProgressDialog, the wrapper of the Windows shell progress dialog (IProgressDialog), which does
// not exist here: a small modeless window with three text lines, a progress bar and a cancel button. Only the members
// that 001's XRay/Common/XrayUtil (CT image download) calls stand here.
using System;
using System.Windows.Forms;

namespace Pietschsoft
{
    public class ProgressDialog
    {
        public enum PROGDLG : uint { Normal = 0x0, Modal = 0x1, AutoTime = 0x2, NoTime = 0x4, NoMinimize = 0x8, NoProgressBar = 0x10 }

        private readonly IntPtr _parentHandle;
        private Form _form;
        private Label _line1, _line2, _line3;
        private ProgressBar _bar;
        private bool _cancelled;

        public ProgressDialog(IntPtr parentHandle) { _parentHandle = parentHandle; }

        public string Title { get; set; } = "";
        public string CancelMessage { get; set; } = "";
        public uint Maximum { get; set; } = 100;
        private uint _value;
        public uint Value { get => _value; set { _value = value; Update(); } }
        private string _l1 = "", _l2 = "", _l3 = "";
        public string Line1 { get => _l1; set { _l1 = value; Update(); } }
        public string Line2 { get => _l2; set { _l2 = value; Update(); } }
        public string Line3 { get => _l3; set { _l3 = value; Update(); } }

        public bool HasUserCancelled { get { Application.DoEvents(); return _cancelled; } }

        /// <summary>
        /// flags is ignored in this stub, which always opens a modeless window with a progress bar;
        /// the shell dialog behind the library takes these PROGDLG values, such as Modal or
        /// NoProgressBar, to change that.
        /// </summary>
        public void ShowDialog(params PROGDLG[] flags)
        {
            _form = new Form { Text = Title, Width = 420, Height = 170, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false };
            _line1 = new Label { Left = 12, Top = 10, Width = 380 };
            _line2 = new Label { Left = 12, Top = 32, Width = 380 };
            _bar = new ProgressBar { Left = 12, Top = 56, Width = 380, Height = 18 };
            _line3 = new Label { Left = 12, Top = 80, Width = 280 };
            Button cancel = new Button { Text = "Cancel", Left = 317, Top = 96, Width = 75 };
            cancel.Click += (s, e) => { _cancelled = true; _line3.Text = CancelMessage; };
            _form.Controls.AddRange(new Control[] { _line1, _line2, _bar, _line3, cancel });
            Control owner = Control.FromHandle(_parentHandle);
            _form.Show(owner);
            Update();
        }

        public void CloseDialog()
        {
            _form?.Close();
            _form = null;
        }

        private void Update()
        {
            if (_form == null) return;
            _line1.Text = _l1;
            _line2.Text = _l2;
            if (!_cancelled) _line3.Text = _l3;
            _bar.Maximum = (int)Math.Max(1, Maximum);
            _bar.Value = (int)Math.Min(_value, Maximum);
            Application.DoEvents();
        }
    }
}
