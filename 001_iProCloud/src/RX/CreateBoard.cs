/*
 * Lists, reads, writes and deletes board posts. The grid holds the "S" search result, and a
 * double-click loads one post through "Q" into the title and note editors. mBoardID records which
 * post the editors belong to, and an empty value means a new post. Save inserts with "N" or
 * updates with "U" depending on mBoardID, and delete runs "D" and then clears the editors. Both
 * save and delete re-run the search, and the designer also hooks Load to btnSearch_Click, so the
 * list fills when the form opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen.Control;

namespace iProCloud.RX
{
    /// <summary>
    /// 게시판: 데스크 하위 메뉴 "CreateBoard". DBBoard(S 검색, Q 읽기, N 새 글, U 수정, D 삭제)로 글을 보고 쓴다.
    /// </summary>
    public partial class CreateBoard : DevExpress.XtraEditors.XtraForm
    {
        private readonly DBBoard mDB = new DBBoard();
        /// <summary>
        /// Empty while the editors hold a new post. It is set by a double-click, or by the ID
        /// returned from an insert.
        /// </summary>
        private string mBoardID = "";

        public CreateBoard()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The kind is fixed at "2", and the search box text is sent untrimmed.
            grdBoard.DataSource = mDB.ExecuteData(Name, "S", new List<MySqlParameter> {
                new MySqlParameter("@iGubun", "2"), new MySqlParameter("@iSearch", txtSearch.Text) });
        }

        private void grdBoardView_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no focused row to read a BoardID from.
            if (grdBoardView.RowCount == 0) return;
            DataTable dt = mDB.ExecuteData(Name, "Q", new List<MySqlParameter> { new MySqlParameter("@iBoardID", grdBoardView.GetFocusedRowCellValue("BoardID")) });
            if (dt.Rows.Count == 0) return;
            // The ID is taken from the "Q" result rather than the grid row; if "Q" finds nothing,
            // the editors keep their previous post.
            mBoardID = dt.Rows[0]["BoardID"].ToString();
            txtTitle.Text = dt.Rows[0]["Title"].ToString();
            mmoNote.Text = dt.Rows[0]["Note"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A chained assignment clears the ID, the title and the note together, which turns the
            // next save into an insert.
            mBoardID = txtTitle.Text = mmoNote.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTitle.Text))
            {
                iProMessageBox.Show("제목을 입력하세요.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<MySqlParameter> param = new List<MySqlParameter> {
                new MySqlParameter("@iTitle", txtTitle.Text), new MySqlParameter("@iNote", mmoNote.Text),
                new MySqlParameter("@iReadPart", ""), new MySqlParameter("@iUserId", LoginInfo.UserID) };
            if (string.IsNullOrEmpty(mBoardID))
            {
                param.Add(new MySqlParameter("@wBoardID", ""));
                // Keeping the returned ID means a second save of the same post updates it instead
                // of inserting a duplicate.
                mBoardID = mDB.ExecuteInsertReturnID(Name, "N", param).ToString();
            }
            else
            {
                param.Add(new MySqlParameter("@iBoardID", mBoardID));
                mDB.ExecuteNonQuery(Name, "U", param);
            }
            // Refreshes the list with the current search text, so a new or retitled post shows up.
            btnSearch_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted when no post is loaded. Otherwise it asks first and goes on only
            // on Yes.
            if (string.IsNullOrEmpty(mBoardID)) return;
            if (iProMessageBox.Show("글을 삭제하시겠습니까?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            mDB.ExecuteNonQuery(Name, "D", new List<MySqlParameter> { new MySqlParameter("@iBoardID", mBoardID), new MySqlParameter("@iUserId", LoginInfo.UserID) });
            // Clears the editors before refreshing, so the deleted ID cannot be saved to again.
            btnNew_Click(sender, e);
            btnSearch_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
