/*
 * Edits the per-doctor list of booking chairs. The left grid lists doctors, and focusing one
 * reloads the right grid with that doctor's chairs; when no doctor row is focused, "Default" is
 * used. Add, rename, delete and up/down reordering each write to the database at once through
 * DBAppoint, keyed by the form name and a one-letter mode. Every successful write goes through
 * mfnChanged, which records the change so the caller sees OK whether the form runs as a modal
 * dialog or is hosted without being modal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen;
using welroRen.Control;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 예약 체어 설정: 의사별(기본은 'Default') 예약 체어(SetDoctorChair)를 추가, 이름 변경, 삭제하고
    /// 순서를 바꾼다. 바뀐 것이 있으면 DialogResult 는 OK 다 (예약 화면이 다시 읽는다).
    /// </summary>
    public partial class CreateChair : DevExpress.XtraEditors.XtraForm
    {
        DBAppoint _dbAppoint = new DBAppoint();
        /// <summary>
        /// Held here until closing rather than assigned to DialogResult directly, because setting
        /// DialogResult on a modal form closes it.
        /// </summary>
        DialogResult mDialogResult = DialogResult.Cancel;

        public CreateChair()
        {
            InitializeComponent();
        }

        /// <summary>설정 창 안에 넣을 때는 이 화면의 추가/저장 버튼을 숨기고 설정 창의 버튼을 쓴다.</summary>
        public void SettingSaveMode(bool p_visible)
        {
            btnAdd.Visible = p_visible;
            btnUpdate.Visible = p_visible;
            btnClose.Visible = p_visible;
        }

        private void CreateChair_Load(object sender, EventArgs e)
        {
            // The doctor list is loaded first so SelectedDoctor can read a focused row before the
            // chairs are queried.
            grdDoctor.DataSource = _dbAppoint.ExecuteData(this.Name, "S", null);
            mfnChairOpen();
        }

        string SelectedDoctor
        {
            // With no focused doctor (an empty list or nothing selected), chair reads and writes
            // go to "Default".
            get { DataRow row = grdDoctorView.GetFocusedDataRow(); return row == null ? "Default" : row["DocID"].ToString(); }
        }

        void mfnChairOpen()
        {
            grdChair.DataSource = _dbAppoint.ExecuteData(this.Name, "Q", new List<MySqlParameter> { new MySqlParameter("@iDocID", SelectedDoctor) });
        }

        private void grdDoctorView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            mfnChairOpen();
        }

        private void grdChairView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = grdChairView.GetFocusedDataRow();
            // Copies the focused chair's name into the text box so a rename starts from the
            // current name; with no focused row the text is left as it was.
            if (row != null) txtChair.Text = row["ChairName"].ToString();
        }

        /// <summary>입력한 이름으로 체어를 추가한다.</summary>
        public void SaveChair()
        {
            // Blank or whitespace-only input is ignored with no message; otherwise the trimmed
            // text is saved for the selected doctor.
            if (string.IsNullOrWhiteSpace(txtChair.Text)) return;
            mfnResult(_dbAppoint.ExecuteNonQuery(this.Name, "I", new List<MySqlParameter> {
                new MySqlParameter("@iDoc", SelectedDoctor), new MySqlParameter("@iChair", txtChair.Text.Trim()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                VariableMgr.Message.MESSAGE_INSERT);
        }

        /// <summary>선택한 체어의 이름을 입력한 이름으로 바꾼다.</summary>
        public void UpdateChair()
        {
            DataRow row = grdChairView.GetFocusedDataRow();
            // Needs both a focused chair and non-blank text; the chair is identified by its Seq
            // column.
            if (row == null || string.IsNullOrWhiteSpace(txtChair.Text)) return;
            mfnResult(_dbAppoint.ExecuteNonQuery(this.Name, "U", new List<MySqlParameter> {
                new MySqlParameter("@iDoc", SelectedDoctor), new MySqlParameter("@iChairID", row["Seq"].ToString()),
                new MySqlParameter("@iChairName", txtChair.Text.Trim()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                VariableMgr.Message.MESSAGE_UPDATE);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SaveChair();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateChair();
        }

        /// <summary>예약이 잡힌 체어는 지우지 않는다 (-2).</summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = grdChairView.GetFocusedDataRow();
            if (row == null || iProMessageBox.Show("선택한 체어를 삭제하시겠습니까?", "체어 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            int result = _dbAppoint.ExecuteNonQuery(this.Name, "D", new List<MySqlParameter> {
                new MySqlParameter("@iDoc", SelectedDoctor), new MySqlParameter("@iChair", row["Seq"].ToString()) });
            // Any other result counts as success only when positive, through mfnResult.
            if (result == -2)
                iProMessageBox.Show("예약이 있는 체어는 삭제할 수 없습니다.");
            else
                mfnResult(result, VariableMgr.Message.MESSAGE_DELETE);
        }

        /// <summary>위/아래 버튼: 행을 옮기고 순서(DisSeq)를 바로 저장한다.</summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            DataTable dt = grdChair.DataSource as DataTable;
            // Up targets the row above (-1) and down the row below (+1); the focused row handle is
            // used directly as the DataTable index, so this relies on the grid showing rows in
            // table order.
            int from = grdChairView.FocusedRowHandle, to = from + (sender == btnUp ? -1 : 1);
            // Moving the first row up or the last row down falls outside the table and does
            // nothing.
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            object[] items = dt.Rows[from].ItemArray;
            // Rows swap their whole contents, Seq included, so the chair travels with the move;
            // with three chairs and the second focused, down swaps rows 1 and 2 and focus follows
            // to row 2.
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            grdChairView.FocusedRowHandle = to;
            ArrayList param = new ArrayList();
            // One parameter set per row writes display positions 1..n for every chair of the
            // doctor, not just the two that moved.
            for (int i = 0; i < dt.Rows.Count; i++)
                param.Add(new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iDoc", SelectedDoctor),
                    new MySqlParameter("@iChair", dt.Rows[i]["Seq"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (_dbAppoint.ExecuteNonQuery(this.Name, "O", param) > 0) mfnChanged();
        }

        void mfnResult(int result, string message)
        {
            // A positive result marks the change, reports it and reloads the chairs so the grid
            // shows the stored state.
            if (result > 0)
            {
                mfnChanged();
                iProMessageBox.Show(message);
                mfnChairOpen();
            }
            else iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
        }

        /// <summary>대화상자면 닫을 때 돌려주고, 설정 창 안이면 바로 OK 로 둔다.</summary>
        void mfnChanged()
        {
            mDialogResult = DialogResult.OK;
            // A form that is not modal gets DialogResult OK right away, because FormClosing only
            // hands over the result for modal forms.
            if (!this.Modal) this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CreateChair_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The deferred result is handed over only now, when the dialog is closing anyway.
            if (this.Modal) this.DialogResult = mDialogResult;
        }
    }
}
