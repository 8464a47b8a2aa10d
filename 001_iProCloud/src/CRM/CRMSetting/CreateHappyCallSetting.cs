/*
 * Keeps two lists through DBCRMSetting: happy-call categories (code, name, term and unit) and
 * result phrases filed under note group "H". Load fills both grids, and focusing a row copies its
 * values into the edit controls. Add, update and delete send those values with a mode string to
 * ExecuteNonQuery, and mfnResult reports the outcome and reloads both grids on success. The up and
 * down buttons swap two rows in the bound DataTable and then save every row's position in one
 * batch.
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

namespace iProCloud.CRM.CRMSetting
{
    /// <summary>
    /// 해피콜 설정: 해피콜 구분(HappyCallGubun - 구분명, 다음 해피콜까지의 기간 Term/Dw)과
    /// 해피콜 결과 문구(CrmNote 'H')를 추가, 수정, 삭제하고 순서를 바꾼다.
    /// </summary>
    public partial class CreateHappyCallSetting : DevExpress.XtraEditors.XtraForm
    {
        DBCRMSetting _dbCRM = new DBCRMSetting();
        /// <summary>
        /// Combo position i is saved as DwUnits[i] and read back with Array.IndexOf, so cboDw's
        /// items must stay in this order.
        /// </summary>
        static readonly string[] DwUnits = { "D", "W", "M", "Y" };
        const string NoteGubun = "H";

        public CreateHappyCallSetting()
        {
            InitializeComponent();
        }

        private void CreateHappyCallSetting_Load(object sender, EventArgs e)
        {
            mfnOpen();
        }

        void mfnOpen()
        {
            grdGubun.DataSource = _dbCRM.ExecuteData(this.Name, "Q");
            grdNote.DataSource = _dbCRM.ExecuteData(this.Name, "NQ", new List<MySqlParameter> { new MySqlParameter("@iGubun", NoteGubun) });
        }

        private void grdGubunView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = grdGubunView.GetFocusedDataRow();
            if (row == null) return;
            txtName.Text = row["CodeName"].ToString();
            // Non-numeric text falls back to 0 and negatives are clamped, so "abc" and "-3" both
            // show 0.
            spinTerm.Value = int.TryParse(row["Term"].ToString(), out int t) ? Math.Max(0, t) : 0;
            // An unknown unit code gives IndexOf -1, which is clamped to 0 and selects "D".
            cboDw.SelectedIndex = Math.Max(0, Array.IndexOf(DwUnits, row["Dw"].ToString()));
        }

        private void grdNoteView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = grdNoteView.GetFocusedDataRow();
            if (row != null) txtNote.Text = row["Note"].ToString();
        }

        private void btnGubunSave_Click(object sender, EventArgs e)
        {
            DataRow row = grdGubunView.GetFocusedDataRow();
            // Add and Update share this handler, and the sender picks mode "S" or "U".
            bool isNew = sender == btnGubunAdd;
            // Update needs a focused row, and both modes need a non-blank name.
            if (string.IsNullOrWhiteSpace(txtName.Text) || (!isNew && row == null)) return;
            // A new category sends an empty code. An unselected unit (-1) falls back to
            // DwUnits[0], and the term is cast to int.
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, isNew ? "S" : "U", new List<MySqlParameter> {
                new MySqlParameter("@iGubun", isNew ? "" : row["Code"].ToString()),
                new MySqlParameter("@iName", txtName.Text.Trim()),
                new MySqlParameter("@iDw", DwUnits[Math.Max(0, cboDw.SelectedIndex)]),
                new MySqlParameter("@iTerm", (int)spinTerm.Value),
                new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                isNew ? VariableMgr.Message.MESSAGE_INSERT : VariableMgr.Message.MESSAGE_UPDATE);
        }

        private void btnGubunDel_Click(object sender, EventArgs e)
        {
            DataRow row = grdGubunView.GetFocusedDataRow();
            if (row == null || iProMessageBox.Show("선택한 해피콜 구분을 삭제하시겠습니까?", "해피콜 구분 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, "D", new List<MySqlParameter> {
                new MySqlParameter("@iGubun", row["Code"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                VariableMgr.Message.MESSAGE_DELETE);
        }

        private void btnNoteSave_Click(object sender, EventArgs e)
        {
            DataRow row = grdNoteView.GetFocusedDataRow();
            bool isNew = sender == btnNoteAdd;
            if (string.IsNullOrWhiteSpace(txtNote.Text) || (!isNew && row == null)) return;
            // Same pattern as the category save: "NS" sends an empty ID, and "NU" sends the
            // focused row's ID.
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, isNew ? "NS" : "NU", new List<MySqlParameter> {
                new MySqlParameter("@iID", isNew ? "" : row["ID"].ToString()), new MySqlParameter("@iGubun", NoteGubun),
                new MySqlParameter("@iNote", txtNote.Text.Trim()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                isNew ? VariableMgr.Message.MESSAGE_INSERT : VariableMgr.Message.MESSAGE_UPDATE);
        }

        private void btnNoteDel_Click(object sender, EventArgs e)
        {
            DataRow row = grdNoteView.GetFocusedDataRow();
            if (row == null || iProMessageBox.Show("선택한 문구를 삭제하시겠습니까?", "해피콜 문구 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, "ND", new List<MySqlParameter> {
                new MySqlParameter("@iID", row["ID"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                VariableMgr.Message.MESSAGE_DELETE);
        }

        /// <summary>위/아래 버튼: 행을 옮기고 바뀐 순서(DisSeq)를 바로 저장한다.</summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            // Any sender other than the two category buttons is treated as the note grid.
            bool isGubun = sender == btnGubunUp || sender == btnGubunDown;
            DevExpress.XtraGrid.Views.Grid.GridView view = isGubun ? grdGubunView : grdNoteView;
            DataTable dt = (isGubun ? grdGubun : grdNote).DataSource as DataTable;
            // Up moves one row toward the top and down one row toward the bottom. For example,
            // handle 2 with up gives to = 1.
            int from = view.FocusedRowHandle, to = from + (sender == btnGubunUp || sender == btnNoteUp ? -1 : 1);
            // The focused row handle is used as the DataTable index. Moving the top row up (to =
            // -1) or the last row down (to = Count) does nothing.
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            // Swapping ItemArray values exchanges the two rows' contents, while the row objects
            // stay where they are.
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            view.FocusedRowHandle = to;
            ArrayList list = new ArrayList();
            // All rows are renumbered 1..n in their current order. For example, after a swap in
            // three rows the seq values are still 1, 2 and 3.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new MySqlParameter[] {
                    new MySqlParameter("@iSeq", i + 1),
                    isGubun ? new MySqlParameter("@iGubun", dt.Rows[i]["Code"].ToString()) : new MySqlParameter("@iID", dt.Rows[i]["ID"].ToString()),
                    new MySqlParameter("@iUserID", LoginInfo.UserID) });
            }
            // One call sends all the parameter arrays. The result is not checked and the grids are
            // not reloaded, so the swapped in-memory order is what stays on screen.
            _dbCRM.ExecuteNonQuery(this.Name, isGubun ? "O" : "NO", list);
        }

        /// <summary>
        /// A positive affected-row count shows the given message and reloads both grids. Zero or
        /// less shows the save-error message.
        /// </summary>
        void mfnResult(int result, string message)
        {
            if (result > 0)
            {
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
}
