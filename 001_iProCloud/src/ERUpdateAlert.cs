using System.Drawing;
using System.Windows.Forms;

namespace iProCloud
{
    /// <summary>
    /// Notice that a new version was published (MessageType.UpdateAlert); the program takes it at
    /// its next start.
    /// </summary>
    public class ERUpdateAlert : DevExpress.XtraEditors.XtraForm
    {
        public ERUpdateAlert()
        {
            Name = "ERUpdateAlert";
            Text = "업데이트 알림";
            Size = new Size(340, 130);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            var lbl = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "새 버전이 등록되었습니다.\r\n프로그램을 다시 시작하면 업데이트됩니다." };
            var btn = new Button { Text = "확인", Dock = DockStyle.Bottom };
            btn.Click += (s, e) => Close();
            Controls.Add(lbl);
            Controls.Add(btn);
        }
    }
}
