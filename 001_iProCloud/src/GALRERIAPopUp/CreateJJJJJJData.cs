/*
 * Dialog for one numeric value that starts at "1". OK closes the form only when the text parses as
 * a number above zero.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 기타 항목(JJJJJJ)의 1회 투여량 입력: 확인하면 Tag에 투여량을 담고, 취소하면 Tag는 null이다.
    /// </summary>
    public partial class CreateJJJJJJData : DevExpress.XtraEditors.XtraForm
    {
        public CreateJJJJJJData()
        {
            InitializeComponent();
            txtDose.Text = "1";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double dblDose;
            // TryParse uses the current culture. Text that is not a number, or is zero or
            // negative, shows a message and returns without setting DialogResult, so the dialog
            // stays open.
            if (!double.TryParse(txtDose.Text, out dblDose) || dblDose <= 0)
            {
                welroRen.Control.iProMessageBox.Show("투여량을 입력하세요.");
                return;
            }
            // Tag gets the parsed value's own string form, so "1.50" comes back as "1.5".
            this.Tag = dblDose.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDose;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDose = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Text = "1회 투여량";
            this.txtDose.Location = new System.Drawing.Point(90, 14);
            this.txtDose.Size = new System.Drawing.Size(130, 22);
            this.btnOK.Location = new System.Drawing.Point(64, 50);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(145, 50);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(236, 90);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtDose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "투여량 입력";
            this.ResumeLayout(false);
        }
    }
}
