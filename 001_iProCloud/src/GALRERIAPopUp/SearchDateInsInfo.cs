/*
 * Lets the user pick the eligibility-check date. It starts from a passed yyyyMMdd string and
 * returns the chosen date in Tag on OK, or null on Cancel.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 자격조회 일자 지정: 받은 날짜("yyyyMMdd")로 시작하고, 확인하면 Tag에 고른 날짜(DateTime)를 담는다. 취소하면 Tag는 null이다.
    /// </summary>
    public partial class SearchDateInsInfo : DevExpress.XtraEditors.XtraForm
    {
        public SearchDateInsInfo(string strDate)
        {
            InitializeComponent();
            DateTime dt;
            // Dashes are removed first, so yyyy-MM-dd input works as well; null, empty or
            // unparsable input falls back to today.
            dteDate.DateTime = DateTime.TryParseExact((strDate ?? "").Replace("-", ""), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? dt : DateTime.Today;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Date drops any time part; Tag holds a boxed DateTime.
            this.Tag = dteDate.DateTime.Date;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraEditors.DateEdit dteDate;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// AcceptButton lets Enter confirm.
        /// </summary>
        private void InitializeComponent()
        {
            this.dteDate = new DevExpress.XtraEditors.DateEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.dteDate.Location = new System.Drawing.Point(15, 14);
            this.dteDate.Size = new System.Drawing.Size(205, 22);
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
            this.Controls.Add(this.dteDate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "자격조회 일자 지정";
            this.ResumeLayout(false);
        }
    }
}
