/*
 * Edits three lists through DBAppNote, each query keyed by this form's Name and a short tag:
 * treatment-content groups, the notes of the focused group, and the shared memo phrases. Load
 * reads the groups, and each group focus change reloads both the note grid and the memo grid from
 * one two-table query, so SelectedGroup decides what the note grid shows. Add, update and delete
 * write straight to the database and reload through mfnResult, which also marks the form's result
 * as OK. Calling OnlyNote turns the window into a phrase picker that returns the double-clicked
 * text in Tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen;
using welroRen.Control;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 예약 메모 설정: 진료내용 그룹(EtcCode A17)과 그룹별 진료내용(AppNote), 그리고 예약 메모에
    /// 넣는 상용 문구(AppNote Gubun '000'). OnlyNote() 로 열면 상용 문구만 보여 주고, 두 번 누른
    /// 문구를 Tag 에 담아 닫는다. 무엇이든 바꾸었으면 DialogResult 는 OK 다.
    /// </summary>
    public partial class CreateAppNote : DevExpress.XtraEditors.XtraForm
    {
        DBAppNote _dbAppNote = new DBAppNote();
        /// <summary>
        /// Starts as Cancel and becomes OK after the first successful save, delete or reorder;
        /// FormClosing copies it into DialogResult, so the caller also sees OK when the window is
        /// closed with the title-bar button.
        /// </summary>
        DialogResult mDialogResult = DialogResult.Cancel;
        /// <summary>
        /// Set only by OnlyNote; without it a double-click on a memo row does nothing.
        /// </summary>
        bool mOnlyNote = false;
        const string MemoGubun = "000";

        public CreateAppNote()
        {
            InitializeComponent();
        }

        /// <summary>상용 문구만 고르는 창으로 연다.</summary>
        public void OnlyNote()
        {
            mOnlyNote = true;
            grpGroup.Visible = false;
            grpNote.Visible = false;
            // Moves the memo group into the group grid's place at (10,10) and narrows the window
            // to one column, 310 + 20 = 330 wide, with Close at 330 - 76 - 10 = 244 so it keeps a
            // 10-pixel right margin.
            grpMemo.Location = grpGroup.Location;
            this.ClientSize = new System.Drawing.Size(grpMemo.Width + 20, this.ClientSize.Height);
            btnClose.Left = this.ClientSize.Width - btnClose.Width - 10;
        }

        private void CreateAppNote_Load(object sender, EventArgs e)
        {
            mfnGroupOpen();
        }

        void mfnGroupOpen()
        {
            grdGroup.DataSource = _dbAppNote.ExecuteData(this.Name, "Q", null);
            mfnNoteOpen();
        }

        string SelectedGroup
        {
            get { DataRow row = grdGroupView.GetFocusedDataRow(); return row == null ? "" : row["Code"].ToString(); }
        }

        void mfnNoteOpen()
        {
            // Q1 returns two tables in a fixed order: the notes filtered by @iGubun go to the note
            // grid and the memo phrases to the memo grid.
            DataSet ds = _dbAppNote.ExecuteDataSet(this.Name, "Q1", new List<MySqlParameter> { new MySqlParameter("@iGubun", SelectedGroup) });
            grdNote.DataSource = ds.Tables[0];
            grdMemo.DataSource = ds.Tables[1];
        }

        private void grdGroupView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = grdGroupView.GetFocusedDataRow();
            txtGroup.Text = row == null || row["Code"].ToString() == "" ? "" : row["CodeName"].ToString();
            mfnNoteOpen();
        }

        private void grdNoteView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = grdNoteView.GetFocusedDataRow();
            if (row != null) txtNote.Text = row["Note"].ToString();
        }

        private void grdMemoView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = grdMemoView.GetFocusedDataRow();
            if (row != null) txtMemo.Text = row["Note"].ToString();
        }

        /// <summary>상용 문구 창: 두 번 누른 문구를 돌려준다.</summary>
        private void grdMemoView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grdMemoView.GetFocusedDataRow();
            // Outside picker mode double-clicks are ignored; Close still runs FormClosing, so
            // DialogResult is whatever mDialogResult holds and the caller reads the text from Tag.
            if (!mOnlyNote || row == null) return;
            this.Tag = row["Note"].ToString();
            this.Close();
        }

        private void btnGroupSave_Click(object sender, EventArgs e)
        {
            // Add and Update share this handler and are told apart by sender; Update needs a
            // focused group with a non-empty Code.
            bool isNew = sender == btnGroupAdd;
            if (string.IsNullOrWhiteSpace(txtGroup.Text) || (!isNew && SelectedGroup == "")) return;
            mfnResult(_dbAppNote.ExecuteNonQuery(this.Name, isNew ? "GS" : "GU", new List<MySqlParameter> {
                new MySqlParameter("@iCode", SelectedGroup), new MySqlParameter("@iCodeName", txtGroup.Text.Trim()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                isNew ? VariableMgr.Message.MESSAGE_INSERT : VariableMgr.Message.MESSAGE_UPDATE, true);
        }

        private void btnGroupDel_Click(object sender, EventArgs e)
        {
            if (SelectedGroup == "" || iProMessageBox.Show("선택한 그룹을 삭제하시겠습니까?", "그룹 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mfnResult(_dbAppNote.ExecuteNonQuery(this.Name, "GD", new List<MySqlParameter> {
                new MySqlParameter("@iCode", SelectedGroup), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                VariableMgr.Message.MESSAGE_DELETE, true);
        }

        /// <summary>진료내용(선택한 그룹) 또는 상용 문구를 추가/수정한다.</summary>
        private void btnNoteSave_Click(object sender, EventArgs e)
        {
            bool isMemo = sender == btnMemoAdd || sender == btnMemoUpd;
            bool isNew = sender == btnNoteAdd || sender == btnMemoAdd;
            DataRow row = (isMemo ? grdMemoView : grdNoteView).GetFocusedDataRow();
            string text = (isMemo ? txtMemo : txtNote).Text.Trim();
            // Memo phrases always use "000"; a new note takes the focused group, so adding with no
            // group selected stops at the next check; an update keeps the row's own Gubun.
            // Example: Update with no focused note row gives row null, gubun null, and the method
            // returns.
            string gubun = isMemo ? MemoGubun : isNew ? SelectedGroup : row?["Gubun"].ToString();
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(gubun) || (!isNew && row == null)) return;
            mfnResult(_dbAppNote.ExecuteNonQuery(this.Name, isNew ? "S" : "U", new List<MySqlParameter> {
                new MySqlParameter("@iNoteID", isNew ? "" : row["ID"].ToString()), new MySqlParameter("@iGubun", gubun),
                new MySqlParameter("@iNote", text), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                isNew ? VariableMgr.Message.MESSAGE_INSERT : VariableMgr.Message.MESSAGE_UPDATE, false);
        }

        private void btnNoteDel_Click(object sender, EventArgs e)
        {
            DataRow row = (sender == btnMemoDel ? grdMemoView : grdNoteView).GetFocusedDataRow();
            if (row == null || iProMessageBox.Show("선택한 내용을 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mfnResult(_dbAppNote.ExecuteNonQuery(this.Name, "D", new List<MySqlParameter> {
                new MySqlParameter("@iNoteID", row["ID"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                VariableMgr.Message.MESSAGE_DELETE, false);
        }

        /// <summary>
        /// 위/아래 버튼: 행을 옮기고 순서를 바로 저장한다. 그룹은 EtcCode.DisSeq, 진료내용은 그룹을
        /// 골랐으면 그룹 안 순서(GDisSeq), 전체일 때와 상용 문구는 전체 순서(DisSeq)다.
        /// </summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            Control btn = (Control)sender;
            // Derives the list from the button name: "btnGroupUp" becomes "Group", "btnNoteDown"
            // becomes "Note", "btnMemoUp" becomes "Memo"; any other result picks the memo grid.
            string list = btn.Name.Replace("btn", "").Replace("Up", "").Replace("Down", "");
            GridControl grid = list == "Group" ? grdGroup : list == "Note" ? grdNote : grdMemo;
            GridView view = (GridView)grid.MainView;
            DataTable dt = grid.DataSource as DataTable;
            // Example: focus on row 3 with Up gives to = 2; Down on the last row gives to =
            // Rows.Count, which the check below rejects.
            int from = view.FocusedRowHandle, to = from + (btn.Name.EndsWith("Up") ? -1 : 1);
            // 그룹 목록의 첫 줄 "전체"는 옮기지 않는다.
            int first = list == "Group" ? 1 : 0;
            if (dt == null || from < first || to < first || to >= dt.Rows.Count) return;
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            view.FocusedRowHandle = to;
            // Groups save with QG; notes of a selected group save their in-group order with QD;
            // notes shown with no group and all memo phrases save the overall order with QS.
            string tag = list == "Group" ? "QG" : list == "Note" && SelectedGroup != "" ? "QD" : "QS";
            ArrayList param = new ArrayList();
            // Rewrites the order of every row from first on, not just the two swapped, in one
            // batch call: groups get 10, 20, 30 (i * 10 from row 1), notes and memos get 1, 2, 3
            // (i + 1).
            for (int i = first; i < dt.Rows.Count; i++)
            {
                if (tag == "QG")
                    param.Add(new MySqlParameter[] { new MySqlParameter("@iDisSeq", i * 10), new MySqlParameter("@iCode", dt.Rows[i]["Code"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
                else
                    param.Add(new MySqlParameter[] { new MySqlParameter(tag == "QD" ? "@iGSeq" : "@iSeq", i + 1), new MySqlParameter("@iNoteID", dt.Rows[i]["ID"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            }
            if (_dbAppNote.ExecuteNonQuery(this.Name, tag, param) > 0) mDialogResult = DialogResult.OK;
        }

        void mfnResult(int result, string message, bool group)
        {
            // Only a positive affected count is success; the group flag then chooses between
            // reloading everything (groups, then notes and memos) or only notes and memos.
            if (result > 0)
            {
                mDialogResult = DialogResult.OK;
                iProMessageBox.Show(message);
                if (group) mfnGroupOpen(); else mfnNoteOpen();
            }
            else iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CreateAppNote_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = mDialogResult;
        }
    }
}
