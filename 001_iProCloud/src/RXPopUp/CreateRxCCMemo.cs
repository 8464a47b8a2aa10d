/*
 * Builds a CC memo from a per-doctor list of preset terms. The constructor fills the read-only
 * date and doctor boxes and the memo, then loads the terms of kind "0010" through
 * mfnSelectMedicalDatas. Clicking a grid row appends that term to the memo. Adding, renaming,
 * deleting, reordering and copying terms each call str_TX_CreateTxPreTreatSet with their own mode
 * string, then reload the grid; delete-all reloads only when it succeeds. Each call returns a
 * table whose first cell flags the outcome and whose second cell holds the message shown on
 * failure. Save raises SendCCMemo with the master key and the memo text, then closes the form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using welroRen.Control;
using iProCloud.DBService;
using iProCloud.Model;
using DevExpress.XtraGrid.Views.Base;

namespace iProCloud.RXPopUp
{
    public partial class CreateRxCCMemo : Form
    {
        DBService_RX _dbService = new DBService_RX();
        /// <summary>
        /// Kind code sent with every query and change, so the grid lists and edits only terms of
        /// this kind.
        /// </summary>
        string mstrKindCode = "0010";
        string mstrKindName = "CC";
        string mstrDoctorId;
        /// <summary>
        /// Not used by this form except to hand back unchanged through SendCCMemo.
        /// </summary>
        string mstrMasterKey;
        /// <summary>
        /// Receives the master key given to the constructor and the final memo text.
        /// </summary>
        public delegate void CCMemoSender(string MasterKey, string CCMemo);
        public event CCMemoSender SendCCMemo;

        public CreateRxCCMemo(string strMasterKey, string strDoctorID, string strDoctorName, string strCCMemo, string TreatDate)
        {
            InitializeComponent();
            mstrDoctorId = strDoctorID;
            mstrMasterKey = strMasterKey;
            txtTreatDate.Text = TreatDate;
            txtDoctorName.Text = strDoctorName;
            // A null memo becomes "", so later appends start from an empty string.
            mmCCMemo.Text = string.IsNullOrEmpty(strCCMemo) ? "" : strCCMemo;            
            // The grid is filled during construction, before the form is shown.
            mfnSelectMedicalDatas();
        }

        private void mfnSelectMedicalDatas()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> parmList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKind", mstrKindCode));
            // An empty doctor id falls back to the logged-in user, so the list belongs to the
            // logged-in user when no doctor is given; the same choice is repeated in every call
            // below.
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", (!mstrDoctorId.Equals("") && mstrDoctorId != null) ? mstrDoctorId : LoginInfo.UserID));

            DataTable dt = this._dbService.ExecuteData("str_TX_CreateTxTreat", "Q1", parmList);
            GrdMedical.DataSource = dt;
        }
        /// <summary>
        /// seqUp is the code of the row that should move up and seqDown the code of the row it
        /// passes. The grid is reloaded even after an "Err" result, so it always shows the stored
        /// order.
        /// </summary>
        private void OrderChange(string seqUp, string seqDown)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> parmList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", (!mstrDoctorId.Equals("") && mstrDoctorId != null) ? mstrDoctorId : LoginInfo.UserID));
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKindCode", mstrKindCode));
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatCode", seqUp));
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatCodeDown", seqDown));

            DataTable dt = this._dbService.ExecuteData("str_TX_CreateTxPreTreatSet", "U2", parmList);
            if (dt.Rows[0][0].ToString().Equals("Err"))
            {
                iProMessageBox.Show(dt.Rows[0][1].ToString());
            }

            mfnSelectMedicalDatas();
        }
        /// <summary>
        /// Copies the kind "0010" terms from the source doctor to the destination doctor. Any first
        /// cell other than "OK" counts as a failure.
        /// </summary>
        private void ccd_OnReceiveDoctor(string source, string destination)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> parmList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKindCode", mstrKindCode));
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSourceDoctor", source));
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDestDoctor", destination));
            
            DataTable dt = this._dbService.ExecuteData("str_TX_CreateTxPreTreatSet", "C1", parmList);

            if (dt.Rows[0][0].ToString().Equals("OK"))
            {
            }
            else
                iProMessageBox.Show(dt.Rows[0][1].ToString());

            mfnSelectMedicalDatas();
        }
        private DataRow mfnGetDataRow(DataRowView drv)
        {
            DataRow row = drv.Row;
            return row;
        }
        /// <summary>
        /// Switches the name column between read-only and editable and moves focus to it.
        /// ShowEditor opens the editor on the focused cell at once, and CloseEditor ends any edit
        /// in progress.
        /// </summary>
        private void mfnEditable(bool p_editable)
        {
            GrdMedicalView.OptionsSelection.EnableAppearanceFocusedCell = p_editable;
            ColTxName.OptionsColumn.AllowEdit = p_editable;

            GrdMedicalView.FocusedColumn = GrdMedicalView.Columns["TxName"];

            if (p_editable)
                GrdMedicalView.ShowEditor();
            else
                GrdMedicalView.CloseEditor();
        }
        #region GrdMedicalView
        private void GrdMedicalView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // An empty TxCode marks the row as new, so RowUpdated inserts it with mode A1 instead
            // of updating it with U1.
            DataRow row = GrdMedicalView.GetDataRow(e.RowHandle);
            row["TxCode"] = "";
        }
        private void GrdMedicalView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            DataRow row = mfnGetDataRow((DataRowView)e.Row);
            if (row == null) return;
            // A row posted with no name is removed only from the local table, with no database
            // call.
            if (row["TxName"].ToString().Equals(""))
            {
                iProMessageBox.Show("진료내용을 입력하세요");
                row.Delete();
            }
            else
            {
                // Rows from the database carry a code, so only rows made through InitNewRow take
                // the insert branch.
                if (row["TxCode"].ToString().Equals(""))
                {
                    List<MySql.Data.MySqlClient.MySqlParameter> parmList = new List<MySql.Data.MySqlClient.MySqlParameter>();
                    parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", (!mstrDoctorId.Equals("") && mstrDoctorId != null) ? mstrDoctorId : LoginInfo.UserID));
                    parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKindCode", mstrKindCode));
                    parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatName", row["TxName"].ToString()));

                    DataTable dt = this._dbService.ExecuteData("str_TX_CreateTxPreTreatSet", "A1", parmList);

                    if (dt.Rows[0][0].ToString().Equals("Err"))
                    {
                        iProMessageBox.Show(dt.Rows[0][1].ToString());
                    }
                }
                else
                {
                    List<MySql.Data.MySqlClient.MySqlParameter> parmList = new List<MySql.Data.MySqlClient.MySqlParameter>();
                    parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", (!mstrDoctorId.Equals("") && mstrDoctorId != null) ? mstrDoctorId : LoginInfo.UserID));
                    parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKindCode", mstrKindCode));
                    parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatName", row["TxName"].ToString()));
                    parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatCode", row["TxCode"].ToString()));

                    DataTable dt = this._dbService.ExecuteData("str_TX_CreateTxPreTreatSet", "U1", parmList);

                    if (dt.Rows[0][0].ToString().Equals("Err"))
                    {
                        iProMessageBox.Show(dt.Rows[0][1].ToString());
                    }
                }

                // Reloading replaces the local table, so a new row shows the code the database
                // assigned.
                mfnSelectMedicalDatas();
            }

        }
        private void GrdMedicalView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {


            // A negative handle, such as the new-item row that the designer places at the top,
            // opens the name for typing. Existing rows stay read-only until their edit button is
            // pressed.
            if (e.FocusedRowHandle < 0)
                mfnEditable(true);
            else
                mfnEditable(false);
        }
        private void GrdMedicalView_Click(object sender, EventArgs e)
        {
            // Nothing is appended when the focused row has no name value.
            if (GrdMedicalView.GetFocusedRowCellValue("TxName") == null) return;
            // A line break is added only between entries. For example, memo "Headache" plus term
            // "Fever" gives "Headache\r\nFever".
            mmCCMemo.Text += string.IsNullOrEmpty(mmCCMemo.Text) ? "" : "\r\n";
            mmCCMemo.Text += GrdMedicalView.GetFocusedRowCellValue("TxName").ToString();
            // Puts the caret after the text just added.
            mmCCMemo.Select(mmCCMemo.Text.Length, 0);
        }
        private void GrdMedicalView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next row by sending a Down key press.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{DOWN}");
        }
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            // The new-item row has a negative handle and no stored code, so it cannot be deleted
            // here.
            if (GrdMedicalView.FocusedRowHandle < 0) return;
            // Only Cancel stops the delete; OK goes on to mode D1 with the focused row's code.
            if (iProMessageBox.Show(GrdMedicalView.GetFocusedRowCellValue("TxName").ToString() + " 을 삭제하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            List<MySql.Data.MySqlClient.MySqlParameter> parmList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", (!mstrDoctorId.Equals("") && mstrDoctorId != null) ? mstrDoctorId : LoginInfo.UserID));
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKindCode", mstrKindCode));
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatCode", GrdMedicalView.GetFocusedRowCellValue("TxCode").ToString()));

            DataTable dt = this._dbService.ExecuteData("str_TX_CreateTxPreTreatSet", "D1", parmList);

            if (dt.Rows[0][0].ToString().Equals("Err"))
                iProMessageBox.Show(dt.Rows[0][1].ToString());

            mfnSelectMedicalDatas();
        }
        private void ribRowUpdate_Click(object sender, EventArgs e)
        {
            // The button toggles the row. On the first press, the name becomes editable. On the
            // second press, UpdateCurrentRow posts the row, which raises RowUpdated to save the
            // name with U1, and the row is locked again.
            if (GrdMedicalView.FocusedRowHandle < 0) return;

            if (ColTxName.OptionsColumn.AllowEdit)
            {
                GrdMedicalView.UpdateCurrentRow();
                mfnEditable(false);
            }
            else
            {
                mfnEditable(true);
            }
        }
        #endregion
        private void BtnClose_Click(object sender, EventArgs e)
        {
        }

        private void btnCopyofDoctor_Click(object sender, EventArgs e)
        {
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only No stops the delete; Yes goes on to mode DA for every term of this kind and
            // doctor.
            if (iProMessageBox.Show("전체 자료를 정말 삭제 하시 겠습니까?", "전체삭제", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            List<MySql.Data.MySqlClient.MySqlParameter> parmList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", (!mstrDoctorId.Equals("") && mstrDoctorId != null) ? mstrDoctorId : LoginInfo.UserID));
            parmList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKindCode", mstrKindCode));

            DataTable dt = this._dbService.ExecuteData("str_TX_CreateTxPreTreatSet", "DA", parmList);

            if (dt.Rows[0][0].ToString().Equals("Err"))
                iProMessageBox.Show(dt.Rows[0][1].ToString());
            else
                mfnSelectMedicalDatas();
        }
        private void BtnSaveAndClose_Click(object sender, EventArgs e)
        {
            // With no subscriber the form stays open and the memo is not passed anywhere.
            if (SendCCMemo == null) return;
            SendCCMemo(mstrMasterKey, mmCCMemo.Text);
            this.Close();
        }
        private void lblUp_Click(object sender, EventArgs e)
        {
            int n;

            if (GrdMedicalView.FocusedRowHandle < 0) return;
            // Handle 0 is the top row, so it cannot move up.
            if (GrdMedicalView.FocusedRowHandle == 0) return;
            n = (GrdMedicalView.FocusedRowHandle - 1);
            // Example: with row 3 focused, row 3's code is sent as the one moving up and row 2's
            // as the one moving down. Focus is then set to row 2 after OrderChange has reloaded
            // the grid.
            OrderChange(GrdMedicalView.GetFocusedRowCellValue("TxCode").ToString(), GrdMedicalView.GetRowCellValue(GrdMedicalView.FocusedRowHandle - 1, "TxCode").ToString());
            GrdMedicalView.FocusedRowHandle = n;
        }
        private void lblDown_Click(object sender, EventArgs e)
        {
            int n;

            if (GrdMedicalView.FocusedRowHandle < 0) return;
            // The last row, at RowCount - 1, cannot move down.
            if (GrdMedicalView.FocusedRowHandle == GrdMedicalView.RowCount - 1) return;
            n = (GrdMedicalView.FocusedRowHandle + 1);
            // The arguments mirror lblUp: the row below is passed as the one moving up and the
            // focused row as the one moving down, so the same swap mode serves both directions.
            OrderChange(GrdMedicalView.GetRowCellValue(GrdMedicalView.FocusedRowHandle + 1, "TxCode").ToString(), GrdMedicalView.GetFocusedRowCellValue("TxCode").ToString());
            GrdMedicalView.FocusedRowHandle = n;
        }
    }
}
