/*
 * Records the contact outcome for one or more recalls. On load it fills the contact-person combo
 * and the canned-note grid, sets today's date, contact state index 2 and the logged-in user, then
 * shows the first recall's date and task. Only when exactly one recall was passed does it also
 * load that recall's saved state, date, person, result and note. Save builds one parameter set per
 * recall ID, all with the same values, and sends them in one ExecuteNonQuery call under tag "S".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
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
    /// 리콜 연락 결과 입력: 한 건 또는 여러 건의 리콜에 연락 여부(없음/연락없음/완료), 연락일,
    /// 연락자, 결과, 비고를 적는다 (Recall.CrmResult 3). 저장하면 DialogResult 는 OK, Tag 는 "연락일/연락자" 다.
    /// </summary>
    public partial class CreateRecallContact : DevExpress.XtraEditors.XtraForm
    {
        private DBCRMSetting _CRM = new DBCRMSetting();
        /// <summary>
        /// The contact combo's SelectedIndex indexes this array: 0 is "", 1 is "N" and 2 is "Y".
        /// Load maps a stored value back to an index and save maps the index to the stored value,
        /// so the combo items must stay in this order.
        /// </summary>
        static readonly string[] Contacts = { "", "N", "Y" };
        string[] mRecallIDs;

        public List<CrmAutoQuery> CrmList { get; set; }

        public CreateRecallContact(string[] p_recallIDs)
        {
            InitializeComponent();
            // A null array becomes empty, so the Length checks below work. With zero IDs, load
            // shows a count of 0 and save does nothing.
            mRecallIDs = p_recallIDs ?? new string[0];
        }

        public CreateRecallContact(string p_recallID) : this(new string[] { p_recallID })
        {
        }

        private void CreateRecallContact_Load(object sender, EventArgs e)
        {
            GridObjectMgr.SetucComboBind(cboContactID, _CRM.ExecuteData("CrmUser", "D"), "Code", "CodeName", false, false);
            grdNote.DataSource = _CRM.ExecuteData("CreateHappyCallSetting", "NQ", new List<MySqlParameter> { new MySqlParameter("@iGubun", "R") });
            dteContactDate.DateTime = DateTime.Today;
            cboContact.SelectedIndex = 2;
            cboContactID.DTSetComboCode(LoginInfo.UserID);
            lblCount.Text = string.Format("선택한 리콜 {0}건", mRecallIDs.Length);
            if (mRecallIDs.Length == 0) return;
            // 첫 리콜의 내용과 지금까지의 결과를 보여 준다.
            DataTable dt = _CRM.ExecuteData(this.Name, "O", new List<MySqlParameter> { new MySqlParameter("@iRecallID", mRecallIDs[0]) });
            // If the first ID has no row, the defaults set above stay.
            if (dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            lblRecall.Text = string.Format("{0}  {1}", row["RecallDate"], row["Todo"]);
            // With several recalls the fields keep their defaults, because save would write any
            // loaded values to every selected recall.
            if (mRecallIDs.Length > 1) return;
            int i = Array.IndexOf(Contacts, row["Contact"].ToString());
            // An empty or unknown stored value keeps the default index. The "" test is needed
            // because IndexOf finds "" at 0 and would otherwise select "없음".
            if (i >= 0 && row["Contact"].ToString() != "") cboContact.SelectedIndex = i;
            // Only a stored value that parses as yyyyMMdd replaces today's date; empty or
            // differently formatted text leaves it.
            if (DateTime.TryParseExact(row["ContactDate"].ToString(), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out DateTime d)) dteContactDate.DateTime = d;
            if (row["ConfirmID"].ToString() != "") cboContactID.DTSetComboCode(row["ConfirmID"].ToString());
            memResult.Text = row["Result"].ToString();
            memNote.Text = row["Note"].ToString();
        }

        private void grdNoteView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grdNoteView.GetFocusedDataRow();
            // Appends the focused note, adding a separating space only when the result already has
            // text.
            if (row != null) memResult.Text += (memResult.Text == "" ? "" : " ") + row["Note"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (mRecallIDs.Length == 0) return;
            string date = dteContactDate.DateTime.ToString("yyyyMMdd");
            // Falls back to the logged-in user when no contact person is chosen.
            string contactID = cboContactID.SearchCode ?? LoginInfo.UserID;
            ArrayList list = new ArrayList();
            foreach (string recallID in mRecallIDs)
            {
                // Math.Max turns SelectedIndex −1 (nothing selected) into 0, which would otherwise
                // index outside Contacts. CrmResult is fixed at 3 for every row.
                list.Add(new MySqlParameter[] {
                    new MySqlParameter("@iContact", Contacts[Math.Max(0, cboContact.SelectedIndex)]),
                    new MySqlParameter("@iDate", date),
                    new MySqlParameter("@iContactID", contactID),
                    new MySqlParameter("@iNote", memResult.Text),
                    new MySqlParameter("@iCrmResult", 3),
                    new MySqlParameter("@iBigo", memNote.Text),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySqlParameter("@iRecallID", recallID) });
            }
            // Success means a positive total count from the single batched call.
            if (_CRM.ExecuteNonQuery(this.Name, "S", list) > 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
                // The caller reads Tag as the yyyyMMdd date and the contact ID joined by '/'.
                this.Tag = date + "/" + contactID;
                this.DialogResult = DialogResult.OK;
            }
            else iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
