using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.ExamControl
{
    /// <summary>
    /// The ISQ values of one implant tooth: two readings (Data "tooth|value1|value2"), typed with the number pad of
    /// CreateISQ (digits, DEL, ← →) into the chosen reading.
    /// </summary>
    public class ucISQ : UserControl
    {
        readonly Label lblTooth = new Label { Dock = DockStyle.Left, Width = 44, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("맑은 고딕", 11F, FontStyle.Bold) };
        readonly TextBox[] txtValue = { new TextBox { Width = 60, MaxLength = 3 }, new TextBox { Width = 60, MaxLength = 3 } };
        int _current;

        public ucISQ()
        {
            Size = new Size(190, 34);
            BorderStyle = BorderStyle.FixedSingle;
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(2) };
            for (int i = 0; i < txtValue.Length; i++)
            {
                int index = i;
                txtValue[i].Enter += (s, e) => _current = index;
                flow.Controls.Add(txtValue[i]);
            }
            Controls.Add(flow);
            Controls.Add(lblTooth);
        }

        /// <summary>"tooth|value1|value2".</summary>
        public string Data
        {
            get { return getSaveData(); }
            set
            {
                string[] parts = (value ?? "").Split('|');
                lblTooth.Text = parts[0];
                for (int i = 0; i < txtValue.Length; i++) txtValue[i].Text = parts.Length > i + 1 ? parts[i + 1] : "";
            }
        }

        public string getSaveData()
        {
            return lblTooth.Text + "|" + txtValue[0].Text + "|" + txtValue[1].Text;
        }

        /// <summary>A key of the number pad: a digit is appended, DEL removes the last digit, ← and → change the reading.</summary>
        public void InputValue(string key)
        {
            TextBox box = txtValue[_current];
            if (key == "←") _current = Math.Max(0, _current - 1);
            else if (key == "→") _current = Math.Min(txtValue.Length - 1, _current + 1);
            else if (key == "DEL") { if (box.Text.Length > 0) box.Text = box.Text.Substring(0, box.Text.Length - 1); }
            else if (box.Text.Length < box.MaxLength) box.Text += key;
            txtValue[_current].Focus();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            txtValue[_current].Focus();
        }
    }
}
