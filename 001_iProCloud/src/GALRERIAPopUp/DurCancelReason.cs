/*
 * Dialog that collects a reason code and a reason for cancelling a DUR prescription. Both values
 * are trimmed but not validated, so OK can return empty strings. Tag[0] holds the code and Tag[1]
 * the reason.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// DUR 처방 취소 사유: 사유 코드와 사유를 받는다. Tag: { 사유코드, 사유 }, 취소하면 null.
    /// </summary>
    public partial class DurCancelReason : XtraForm
    {
        public DurCancelReason()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Tag = new string[] { txtCode.Text.Trim(), txtReason.Text.Trim() };
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) { this.Tag = null; this.DialogResult = DialogResult.Cancel; }

        private TextEdit txtCode, txtReason;

        private void InitializeComponent()
        {
            this.txtCode = new TextEdit();
            this.txtReason = new TextEdit();
            this.SuspendLayout();
            string[] caps = { "사유코드", "사유" };
            TextEdit[] edits = { this.txtCode, this.txtReason };
            for (int i = 0; i < 2; i++)
            {
                var lbl = new LabelControl();
                lbl.Location = new System.Drawing.Point(14, 17 + i * 30);
                lbl.Text = caps[i];
                edits[i].Location = new System.Drawing.Point(80, 14 + i * 30);
                edits[i].Size = new System.Drawing.Size(i == 0 ? 80 : 260, 22);
                this.Controls.Add(lbl);
                this.Controls.Add(edits[i]);
            }
            string[] texts = { "확인", "취소" };
            EventHandler[] clicks = { btnOK_Click, btnCancel_Click };
            for (int i = 0; i < 2; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(202 + i * 72, 80);
                btn.Size = new System.Drawing.Size(66, 26);
                btn.Text = texts[i];
                btn.Click += clicks[i];
                this.Controls.Add(btn);
            }
            this.ClientSize = new System.Drawing.Size(354, 118);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "DUR 처방 취소 사유";
            this.ResumeLayout(false);
        }
    }
}
