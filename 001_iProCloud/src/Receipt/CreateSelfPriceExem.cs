/*
 * Shows a patient's own charge read-only and asks how much of it to waive, starting with the whole
 * charge filled in. OK checks the amount before closing, and Cancel clears any earlier result.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 본인부담 면제/할인: 본인부담금 중 면제할 금액을 받는다. 확인하면 Tag에 금액을 담고, 취소하면 Tag는 null이다.
    /// </summary>
    public partial class CreateSelfPriceExem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// strSelfPrice may contain thousands separators; btnOK_Click removes them before parsing.
        /// </summary>
        public CreateSelfPriceExem(string strSelfPrice)
        {
            InitializeComponent();
            txtSelfPrice.Text = strSelfPrice;
            txtExemPrice.Text = strSelfPrice;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commas are removed first, so "12,300" parses as 12300.
            int intSelf = Convert.ToInt32(txtSelfPrice.Text.Replace(",", ""));
            int intExem;
            // With a charge of 12300, an entry of 15000 or -1 is rejected and the dialog stays
            // open; 0 and 12300 are both accepted.
            if (!int.TryParse(txtExemPrice.Text.Replace(",", ""), out intExem) || intExem < 0 || intExem > intSelf)
            {
                welroRen.Control.iProMessageBox.Show("면제 금액은 0원에서 본인부담금 사이로 입력하세요.");
                return;
            }
            // The amount is stored without separators, so "12,300" comes back as "12300".
            this.Tag = intExem.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSelfPrice;
        private DevExpress.XtraEditors.TextEdit txtExemPrice;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSelfPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtExemPrice = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Text = "본인부담금";
            this.txtSelfPrice.Location = new System.Drawing.Point(90, 14);
            this.txtSelfPrice.Size = new System.Drawing.Size(130, 22);
            this.txtSelfPrice.Properties.ReadOnly = true;
            this.labelControl2.Location = new System.Drawing.Point(15, 46);
            this.labelControl2.Text = "면제금액";
            this.txtExemPrice.Location = new System.Drawing.Point(90, 42);
            this.txtExemPrice.Size = new System.Drawing.Size(130, 22);
            this.btnOK.Location = new System.Drawing.Point(64, 78);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(145, 78);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(236, 118);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtSelfPrice);
            this.Controls.Add(this.txtExemPrice);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "본인부담 면제";
            this.ResumeLayout(false);
        }
    }
}
