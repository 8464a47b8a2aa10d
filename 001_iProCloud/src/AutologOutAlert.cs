/*
 * Shows a top-most, centred notice that the program was closed after the idle term. Enter or 확인
 * dismisses it with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud
{
    /// <summary>
    /// Tells the user the program was closed after the automatic-logout term passed with no input.
    /// </summary>
    public class AutologOutAlert : DevExpress.XtraEditors.XtraForm
    {
        public AutologOutAlert(int logoutTerm)
        {
            Text = "자동 로그아웃";
            Size = new Size(380, 160);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            TopMost = true;
            // logoutTerm is in milliseconds, and integer division drops the remainder: 600000
            // shows 10분 and 90000 shows 1분.
            var lbl = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = $"{logoutTerm / 60000}분 동안 사용하지 않아 자동 로그아웃되었습니다." };
            var btn = new Button { Text = "확인", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(lbl);
            Controls.Add(btn);
            AcceptButton = btn;
        }
    }
}
