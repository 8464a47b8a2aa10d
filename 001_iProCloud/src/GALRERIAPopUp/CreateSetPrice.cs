/*
 * Dialog for entering an amount. OK stores the parsed value in Money and closes; Cancel closes and
 * leaves Money at its previous value.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 금액 입력: 확인하면 Money에 입력한 금액을 담고 OK로 닫는다.
    /// </summary>
    public partial class CreateSetPrice : DevExpress.XtraEditors.XtraForm
    {
        public int Money { get; set; }

        public CreateSetPrice()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int intMoney;
            // Commas are removed first, so "12,000" yields 12000. Decimals such as "1.5" and
            // values above int.MaxValue fail and show the prompt; negative numbers are accepted.
            if (!int.TryParse(txtMoney.Text.Replace(",", ""), out intMoney))
            {
                welroRen.Control.iProMessageBox.Show("금액을 입력하세요.");
                return;
            }
            Money = intMoney;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMoney;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMoney = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Text = "금액";
            this.txtMoney.Location = new System.Drawing.Point(70, 14);
            this.txtMoney.Size = new System.Drawing.Size(150, 22);
            this.btnOK.Location = new System.Drawing.Point(64, 50);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(145, 50);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(236, 90);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "금액 입력";
            this.ResumeLayout(false);
        }
    }
}
