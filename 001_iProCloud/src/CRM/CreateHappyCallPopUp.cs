/*
 * Runs a dialog that writes, edits, deletes or records the outcome of happy-call and
 * customer-voice entries, and the derived class switches every query and visible field to voice
 * mode through mVoc. The constructor used decides which of mIDs, mSeq or mSeqs is filled, and that
 * picks the save path: one insert or update for a single patient, a batch insert for several
 * patients or a CrmList, or a batch result update by Seq. Load binds the lists and sets defaults.
 * mfnOpen then fills the history grid, and mfnRowLoad copies a chosen row into the fields. mSeq is
 * shared by loading, new, save and delete.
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
    /// 해피콜 등록/수정/결과 입력 창 (HappyCall Gubun 'H'). 고객신문고(Gubun 'V') 창은 같은 화면을
    /// 신문고 항목(대상, 부서, 접점, 만족/불만족, 내용, 처리지시)으로 쓴다.
    ///  - (환자ID, Seq): 한 환자의 내역을 보며 새로 쓰거나(Seq "") 고친다.
    ///  - (환자ID 배열) 또는 CrmList: 여러 환자에게 한 번에 등록한다.
    ///  - (Seq 배열, true): 체크한 내역의 처리 결과만 한 번에 적는다 (CrmList 가 있으면 그 DataKey).
    /// 저장하면 DialogResult 는 OK, Tag 는 "작성일/작성자" 다.
    /// </summary>
    public partial class CreateHappyCallPopUp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each query and update in this form goes through this object, keyed by PageID and a mode
        /// letter such as "Q", "S", "U", "RS", "RU" or "D".
        /// </summary>
        private DBCRMSetting _CRM = new DBCRMSetting();
        /// <summary>
        /// Protected so the derived voice class can set it in its constructors; those bodies run
        /// after the base constructor, and Load runs later, so Load sees the final value.
        /// </summary>
        protected bool mVoc = false;
        string[] mIDs;
        /// <summary>
        /// Empty means the next save inserts; a Seq value means it updates that row, and delete
        /// acts on it.
        /// </summary>
        string mSeq = "";
        /// <summary>
        /// Non-null only through the result-only constructor, and that alone turns on result-only
        /// mode.
        /// </summary>
        string[] mSeqs;

        public PatientInfo SelectPatientInfo { get; set; } = new PatientInfo();
        public List<CrmAutoQuery> CrmList { get; set; }

        /// <summary>
        /// Both properties follow mVoc, so one flag chooses the server page name and the record
        /// kind for the note list.
        /// </summary>
        string PageID { get { return mVoc ? "CreateCustomerOpinionPopUp" : "CreateHappyCallPopUp"; } }
        string Gubun { get { return mVoc ? "V" : "H"; } }

        public CreateHappyCallPopUp()
        {
            InitializeComponent();
        }

        public CreateHappyCallPopUp(string p_id, string p_seq = "") : this()
        {
            mIDs = new string[] { p_id };
            mSeq = p_seq ?? "";
            SelectPatientInfo.ID = p_id;
        }

        public CreateHappyCallPopUp(string[] p_ids) : this()
        {
            mIDs = p_ids;
        }

        public CreateHappyCallPopUp(string[] p_seqs, bool p_resultOnly) : this()
        {
            // The bool is not stored; IsResultOnly tests only whether mSeqs is non-null.
            mSeqs = p_seqs;
        }

        private void CreateHappyCallPopUp_Load(object sender, EventArgs e)
        {
            this.Text = mVoc ? "고객신문고" : "해피콜";
            // Voice fields show only in voice mode and the gubun and name fields only in
            // happy-call mode, so one layout serves both kinds.
            foreach (Control c in new Control[] { lblDoctor, cboDoctor, lblDept, cboDept, lblContact, cboContact, lblKind, cboKind, lblVocDesc, memVocDesc, lblIndication, memIndication })
                c.Visible = mVoc;
            foreach (Control c in new Control[] { lblGubun, cboGubun, lblName, txtName })
                c.Visible = !mVoc;
            DataTable users = _CRM.ExecuteData("CrmUser", "D");
            GridObjectMgr.SetucComboBind(cboInputID, users, "Code", "CodeName", false, false);
            if (mVoc)
            {
                // In voice mode the four result tables are bound by position: kind, department,
                // contact, then doctor.
                DataSet ds = _CRM.ExecuteDataSet(PageID, "Q");
                GridObjectMgr.SetucComboBind(cboKind, ds.Tables[0], "Code", "CodeName", false, false);
                GridObjectMgr.SetucComboBind(cboDept, ds.Tables[1], "Code", "CodeName", false, false);
                GridObjectMgr.SetucComboBind(cboContact, ds.Tables[2], "Code", "CodeName", false, false);
                GridObjectMgr.SetucComboBind(cboDoctor, ds.Tables[3], "Code", "CodeName", false, false);
            }
            else
            {
                GridObjectMgr.SetucComboBind(cboGubun, _CRM.ExecuteData("CreateHappyCallSetting", "Q"), "Code", "CodeName", false, false);
                // The plan date is recomputed only while writing a new entry, so choosing a gubun
                // does not overwrite the date of a loaded row.
                cboGubun.DTComboSelectedValue += (s, ev) => { if (mSeq == "") mfnPlanDate(); };
            }
            // 처리자는 해피콜과 고객신문고 모두 CRM 담당자 (고객신문고 목록의 처리자 조회와 같은 목록).
            GridObjectMgr.SetucComboBind(cboConfirmID, users, "Code", "CodeName", false, false);
            grdNote.DataSource = _CRM.ExecuteData("CreateHappyCallSetting", "NQ", new List<MySqlParameter> { new MySqlParameter("@iGubun", Gubun) });
            // Defaults are set before mfnOpen, so a row loaded for editing overwrites them.
            mfnPlanDate();
            dteConfirmDate.DateTime = DateTime.Today;
            cboConfirm.SelectedIndex = 0;
            cboInputID.DTSetComboCode(LoginInfo.UserID);
            // 결과만 적는 창에서는 등록 항목을 잠근다.
            pnlInput.Enabled = !IsResultOnly;
            mfnOpen();
        }

        bool IsResultOnly { get { return mSeqs != null; } }

        /// <summary>한 환자일 때 그 환자의 내역을 보여 주고, 고칠 내역이 있으면 입력칸에 채운다.</summary>
        void mfnOpen()
        {
            // History is shown only for exactly one patient outside result-only mode; with several
            // patients there is no single list to show.
            bool single = mIDs != null && mIDs.Length == 1 && !IsResultOnly;
            grdHistory.Visible = single;
            if (!single) return;
            DataTable dt = _CRM.ExecuteData(PageID, "Q", new List<MySqlParameter> { new MySqlParameter("@iID", mIDs[0]) });
            grdHistory.DataSource = dt;
            // The match is by Seq text, so with mSeq "" or a Seq not in this patient's list
            // nothing is loaded and the fields keep their defaults.
            DataRow row = dt.AsEnumerable().FirstOrDefault(r => r["Seq"].ToString() == mSeq);
            if (mSeq != "" && row != null) mfnRowLoad(row);
        }

        void mfnRowLoad(DataRow row)
        {
            // Taking the row's Seq makes the next save an update of this row ("U") and lets delete
            // act on it.
            mSeq = row["Seq"].ToString();
            if (DateTime.TryParse(row["WriteDate"].ToString(), out DateTime w)) dteWriteDate.DateTime = w;
            if (mVoc)
            {
                cboDoctor.DTSetComboCode(row["DoctorID"].ToString());
                cboDept.DTSetComboCode(row["Dept"].ToString());
                cboContact.DTSetComboCode(row["Contact"].ToString());
                cboKind.DTSetComboCode(row["Kind"].ToString());
                memVocDesc.Text = row["VocDesc"].ToString();
                memIndication.Text = row["Indication"].ToString();
            }
            else
            {
                cboGubun.DTSetComboCode(row["HappyCallGubun"].ToString());
                txtName.Text = row["HappyCallName"].ToString();
            }
            // The second confirm item means completed, so a Confirm value of "완료" selects index 1
            // and any other value selects 0.
            cboConfirm.SelectedIndex = row["Confirm"].ToString() == "완료" ? 1 : 0;
            if (DateTime.TryParse(row["ConfirmDate"].ToString(), out DateTime c)) dteConfirmDate.DateTime = c;
            cboConfirmID.DTSetComboCode(row["ConfirmID"].ToString());
            cboInputID.DTSetComboCode(row["InputID"].ToString());
            memResult.Text = row["Result"].ToString();
        }

        private void grdHistoryView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grdHistoryView.GetFocusedDataRow();
            if (row != null) mfnRowLoad(row);
        }

        /// <summary>문구를 두 번 누르면 결과에 붙인다.</summary>
        private void grdNoteView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grdNoteView.GetFocusedDataRow();
            // A space is added only when text already exists: result "A" and note "B" give "A B".
            if (row != null) memResult.Text += (memResult.Text == "" ? "" : " ") + row["Note"].ToString();
        }

        /// <summary>해피콜 입력칸에 커서를 둔다.</summary>
        public void happyCallFocusUpd()
        {
            // Focus is set on Shown, because controls cannot take focus before the form is
            // visible.
            this.Shown += (s, e) => { if (mVoc) memVocDesc.Focus(); else txtName.Focus(); };
        }

        /// <summary>시행예정일(작성일): 오늘에서 고른 해피콜 구분의 기간(Term, Dw 년/개월/주/일) 뒤. 고객신문고는 오늘.</summary>
        void mfnPlanDate()
        {
            // The gubun's Term and Dw are read from the combo's data row at the selected index,
            // and voice mode or no selection gives term 0, which is today.
            DataRow row = mVoc ? null : cboGubun.mFillData?.Rows.Cast<DataRow>().ElementAtOrDefault(cboGubun.SearchIndex);
            int term = row == null ? 0 : Convert.ToInt32(row["Term"]);
            string dw = row == null ? "" : row["Dw"].ToString();
            // Worked cases: Dw "W" with term 3 gives today plus 21 days, "M" with term 6 gives six
            // months ahead, "Y" adds years, and any other Dw adds term as days.
            dteWriteDate.DateTime = dw == "Y" ? DateTime.Today.AddYears(term) : dw == "M" ? DateTime.Today.AddMonths(term) : DateTime.Today.AddDays(dw == "W" ? term * 7 : term);
        }

        /// <summary>새로 쓰기: 입력칸을 비운다.</summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            mSeq = "";
            // Combos such as gubun and confirmer keep their values, so only the text fields and
            // the date are reset.
            txtName.Text = memVocDesc.Text = memIndication.Text = memResult.Text = "";
            mfnPlanDate();
            cboConfirm.SelectedIndex = 0;
        }

        List<MySqlParameter> mfnParams(string p_id)
        {
            // Confirm date and confirmer are sent only when index 1 (completed) is chosen;
            // otherwise both go as empty strings.
            string confirm = cboConfirm.SelectedIndex == 1 ? "Y" : "N";
            List<MySqlParameter> p = new List<MySqlParameter>
            {
                new MySqlParameter("@iID", p_id),
                new MySqlParameter("@iWriteDate", dteWriteDate.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iConfirm", confirm),
                new MySqlParameter("@iConfirmDate", confirm == "Y" ? dteConfirmDate.DateTime.ToString("yyyyMMdd") : ""),
                new MySqlParameter("@iResult", memResult.Text),
                new MySqlParameter("@iConfirmID", confirm == "Y" ? cboConfirmID.SearchCode ?? "" : ""),
                new MySqlParameter("@iInputID", cboInputID.SearchCode ?? LoginInfo.UserID),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iSeq", mSeq)
            };
            if (mVoc)
            {
                p.Add(new MySqlParameter("@iDoctorID", cboDoctor.SearchCode ?? ""));
                p.Add(new MySqlParameter("@iDept", cboDept.SearchCode ?? ""));
                p.Add(new MySqlParameter("@iContact", cboContact.SearchCode ?? ""));
                p.Add(new MySqlParameter("@iKind", cboKind.SearchCode ?? ""));
                p.Add(new MySqlParameter("@iVocDesc", memVocDesc.Text));
                // 결과만 적을 때는 입력칸이 잠겨 있으니 내역마다 제 지시를 그대로 둔다.
                p.Add(new MySqlParameter("@iIndication", IsResultOnly ? Sql.ExecuteData("SELECT Indication FROM HappyCall WHERE Seq = @iSeq;",
                    new List<MySqlParameter> { new MySqlParameter("@iSeq", mSeq) }).Rows[0][0] : memIndication.Text));
            }
            else
            {
                p.Add(new MySqlParameter("@iGubun", cboGubun.SearchCode ?? ""));
                p.Add(new MySqlParameter("@iName", txtName.Text));
            }
            return p;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int result;
            if (IsResultOnly)
            {
                // 결과만: CRM 목록이면 그 해피콜/신문고 번호(DataKey), 아니면 받은 Seq 들.
                string[] seqs = CrmList != null ? CrmList.Select(c => c.DataKey).Where(k => !string.IsNullOrWhiteSpace(k) && k != "0").ToArray() : mSeqs;
                ArrayList list = new ArrayList();
                foreach (string seq in seqs)
                {
                    // mfnParams reads mSeq, so it is set to each Seq in turn before building that
                    // entry's parameters.
                    mSeq = seq;
                    List<MySqlParameter> p = mfnParams("");
                    // The result code differs by kind: 7 for voice and 6 for happy call.
                    p.Add(new MySqlParameter("@iCrmResult", mVoc ? 7 : 6));
                    list.Add(p.ToArray());
                }
                // An empty batch is not sent and counts as a failed save.
                result = list.Count == 0 ? 0 : _CRM.ExecuteNonQuery(PageID, "RU", list);
            }
            else if (mIDs != null && mIDs.Length == 1 && CrmList == null)
            {
                if (!mfnCheck()) return;
                result = _CRM.ExecuteNonQuery(PageID, mSeq == "" ? "S" : "U", mfnParams(mIDs[0]));
            }
            else
            {
                if (!mfnCheck()) return;
                ArrayList list = new ArrayList();
                if (CrmList != null)
                    foreach (CrmAutoQuery c in CrmList)
                    {
                        List<MySqlParameter> p = mfnParams(c.ID);
                        // CrmList entries pass their CrmKey, and plain patient arrays pass 0 in
                        // its place.
                        p.Add(new MySqlParameter("@iCrmInput", c.CrmKey));
                        list.Add(p.ToArray());
                    }
                else if (mIDs != null)
                    foreach (string id in mIDs)
                    {
                        List<MySqlParameter> p = mfnParams(id);
                        p.Add(new MySqlParameter("@iCrmInput", 0));
                        list.Add(p.ToArray());
                    }
                result = list.Count == 0 ? 0 : _CRM.ExecuteNonQuery(PageID, "RS", list);
            }
            if (result > 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
                // The caller reads the Tag as the yyyyMMdd write date, a slash, then the input
                // person's code.
                this.Tag = dteWriteDate.DateTime.ToString("yyyyMMdd") + "/" + (cboInputID.SearchCode ?? LoginInfo.UserID);
                this.DialogResult = DialogResult.OK;
            }
            else iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
        }

        bool mfnCheck()
        {
            // Voice entries need non-blank content and happy calls need a gubun; result-only saves
            // skip this check.
            if (mVoc ? string.IsNullOrWhiteSpace(memVocDesc.Text) : string.IsNullOrEmpty(cboGubun.SearchCode))
            {
                iProMessageBox.Show(mVoc ? "내용을 입력하세요." : "해피콜 구분을 선택하세요.");
                return false;
            }
            return true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is loaded, and the No button is the default, so pressing
            // Enter does not delete.
            if (mSeq == "" || iProMessageBox.Show("해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", this.Text + " 삭제",
                MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            if (mfnDelete(mSeq))
            {
                // After deletion the fields are cleared, the history grid is reloaded without the
                // removed row, and the form marks that data changed.
                btnNew_Click(sender, e);
                mfnOpen();
                mfnChanged();
            }
        }

        void mfnChanged()
        {
            // 모달 창에서 DialogResult 를 주면 닫히므로, 지운 뒤에는 닫을 때 OK 를 돌려준다.
            this.FormClosing += (s, ev) => this.DialogResult = DialogResult.OK;
        }

        bool mfnDelete(string p_seq)
        {
            int result = _CRM.ExecuteNonQuery(PageID, "D", new List<MySqlParameter> { new MySqlParameter("@iSeq", p_seq), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            // A success or failure message is shown either way, and only a positive count is
            // reported as success.
            iProMessageBox.Show(result > 0 ? VariableMgr.Message.MESSAGE_DELETE : VariableMgr.Message.MESSAGE_ERRDEL);
            return result > 0;
        }

        /// <summary>화면을 열지 않고 해피콜 한 건을 지운다.</summary>
        public void mfnHappyCallDel(string p_seq)
        {
            mfnDelete(p_seq);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>고객신문고 등록/수정/결과 입력 창 (HappyCall Gubun 'V').</summary>
    public class CreateCustomerOpinionPopUp : CreateHappyCallPopUp
    {
        /// <summary>
        /// Every constructor sets mVoc after the base constructor, which switches PageID, Gubun and
        /// the visible fields to voice mode before Load runs.
        /// </summary>
        public CreateCustomerOpinionPopUp() { mVoc = true; }
        public CreateCustomerOpinionPopUp(string p_id, string p_seq = "") : base(p_id, p_seq) { mVoc = true; }
        public CreateCustomerOpinionPopUp(string[] p_ids) : base(p_ids) { mVoc = true; }
        public CreateCustomerOpinionPopUp(string[] p_seqs, bool p_resultOnly) : base(p_seqs, p_resultOnly) { mVoc = true; }

        /// <summary>새 신문고를 쓸 때: 창이 뜨면 내용 칸에 커서를 둔다.</summary>
        public void customerFocusUpd()
        {
            happyCallFocusUpd();
        }

        /// <summary>화면을 열지 않고 신문고 한 건을 지운다.</summary>
        public void mfnCustomerDel(string p_seq)
        {
            mfnHappyCallDel(p_seq);
        }
    }
}
