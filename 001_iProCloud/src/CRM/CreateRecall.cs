/*
 * Filters recall records for the CRM screen and lets the user act on the rows they tick. The
 * constructor creates one DBCRMSetting that every query here shares, and sets a default date
 * range. initBind fills the combos whose SearchCode values mfnCommonOpen later sends to the
 * database. mfnCommonOpen binds the result straight to the grid. The selection, export and delete
 * methods read that same DataTable back through grdRecall.DataSource and filter it on the Chk
 * column. Deleting, and saving through the edit popup, both end by calling mfnCommonOpen again so
 * the grid is reloaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

namespace iProCloud.CRM
{
    /// <summary>
    /// CRM 리콜 탭: 기간(리콜일, 등록일, 연락일) 안의 리콜을 의사, 치과위생사, 연락자, 리콜 종류,
    /// 연락 여부, 이름/차트번호, 진료내용, 결과, 메모로 골라 보여 준다. 체크한 행은 CRM 화면이
    /// 문자 발송, 리콜/해피콜 등록, 삭제에 쓴다.
    /// </summary>
    public partial class CreateRecall : DevExpress.XtraEditors.XtraForm
    {
        private DBCRMSetting _CRM;

        public CreateRecall()
        {
            InitializeComponent();
            _CRM = new DBCRMSetting();
            dteFrom.DateTime = DateTime.Today;
            // The default range runs from today to the same day of next month, for example the
            // 15th to the 15th.
            dteTo.DateTime = DateTime.Today.AddMonths(1);
        }

        /// <summary>콤보(의사, 치과위생사, 리콜 종류, 연락자, 연락 여부)를 채운다.</summary>
        public void initBind()
        {
            cboDoctor.DTComboBind();
            // One query with key "Q" and no parameters returns two tables. Table 0 fills the nurse
            // combo and table 1 fills the recall-type combo, while the contact-user list comes
            // from a separate "CrmUser" query.
            DataSet ds = _CRM.ExecuteDataSet(this.Name, "Q", null);
            GridObjectMgr.SetucComboBind(cboNurse, ds.Tables[0], "Code", "CodeName", false, false);
            GridObjectMgr.SetucComboBind(cboGubun, ds.Tables[1], "Code", "CodeName", false, false);
            GridObjectMgr.SetucComboBind(cboContactID, _CRM.ExecuteData("CrmUser", "D", null), "Code", "CodeName", false, false);
            // Contact-status options are built here rather than loaded; code "A" means all, and
            // mfnCommonOpen falls back to "A" when nothing is chosen.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");
            dt.Rows.Add("A", "전체");
            dt.Rows.Add("0", "없음");
            dt.Rows.Add("1", "연락없음");
            dt.Rows.Add("2", "완료");
            GridObjectMgr.SetucComboBind(cboContact, dt, "Code", "CodeName", false, false);
        }

        /// <summary>
        /// Every blank filter is sent as an empty string rather than null. The date type is the
        /// combo index (0 recall date, 1 registration date, 2 contact date), clamped to 0 when
        /// nothing is selected, and both dates go as eight-digit yyyyMMdd text.
        /// </summary>
        public void mfnCommonOpen()
        {
            // 쿼리는 앞의 열 개 매개변수를 순서(0~9)로 읽는다.
            List<MySqlParameter> Params = new List<MySqlParameter>
            {
                new MySqlParameter("@iDateType", Math.Max(0, cboDateType.SelectedIndex).ToString()),
                new MySqlParameter("@iDoctor", cboDoctor.SearchCode ?? ""),
                new MySqlParameter("@iName", txtNameChart.Text.Trim()),
                new MySqlParameter("@iNurse", cboNurse.SearchCode ?? ""),
                new MySqlParameter("@iContactID", cboContactID.SearchCode ?? ""),
                new MySqlParameter("@iGubun", cboGubun.SearchCode ?? ""),
                new MySqlParameter("@iTodo", txtTodo.Text.Trim()),
                new MySqlParameter("@iContact", string.IsNullOrEmpty(cboContact.SearchCode) ? "A" : cboContact.SearchCode),
                new MySqlParameter("@iResult", txtResult.Text.Trim()),
                new MySqlParameter("@iNote", txtNote.Text.Trim()),
                new MySqlParameter("@iFrom", dteFrom.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iTo", dteTo.DateTime.ToString("yyyyMMdd"))
            };
            // Replacing the DataSource with the new table drops any ticks from the previous
            // result.
            grdRecall.DataSource = _CRM.ExecuteData(this.Name, "Q", Params);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        /// <summary>체크한 행의 p_column 값들. 없으면 null.</summary>
        public string[] ReturnSelectIDs(string p_column)
        {
            DataTable dt = grdRecall.DataSource as DataTable;
            if (dt == null) return null;
            // Chk holds the strings "True" and "False" because the grid's check editor writes
            // those values, so the filter compares text. It yields one value per ticked row,
            // duplicates kept.
            string[] result = dt.Select("Chk = 'True'").Select(r => r[p_column].ToString()).ToArray();
            return result.Length < 1 ? null : result;
        }

        /// <summary>체크한 환자 (한 환자에 한 줄). 없으면 null.</summary>
        internal DataTable ReturnSelectData()
        {
            DataTable dt = grdRecall.DataSource as DataTable;
            if (dt == null || dt.Select("Chk = 'True'").Length <= 0) return null;
            DataTable selected = dt.Clone();
            foreach (DataRow row in dt.Select("Chk = 'True'")) selected.ImportRow(row);
            // ToTable with distinct set to true collapses rows that match in all eleven listed
            // columns, so a patient with several ticked recalls gives one row. The bound table
            // must contain each listed column.
            return new DataView(selected).ToTable(true, new string[] { "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone", "GSmsSend", "GCellPhone" });
        }

        public object getRecallDataSource()
        {
            return grdRecall.DataSource;
        }

        public void SaveGridColunm()
        {
            GridObjectMgr.saveLayout(this.Name, grdRecallView, true, true);
        }

        public void LoadGridColunm()
        {
            GridObjectMgr.loadLayout(this.Name, grdRecallView);
        }

        public void closeEditForm()
        {
            // The layout is saved only when the column chooser was open, so changes made in it are
            // kept.
            if (grdRecallView.CustomizationForm != null)
            {
                grdRecallView.CustomizationForm.Close();
                SaveGridColunm();
            }
        }

        public void FunctionExcel()
        {
            // The export runs only when the grid has rows and the download prompt returns true;
            // the file name ends with the current time to the minute.
            if (grdRecallView.RowCount > 0 && Util.Common.InputDownComment("[CRM]리콜", "E", grdRecallView.RowCount))
                GridObjectMgr.FunctionExcel(grdRecall, string.Format("{0}_{1}", "CRM 리콜", DateTime.Now.ToString("yyyyMMddHHmm")));
        }

        /// <summary>체크한 리콜을 지운다.</summary>
        public void ListRemove()
        {
            DataTable dt = grdRecall.DataSource as DataTable;
            if (dt == null || dt.Select("Chk = 'True'").Length == 0) return;
            // The default button is No, so pressing Enter cancels.
            if (iProMessageBox.Show("해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "리콜 삭제",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            ArrayList Params = new ArrayList();
            foreach (DataRow row in dt.Select("Chk = 'True'"))
            {
                // Dashes are stripped to give yyyyMMdd, and this one value is sent as both the
                // recall date and the write date.
                string recallDate = row["RecallDate"].ToString().Replace("-", "");
                Params.Add(new MySqlParameter[] {
                    new MySqlParameter("@iRecallID", row["RecallID"].ToString()),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySqlParameter("@iID", row["ID"].ToString()),
                    new MySqlParameter("@iRecallDate", recallDate),
                    new MySqlParameter("@iWriteDate", recallDate) });
            }
            // Every ticked row goes in a single call, each with its own parameter array. A
            // negative result counts as failure and leaves the grid as it is; otherwise the grid
            // is reloaded.
            if (_CRM.ExecuteNonQuery(this.Name, "D", Params) < 0)
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRDEL, "");
            else
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_DELETE, "");
                mfnCommonOpen();
            }
        }

        /// <summary>두 번 누르면 그 리콜을 고치는 창을 연다.</summary>
        private void grdRecallView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grdRecallView.GetFocusedDataRow();
            // No popup opens when no data row has focus.
            if (row == null) return;
            using (CreateRecallPopUp frm = new CreateRecallPopUp(row["RecallID"].ToString(), row["ID"].ToString()))
            {
                frm.StartPosition = FormStartPosition.CenterScreen;
                // The grid reloads only when the popup returns OK, so cancelling keeps the current
                // rows and ticks.
                if (frm.ShowDialog() == DialogResult.OK) mfnCommonOpen();
            }
        }
    }
}
