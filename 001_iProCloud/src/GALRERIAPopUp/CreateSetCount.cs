/*
 * Dialog for entering a count or number of days for one item, showing the item name and its Clause
 * above a text box. The caller reads the result from Tag after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 항목 횟수/일수 입력: 항목명과 Clause(산정 기준)를 보여 주고, 확인하면 Tag에 입력값을 담고 OK로 닫는다.
    /// </summary>
    public partial class CreateSetCount : DevExpress.XtraEditors.XtraForm
    {
        public int InsuranceDiv { get; set; }
        public string Clause { get; set; }

        public CreateSetCount(string strItemsName, string strValue, string strFieldName)
        {
            InitializeComponent();
            lblItemsName.Text = strItemsName;
            txtValue.Text = strValue;
        }

        private void CreateSetCount_Load(object sender, EventArgs e)
        {
            // Clause is read only here, so the caller must set it after construction and before
            // showing the form; a null Clause shows as blank.
            lblClause.Text = Clause ?? "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double dblValue;
            // Accepts any non-negative number, including decimals: "2.5" passes, while "-1" and
            // "abc" show the prompt and keep the dialog open.
            if (!double.TryParse(txtValue.Text, out dblValue) || dblValue < 0)
            {
                welroRen.Control.iProMessageBox.Show("숫자를 입력하세요.");
                return;
            }
            // Tag gets the trimmed text, not the parsed double, so "3 " comes back as "3" and
            // callers parse it again.
            this.Tag = txtValue.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraEditors.LabelControl lblItemsName;
        private DevExpress.XtraEditors.LabelControl lblClause;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.lblItemsName = new DevExpress.XtraEditors.LabelControl();
            this.lblClause = new DevExpress.XtraEditors.LabelControl();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblItemsName.Location = new System.Drawing.Point(15, 12);
            this.lblClause.Location = new System.Drawing.Point(15, 34);
            this.txtValue.Location = new System.Drawing.Point(15, 58);
            this.txtValue.Size = new System.Drawing.Size(285, 22);
            this.btnOK.Location = new System.Drawing.Point(144, 92);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(225, 92);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(316, 132);
            this.Controls.Add(this.lblItemsName);
            this.Controls.Add(this.lblClause);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "횟수/일수 입력";
            this.Load += new System.EventHandler(this.CreateSetCount_Load);
            this.ResumeLayout(false);
        }
    }
}
