/*
 * Lets the user pick a treatment date, starting at today, and returns it through Tag with
 * DialogResult OK. Cancelling sets Cancel and leaves Tag untouched.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 새 진료일 추가: 수납할 진료일자를 고른다. 확인하면 Tag에 그 날짜(진료일 형식)를 담고 OK로 닫는다.
    /// </summary>
    public partial class CreateAddNewReceipt : DevExpress.XtraEditors.XtraForm
    {
        public CreateAddNewReceipt()
        {
            InitializeComponent();
            dteTreatDate.DateTime = DateTime.Today;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The custom format keeps only the date and drops any time part of the editor's value.
            this.Tag = dteTreatDate.DateTime.ToString("yyyy-MM-dd");
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dteTreatDate;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dteTreatDate = new DevExpress.XtraEditors.DateEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Text = "진료일자";
            this.dteTreatDate.Location = new System.Drawing.Point(80, 14);
            this.dteTreatDate.Size = new System.Drawing.Size(140, 22);
            this.btnOK.Location = new System.Drawing.Point(64, 52);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(145, 52);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(236, 92);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dteTreatDate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "새 진료일 추가";
            this.ResumeLayout(false);
        }
    }
}
