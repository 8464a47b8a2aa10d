/*
 * Edits one kind of RX code list through the DBRXSetting "RXSetting" page. The kind is fixed when
 * the form is built and is sent as @iKind on every call. mfnOpen fills the grid on Load, and
 * focusing a row copies its name and short name into the text boxes. The add, save and delete
 * buttons write at once and report through mfnResult, which reloads the grid only when the write
 * succeeds. Reordering swaps rows in the bound table and resends every row's sequence. Any
 * successful write sets mDialogResult to OK, which the caller reads after the form closes.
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

namespace iProCloud.RX.RXSetting
{
    /// <summary>
    /// 환자 코드 목록(EtcCode, SystemID 'RX') 설정: 고객구분(A03). 성향(A10), 상담구분(A18),
    /// 가족/소개자 관계(A22) 화면도 이 화면에 코드 종류와 제목만 달리 준다.
    /// 추가, 수정(이름/약칭), 삭제, 순서 변경 (DBRXSetting "RXSetting" 페이지).
    /// </summary>
    public partial class CreateCrmGubun : DevExpress.XtraEditors.XtraForm
    {
        DBRXSetting _dbRXSetting = new DBRXSetting();
        /// <summary>
        /// Set once in the constructor. The subclasses below differ from this form only in this
        /// kind and in the title.
        /// </summary>
        readonly string mKind;
        /// <summary>무엇이든 바꾸었으면 OK (설정 창이 닫힐 때 화면을 다시 읽는다).</summary>
        public DialogResult mDialogResult = DialogResult.Cancel;

        public CreateCrmGubun() : this("A03", "고객구분")
        {
        }

        /// <summary>
        /// InitializeComponent must run first, because grpCode is created there before its caption
        /// is set.
        /// </summary>
        protected CreateCrmGubun(string p_kind, string p_title)
        {
            InitializeComponent();
            mKind = p_kind;
            this.Text = p_title;
            grpCode.Text = p_title;
        }

        private void CreateCrmGubun_Load(object sender, EventArgs e)
        {
            mfnOpen();
        }

        /// <summary>
        /// Reads the list for system RX and this kind. It runs on Load and again after each
        /// successful add, save or delete.
        /// </summary>
        void mfnOpen()
        {
            grdCode.DataSource = _dbRXSetting.ExecuteData("RXSetting", "Q", new List<MySqlParameter> {
                new MySqlParameter("@iSystem", "RX"), new MySqlParameter("@iKind", mKind) });
        }

        private void grdCodeView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = grdCodeView.GetFocusedDataRow();
            // With no focused row, as on an empty grid, the text boxes keep their previous
            // contents.
            if (row == null) return;
            txtCodeName.Text = row["CodeName"].ToString();
            txtShortName.Text = row["ShortName"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRow row = grdCodeView.GetFocusedDataRow();
            // The add button and the save button share this handler, and the sender decides
            // between insert (I) and update (U).
            bool isNew = sender == btnAdd;
            // A blank name cancels both actions, and an update also needs a focused row.
            if (string.IsNullOrWhiteSpace(txtCodeName.Text) || (!isNew && row == null)) return;
            // A blank short name falls back to the trimmed name, so " VIP " with no short name
            // saves "VIP" for both.
            string shortName = string.IsNullOrWhiteSpace(txtShortName.Text) ? txtCodeName.Text.Trim() : txtShortName.Text.Trim();
            mfnResult(_dbRXSetting.ExecuteNonQuery("RXSetting", isNew ? "I" : "U", new List<MySqlParameter> {
                new MySqlParameter("@iKind", mKind), new MySqlParameter("@iCode", isNew ? "" : row["Code"].ToString()),
                new MySqlParameter("@iCodeName", txtCodeName.Text.Trim()), new MySqlParameter("@iShortName", shortName),
                new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                isNew ? VariableMgr.Message.MESSAGE_INSERT : VariableMgr.Message.MESSAGE_UPDATE);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = grdCodeView.GetFocusedDataRow();
            // Nothing is deleted unless a row is focused and the user answers Yes.
            if (row == null || iProMessageBox.Show("선택한 항목을 삭제하시겠습니까?", this.Text + " 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mfnResult(_dbRXSetting.ExecuteNonQuery("RXSetting", "D", new List<MySqlParameter> {
                new MySqlParameter("@iKind", mKind), new MySqlParameter("@iCode", row["Code"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                VariableMgr.Message.MESSAGE_DELETE);
        }

        /// <summary>위/아래 버튼: 행을 옮기고 순서(DisSeq)를 바로 저장한다.</summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            DataTable dt = grdCode.DataSource as DataTable;
            // FocusedRowHandle is negative when no row is focused. Moving the top row up gives to
            // = -1, and moving the last row down gives to = Rows.Count, so the check below rejects
            // both.
            int from = grdCodeView.FocusedRowHandle, to = from + (sender == btnUp ? -1 : 1);
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            // The whole ItemArray is swapped, Code included, so each code moves with its name and
            // the focus follows it to its new place.
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            grdCodeView.FocusedRowHandle = to;
            ArrayList param = new ArrayList();
            // Every row is renumbered from 1 in table order, not just the two that moved. With A,
            // B, C and B moved up, the batch sends B=1, A=2, C=3. The grid is not reloaded
            // afterwards.
            for (int i = 0; i < dt.Rows.Count; i++)
                param.Add(new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iKind", mKind),
                    new MySqlParameter("@iCode", dt.Rows[i]["Code"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (_dbRXSetting.ExecuteNonQuery("RXSetting", "S", param) > 0) mDialogResult = DialogResult.OK;
        }

        void mfnResult(int result, string message)
        {
            // A positive affected-row count counts as success. Otherwise only the error message is
            // shown, and the grid keeps its current contents.
            if (result > 0)
            {
                mDialogResult = DialogResult.OK;
                iProMessageBox.Show(message);
                mfnOpen();
            }
            else iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>성향 (EtcCode A10)</summary>
    public class CreateTendency : CreateCrmGubun
    {
        public CreateTendency() : base("A10", "성향") { }
    }

    /// <summary>상담구분 (EtcCode A18)</summary>
    public class CreateCounsel : CreateCrmGubun
    {
        public CreateCounsel() : base("A18", "상담구분") { }
    }

    /// <summary>가족/소개자 관계 (EtcCode A22)</summary>
    public class CreateRst : CreateCrmGubun
    {
        public CreateRst() : base("A22", "가족/소개자 관계") { }
    }
}
