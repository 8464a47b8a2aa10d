/*
 * Announces new online booking requests in a small tool window kept off the taskbar. The caller
 * sets the bold heading through DisplayInfo and the body through DisplayInfo2, and both live only
 * in the two labels' Text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud
{
    /// <summary>
    /// Alert of new online (Naver/Kakao) booking requests: 확인 opens the request list through
    /// PopUpClick and returns OK, 나중에 returns Cancel.
    /// </summary>
    public class AppMsgPop : DevExpress.XtraEditors.XtraForm
    {
        public delegate void PopUpClickHandle(object sender, EventArgs e);
        public event PopUpClickHandle PopUpClick;

        private readonly Label lblInfo = new Label { Dock = DockStyle.Top, Height = 34, TextAlign = ContentAlignment.BottomCenter, Font = new Font("맑은 고딕", 10F, FontStyle.Bold) };
        private readonly Label lblInfo2 = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public string Gubun { get; set; }
        public string DisplayInfo { get { return lblInfo.Text; } set { lblInfo.Text = value; } }
        public string DisplayInfo2 { get { return lblInfo2.Text; } set { lblInfo2.Text = value; } }

        public AppMsgPop()
        {
            Text = "온라인 예약";
            Size = new Size(320, 150);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            var btnOK = new Button { Text = "확인", Dock = DockStyle.Left, Width = 150 };
            var btnLater = new Button { Text = "나중에", Dock = DockStyle.Right, Width = 150, DialogResult = DialogResult.Cancel };
            // DialogResult is set before PopUpClick is raised. When the form is shown modally, the
            // handlers run first and the form then closes with OK.
            btnOK.Click += (s, e) => { DialogResult = DialogResult.OK; PopUpClick?.Invoke(this, EventArgs.Empty); };
            buttons.Controls.Add(btnOK);
            buttons.Controls.Add(btnLater);
            // The Fill label is added first, so WinForms docks it last, after the top label and
            // the bottom button panel, and it takes only the space they leave.
            Controls.Add(lblInfo2);
            Controls.Add(lblInfo);
            Controls.Add(buttons);
            CancelButton = btnLater;
        }
    }
}
