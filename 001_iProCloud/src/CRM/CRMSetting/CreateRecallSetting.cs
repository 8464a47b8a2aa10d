/*
 * Edits recall settings: recall types kept as code kind A08 rows, recall category phrases, and a
 * recall-time flag. On load the colour combo is filled, then mfnOpen reads one data set whose
 * first three tables feed the type grid, the phrase grid and the checkbox. Focusing a type row
 * splits its slash-separated Desc1 and Desc2 into the editors, and the save handlers rebuild the
 * same strings before sending I/U/D or GI/GU/GD commands through _dbCRM. mfnResult reloads
 * everything after a positive row count, while the up/down buttons swap rows locally and save the
 * whole order at once.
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
    /// 리콜 설정: 리콜 종류(EtcCode A08 - Desc1 "기간/단위", Desc2 "횟수/주기/단위", Desc3 메모,
    /// Desc4 리콜색상 순번), 리콜 구분 문구(CrmNote 'R'), 리콜 시간 사용 여부(AppointmentSetting).
    /// </summary>
    public partial class CreateRecallSetting : DevExpress.XtraEditors.XtraForm
    {
        DBCRMSetting _dbCRM = new DBCRMSetting();
        /// <summary>
        /// Positions serve as combo indexes: a stored letter is found with Array.IndexOf and
        /// written back through SelectedIndex, so the unit combos must list items in this same
        /// order.
        /// </summary>
        static readonly string[] TermUnits = { "D", "W", "M", "Y" };
        static readonly string[] CycleUnits = { "W", "M", "Y" };
        /// <summary>
        /// Set only while mfnOpen assigns chkUseTime, so that assignment does not fire a "UT" save.
        /// </summary>
        bool mLoading = false;

        public CreateRecallSetting()
        {
            InitializeComponent();
        }

        private void CreateRecallSetting_Load(object sender, EventArgs e)
        {
            cboColor.Items.Clear();
            // Filled before mfnOpen so the Desc4 bound check against cboColor.Items.Count sees
            // every colour.
            foreach (DataRow row in _dbCRM.ExecuteData(this.Name, "Q").Rows)
                cboColor.Items.Add(row["CodeName"].ToString());
            mfnOpen();
        }

        void mfnOpen()
        {
            mLoading = true;
            DataSet ds = _dbCRM.ExecuteDataSet(this.Name, "Q");
            grdType.DataSource = ds.Tables[0];
            grdGubun.DataSource = ds.Tables[1];
            // A missing row or any value other than exactly "Y" leaves the box unchecked.
            chkUseTime.Checked = ds.Tables[2].Rows.Count > 0 && ds.Tables[2].Rows[0]["UseRecallTime"].ToString() == "Y";
            mLoading = false;
        }

        /// <summary>선택한 리콜 종류를 입력칸에 보여준다.</summary>
        private void grdTypeView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = grdTypeView.GetFocusedDataRow();
            if (row == null) return;
            txtName.Text = row["CodeName"].ToString();
            // Desc1 "3/M" gives term 3 and unit index 2. An unknown letter falls back to index 0
            // ("D"), and text without exactly two parts gives term 0 with index 2.
            string[] d1 = row["Desc1"].ToString().Split('/');
            spinTerm.Value = d1.Length == 2 && int.TryParse(d1[0], out int t) ? t : 0;
            cboTermUnit.SelectedIndex = d1.Length == 2 ? Math.Max(0, Array.IndexOf(TermUnits, d1[1])) : 2;
            // Desc2 "2/6/M" gives count 2, cycle 6 and unit index 1. A count below 1 is raised to
            // 1, and text without exactly three parts gives 1, 0 and index 0.
            string[] d2 = row["Desc2"].ToString().Split('/');
            spinCount.Value = d2.Length == 3 && int.TryParse(d2[0], out int c) ? Math.Max(1, c) : 1;
            spinCycle.Value = d2.Length == 3 && int.TryParse(d2[1], out int y) ? y : 0;
            cboCycleUnit.SelectedIndex = d2.Length == 3 ? Math.Max(0, Array.IndexOf(CycleUnits, d2[2])) : 0;
            txtNote.Text = row["Desc3"].ToString();
            // A non-numeric Desc4 or one at or past the item count clears the colour selection.
            cboColor.SelectedIndex = int.TryParse(row["Desc4"].ToString(), out int i) && i < cboColor.Items.Count ? i : -1;
        }

        private void grdGubunView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = grdGubunView.GetFocusedDataRow();
            if (row != null) txtGubun.Text = row["Note"].ToString();
        }

        private void btnTypeSave_Click(object sender, EventArgs e)
        {
            DataRow row = grdTypeView.GetFocusedDataRow();
            // One handler serves both the add and the save button, and the sender decides between
            // insert and update. An update needs a focused row, while a new type sends an empty
            // code.
            bool isNew = sender == btnTypeAdd;
            if (string.IsNullOrWhiteSpace(txtName.Text) || (!isNew && row == null)) return;
            // Builds Desc1 and Desc2 in the format the focus handler parses, e.g. term 3 with unit
            // index 2 becomes "3/M". An unselected combo (-1) is stored as index 0.
            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@iCodeKind", "A08"),
                new MySqlParameter("@iCode", isNew ? "" : row["Code"].ToString()),
                new MySqlParameter("@iCodeName", txtName.Text.Trim()),
                new MySqlParameter("@iDesc1", spinTerm.Value + "/" + TermUnits[Math.Max(0, cboTermUnit.SelectedIndex)]),
                new MySqlParameter("@iDesc2", spinCount.Value + "/" + spinCycle.Value + "/" + CycleUnits[Math.Max(0, cboCycleUnit.SelectedIndex)]),
                new MySqlParameter("@iDesc3", txtNote.Text),
                new MySqlParameter("@iDesc4", Math.Max(0, cboColor.SelectedIndex).ToString()),
                new MySqlParameter("@iUserID", LoginInfo.UserID)
            };
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, isNew ? "I" : "U", param), isNew ? VariableMgr.Message.MESSAGE_INSERT : VariableMgr.Message.MESSAGE_UPDATE);
        }

        private void btnTypeDel_Click(object sender, EventArgs e)
        {
            DataRow row = grdTypeView.GetFocusedDataRow();
            // Deletes only after the user answers Yes.
            if (row == null || iProMessageBox.Show("선택한 리콜 종류를 삭제하시겠습니까?", "리콜 종류 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, "D", new List<MySqlParameter> {
                new MySqlParameter("@iCodeKind", "A08"), new MySqlParameter("@iCode", row["Code"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                VariableMgr.Message.MESSAGE_DELETE);
        }

        private void btnGubunSave_Click(object sender, EventArgs e)
        {
            DataRow row = grdGubunView.GetFocusedDataRow();
            // Same add-or-update split as the type save, using "GI"/"GU" and the row ID.
            bool isNew = sender == btnGubunAdd;
            if (string.IsNullOrWhiteSpace(txtGubun.Text) || (!isNew && row == null)) return;
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, isNew ? "GI" : "GU", new List<MySqlParameter> {
                new MySqlParameter("@iID", isNew ? "" : row["ID"].ToString()), new MySqlParameter("@iNote", txtGubun.Text.Trim()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                isNew ? VariableMgr.Message.MESSAGE_INSERT : VariableMgr.Message.MESSAGE_UPDATE);
        }

        private void btnGubunDel_Click(object sender, EventArgs e)
        {
            DataRow row = grdGubunView.GetFocusedDataRow();
            if (row == null || iProMessageBox.Show("선택한 문구를 삭제하시겠습니까?", "리콜 구분 삭제", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mfnResult(_dbCRM.ExecuteNonQuery(this.Name, "GD", new List<MySqlParameter> {
                new MySqlParameter("@iID", row["ID"].ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) }),
                VariableMgr.Message.MESSAGE_DELETE);
        }

        /// <summary>위/아래 버튼: 행을 옮기고 바뀐 순서(DisSeq)를 바로 저장한다.</summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            // Four buttons share this handler; the sender picks the grid and whether to move by -1
            // or +1.
            bool isType = sender == btnTypeUp || sender == btnTypeDown;
            DevExpress.XtraGrid.Views.Grid.GridView view = isType ? grdTypeView : grdGubunView;
            DataTable dt = (isType ? grdType : grdGubun).DataSource as DataTable;
            int from = view.FocusedRowHandle, to = from + (sender == btnTypeUp || sender == btnGubunUp ? -1 : 1);
            // Stops at the first or last row, or when no data row has focus (negative handle).
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            // Values are swapped through ItemArray so both DataRows keep their table positions,
            // and table order becomes the saved order.
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            view.FocusedRowHandle = to;
            // Every row is resent, not just the two swapped ones. Types get 10, 20, 30… and
            // phrases get 1, 2, 3…, with phrases tagged "R".
            ArrayList list = new ArrayList();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(isType
                    ? new MySqlParameter[] { new MySqlParameter("@iSeq", (i + 1) * 10), new MySqlParameter("@iCode", dt.Rows[i]["Code"].ToString()), new MySqlParameter("@iCodeKind", "A08"), new MySqlParameter("@iUserID", LoginInfo.UserID) }
                    : new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iID", dt.Rows[i]["ID"].ToString()), new MySqlParameter("@iGubun", "R"), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            }
            // Sends one batch of parameter arrays; the result is not checked and nothing is
            // reloaded, since the grid already shows the new order.
            _dbCRM.ExecuteNonQuery(this.Name, isType ? "RS" : "GS", list);
        }

        private void chkUseTime_CheckedChanged(object sender, EventArgs e)
        {
            if (mLoading) return;
            // Each toggle outside loading is saved at once.
            _dbCRM.ExecuteNonQuery(this.Name, "UT", new List<MySqlParameter> { new MySqlParameter("@iUseTime", chkUseTime.Checked ? "Y" : "N") });
        }

        void mfnResult(int result, string message)
        {
            // A positive count shows the message and reloads through mfnOpen. Zero or less shows
            // the save-error message and keeps the current grids.
            if (result > 0)
            {
                iProMessageBox.Show(message);
                mfnOpen();
            }
            else iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
        }

        /// <summary>창을 닫을 때 부르는 순서 저장: 위/아래 버튼이 순서를 바로 저장하므로 남은 일이 없다.</summary>
        public void sortCheck()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
