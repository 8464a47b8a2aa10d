/*
 * Shows a fixed-size, always-on-top dialog with a red bold title above a read-only scrolling
 * message and an OK button. Callers set Title and Message before showing it.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud
{
    /// <summary>
    /// A patient's caution shown before an appointment, visit or treatment: a title line and the message.
    /// </summary>
    public class Alert : XtraForm
    {
        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 32, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("맑은 고딕", 10F, FontStyle.Bold), ForeColor = Color.Red };
        private readonly TextBox txtMessage = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Font = new Font("맑은 고딕", 10F) };
        private readonly Button btnOK = new Button { Dock = DockStyle.Bottom, Height = 32, Text = "확인", DialogResult = DialogResult.OK };

        public string Title { get => lblTitle.Text; set => lblTitle.Text = value; }
        public string Message { get => txtMessage.Text; set => txtMessage.Text = value; }

        public Alert()
        {
            Text = "주의";
            ClientSize = new Size(360, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            TopMost = true;
            // Docked controls are laid out from the last added inward, so the title and button
            // claim their edges first and the message box fills the space between them.
            Controls.Add(txtMessage);
            Controls.Add(btnOK);
            Controls.Add(lblTitle);
            AcceptButton = btnOK;
            // The button's DialogResult already ends a modal ShowDialog; this handler also closes
            // the form when it was opened with Show.
            btnOK.Click += (s, e) => Close();
        }
    }
}
