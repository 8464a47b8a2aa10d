/*
 * Lets the user tick, for each staff member, the role chosen by ManagerType (CRM, CID or
 * DocTarget) and set the order in which they are listed. Load binds the 직종 combo from the JX "G"
 * query, selects "A" and refreshes on every later selection. refreshData joins the "D" staff list
 * with the DoctorData flags and the ManagerSort rows into one sorted table, which MoveRow reorders
 * in place. Save writes the flags, the row positions and the CrmSetting marker. ManagerType is
 * read on every refresh and save, so set it before Load.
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

namespace iProCloud.CRM.CRMSetting
{
    /// <summary>
    /// CRM 담당자 / CID 작성자 / 고객신문고 대상 설정: 직원마다 해당 업무 여부(Doctor.CRMYN, CIDYN,
    /// DocTargetYN)를 체크하고, 콤보에 나올 순서(ManagerSort)를 정한다.
    /// </summary>
    public partial class CreateCrmManagerChoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// _dbJX serves the combo ("G"), the staff list ("D") and the order write ("CS").
        /// _dbCRMSetting serves the flag write ("U").
        /// </summary>
        DBJX _dbJX = new DBJX();
        DBCRMSetting _dbCRMSetting = new DBCRMSetting();

        public ManagerType ManagerType { get; set; } = ManagerType.CRM;

        /// <summary>대화상자로 열 때 저장 버튼을 보인다 (설정 화면 안에서는 설정 화면의 저장을 쓴다).</summary>
        public bool ShowSaveBtn
        {
            get { return panel2.Visible; }
            set { panel2.Visible = value; }
        }

        public CreateCrmManagerChoice()
        {
            InitializeComponent();
        }

        /// <summary>Doctor 의 업무 컬럼</summary>
        string FieldName
        {
            get { return ManagerType == ManagerType.CRM ? "CRMYN" : ManagerType == ManagerType.CID ? "CIDYN" : "DocTargetYN"; }
        }

        /// <summary>ManagerSort.Gubun</summary>
        string SortGubun
        {
            get { return ManagerType == ManagerType.CRM ? "CRM" : ManagerType == ManagerType.CID ? "CID" : "DocTarget"; }
        }

        /// <summary>
        /// Reads ManagerType, so call it after setting that property. Load does not call it.
        /// </summary>
        public void DisplayTitle()
        {
            this.Text = ManagerType == ManagerType.CRM ? "CRM 담당자" : ManagerType == ManagerType.CID ? "CID 작성자" : "고객신문고 대상";
            lblTitle.Text = this.Text + " 설정";
            grdColUse.Caption = ManagerType == ManagerType.DocTarget ? "대상" : "담당";
        }

        private void CreateCrmManagerChoice_Load(object sender, EventArgs e)
        {
            cboGubun.DTComboBind(_dbJX.ExecuteData(this.Name, "G", null), "Code", "CodeName");
            // The handler is attached only after binding and selecting "A". The initial selection
            // therefore triggers no refresh, and the explicit call below loads the grid once.
            cboGubun.DTSetComboCode("A");
            cboGubun.DTComboSelectedValue += (s, ev) => refreshData();
            refreshData();
        }

        /// <summary>직종별 직원 목록에 업무 여부와 순서를 붙여 보여준다.</summary>
        public void refreshData()
        {
            if (cboGubun.mFillData == null) return;
            // An empty code falls back to "A", the same default that Load selects.
            string gubun = string.IsNullOrEmpty(cboGubun.SearchCode) ? "A" : cboGubun.SearchCode;
            DataTable dt = _dbJX.ExecuteData(this.Name, "D", new List<MySqlParameter> { new MySqlParameter("@iGubun", gubun) });
            // Role flags come from DoctorData, not from the "D" result. A staff member missing
            // from DoctorData shows as unticked.
            List<DoctorData> doctors = new DoctorData().Data;
            DataTable dtSort = Sql.ExecuteData("SELECT DoctorID, DisSeq FROM ManagerSort WHERE Gubun = @iGubun;",
                new List<MySqlParameter> { new MySqlParameter("@iGubun", SortGubun) });
            dt.Columns.Add("UseYN", typeof(bool));
            dt.Columns.Add("DisSeq", typeof(int));
            foreach (DataRow row in dt.Rows)
            {
                DoctorData doc = doctors.FirstOrDefault(d => d.DoctorID == row["DoctorID"].ToString());
                string yn = doc == null ? "N" : ManagerType == ManagerType.CRM ? doc.CRMYN : ManagerType == ManagerType.CID ? doc.CIDYN : doc.DocTargetYN;
                row["UseYN"] = yn == "Y";
                // Single quotes in the ID are doubled because the ID is placed inside a DataTable
                // filter literal.
                DataRow[] sort = dtSort.Select("DoctorID = '" + row["DoctorID"].ToString().Replace("'", "''") + "'");
                // A staff member with no ManagerSort row gets 9999 and sorts after every ordered
                // one. For example, seqs 1 and 2 come first, then two unordered staff in Name
                // order.
                row["DisSeq"] = sort.Length > 0 ? Convert.ToInt32(sort[0]["DisSeq"]) : 9999;
            }
            dt.DefaultView.Sort = "DisSeq, Name";
            // ToTable returns a new table in sorted order, so row index equals display position.
            // Save relies on this when it numbers rows.
            grdManager.DataSource = dt.DefaultView.ToTable();
        }

        /// <summary>
        /// Both arrow buttons share this handler, and the sender picks the step: -1 for 위로 and +1
        /// for 아래로.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveRow(sender == btnUp ? -1 : 1);
        }

        /// <summary>선택한 직원을 한 칸 위/아래로 옮긴다 (저장할 때 순서가 기록된다).</summary>
        private void MoveRow(int step)
        {
            DataTable dt = grdManager.DataSource as DataTable;
            int from = grdManagerView.FocusedRowHandle;
            int to = from + step;
            // Nothing moves without a table or a focused row, or when the step would leave the
            // table. For example, 위로 on row 0 gives to = -1.
            if (dt == null || from < 0 || to < 0 || to >= dt.Rows.Count) return;
            // The rows swap their whole contents rather than the DataRow objects, and the focus
            // then follows the moved item.
            object[] items = dt.Rows[from].ItemArray;
            dt.Rows[from].ItemArray = dt.Rows[to].ItemArray;
            dt.Rows[to].ItemArray = items;
            grdManagerView.FocusedRowHandle = to;
        }

        /// <summary>업무 여부(Doctor)와 순서(ManagerSort)를 저장한다.</summary>
        public void Save()
        {
            // Commits a checkbox that is still being edited into the DataTable before the rows are
            // read.
            grdManagerView.CloseEditor();
            grdManagerView.UpdateCurrentRow();
            DataTable dt = grdManager.DataSource as DataTable;
            if (dt == null) return;
            // flags and sorts each collect one MySqlParameter array per row. The "U" flag write,
            // the "CS" order write and the CrmSetting update run in that order and stop at the
            // first negative result, which shows the save-error message.
            ArrayList flags = new ArrayList();
            ArrayList sorts = new ArrayList();
            string use = "N";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Anything that is not a true bool counts as "N". Only the parameter for the
                // current ManagerType carries the value, and the other two are sent as empty
                // strings.
                string yn = dt.Rows[i]["UseYN"] is bool b && b ? "Y" : "N";
                if (yn == "Y") use = "Y";
                flags.Add(new MySqlParameter[] {
                    new MySqlParameter("@iDoctorID", dt.Rows[i]["DoctorID"].ToString()),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySqlParameter("@iCRMYN", ManagerType == ManagerType.CRM ? yn : ""),
                    new MySqlParameter("@iCIDYN", ManagerType == ManagerType.CID ? yn : ""),
                    new MySqlParameter("@iDocTargetYN", ManagerType == ManagerType.DocTarget ? yn : "") });
                // DisSeq is the row position plus one, so the top row is stored as 1 and the next
                // as 2.
                sorts.Add(new MySqlParameter[] {
                    new MySqlParameter("@iDoctorID", dt.Rows[i]["DoctorID"].ToString()),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySqlParameter("@iGubun", SortGubun),
                    new MySqlParameter("@iDisSeq", i + 1) });
            }
            // 누군가 체크되어 있으면 CrmSetting Seq 1 의 Doctors 에 업무(SortGubun)를 적는다: 담당자/작성자/대상 콤보는 그때만
            // 체크한 직원으로 좁혀진다 (DBCRMSetting getCrmUser, 고객신문고 대상 등).
            if (_dbCRMSetting.ExecuteNonQuery(this.Name, "U", flags) >= 0 && _dbJX.ExecuteNonQuery(this.Name, "CS", sorts) >= 0
                && Sql.ExecuteNonQuery("UPDATE CrmSetting SET Doctors = CONCAT(REPLACE(IFNULL(Doctors, ''), @iGubun, ''), IF(@iUse = 'Y', @iGubun, '')) WHERE Seq = 1;",
                    new List<MySqlParameter> { new MySqlParameter("@iGubun", SortGubun), new MySqlParameter("@iUse", use) }) >= 0)
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
            else
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
