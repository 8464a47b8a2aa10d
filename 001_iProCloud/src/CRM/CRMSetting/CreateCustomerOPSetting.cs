/*
 * Edits four setting lists on one form: three code lists loaded together from one dataset, and a
 * note list loaded through a separate query. Each button's Tag gives a list index from 0 to 3 into
 * the parallel grid, view and text-box arrays, so one handler serves all four lists. Index 3 is
 * the note list, which is keyed by ID and uses its own command tags. Saves and deletes report
 * through mfnResult, which reloads every list on success, while sorting writes the new order at
 * once without a reload.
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

namespace iProCloud.CRM.CRMSetting
{
    /// <summary>
    /// 고객신문고 설정: 부서(EtcCode F01), 접점(F02), 만족/불만족 분류(F03, Desc1 '1' 만족)와
    /// 처리 문구(CrmNote 'V')를 추가, 수정, 삭제하고 순서를 바꾼다. 버튼의 Tag 가 목록 번호(0~3)다.
    /// </summary>
    public partial class CreateCustomerOPSetting : DevExpress.XtraEditors.XtraForm
    {
        DBCRMSetting _dbCRM = new DBCRMSetting();
        /// <summary>
        /// Index 0 to 2 matches the list index; there is no entry for 3, so every use checks kind
        /// == 3 first.
        /// </summary>
        static readonly string[] CodeKinds = { "F01", "F02", "F03" };
        const string NoteGubun = "V";
        /// <summary>
        /// These three arrays must keep the same order, since one index picks a grid, its view and
        /// its text box together.
        /// </summary>
        GridControl[] mGrids;
        GridView[] mViews;
        DevExpress.XtraEditors.TextEdit[] mTexts;

        public CreateCustomerOPSetting()
        {
            InitializeComponent();
            mGrids = new GridControl[] { grdDept, grdContact, grdKind, grdNote };
            mViews = new GridView[] { grdDeptView, grdContactView, grdKindView, grdNoteView };
            mTexts = new DevExpress.XtraEditors.TextEdit[] { txtDept, txtContact, txtKind, txtNote };
            for (int i = 0; i < mViews.Length; i++)
            {
                // A fresh copy per pass is needed because the handlers run later; capturing the
                // for-loop variable i would leave every handler seeing 4.
                int kind = i;
                mViews[i].FocusedRowChanged += (s, e) =>
                {
                    DataRow row = mViews[kind].GetFocusedDataRow();
                    if (row == null) return;
                    mTexts[kind].Text = row[kind == 3 ? "Note" : "CodeName"].ToString();
                    // Desc1 "1" selects index 0 and any other value selects index 1.
                    if (kind == 2) cboSatisfy.SelectedIndex = row["Desc1"].ToString() == "1" ? 0 : 1;
                };
            }
        }

        private void CreateCustomerOPSetting_Load(object sender, EventArgs e)
        {
            cboSatisfy.SelectedIndex = 0;
            mfnOpen();
        }

        void mfnOpen()
        {
            // Tables 0 to 2 of the result go to the first three grids in order.
            DataSet ds = _dbCRM.ExecuteDataSet(this.Name, "A");
            for (int i = 0; i < 3; i++) mGrids[i].DataSource = ds.Tables[i];
            grdNote.DataSource = _dbCRM.ExecuteData("CreateHappyCallSetting", "NQ", new List<MySqlParameter> { new MySqlParameter("@iGubun", NoteGubun) });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int kind = Convert.ToInt32(((Control)sender).Tag);
            // Only a button whose name starts with "btnAdd" inserts; any other save button with
            // the same Tag updates the focused row.
            bool isNew = ((Control)sender).Name.StartsWith("btnAdd");
            DataRow row = mViews[kind].GetFocusedDataRow();
            string text = mTexts[kind].Text.Trim();
            // Blank text is never saved, and an update needs a focused row, while an add does not.
            if (string.IsNullOrEmpty(text) || (!isNew && row == null)) return;
            List<MySqlParameter> param = new List<MySqlParameter> { new MySqlParameter("@iUserID", LoginInfo.UserID) };
            if (kind == 3)
            {
                param.Add(new MySqlParameter("@iGubun", NoteGubun));
                param.Add(new MySqlParameter("@iNote", text));
                // A new note sends an empty ID, and an update sends the focused row's ID.
                param.Add(new MySqlParameter("@iID", isNew ? "" : row["ID"].ToString()));
            }
            else
            {
                param.Add(new MySqlParameter("@iCodeKind", CodeKinds[kind]));
                param.Add(new MySqlParameter("@iCode", isNew ? "" : row["Code"].ToString()));
                param.Add(new MySqlParameter("@iCodeName", text));
                // For the classification list, combo index 0 gives "1" and index 1 gives "2";
                // other lists keep the row's Desc1 on update and send "" on add.
                param.Add(new MySqlParameter("@iDesc1", kind == 2 ? (cboSatisfy.SelectedIndex == 0 ? "1" : "2") : (isNew ? "" : row["Desc1"].ToString())));
                param.Add(new MySqlParameter("@iDesc2", ""));
                param.Add(new MySqlParameter("@iDesc3", ""));
                param.Add(new MySqlParameter("@iDesc4", ""));
            }
            // Adding a note gives "CI" and updating a code gives "U".
            string tag = (kind == 3 ? "C" : "") + (isNew ? "I" : "U");
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, tag, param), isNew ? VariableMgr.Message.MESSAGE_INSERT : VariableMgr.Message.MESSAGE_UPDATE);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            int kind = Convert.ToInt32(((Control)sender).Tag);
            DataRow row = mViews[kind].GetFocusedDataRow();
            if (row == null || iProMessageBox.Show("선택한 항목을 삭제하시겠습니까?", "고객신문고 설정", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            List<MySqlParameter> param = new List<MySqlParameter> { new MySqlParameter("@iUserID", LoginInfo.UserID) };
            if (kind == 3) param.Add(new MySqlParameter("@iID", row["ID"].ToString()));
            else
            {
                param.Add(new MySqlParameter("@iCodeKind", CodeKinds[kind]));
                param.Add(new MySqlParameter("@iCode", row["Code"].ToString()));
            }
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, kind == 3 ? "CD" : "D", param), VariableMgr.Message.MESSAGE_DELETE);
        }

        /// <summary>위/아래 버튼: 행을 옮기고 바뀐 순서(DisSeq)를 바로 저장한다.</summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            int kind = Convert.ToInt32(((Control)sender).Tag);
            DataTable dt = mGrids[kind].DataSource as DataTable;
            // An Up button moves one row toward the top; any other sort button moves one row down.
            int from = mViews[kind].FocusedRowHandle, to = from + (((Control)sender).Name.StartsWith("btnUp") ? -1 : 1);
            // Moving the top row up gives to = -1, and moving the last row down gives to = Count;
            // either case, or no focused row, does nothing.
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            // Row values are swapped, not the rows themselves, and focus then follows the moved
            // values to the new position.
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            mViews[kind].FocusedRowHandle = to;
            ArrayList list = new ArrayList();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Every row is resent with its new position: notes get 1, 2, 3 and codes get 10,
                // 20, 30.
                list.Add(kind == 3
                    ? new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iID", dt.Rows[i]["ID"].ToString()), new MySqlParameter("@iGubun", NoteGubun), new MySqlParameter("@iUserID", LoginInfo.UserID) }
                    : new MySqlParameter[] { new MySqlParameter("@iSeq", (i + 1) * 10), new MySqlParameter("@iCode", dt.Rows[i]["Code"].ToString()), new MySqlParameter("@iCodeKind", CodeKinds[kind]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            }
            // All rows go in one call, with one parameter array per row.
            _dbCRM.ExecuteNonQuery(this.Name, kind == 3 ? "GS" : "RS", list);
        }

        void mfnResult(int result, string message)
        {
            // Only a positive count shows the message and reloads; zero or less keeps the grids as
            // they are.
            if (result > 0)
            {
                iProMessageBox.Show(message);
                mfnOpen();
            }
            else iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
        }

        /// <summary>창을 닫을 때 부르는 순서 저장: 위/아래 버튼이 순서를 바로 저장하므로 남은 일이 없다.</summary>
        public void changeSort()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
