/*
 * A small dialog that edits minutes and seconds with an on-screen keypad and returns their total
 * in seconds. Keys act on whichever box last took focus, which starts as the seconds box for gubun
 * 3 and the minutes box otherwise. OK parses both boxes and stores a one-element int array in Tag
 * before closing. The caller reads Tag after the dialog closes, where null means it was cancelled
 * or closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.TX.DTTimer
{
    /// <summary>
    /// Number pad for the timer's minutes (gubun 1) or seconds (gubun 3). OK puts int[] { total seconds }
    /// in Tag; cancel leaves Tag null.
    /// </summary>
    public class CreateDTTimerKeyPad : XtraForm
    {
        readonly TextBox txtmm = new TextBox { Location = new Point(10, 10), Width = 60, TextAlign = HorizontalAlignment.Right };
        readonly TextBox txtss = new TextBox { Location = new Point(100, 10), Width = 60, TextAlign = HorizontalAlignment.Right };
        TextBox _target;

        public CreateDTTimerKeyPad(int gubun, string mm, string ss)
        {
            Text = "시간 입력";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new Size(172, 250);
            txtmm.Text = mm; txtss.Text = ss;
            Controls.Add(txtmm);
            Controls.Add(new Label { Text = "분", Location = new Point(72, 13), AutoSize = true });
            Controls.Add(txtss);
            Controls.Add(new Label { Text = "초", Location = new Point(162, 13), AutoSize = true });
            // Any gubun other than 3 starts on the minutes box.
            _target = gubun == 3 ? txtss : txtmm;
            txtmm.Enter += (s, e) => _target = txtmm;
            txtss.Enter += (s, e) => _target = txtss;
            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "C", "0", "←" };
            for (int i = 0; i < keys.Length; i++)
            {
                // Keys are laid out three per row: 7 8 9, 4 5 6, 1 2 3, then C 0 ←. i % 3 gives
                // the column and i / 3 the row, spaced 52 and 40 pixels apart.
                var btn = new SimpleButton { Text = keys[i], Size = new Size(48, 36), Location = new Point(10 + (i % 3) * 52, 42 + (i / 3) * 40) };
                btn.Click += Key_Click;
                Controls.Add(btn);
            }
            var ok = new SimpleButton { Text = "확인", Size = new Size(74, 30), Location = new Point(10, 208) };
            var cancel = new SimpleButton { Text = "취소", Size = new Size(74, 30), Location = new Point(88, 208) };
            ok.Click += (s, e) =>
            {
                // Empty or unparsable text counts as 0. Seconds are added as typed, so 2 minutes
                // and 75 seconds give 195.
                int.TryParse(txtmm.Text, out int m);
                int.TryParse(txtss.Text, out int sec);
                Tag = new[] { m * 60 + sec };
                Close();
            };
            cancel.Click += (s, e) => { Tag = null; Close(); };
            Controls.Add(ok);
            Controls.Add(cancel);
            // Focusing and selecting on Shown lets the first key press replace the starting box's
            // value.
            Shown += (s, e) => { _target.Focus(); _target.SelectAll(); };
        }

        private void Key_Click(object sender, EventArgs e)
        {
            string key = ((SimpleButton)sender).Text;
            // C clears the box and ← removes its last digit. Digits are appended only up to three
            // characters, so the keypad alone can reach 999 at most.
            if (key == "C") _target.Text = "";
            else if (key == "←") { if (_target.Text.Length > 0) _target.Text = _target.Text.Substring(0, _target.Text.Length - 1); }
            else if (_target.Text.Length < 3) _target.Text += key;
        }
    }
}
