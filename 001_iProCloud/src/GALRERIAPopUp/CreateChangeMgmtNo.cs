/*
 * Dialog for swapping one number for another. Load copies PreMgmtNo into both boxes, and the first
 * box is read-only. The OK and Cancel handlers leave the result in Tag, which the caller reads
 * after ShowDialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 명일련번호 변경: 지금 번호(PreMgmtNo)를 보여 주고 바꿀 번호를 받는다. Tag: 바꿀 번호, 취소하면 "".
    /// </summary>
    public partial class CreateChangeMgmtNo : XtraForm
    {
        public string PreMgmtNo { get; set; }

        public CreateChangeMgmtNo()
        {
            InitializeComponent();
            // Tag starts as "", so closing with the title-bar box gives the same Tag as Cancel.
            this.Tag = "";
        }

        private void CreateChangeMgmtNo_Load(object sender, EventArgs e)
        {
            txtPre.Text = PreMgmtNo;
            txtNew.Text = PreMgmtNo;
        }

        private void btnOK_Click(object sender, EventArgs e) { this.Tag = txtNew.Text.Trim(); this.DialogResult = DialogResult.OK; }
        private void btnCancel_Click(object sender, EventArgs e) { this.Tag = ""; this.DialogResult = DialogResult.Cancel; }

        private TextEdit txtPre, txtNew;

        private void InitializeComponent()
        {
            this.txtPre = new TextEdit();
            this.txtNew = new TextEdit();
            this.SuspendLayout();
            string[] caps = { "변경전", "변경후" };
            TextEdit[] edits = { this.txtPre, this.txtNew };
            for (int i = 0; i < 2; i++)
            {
                var lbl = new LabelControl();
                lbl.Location = new System.Drawing.Point(14, 17 + i * 30);
                lbl.Text = caps[i];
                edits[i].Location = new System.Drawing.Point(70, 14 + i * 30);
                edits[i].Size = new System.Drawing.Size(160, 22);
                this.Controls.Add(lbl);
                this.Controls.Add(edits[i]);
            }
            this.txtPre.Properties.ReadOnly = true;
            string[] texts = { "확인", "취소" };
            EventHandler[] clicks = { btnOK_Click, btnCancel_Click };
            for (int i = 0; i < 2; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(92 + i * 72, 80);
                btn.Size = new System.Drawing.Size(66, 26);
                btn.Text = texts[i];
                btn.Click += clicks[i];
                this.Controls.Add(btn);
            }
            this.ClientSize = new System.Drawing.Size(244, 118);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "명일련번호 변경";
            this.Load += new EventHandler(this.CreateChangeMgmtNo_Load);
            this.ResumeLayout(false);
        }
    }
}
