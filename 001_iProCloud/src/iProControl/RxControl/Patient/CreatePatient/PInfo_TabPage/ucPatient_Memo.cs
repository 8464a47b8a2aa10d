using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

namespace iProCloud.iProControl.RxControl.Patient.CreatePatient.PInfo_TabPage
{
    /// <summary>
    /// 환자 메모: 고른 환자의 메모(Patient.Note)를 보여 주고 [저장]으로 고친다.
    /// TxMode(진료 화면)에서는 읽기만 한다.
    /// </summary>
    public class ucPatient_Memo : DevExpress.XtraEditors.XtraUserControl, Interface.ICommon
    {
        string mPatientID = "";
        bool mTxMode = false;
        DevExpress.XtraEditors.MemoEdit mmoMemo = new DevExpress.XtraEditors.MemoEdit();
        DevExpress.XtraEditors.SimpleButton btnSave = new DevExpress.XtraEditors.SimpleButton { Text = "저장" };

        public ucPatient_Memo()
        {
            Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            btnSave.SetBounds(4, 3, 70, 28);
            btnSave.Click += btnSave_Click;
            pnlButton.Controls.Add(btnSave);
            mmoMemo.Dock = DockStyle.Fill;
            this.Controls.Add(mmoMemo);
            this.Controls.Add(pnlButton);
        }

        public bool TxMode
        {
            get { return mTxMode; }
            set { mTxMode = value; mmoMemo.Properties.ReadOnly = value; btnSave.Parent.Visible = !value; }
        }

        public void SendSearchedPatientInfo(string id)
        {
            mPatientID = id ?? "";
            DataTable dt = mPatientID == "" ? null : Sql.ExecuteData("SELECT IFNULL(Note, '') AS Note FROM Patient WHERE ID = @iID;", new List<MySqlParameter> { new MySqlParameter("@iID", mPatientID) });
            mmoMemo.Text = dt != null && dt.Rows.Count > 0 ? dt.Rows[0]["Note"].ToString() : "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (mPatientID == "") return;
            int result = Sql.ExecuteNonQuery("UPDATE Patient SET Note = @iNote, UpdID = @iUserID, UpdDate = NOW() WHERE ID = @iID;", new List<MySqlParameter> {
                new MySqlParameter("@iNote", mmoMemo.Text), new MySqlParameter("@iUserID", LoginInfo.UserID), new MySqlParameter("@iID", mPatientID) });
            iProMessageBox.Show(result > 0 ? VariableMgr.Message.MESSAGE_SAVE : VariableMgr.Message.MESSAGE_ERRSVAE);
        }
    }
}
