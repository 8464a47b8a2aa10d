/*
 * Lets the user set the treatment time for a patient and date, starting from the time stored for
 * that visit. The constructor queries once and falls back to the current clock. OK formats the
 * editor's value into Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using iProCloud.DBService;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 진료시간(야간·공휴 가산): 그날 저장된 야간진료시각이나 접수시각을 먼저 보여 주고, 확인하면 Tag에 "HH:mm"을 담는다.
    /// 취소하면 Tag는 null이다.
    /// </summary>
    public partial class SearchTreatTime : DevExpress.XtraEditors.XtraForm
    {
        public SearchTreatTime(string strID, string strTreatDate)
        {
            InitializeComponent();
            DateTime dtTime = DateTime.Now;
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@ID", strID),
                new MySqlParameter("@VisitDate", (strTreatDate ?? "").Replace("-", "")),
            };
            DataTable dt = new dbGALRERIAMain().ExecuteData("SearchTreatTime", "Open", param);
            if (dt.Rows.Count > 0)
            {
                // The night time wins when it is non-empty; otherwise the visit time is used.
                string strTime = dt.Rows[0]["NightTime"].ToString() != "" ? dt.Rows[0]["NightTime"].ToString() : dt.Rows[0]["VisitTime"].ToString();
                DateTime dtRead;
                // A value that does not parse, or no row at all, leaves the current time in the
                // editor.
                if (DateTime.TryParse(strTime, out dtRead)) dtTime = dtRead;
            }
            tmeTreat.EditValue = dtTime;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // HH gives a 24-hour clock, so 9:05 PM becomes "21:05".
            this.Tag = ((DateTime)tmeTreat.EditValue).ToString("HH:mm");
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit tmeTreat;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tmeTreat = new DevExpress.XtraEditors.TimeEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Text = "진료시간";
            this.tmeTreat.Location = new System.Drawing.Point(80, 14);
            this.tmeTreat.Size = new System.Drawing.Size(140, 22);
            this.tmeTreat.Properties.Mask.EditMask = "HH:mm";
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
            this.Controls.Add(this.tmeTreat);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "진료시간";
            this.ResumeLayout(false);
        }
    }
}
