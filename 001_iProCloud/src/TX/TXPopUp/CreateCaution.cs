/*
 * Shows and edits the Alert text of one patient row in a modal dialog. Callers set PatientInfo
 * before showing the form. The Shown handler then reveals the save button, makes the memo editable
 * and loads the current Alert by PatientInfo.ID. Saving writes the text back with the current user
 * and time, and on success returns it through Tag with DialogResult.OK.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using iProCloud.Model;
using iProCloud.Util;
using System.ComponentModel;


namespace iProCloud.TX.TXPopUp
{
    public partial class CreateCaution : DevExpress.XtraEditors.XtraForm
    {
        public CreateCaution()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads Alert for PatientInfo.ID and puts the first column of the first returned row into
        /// the memo.
        /// </summary>
        private void getCaution()
        {
            string strSql = "Select Alert From	Patient Where ID = @iID";


            System.Collections.Generic.List<MySqlParameter> Params = new System.Collections.Generic.List<MySqlParameter>()
            {
                new MySqlParameter("@iID", PatientInfo.ID)
            };
            DataTable dt = iProCloud.Util.Sql.ExecuteData(strSql, Params);

            txtCaution.Text = dt.Rows[0][0].ToString();
            // Moving the caret past the end and scrolling to it keeps the last lines of a long
            // note in view.
            txtCaution.SelectionStart = int.MaxValue;
            txtCaution.ScrollToCaret();
            dt.Dispose();
        }

        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> Params = new System.Collections.Generic.List<MySqlParameter>()
            {
                new MySqlParameter("@iID", PatientInfo.ID),
                new MySqlParameter("@iAlert", txtCaution.Text),
                new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID)
            };

            string strSql = "UPDATE Patient " +
                            " SET  Alert = @iAlert , " +
                            "UpdId = @iUserID, UpdDate = Now() Where ID = @iID; ";


            int iRet = iProCloud.Util.Sql.ExecuteNonQuery(strSql, Params);

            // When no row is updated, the dialog stays open with no message. Otherwise the work
            // log is written, Tag holds the saved text for the caller, and setting DialogResult
            // closes a modal dialog.
            if (iRet > 0)
            {
                Main.MakeWorkLog("주의사항", PatientInfo.ID, PatientInfo.ChartID, string.Format("주의사항 수정"), 101, 0);
                Tag = txtCaution.Text;
                DialogResult = DialogResult.OK;
            }
        }


        private void CreateCaution_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public PatientInfo PatientInfo { get; set; }
        private void CreateCaution_Shown(object sender, EventArgs e)
        {
            btnSaveClose.Visible = true;
            txtCaution.ReadOnly = false;
            getCaution();
            this.btnClose.Focus();
        }
    }
}
