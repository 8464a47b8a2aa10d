/*
 * A WinForms user control that lists the oral-exam patients for a chosen list date, shows the
 * selected patient's details, and lets staff fill in a questionnaire and a result through two
 * embedded controls, then print or delete them. mfnCommonOpen loads rows through dbOralExam for
 * dteExamDate and fills grdExamList. A double-click sets mstrID, mfnPatientLoad copies that row
 * into the labels and the hidden lblType/lblSsn, and mstrState then picks the tab and whether the
 * embedded controls are editable. Saves and deletes go through named OralExam operations on
 * _dbExam and then update the focused grid row or reload the list. The health-checkup portal's
 * open API is called with RestSharp to check eligibility and to send the exam date, using keys
 * that mfnInitControl reads from the Clinic table. Handlers that act on a patient expect mstrID
 * and the grid's focused row to point at the same record.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.OralExam;
using iProCloud.OralExam.Report;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using welroRen.Crypto;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlClient = MySql.Data.MySqlClient;

namespace iProCloud.iProControl
{
    /// <summary>
    /// Hosts the whole oral-exam screen. It implements ISelectSubMenu so that a host menu can open
    /// the settings dialog through SelectSubMenu.
    /// </summary>
    public class ucOralExam : UserControl, Interface.ISelectSubMenu
    {
        /// <summary>
        /// Runs named queries in the "OralExam" group (Open, Save, SeSave, ResultSave,
        /// SeResultSave, ExamDel, Delete, NPatientExam) with MySQL parameter lists. It is created
        /// once in the constructor and reused by every handler.
        /// </summary>
        private dbOralExam _dbExam;

        /// <summary>
        /// InitializeComponent must run first because mfnInitControl writes to the designer
        /// controls. mfnInitControl also loads the portal API keys, and mfnCommonOpen then fills
        /// the list for the current dteExamDate.
        /// </summary>
        public ucOralExam()
        {
            InitializeComponent();
            _dbExam = new dbOralExam();
            mfnInitControl();
            mfnCommonOpen();
        }

        #region Variables

        /// <summary>
        /// ID of the patient loaded into the detail panel, taken from the grid's ID column. An
        /// empty value means no patient is loaded, and most handlers either return early or reset
        /// when it is empty.
        /// </summary>
        private string mstrID = "";
        /// <summary>
        /// State text of the loaded row ("문진 미입력", "결과 미입력", "완료" or another value). It decides
        /// which tab is shown and whether the questionnaire or result control is editable.
        /// btnSave_Click can advance it to "결과 미입력".
        /// </summary>
        private string mstrState = "";

        #endregion

        #region Functions

        /// <summary>
        /// Clears the detail panel back to its empty state, forgets the loaded patient and reloads
        /// the three portal API keys. The constructor calls it, and so do the new, delete and
        /// reload paths, so anything added here runs on each of those paths.
        /// </summary>
        private void mfnInitControl()
        {
            lblName.Text = "";
            lb정보2.Text = "- 주민번호 : ";
            lblSsn.Text = "";
            lblSsnView.Text = "";
            lb정보3.Text = "- 연락처 : ";
            lblTelnSchool.Text = "";
            lblType.Text = "";
            lblTypeView.Text = "";
            // Binds the doctor list, then clears the selection so that no doctor shows until a
            // patient is loaded.
            cboDoctor.DTComboBind();
            cboDoctor.DTSetComboCode("");
            lb검진장소.Visible = true;
            pnlExamPlace.Visible = true;
            rdoIn.Checked = true;
            rdoOut.Checked = false;
            // Clearing mstrID makes the save, tab and patient-load handlers treat the panel as
            // empty.
            mstrID = "";
            // Resets the list date to today. EditValueChanged is wired in InitializeComponent, so
            // a real change here can also run dteExamDate_EditValueChanged, which reloads the
            // list.
            dteExamDate.DateTime = DateTime.Now;
            dteDate.DateTime = DateTime.Now;
            // Patient info can only be edited once a row is loaded; mfnPatientLoad enables this
            // button again.
            btnModify.Enabled = false;
            btnSave.Text = "문진표 저장";
            btnSaveResult.Text = "검진결과 저장";

            // IFNULL maps null columns to empty strings, so the IsNullOrWhiteSpace checks in the
            // API handlers treat a missing key and an empty key alike. Only the first Clinic row
            // is read. With no rows, the keys already held in VariableMgr stay as they were.
            DataTable dt = Sql.ExecuteData("SELECT IFNULL(ExamApi,'') ExamApi, IFNULL(ExamSendDateApi, '') ExamSendDateApi, IFNULL(SchoolExamApi, '') SchoolExamApi FROM Clinic;");
            if (dt.Rows.Count > 0)
            {
                VariableMgr.OralExam.ApiKey = dt.Rows[0]["ExamApi"].ToString();
                VariableMgr.OralExam.ApiSenddateKey = dt.Rows[0]["ExamSendDateApi"].ToString();
                VariableMgr.OralExam.ApiSchoolKey = dt.Rows[0]["SchoolExamApi"].ToString();
            }
        }

        private void mfnCommonOpen(List<MySqlClient.MySqlParameter> aparam = null)
        {
            List<MySqlClient.MySqlParameter> _param = new List<MySqlClient.MySqlParameter>();
            _param.Add(new MySqlClient.MySqlParameter("@iExamDate", dteExamDate.Text.Replace("-", "")));

            DataTable dtb = _dbExam.ExecuteData("OralExam", "Open", aparam != null ? aparam : _param);

            // Filtering happens in memory. G and G2 need chkG, 18/30/42/54 need chkY, S needs chkS
            // and G3 needs Check목록학교밖. Rows of any other type are dropped whatever the boxes say.
            var lstRow = dtb.AsEnumerable().Where(row =>
                (chkG.Checked && ((row.Field<string>("Type") == "G") || (row.Field<string>("Type") == "G2")))
              || (chkY.Checked && ((row.Field<string>("Type") == "18") || (row.Field<string>("Type") == "30") || (row.Field<string>("Type") == "42") || (row.Field<string>("Type") == "54")))
              || (chkS.Checked && (row.Field<string>("Type") == "S"))
              || (Check목록학교밖.Checked && (row.Field<string>("Type") == "G3"))
            ).Select(row =>
            {
                //객체 암호화인경우 복호화 하여 할당
                if (!string.IsNullOrEmpty(row.Field<string>("Ssn")) && row.Field<string>("Ssn").Contains("="))
                    row.SetField<string>("Ssn", row.Field<string>("Ssn").GetDecryptSSN());

                // TypeNm is filled only when the query left it empty, with a prefix taken from the
                // type code. For example, "G2" gives "생애", and "30" parses as an integer and gives
                // "영유아"; " 검진" is then appended. Unknown non-numeric codes fall back to "일반".
                string nm = ""; int ty = 0;
                if (string.IsNullOrEmpty(row.Field<string>("TypeNm")))
                {
                    if (row.Field<string>("Type") == "G") nm = "일반";
                    else if (row.Field<string>("Type") == "G2") nm = "생애";
                    else if (row.Field<string>("Type") == "G3") nm = "학교밖";
                    else if (int.TryParse(row.Field<string>("Type"), out ty)) nm = "영유아";
                    else if (row.Field<string>("Type") == "S") nm = "학생";
                    else nm = "일반";
                    row.SetField<string>("TypeNm", nm + " 검진");
                }
                return row;
            });

            // CopyToDataTable needs at least one row, hence the count check. An empty result
            // clears the grid. mfnPatientLoad later builds its DataView on this copied table.
            if (lstRow != null && lstRow.Count() > 0)
                grdExamList.DataSource = lstRow.CopyToDataTable();
            else
                grdExamList.DataSource = null;
        }

        /// <summary>
        /// Copies the row whose ID equals mstrID from the grid's data source into the detail panel,
        /// and sets lblType, lblTypeView, dteDate, the doctor and mstrState. With an empty mstrID
        /// it only resets the panel. Otherwise the ID must be present, because the first row of the
        /// filtered view is read without a check.
        /// </summary>
        private void mfnPatientLoad()
        {
            if (string.IsNullOrEmpty(mstrID)) { mfnInitControl(); return; }
            DataView dataView = new DataView(grdExamList.DataSource as DataTable);
            dataView.RowFilter = "ID = '" + mstrID + "'";

            lblName.Text = dataView[0]["Name"].ToString();
            // Student rows (Type S) show the birth date and school instead of the SSN and phone.
            // They also hide the exam-place panel and the two portal buttons, which are offered
            // only for other types.
            if (dataView[0]["Type"].ToString() != "S")
            {
                lb정보2.Text = "- 주민번호 : ";
                string ssn = dataView[0]["Ssn"].ToString();
                // Masks the SSN for display while keeping the digits for the API. For
                // "123456-7890123" the view shows "123456-7******" (index 7 is the character after
                // the hyphen), and lblSsn holds "1234567890123". A value shorter than 6 characters
                // is shown unchanged.
                lblSsnView.Text = ssn.Length >= 6 ? ssn.Substring(0, 6) + "-" + (ssn.Length >= 7 ? ssn.Substring(7, 1) + "******" : "") : ssn;
                lblSsn.Text = ssn.Replace("-", "");
                lb정보3.Text = "- 연락처 : ";
                lblTelnSchool.Text = dataView[0]["Tel"].ToString();
                lb검진장소.Visible = true;
                pnlExamPlace.Visible = true;
                rdoIn.Checked = true;
                rdoOut.Checked = false;
                btnNhis.Visible = true;
                btnSend.Visible = true;
            }
            else
            {
                lb정보2.Text = "- 생년월일 : ";
                lblSsnView.Text = dataView[0]["BirthDate"].ToString();
                lblSsn.Text = "";
                lb정보3.Text = "- 소   속 : ";
                lblTelnSchool.Text = dataView[0]["School"].ToString();
                lb검진장소.Visible = false;
                pnlExamPlace.Visible = false;
                btnNhis.Visible = false;
                btnSend.Visible = false;
            }

            string typename = "";
            // lblType holds a one-character service code that the portal calls use: "1" for G, G2
            // and unknown types, "2" for the four infant ages, "3" for G3 and "S" for students.
            // btnNhis_Click and btnSend_Click also read lblTypeView's text by position, so the
            // infant wording must keep the age digit at index 4.
            switch (dataView[0]["Type"].ToString())
            {
                case "G":
                    typename = "일반 구강검진";
                    lblType.Text = "1";
                    break;
                case "G2":
                    typename = "생애전환기 구강검진";
                    lblType.Text = "1";
                    break;
                case "G3":
                    typename = "학교밖 구강검진";
                    lblType.Text = "3";
                    break;
                case "18":
                    typename = "영유아 2세(18-29개월) 구강검진";
                    lblType.Text = "2";
                    break;
                case "30":
                    typename = "영유아 3세(30-41개월) 구강검진";
                    lblType.Text = "2";
                    break;
                case "42":
                    typename = "영유아 4세(42-53개월) 구강검진";
                    lblType.Text = "2";
                    break;
                case "54":
                    typename = "영유아 5세(54-65개월) 구강검진";
                    lblType.Text = "2";
                    break;
                case "S":
                    typename = "학생 구강검진";
                    lblType.Text = "S";
                    break;
                default:
                    typename = "일반 구강검진";
                    lblType.Text = "1";
                    break;
            }
            lblTypeView.Text = typename;

            // An empty ExamDate means no exam has been saved yet, so the exam date defaults to
            // today. Otherwise the stored value is parsed with Convert.ToDateTime under the
            // current culture.
            if (string.IsNullOrEmpty(dataView[0]["ExamDate"].ToString()))
                dteDate.DateTime = DateTime.Now;
            else
                dteDate.DateTime = Convert.ToDateTime(dataView[0]["ExamDate"].ToString());
            cboDoctor.DTSetComboCode(dataView[0]["DoctorId"].ToString());

            // mstrState is set last so that grdExamListView_DoubleClick can switch on it right
            // after this call returns.
            mstrState = dataView[0]["State"].ToString();
            btnModify.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the grid view's filter from the name box and the type checkboxes without
        /// reloading any data. The name part is a Like '%text%' match. When not every type box is
        /// checked, each checked group is appended as its own condition.
        /// </summary>
        private void mfnNameFilter()
        {
            grdExamListView.ClearColumnsFilter();
            if (txtSearch.Text.Length > 0)
                grdExamListView.ActiveFilterString = "Name Like '%" + txtSearch.Text.ToString() + "%'";
            // With all four boxes checked no type condition is needed, so only the name filter, or
            // no filter, stays active.
            if (chkG.Checked && chkS.Checked && chkY.Checked && Check목록학교밖.Checked) return;

            // Opens a parenthesis only when a name condition already exists. The matching ")" is
            // added at the end under the same condition, the check for "Name".
            grdExamListView.ActiveFilterString += !string.IsNullOrEmpty(grdExamListView.ActiveFilterString) ? " AND (" : "";
            if (chkG.Checked)
            {
                // The Contains("Type") check decides whether an OR is needed, that is, whether an
                // earlier group has already been appended. The first checked group is added
                // without one.
                grdExamListView.ActiveFilterString = grdExamListView.ActiveFilterString + (grdExamListView.ActiveFilterString.Contains("Type") ? "OR " : "") + " (Type = 'G' OR Type = 'G2')";
            }
            if (chkY.Checked)
            {
                grdExamListView.ActiveFilterString = grdExamListView.ActiveFilterString + (grdExamListView.ActiveFilterString.Contains("Type") ? "OR " : "") + " (Type = '18' OR Type = '30' OR Type = '42' OR Type = '54')";
            }
            if (chkS.Checked)
            {
                grdExamListView.ActiveFilterString = grdExamListView.ActiveFilterString + (grdExamListView.ActiveFilterString.Contains("Type") ? "OR " : "") + " Type = 'S'";
            }
            if (Check목록학교밖.Checked)
            {
                grdExamListView.ActiveFilterString = grdExamListView.ActiveFilterString + (grdExamListView.ActiveFilterString.Contains("Type") ? "OR " : "") + " Type = 'G3'";
            }
            if (grdExamListView.ActiveFilterString.Contains("Name"))
                grdExamListView.ActiveFilterString = grdExamListView.ActiveFilterString + ")";
        }

        #endregion

        #region 기타 메서드


        /// <summary>
        /// Asks the health-checkup portal whether the loaded patient is an exam target and shows
        /// the answer in a message box; nothing is stored. Students go to the student endpoint with
        /// the school key. Other types go to the general endpoint with the general key, and the
        /// reply row for the patient's exam kind decides the message.
        /// </summary>
        private void btnNhis_Click(object sender, EventArgs e)
        {
            // Without the general API key read in mfnInitControl, the lookup stops here with a
            // message.
            if (string.IsNullOrWhiteSpace(VariableMgr.OralExam.ApiKey))
            {
                MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;
                iProMessageBox.Show("구강검진 대상자 확인을 위한 건강검진 포털 API 키가 없습니다.\n\n\"건강검진 업무포털(http://sis.nhis.or.kr)\"에서 API키를 발급받아 구강검진 설정창에 입력하세요.\n\n해당 내용에 대한 도움말을 보시려면 \"예(Yes)\"를 누르세요.", "공단 API키가 없어 검진 자격조회 불가", messageBoxButtons, MessageBoxIcon.Hand);
                return;
            }

            try
            {
                // mfnPatientLoad fills lblSsn and lblName. If either is empty, nothing usable for
                // the portal query is loaded.
                if (string.IsNullOrWhiteSpace(lblSsn.Text) || string.IsNullOrWhiteSpace(lblName.Text))
                {
                    iProMessageBox.Show("선택된 구강검진 대상자가 없습니다.", "오류", MessageBoxButtons.OK);
                    return;
                }

                if (lblType.Text.Equals("S"))
                {
                    // The student reply is read as info → checkupinfos → checkupinfo; if any level
                    // is missing, the cast or indexer throws into the catch below. A target
                    // message appears only when hc_tgt_pttn_nm exists and ispn_info.ispn_yn is not
                    // "Y".
                    string url_st = "https://sis.nhis.or.kr/openapi/hpte200/provideStudentHccInfo.do";

                    var client_st = new RestClient(url_st);
                    client_st.AddDefaultParameter("HCC_NO", VariableMgr.ClinicInfo.gClinicNo);
                    client_st.AddDefaultParameter("SVC_TKN_KEY", VariableMgr.OralExam.ApiSchoolKey);
                    client_st.AddDefaultParameter("BZ_YYYY", dteExamDate.Text.Substring(0, 4));
                    client_st.AddDefaultParameter("RRNO", lblSsn.Text);
                    client_st.AddDefaultParameter("OBJT_FNM", lblName.Text);
                    var request_st = new RestSharp.RestRequest();

                    var response_st = client_st.Execute(request_st);
                    JObject dataObject_st = JObject.Parse(response_st.Content);
                    JObject rowdata_st = (JObject)dataObject_st["info"];
                    JObject checkupinfos_st = (JObject)rowdata_st["checkupinfos"];

                    JObject jobject_st = (JObject)checkupinfos_st["checkupinfo"];

                    if (jobject_st["hc_tgt_pttn_nm"] != null)
                    {
                        JObject issue_st = (JObject)jobject_st["ispn_info"];
                        if (!issue_st["ispn_yn"].ToString().Equals("Y"))
                        {
                            iProMessageBox.Show("학생구강검진 " + jobject_st["hc_tgt_pttn_nm"].ToString() + "대상자 입니다.", "", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        iProMessageBox.Show("선택된 구강검진 대상자 정보가 없습니다.", "오류", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    // Parameters are attached as default parameters of the client, so the single
                    // empty RestRequest carries all of them.
                    string url = "https://sis.nhis.or.kr/openapi/hpte100/provideHccInfo.do";

                    var client = new RestClient(url);
                    client.AddDefaultParameter("SVC_TKN_KEY", VariableMgr.OralExam.ApiKey);
                    client.AddDefaultParameter("HCC_NO", VariableMgr.ClinicInfo.gClinicNo);
                    client.AddDefaultParameter("OBJT_FNM", lblName.Text);
                    client.AddDefaultParameter("RRNO", lblSsn.Text);
                    // Infant exams (lblType "2") send "0000" as the business year. Other types
                    // send the first four characters of the list date, which is its year.
                    client.AddDefaultParameter("BZ_YYYY", lblType.Text == "2" ? "0000" : dteExamDate.Text.Substring(0, 4));
                    client.AddDefaultParameter("REQUEST_GB", "2");
                    client.AddDefaultParameter("SVC_TYPE", lblType.Text);
                    var request = new RestSharp.RestRequest();

                    var response = client.Execute(request);
                    JObject dataObject = JObject.Parse(response.Content);
                    JObject rowdata = (JObject)dataObject["ROWDATA"];
                    JArray row = (JArray)rowdata["ROW"];

                    // When ROW is missing and the reply carries ERROR_CODE, the portal's own
                    // ERROR_MSG is shown and the method ends.
                    if (row == null)
                    {
                        if (rowdata["ERROR_CODE"] != null)
                        {
                            iProMessageBox.Show(rowdata["ERROR_MSG"].ToString(), "대상자조회 오류", MessageBoxButtons.OK);
                            return;
                        }
                    }

                    // Picks the target-kind code to look for in the ROW array: "C1" for type 1,
                    // "Q1" for type 3, and for infants the age digit at index 4 of lblTypeView.
                    // For example, "영유아 3세(30-41개월) 구강검진" gives "3" and therefore "F4".
                    string strCode = "";
                    if (lblType.Text.Equals("1")) strCode = "C1";
                    else if (lblType.Text.Equals("3")) strCode = "Q1";
                    else if (lblType.Text.Equals("2"))
                    {
                        switch (lblTypeView.Text.Substring(4, 1))
                        {
                            case "2":
                                strCode = "F1";
                                break;
                            case "3":
                                strCode = "F4";
                                break;
                            case "4":
                                strCode = "F2";
                                break;
                            case "5":
                                strCode = "F3";
                                break;
                        }
                    }
                    // Keeps only the rows whose HC_TGT_PTTN_CD equals that code and uses the first
                    // one. If none match, indexing [0] throws, and the catch shows its generic
                    // message.
                    JArray _tempRow = new JArray(row.Where(token => token["HC_TGT_PTTN_CD"].ToString() == strCode));
                    JObject jobject = (JObject)_tempRow[0];

                    // SUGUMYN "Y" is reported with the already-completed message. Any other value
                    // reports the row's target name as an exam the patient is eligible for.
                    if (!jobject["SUGUMYN"].ToString().Equals("Y"))
                    {
                        if (jobject["HC_TGT_PTTN_CD"] != null)
                        {
                            iProMessageBox.Show(jobject["HC_TGT_PTTN_NM"].ToString() + "검진 대상자 입니다.", "대상자조회", MessageBoxButtons.OK);
                        }
                        else
                        {
                            iProMessageBox.Show("선택된 환자의 구강검진 대상자 정보가 없습니다.", "대상자조회", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        iProMessageBox.Show(jobject["HC_TGT_PTTN_NM"].ToString() + "검진이 이미 완료된 환자입니다.", "대상자조회", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception)
            {
                // Any network, parse or lookup failure ends here with one generic message; the
                // exception itself is not shown.
                iProMessageBox.Show("구강검진 대상자 정보 조회 중 오류", "대상자조회 오류", MessageBoxButtons.OK);
            }
        }

        private void mfnDeleteExam(string strGubun)
        {
            List<MySqlClient.MySqlParameter> _param = new List<MySqlClient.MySqlParameter>();
            _param.Add(new MySqlClient.MySqlParameter("@iID", mstrID));
            // This date comes from ToShortDateString, so the text left after removing hyphens
            // depends on the current culture's short date pattern.
            _param.Add(new MySqlClient.MySqlParameter("@iExamDate", dteExamDate.DateTime.ToShortDateString().Replace("-", "")));
            _param.Add(new MySqlClient.MySqlParameter("@iType", grdExamListView.GetFocusedRowCellValue("Type").ToString()));
            _param.Add(new MySqlClient.MySqlParameter("@iFlag", strGubun));
            _param.Add(new MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));

            int r = _dbExam.ExecuteNonQuery("OralExam", "ExamDel", _param);
            if (r > 0)
            {
                iProMessageBox.Show("삭제되었습니다.", "", MessageBoxButtons.OK);
                // The focused handle is saved before mfnInitControl and mfnCommonOpen replace the
                // data. It is restored as a position, not as an ID, before the row is reopened.
                int _rh = grdExamListView.FocusedRowHandle;
                mfnInitControl();
                mfnCommonOpen();
                grdExamListView.FocusedRowHandle = _rh;
                grdExamListView_DoubleClick(null, null);
            }
        }
        #endregion

        #region 이벤트

        /// <summary>
        /// Loads the focused row as the current patient and opens the tab that matches its state.
        /// mfnDeleteExam and btnNew_Click also call it with null arguments, so it must not rely on
        /// sender or e.
        /// </summary>
        private void grdExamListView_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid or a negative focused handle leaves the current patient and tabs
            // untouched.
            if (!(grdExamListView.RowCount > 0)) return;
            if (grdExamListView.FocusedRowHandle < 0) return;

            // The print button stays hidden until a completed row is opened or a result is saved.
            btnPrint.Visible = false;

            mstrID = grdExamListView.GetFocusedRowCellValue("ID").ToString();
            mfnPatientLoad();
            // The tab-change handler is detached while the tab is switched, so it does not run
            // against a half-prepared state. Each case below prepares its embedded control itself,
            // and the handler is attached again afterwards.
            tabGroup.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
            switch (mstrState)
            {
                // "문진 미입력" opens an editable questionnaire. "결과 미입력" opens an editable result and
                // passes the school for students. "완료" opens the result tab read-only and allows
                // printing. Any other state text is handled like "문진 미입력".
                case "문진 미입력":
                    tabGroup.SelectedTabPage = xrExam;
                    ucOralExamInput1.ExamType = grdExamListView.GetFocusedRowCellValue("Type").ToString();
                    ucOralExamInput1.ExamEnabled = true;
                    ucOralExamInput1.ExamDate = dteDate.Text.Replace("-", "");
                    ucOralExamInput1.DisplayQuestion();
                    break;
                case "결과 미입력":
                    tabGroup.SelectedTabPage = xrResult;
                    ucOralExamResult1.ExamType = grdExamListView.GetFocusedRowCellValue("Type").ToString();
                    ucOralExamResult1.ExamEnabled = true;
                    ucOralExamResult1.SExamSchool = grdExamListView.GetFocusedRowCellValue("Type").ToString().Equals("S") ? grdExamListView.GetFocusedRowCellValue("School").ToString() : "";
                    ucOralExamResult1.ExamDate = dteDate.Text.Replace("-", "");
                    ucOralExamResult1.DisplayQuestion();
                    break;
                case "완료":
                    tabGroup.SelectedTabPage = xrResult;
                    ucOralExamResult1.ExamType = grdExamListView.GetFocusedRowCellValue("Type").ToString();
                    ucOralExamResult1.ExamEnabled = false;
                    btnPrint.Visible = true;
                    break;
                default:
                    tabGroup.SelectedTabPage = xrExam;
                    ucOralExamInput1.ExamType = grdExamListView.GetFocusedRowCellValue("Type").ToString();
                    ucOralExamInput1.ExamEnabled = true;
                    ucOralExamInput1.ExamDate = dteDate.Text.Replace("-", "");
                    ucOralExamInput1.DisplayQuestion();
                    break;
            }
            tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
            btnSave.Enabled = true;

            // For a completed row, or a row waiting for a result that has none saved, the tab
            // handler is run once by hand. That binds the saved questionnaire and result to the
            // controls and sets the button captions.
            if (mstrState == "완료" || (mstrState == "결과 미입력" && string.IsNullOrEmpty(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString())))
            {
                tabGroup_SelectedPageChanged(null, null);
            }
        }

        /// <summary>
        /// Saves the questionnaire or switches it into edit mode, chosen by the button caption.
        /// Captions containing "저장" save. "문진표 수정", which tabGroup_SelectedPageChanged sets when a
        /// questionnaire exists, re-enables input and turns the caption back to the save caption.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mstrID)) { return; }
            if (!(grdExamListView.RowCount > 0)) return;
            string _result = "";
            if (btnSave.Text.Contains("저장"))
            {
                int _r = 0;
                List<MySqlClient.MySqlParameter> _param = new List<MySqlClient.MySqlParameter>();
                _param.Add(new MySqlClient.MySqlParameter("@iID", mstrID));
                _param.Add(new MySqlClient.MySqlParameter("@iExamDate", dteDate.Text.Replace("-", "")));
                _param.Add(new MySqlClient.MySqlParameter("@iDoctorID", cboDoctor.SearchCode));
                _param.Add(new MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
                // The questionnaire items are stored as one JSON string in @iOralExam. After a
                // successful save, the same string is written back to the grid's OralExam cell.
                _result = JsonConvert.SerializeObject(ucOralExamInput1.saveOralExamItem());
                _param.Add(new MySqlClient.MySqlParameter("@iOralExam", _result));
                // Non-student rows go to "Save" with exam location "1" and the type. Student rows
                // go to "SeSave" with the school ID, grade, class and number. In both cases an
                // existing result is passed on as @iExamResult so that it is saved together with
                // the questionnaire.
                if (grdExamListView.GetFocusedRowCellValue("Type").ToString() != "S")
                {
                    if (!string.IsNullOrEmpty(_result))
                    {
                        _param.Add(new MySqlClient.MySqlParameter("@iLocation", "1"));     //내원
                        _param.Add(new MySqlClient.MySqlParameter("@iType", grdExamListView.GetFocusedRowCellValue("Type").ToString()));
                        if (!string.IsNullOrEmpty(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString()))
                            _param.Add(new MySqlClient.MySqlParameter("@iExamResult", grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString()));
                        _r = _dbExam.ExecuteNonQuery("OralExam", "Save", _param);
                    }
                }
                else if (grdExamListView.GetFocusedRowCellValue("Type").ToString() == "S")
                {
                    if (!string.IsNullOrEmpty(_result))
                    {
                        _param.Add(new MySqlClient.MySqlParameter("@iSchool", grdExamListView.GetFocusedRowCellValue("SchoolID").ToString()));
                        _param.Add(new MySqlClient.MySqlParameter("@iGrade", grdExamListView.GetFocusedRowCellValue("Grade").ToString()));
                        _param.Add(new MySqlClient.MySqlParameter("@iClass", grdExamListView.GetFocusedRowCellValue("Class").ToString()));
                        _param.Add(new MySqlClient.MySqlParameter("@iNo", grdExamListView.GetFocusedRowCellValue("No").ToString()));
                        if (!string.IsNullOrEmpty(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString()))
                            _param.Add(new MySqlClient.MySqlParameter("@iExamResult", grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString()));
                        _r = _dbExam.ExecuteNonQuery("OralExam", "SeSave", _param);
                    }
                }
                // The grid row is updated only when the save reports more than one affected row. A
                // row with no result then moves to "결과 미입력", and the questionnaire is locked and
                // reloaded from the saved JSON. Tab index 1 (results) is then selected, which runs
                // tabGroup_SelectedPageChanged.
                if (_r > 1)
                {
                    if (string.IsNullOrEmpty(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString()))
                    {
                        mstrState = "결과 미입력";
                        grdExamListView.SetFocusedRowCellValue("State", "결과 미입력");
                    }
                    grdExamListView.SetFocusedRowCellValue("OralExam", _result);
                    ucOralExamInput1.ExamEnabled = false;
                    ucOralExamInput1.bindOralExamItem(JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()));
                    tabGroup.SelectedTabPageIndex = 1;
                }
            }
            else
            {
                // Edit mode: the questionnaire is redrawn for the exam date and refilled from the
                // row's saved JSON, so the user edits the stored answers.
                ucOralExamInput1.ExamEnabled = true;
                ucOralExamInput1.ExamDate = dteDate.Text.Replace("-", "");
                ucOralExamInput1.DisplayQuestion();
                ucOralExamInput1.bindOralExamItem(JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()));
                iProMessageBox.Show("문진표 수정 후 '저장'버튼을 눌러 저장해 주세요.", "", MessageBoxButtons.OK);
                btnSave.Text = "문진표 저장";
            }
        }

        /// <summary>
        /// Saves or unlocks the exam result, chosen the same way as in btnSave_Click by whether the
        /// caption contains "저장". A non-student save stores the result list as JSON through
        /// "ResultSave", and a student save sends each item as a separate parameter through
        /// "SeResultSave". A successful save marks the row "완료" and locks the result control.
        /// </summary>
        private void btnSaveResult_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mstrID)) { return; }
            if (!(grdExamListView.RowCount > 0)) return;
            string _result = "";
            if (btnSaveResult.Text.Contains("저장"))
            {
                int _r = 0;
                List<MySqlClient.MySqlParameter> _param = new List<MySqlClient.MySqlParameter>();
                _param.Add(new MySqlClient.MySqlParameter("@iID", mstrID));
                _param.Add(new MySqlClient.MySqlParameter("@iExamDate", dteDate.Text.Replace("-", "")));
                _param.Add(new MySqlClient.MySqlParameter("@iType", grdExamListView.GetFocusedRowCellValue("Type").ToString()));
                _param.Add(new MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
                if (grdExamListView.GetFocusedRowCellValue("Type").ToString() != "S")
                {
                    _result = JsonConvert.SerializeObject(ucOralExamResult1.saveOralExamItem());
                    _param.Add(new MySqlClient.MySqlParameter("@iOralExam", _result));
                    _r = _dbExam.ExecuteNonQuery("OralExam", "ResultSave", _param);
                    if (_r >= 1)
                    {
                        grdExamListView.SetFocusedRowCellValue("State", "완료");
                        grdExamListView.SetFocusedRowCellValue("OralExamResult", _result);
                        ucOralExamResult1.ExamType = grdExamListView.GetFocusedRowCellValue("Type").ToString();
                        ucOralExamResult1.ExamEnabled = false;
                        ucOralExamResult1.bindOralExamItem(null, JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString()));
                        if (grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString() != "")
                            btnPrint.Visible = true;
                    }
                }
                else if (grdExamListView.GetFocusedRowCellValue("Type").ToString() == "S")
                {
                    // Each student item becomes its own parameter named "@i" plus ItemKey; for
                    // example, ItemKey "X1" gives "@iX1" carrying ItemValue. This branch leaves
                    // _result empty, so the OralExamResult cell set below becomes empty and the
                    // control is rebound with nulls.
                    List<OralExamItem> list = ucOralExamResult1.saveOralExamItem();
                    _param.Add(new MySqlClient.MySqlParameter("@iSchool", grdExamListView.GetFocusedRowCellValue("SchoolID").ToString()));
                    _param.Add(new MySqlClient.MySqlParameter("@iGrade", grdExamListView.GetFocusedRowCellValue("Grade").ToString()));

                    foreach (var item in list)
                    {
                        _param.Add(new MySqlClient.MySqlParameter("@i" + item.ItemKey, item.ItemValue));
                    }
                    _r = _dbExam.ExecuteNonQuery("OralExam", "SeResultSave", _param);
                    if (_r >= 1)
                    {
                        grdExamListView.SetFocusedRowCellValue("State", "완료");
                        grdExamListView.SetFocusedRowCellValue("OralExamResult", _result);
                        ucOralExamResult1.ExamType = grdExamListView.GetFocusedRowCellValue("Type").ToString();
                        ucOralExamResult1.ExamEnabled = false;
                        ucOralExamResult1.bindOralExamItem(null, null);
                        btnPrint.Visible = true;
                    }
                }
                // RefreshData redraws the grid so that the changed State cell shows at once.
                grdExamListView.RefreshData();
            }
            else
            {
                // Unlock path: the stored result JSON is rebound with no questionnaire list. The
                // caption returns to "검진결과 저장", so the next click saves.
                ucOralExamResult1.ExamEnabled = true;
                ucOralExamResult1.bindOralExamItem(null, JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString()));
                btnSaveResult.Text = "검진결과 저장";
                iProMessageBox.Show("검진 결과를 수정할 수 있습니다.\r\n수정 후 검진결과 저장을 꼭 눌러주세요.", "", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens CreateExamPatient. When the dialog puts the new patient's ID in its Tag, the list
        /// is reloaded and that patient is opened. A null Tag leaves only the reset done by
        /// mfnInitControl.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            mfnInitControl();
            using (CreateExamPatient cmdPatient = new CreateExamPatient())
            {
                cmdPatient.StartPosition = FormStartPosition.CenterParent;
                cmdPatient.ShowDialog();

                if (cmdPatient.Tag != null)
                {
                    mstrID = cmdPatient.Tag.ToString();
                    mfnCommonOpen();
                    if (grdExamListView.RowCount > 0)
                    {
                        // Searches the visible rows by ID. On a match the row is focused and
                        // opened through the double-click handler.
                        for (int i = 0; i < grdExamListView.RowCount; i++)
                        {
                            if (grdExamListView.GetRowCellValue(i, "ID").ToString() == mstrID)
                            {
                                grdExamListView.FocusedRowHandle = i;
                                break;
                            }
                        }
                        if (grdExamListView.FocusedRowHandle >= 0)
                            grdExamListView_DoubleClick(null, null);
                    }
                    else
                    {
                        // When the list is empty, "NPatientExam" checks for an earlier exam of
                        // this patient. If one exists, the user is asked whether to load it, and
                        // the answer goes to "Open" as @iExamLoad "Y" or "N", together with the ID
                        // and list date.
                        List<MySqlClient.MySqlParameter> _param = new List<MySqlClient.MySqlParameter>();
                        _param.Add(new MySqlClient.MySqlParameter("@iID", mstrID));
                        DataTable dtb = _dbExam.ExecuteData("OralExam", "NPatientExam", _param);
                        if (dtb.Rows.Count > 0)
                        {
                            DialogResult dr = iProMessageBox.Show(dtb.Rows[0]["ExamDate"].ToString() + "일자에 검진 내역이 있습니다.\r\n검진내역을 불러오시겠습니까?", "구강검진", MessageBoxButtons.YesNo);
                            _param.Add(new MySqlClient.MySqlParameter("@iExamDate", dteExamDate.Text.Replace("-", "")));
                            _param.Add(new MySqlClient.MySqlParameter("@iExamLoad", dr == DialogResult.Yes ? "Y" : "N"));
                            mfnCommonOpen(_param);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reopens CreateExamPatient for the loaded patient. A student (lblType "S") sets the
        /// second flag; any other type sets the first.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mstrID))
            {
                bool isInfant = false;
                bool isSchool = false;
                if (lblType.Text == "S") isSchool = true;
                else isInfant = true;
                using (CreateExamPatient cmdPatient = new CreateExamPatient(isInfant, isSchool, mstrID))
                {
                    cmdPatient.StartPosition = FormStartPosition.CenterParent;
                    cmdPatient.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Applies the name and type filter to the rows already loaded.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            mfnNameFilter();
        }

        /// <summary>
        /// Prepares the control of the page that just became active, using the focused grid row.
        /// The questionnaire page is editable only in state "문진 미입력", and the result page only in
        /// "결과 미입력". The double-click handler also calls this method directly with null arguments.
        /// </summary>
        private void tabGroup_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(mstrID)) { return; }
            if (tabGroup.SelectedTabPage == xrExam)
            {
                ucOralExamInput1.ExamType = grdExamListView.GetFocusedRowCellValue("Type").ToString();
                ucOralExamInput1.ExamEnabled = mstrState == "문진 미입력";
                ucOralExamInput1.ExamDate = dteDate.Text.Replace("-", "");
                ucOralExamInput1.DisplayQuestion();
                // A saved questionnaire is bound and the caption becomes "문진표 수정", so the next
                // btnSave click enters edit mode instead of saving.
                if (!string.IsNullOrEmpty(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()))
                {
                    ucOralExamInput1.bindOralExamItem(JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()));
                    btnSave.Text = "문진표 수정";
                }
                else
                    btnSave.Text = "문진표 저장";
            }
            else
            {
                // GetDataRow reads the underlying DataRow. A negative handle has no row, so the
                // method stops here.
                if (grdExamListView.FocusedRowHandle < 0) return;
                DataRow dataRow = grdExamListView.GetDataRow(grdExamListView.FocusedRowHandle);
                ucOralExamResult1.ExamType = dataRow["Type"].ToString();
                ucOralExamResult1.ExamEnabled = mstrState == "결과 미입력";
                ucOralExamResult1.ExamDate = dteDate.Text.Replace("-", "");
                // Only completed student exams pass the school, ID, date and sequence to the
                // result control. Every other case clears these fields, so values from a
                // previously loaded patient are not carried over.
                if (dataRow["Type"].ToString() == "S" && mstrState == "완료")
                {
                    ucOralExamResult1.SExamSchool = dataRow["School"].ToString();
                    ucOralExamResult1.SExamID = mstrID;
                    ucOralExamResult1.SExamDate = dataRow["ExamDate"].ToString().Replace("-", "");
                    ucOralExamResult1.SExamSeq = dataRow["Seq"].ToString();
                }
                else
                {
                    ucOralExamResult1.SExamSchool = "";
                    ucOralExamResult1.SExamID = "";
                    ucOralExamResult1.SExamDate = "";
                    ucOralExamResult1.SExamSeq = "";
                }
                ucOralExamResult1.DisplayQuestion();

                // Both branches bind the saved questionnaire and result the same way; only the
                // caption differs. It stays "검진결과 저장" while a non-student has no result or a
                // student is not complete. Otherwise it becomes "검진결과 수정", so the next click
                // unlocks instead of saving.
                if (dataRow["Type"].ToString() != "S" && string.IsNullOrEmpty(dataRow["OralExamResult"].ToString()) ||
                    (dataRow["Type"].ToString() == "S" && mstrState != "완료"))
                {
                    ucOralExamResult1.bindOralExamItem(JsonConvert.DeserializeObject<List<OralExamItem>>(dataRow["OralExam"].ToString()),
                                                       JsonConvert.DeserializeObject<List<OralExamItem>>(dataRow["OralExamResult"].ToString()));
                    btnSaveResult.Text = "검진결과 저장";
                }
                else
                {
                    ucOralExamResult1.bindOralExamItem(JsonConvert.DeserializeObject<List<OralExamItem>>(dataRow["OralExam"].ToString()),
                                                       JsonConvert.DeserializeObject<List<OralExamItem>>(dataRow["OralExamResult"].ToString()));
                    btnSaveResult.Text = "검진결과 수정";
                }
            }
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Runs whenever the list date changes. It clears the detail panel like mfnInitControl but
        /// does not rebind doctors or reread API keys. It then returns to the questionnaire tab
        /// with the tab handler detached and reloads the list for the new date.
        /// </summary>
        private void dteExamDate_EditValueChanged(object sender, EventArgs e)
        {
            lblName.Text = "";
            lb정보2.Text = "- 주민번호 : ";
            lblSsn.Text = "";
            lblSsnView.Text = "";
            lb정보3.Text = "- 연락처 : ";
            lblTelnSchool.Text = "";
            lblType.Text = "";
            lblTypeView.Text = "";
            cboDoctor.DTSetComboCode("");
            lb검진장소.Visible = true;
            pnlExamPlace.Visible = true;
            rdoIn.Checked = true;
            rdoOut.Checked = false;
            mstrID = "";
            dteDate.DateTime = DateTime.Now;
            tabGroup.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
            tabGroup.SelectedTabPageIndex = 0;
            tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
            btnSave.Enabled = true;
            mfnCommonOpen();
        }

        /// <summary>
        /// Opens the exam lookup and claim dialog modally.
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            using (CreateExamCharge cmdCharge = new CreateExamCharge())
            {
                cmdCharge.StartPosition = FormStartPosition.CenterParent;
                cmdCharge.ShowDialog();
            }
        }

        /// <summary>
        /// Opens a print preview for the focused row, choosing the report class by its Type. G and
        /// G2 share PrintDentalExamResult and differ only in the third flag, and each infant age
        /// has its own report. G3 and S both use PrintSchoolExamResult, with different
        /// constructors. Other types print nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!(grdExamListView.RowCount > 0)) return;
            string strLicense = "";
            // The license number comes from the first doctor in CommonFunction.DoctorList whose
            // Gubun is "0" and whose ID matches the selected doctor. Without a match it stays
            // empty.
            if (CommonFunction.DoctorList != null && CommonFunction.DoctorList.Where(d => d.Gubun == "0" && d.DoctorID == cboDoctor.SearchCode && d.LicenseNo != null).Count() > 0)
            {
                strLicense = CommonFunction.DoctorList.Where(d => d.Gubun == "0" && d.DoctorID == cboDoctor.SearchCode).FirstOrDefault().LicenseNo;
            }

            // Name and SSN come from the grid row, so the SSN printed is the value that
            // mfnCommonOpen decrypted.
            string[] _patinfo = new string[] { grdExamListView.GetFocusedRowCellValue("Name").ToString(), grdExamListView.GetFocusedRowCellValue("Ssn").ToString() };

            switch (grdExamListView.GetFocusedRowCellValue("Type").ToString())
            {
                case "G":
                    using (PrintDentalExamResult status = new PrintDentalExamResult(dteDate.Text.Replace("-", ""), true, false, cboDoctor.SearchName, strLicense, _patinfo,
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()),
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString())))
                    {
                        status.ShowPreviewDialog();
                    }
                    break;
                case "G2":
                    using (PrintDentalExamResult status = new PrintDentalExamResult(dteDate.Text.Replace("-", ""), true, true, cboDoctor.SearchName, strLicense, _patinfo,
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()),
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString())))
                    {
                        status.ShowPreviewDialog();
                    }
                    break;
                case "G3":
                    // The year is the first four characters of the exam date text.
                    using (PrintSchoolExamResult status = new PrintSchoolExamResult(dteDate.Text.Substring(0, 4), cboDoctor.SearchCode, false,
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString())))
                    {
                        status.ShowPreviewDialog();
                    }
                    break;
                case "18":
                    using (PrintYouthExamResult1 status = new PrintYouthExamResult1(dteDate.Text.Replace("-", ""), true, cboDoctor.SearchName, strLicense, _patinfo,
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()),
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString())))
                    {
                        status.ShowPreviewDialog();
                    }
                    break;
                case "30":
                    using (PrintYouthExamResult4 status = new PrintYouthExamResult4(dteDate.Text.Replace("-", ""), true, cboDoctor.SearchName, strLicense, _patinfo,
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()),
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString())))
                    {
                        status.ShowPreviewDialog();
                    }
                    break;
                case "42":
                    using (PrintYouthExamResult2 status = new PrintYouthExamResult2(dteDate.Text.Replace("-", ""), true, cboDoctor.SearchName, strLicense, _patinfo,
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()),
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString())))
                    {
                        status.ShowPreviewDialog();
                    }
                    break;
                case "54":
                    using (PrintYouthExamResult3 status = new PrintYouthExamResult3(dteDate.Text.Replace("-", ""), true, cboDoctor.SearchName, strLicense, _patinfo,
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExam").ToString()),
                        JsonConvert.DeserializeObject<List<OralExamItem>>(grdExamListView.GetFocusedRowCellValue("OralExamResult").ToString())))
                    {
                        status.ShowPreviewDialog();
                    }
                    break;
                case "S":
                    // Student reports are built from the patient ID and year rather than from the
                    // saved JSON.
                    using (PrintSchoolExamResult status = new PrintSchoolExamResult(mstrID, dteDate.Text.Substring(0, 4)))
                    {
                        status.ShowPreviewDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the blank-form print dialog with the selected doctor, the current ID and the
        /// unmasked SSN. With no patient loaded these are empty strings.
        /// </summary>
        private void btnEmptyPrint_Click(object sender, EventArgs e)
        {
            using (CreateEmptyPrint crep = new CreateEmptyPrint(cboDoctor.SearchCode, mstrID, lblSsn.Text.ToString(), false))
            {
                crep.StartPosition = FormStartPosition.CenterParent;
                crep.ShowDialog();
            }
        }

        /// <summary>
        /// Reapplies the name and type filter on every key press in the search box.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            mfnNameFilter();
        }

        /// <summary>
        /// After confirmation, marks the loaded patient invalid in SePatient (Valid = 'N', with the
        /// user and time) instead of removing the row, then resets the detail panel.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult r = iProMessageBox.Show("현재 선택된 구강검진 대상자를 삭제 하시겠습니까?", "구강검진", MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                string sql = "UPDATE SePatient SET Valid = 'N', UpdID = @UserID, UpdDate= NOW() WHERE Id = @Id";
                List<MySqlClient.MySqlParameter> _param = new List<MySqlClient.MySqlParameter>();
                _param.Add(new MySqlClient.MySqlParameter("@UserID", LoginInfo.UserID));
                _param.Add(new MySqlClient.MySqlParameter("@Id", mstrID));
                int _r = Sql.ExecuteNonQuery(sql, _param);
                if (_r > 0)
                {
                    iProMessageBox.Show("삭제되었습니다.", "", MessageBoxButtons.OK);
                    mfnInitControl();
                }
            }
        }

        /// <summary>
        /// Sends the loaded patient's exam date to the portal's completion endpoint using the
        /// send-date key. The kind code follows lblType: "03" for 1, "B0" for 3 and "W0" for S. For
        /// infants it follows the age digit at index 4 of lblTypeView: "2" gives "04", "3" gives
        /// "11", "4" gives "09" and "5" gives "07".
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(VariableMgr.OralExam.ApiSenddateKey))
            {
                MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;
                iProMessageBox.Show("구강검진 대상자 확인을 위한 건강검진 포털 API 키가 없습니다.\n\n\"건강검진 업무포털(http://sis.nhis.or.kr)\"에서 API키를 발급받아 구강검진 설정창에 입력하세요.\n\n해당 내용에 대한 도움말을 보시려면 \"예(Yes)\"를 누르세요.", "공단 API키가 없어 검진 자격조회 불가", messageBoxButtons, MessageBoxIcon.Hand);
                return;
            }

            try
            {
                if (string.IsNullOrWhiteSpace(lblSsn.Text) || string.IsNullOrWhiteSpace(lblName.Text))
                {
                    iProMessageBox.Show("선택된 구강검진 대상자가 없습니다.", "오류", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    string url = "https://sis.nhis.or.kr/openapi/hpte100/insertDoneHccInfo.do";

                    string kindcd = "";
                    if (lblType.Text.Equals("1")) kindcd = "03";
                    else if (lblType.Text.Equals("3")) kindcd = "B0";
                    else if (lblType.Text.Equals("S")) kindcd = "W0";
                    else if (lblType.Text.Equals("2"))
                    {
                        switch (lblTypeView.Text.Substring(4, 1))
                        {
                            case "2":
                                kindcd = "04";
                                break;
                            case "3":
                                kindcd = "11";
                                break;
                            case "4":
                                kindcd = "09";
                                break;
                            case "5":
                                kindcd = "07";
                                break;
                        }
                    }
                    // An unrecognised type leaves the kind code empty and shows a warning.
                    if (string.IsNullOrEmpty(kindcd))
                    {
                        iProMessageBox.Show("대상자의 검진 종류를 확인 해주세요.", "검진일자 전송 오류", MessageBoxButtons.OK);
                    }

                    var client = new RestClient(url);
                    client.AddDefaultParameter("SVC_TKN_KEY", VariableMgr.OralExam.ApiSenddateKey);
                    client.AddDefaultParameter("HCC_NO", VariableMgr.ClinicInfo.gClinicNo);
                    client.AddDefaultParameter("RRNO", lblSsn.Text);
                    // The year and date come from the list date dteExamDate, not from the
                    // patient's exam date dteDate. HC_PLC_SPCD is always "2".
                    client.AddDefaultParameter("BZ_YYYY", dteExamDate.Text.Substring(0, 4));
                    client.AddDefaultParameter("HC_KIND_CD", kindcd);
                    client.AddDefaultParameter("HC_DT", dteExamDate.Text.Replace("-", ""));
                    client.AddDefaultParameter("HC_PLC_SPCD", "2");
                    var request = new RestSharp.RestRequest();

                    var response = client.Execute(request);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes only the questionnaire (flag "I"). Any state containing "완료" is refused with a
        /// message asking for the result to be deleted first. "결과 미입력" deletes, and other states do
        /// nothing.
        /// </summary>
        private void btnDelInput_Click(object sender, EventArgs e)
        {
            if (!(grdExamListView.RowCount > 0)) return;
            if (grdExamListView.GetFocusedRowCellValue("State").ToString().Contains("완료"))
            {
                iProMessageBox.Show("검진결과 삭제 후 문진표를 삭제해주세요.", "구강검진", MessageBoxButtons.OK);
            }
            else if (grdExamListView.GetFocusedRowCellValue("State").ToString() == "결과 미입력")
                mfnDeleteExam("I");
        }

        /// <summary>
        /// Deletes only the result (flag "R"), and only for rows in state "완료".
        /// </summary>
        private void btnDelResult_Click(object sender, EventArgs e)
        {
            if (!(grdExamListView.RowCount > 0)) return;
            if (grdExamListView.GetFocusedRowCellValue("State").ToString() != "완료") return;
            mfnDeleteExam("R");
        }

        /// <summary>
        /// Deletes the loaded patient's whole exam through "Delete". Rows with a saved
        /// questionnaire or result ask for confirmation first. Rows in any other state are deleted
        /// without a prompt, because the empty message satisfies the condition.
        /// </summary>
        private void 삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(grdExamListView.RowCount > 0)) return;
            string strMessage = "";
            switch (grdExamListView.GetFocusedRowCellValue("State").ToString())
            {
                case "결과 미입력":
                    strMessage = "저장한 문진표가 있습니다. 삭제하시겠습니까?";
                    break;
                case "완료":
                    strMessage = "저장한 문진표와 검진결과가 있습니다. 삭제하시겠습니까?";
                    break;
                default:
                    break;
            }
            if (strMessage == "" || (strMessage.Length > 0 && iProMessageBox.Show(strMessage, "구강검진", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                List<MySqlClient.MySqlParameter> _param = new List<MySqlClient.MySqlParameter>();
                _param.Add(new MySqlClient.MySqlParameter("@iID", mstrID));
                // Uses dteDate, the patient's exam date, where mfnDeleteExam uses the list date.
                _param.Add(new MySqlClient.MySqlParameter("@iExamDate", dteDate.DateTime.ToShortDateString().Replace("-", "")));
                _param.Add(new MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));

                int r = _dbExam.ExecuteNonQuery("OralExam", "Delete", _param);
                if (r > 0)
                {
                    iProMessageBox.Show("삭제되었습니다.", "", MessageBoxButtons.OK);
                    mfnInitControl();
                    mfnCommonOpen();
                }
            }
        }
        #endregion

        /// <summary>
        /// Replaces the grid's built-in menu with contextMenuStrip2, shown at the cursor. On an
        /// empty grid it returns first and leaves e.Allow unchanged.
        /// </summary>
        private void grdExamListView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (!(grdExamListView.RowCount > 0)) return;
            e.Allow = false;
            contextMenuStrip2.Show(MousePosition);
        }

        #region ISelectSubMenu 멤버

        /// <summary>
        /// Handles the host's sub-menu command. Only "Setting" is recognised, and it opens the exam
        /// settings dialog modally; any other value is ignored.
        /// </summary>
        public void SelectSubMenu(string menu)
        {
            switch (menu)
            {
                case "Setting":
                    using (CreateExamSettingMain setting = new CreateExamSettingMain())
                    {
                        setting.StartPosition = FormStartPosition.CenterParent;
                        setting.ShowDialog();
                    }
                    break;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Container for components such as the two context menus; Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 컨텍스트메뉴_선택;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 컨텍스트메뉴_인적사항;
        private System.Windows.Forms.ToolStripMenuItem 컨텍스트메뉴_전자차트;
        private System.Windows.Forms.ToolStripMenuItem 컨텍스트메뉴_외부XRay;
        private System.Windows.Forms.ToolStripMenuItem 컨텍스트메뉴_예약검색;
        private System.Windows.Forms.ToolStripMenuItem 메뉴_사진보기;
        private System.Windows.Forms.Label lblSign;
        private DevExpress.XtraTab.XtraTabControl tabGroup;
        private DevExpress.XtraTab.XtraTabPage xrExam;
        private Question.ucOralExamInput ucOralExamInput1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabPage xrResult;
        private Question.ucOralExamResult ucOralExamResult1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// List date. It chooses which exams mfnCommonOpen loads and supplies the year and date
        /// sent to the portal.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteExamDate;
        private DevExpress.XtraGrid.GridControl grdExamList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdExamListView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private System.Windows.Forms.CheckBox Check목록학교밖;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private System.Windows.Forms.Panel 왼쪽패널;
        /// <summary>
        /// The patient's exam date. It is filled from the row's ExamDate and sent with saves.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteDate;
        private System.Windows.Forms.Label lblTelnSchool;
        /// <summary>
        /// Hidden label that holds the SSN without hyphens. The portal calls and btnEmptyPrint read
        /// it.
        /// </summary>
        private System.Windows.Forms.Label lblSsn;
        private ucDoctorCombo cboDoctor;
        private System.Windows.Forms.Label lblTypeView;
        private System.Windows.Forms.Label lb검진장소;
        private System.Windows.Forms.Panel pnlExamPlace;
        private System.Windows.Forms.RadioButton rdoIn;
        private System.Windows.Forms.RadioButton rdoOut;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb검진일;
        private System.Windows.Forms.Label lb정보1;
        private System.Windows.Forms.Label lb정보3;
        private System.Windows.Forms.Label lb정보2;
        private System.Windows.Forms.Label lblName;
        /// <summary>
        /// The type checkboxes are used both when loading (mfnCommonOpen) and when filtering
        /// (mfnNameFilter). All four start checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkS;
        private System.Windows.Forms.CheckBox chkY;
        private System.Windows.Forms.CheckBox chkG;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Label lblSsnView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// Hidden label that holds the one-character service code set in mfnPatientLoad. The portal
        /// and modify handlers read it.
        /// </summary>
        private System.Windows.Forms.Label lblType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.SimpleButton btnEmptyPrint;
        private DevExpress.XtraEditors.SimpleButton btnNhis;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCharge;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnSaveResult;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnDelInput;
        private DevExpress.XtraEditors.SimpleButton btnDelResult;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 삭제ToolStripMenuItem;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;

        /// <summary>
        /// Disposes the designer container, then lets the base control dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: tab SelectedPageChanged, grid DoubleClick and
        /// PopupMenuShowing, list-date EditValueChanged, search KeyDown and the button clicks. The
        /// methods above assume these links, and two of them detach and reattach
        /// SelectedPageChanged by hand.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOralExam));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            컨텍스트메뉴_선택 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            컨텍스트메뉴_인적사항 = new System.Windows.Forms.ToolStripMenuItem();
            컨텍스트메뉴_전자차트 = new System.Windows.Forms.ToolStripMenuItem();
            메뉴_사진보기 = new System.Windows.Forms.ToolStripMenuItem();
            컨텍스트메뉴_외부XRay = new System.Windows.Forms.ToolStripMenuItem();
            컨텍스트메뉴_예약검색 = new System.Windows.Forms.ToolStripMenuItem();
            lblSign = new System.Windows.Forms.Label();
            tabGroup = new DevExpress.XtraTab.XtraTabControl();
            xrExam = new DevExpress.XtraTab.XtraTabPage();
            ucOralExamInput1 = new Question.ucOralExamInput();
            panel2 = new System.Windows.Forms.Panel();
            btnDelInput = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            xrResult = new DevExpress.XtraTab.XtraTabPage();
            ucOralExamResult1 = new Question.ucOralExamResult();
            panel3 = new System.Windows.Forms.Panel();
            btnDelResult = new DevExpress.XtraEditors.SimpleButton();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            btnSaveResult = new DevExpress.XtraEditors.SimpleButton();
            panel1 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            btnCharge = new DevExpress.XtraEditors.SimpleButton();
            grdExamList = new DevExpress.XtraGrid.GridControl();
            grdExamListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnFilter = new DevExpress.XtraEditors.SimpleButton();
            dteExamDate = new DevExpress.XtraEditors.DateEdit();
            Check목록학교밖 = new System.Windows.Forms.CheckBox();
            btnEmptyPrint = new DevExpress.XtraEditors.SimpleButton();
            txtSearch = new DevExpress.XtraEditors.TextEdit();
            왼쪽패널 = new System.Windows.Forms.Panel();
            btnModify = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnSend = new DevExpress.XtraEditors.SimpleButton();
            btnNhis = new DevExpress.XtraEditors.SimpleButton();
            lblType = new System.Windows.Forms.Label();
            lblSsnView = new System.Windows.Forms.Label();
            dteDate = new DevExpress.XtraEditors.DateEdit();
            lblTelnSchool = new System.Windows.Forms.Label();
            lblSsn = new System.Windows.Forms.Label();
            cboDoctor = new ucDoctorCombo();
            lblTypeView = new System.Windows.Forms.Label();
            lb검진장소 = new System.Windows.Forms.Label();
            pnlExamPlace = new System.Windows.Forms.Panel();
            rdoIn = new System.Windows.Forms.RadioButton();
            rdoOut = new System.Windows.Forms.RadioButton();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lb검진일 = new System.Windows.Forms.Label();
            lb정보1 = new System.Windows.Forms.Label();
            lb정보3 = new System.Windows.Forms.Label();
            lb정보2 = new System.Windows.Forms.Label();
            lblName = new System.Windows.Forms.Label();
            chkS = new System.Windows.Forms.CheckBox();
            chkY = new System.Windows.Forms.CheckBox();
            chkG = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            splitContainer = new System.Windows.Forms.SplitContainer();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel6 = new System.Windows.Forms.Panel();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tabGroup)).BeginInit();
            tabGroup.SuspendLayout();
            xrExam.SuspendLayout();
            panel2.SuspendLayout();
            xrResult.SuspendLayout();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdExamList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdExamListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteExamDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteExamDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSearch.Properties)).BeginInit();
            왼쪽패널.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteDate.Properties.CalendarTimeProperties)).BeginInit();
            pnlExamPlace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer)).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            contextMenuStrip2.SuspendLayout();
            panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                컨텍스트메뉴_선택,
                toolStripSeparator6,
                컨텍스트메뉴_인적사항,
                컨텍스트메뉴_전자차트,
                메뉴_사진보기,
                컨텍스트메뉴_외부XRay,
                컨텍스트메뉴_예약검색});
            contextMenuStrip1.Name = "상단대기환자컨텍스트메뉴";
            contextMenuStrip1.Size = new System.Drawing.Size(191, 142);
            // 
            // 컨텍스트메뉴_선택
            // 
            컨텍스트메뉴_선택.Name = "컨텍스트메뉴_선택";
            컨텍스트메뉴_선택.Size = new System.Drawing.Size(190, 22);
            컨텍스트메뉴_선택.Text = "환자 선택";
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(187, 6);
            // 
            // 컨텍스트메뉴_인적사항
            // 
            컨텍스트메뉴_인적사항.Name = "컨텍스트메뉴_인적사항";
            컨텍스트메뉴_인적사항.Size = new System.Drawing.Size(190, 22);
            컨텍스트메뉴_인적사항.Text = "환자 인적사항 보기";
            // 
            // 컨텍스트메뉴_전자차트
            // 
            컨텍스트메뉴_전자차트.Name = "컨텍스트메뉴_전자차트";
            컨텍스트메뉴_전자차트.Size = new System.Drawing.Size(190, 22);
            컨텍스트메뉴_전자차트.Text = "환자 전자차트 보기";
            // 
            // 메뉴_사진보기
            // 
            메뉴_사진보기.Name = "메뉴_사진보기";
            메뉴_사진보기.Size = new System.Drawing.Size(190, 22);
            메뉴_사진보기.Text = "메뉴_사진보기";
            // 
            // 컨텍스트메뉴_외부XRay
            // 
            컨텍스트메뉴_외부XRay.Name = "컨텍스트메뉴_외부XRay";
            컨텍스트메뉴_외부XRay.Size = new System.Drawing.Size(190, 22);
            컨텍스트메뉴_외부XRay.Text = "환자 X-Ray 보기";
            // 
            // 컨텍스트메뉴_예약검색
            // 
            컨텍스트메뉴_예약검색.Name = "컨텍스트메뉴_예약검색";
            컨텍스트메뉴_예약검색.Size = new System.Drawing.Size(190, 22);
            컨텍스트메뉴_예약검색.Text = "환자 예약 검색";
            // 
            // lblSign
            // 
            lblSign.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblSign.AutoSize = true;
            lblSign.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lblSign.ForeColor = System.Drawing.Color.Brown;
            lblSign.Location = new System.Drawing.Point(3, 826);
            lblSign.Name = "lblSign";
            lblSign.Size = new System.Drawing.Size(399, 34);
            lblSign.TabIndex = 2;
            lblSign.Text = "※ 구강검진 결과는 전자서명 하여 전자문서로 보관 하시거나,\r\n  문진표와 결과지를 출력, 자필서명하여 5년간 보관하셔야 합니다.";
            // 
            // tabGroup
            // 
            tabGroup.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tabGroup.Appearance.Options.UseFont = true;
            tabGroup.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(62, 73, 151);
            tabGroup.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tabGroup.AppearancePage.Header.Options.UseBackColor = true;
            tabGroup.AppearancePage.Header.Options.UseFont = true;
            tabGroup.AppearancePage.Header.Options.UseTextOptions = true;
            tabGroup.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tabGroup.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            tabGroup.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabGroup.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(62, 73, 151);
            tabGroup.AppearancePage.HeaderActive.Options.UseBackColor = true;
            tabGroup.AppearancePage.HeaderActive.Options.UseFont = true;
            tabGroup.AppearancePage.HeaderActive.Options.UseForeColor = true;
            tabGroup.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(62, 73, 151);
            tabGroup.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            tabGroup.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            tabGroup.AppearancePage.PageClient.Options.UseBackColor = true;
            tabGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tabGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            tabGroup.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            tabGroup.Location = new System.Drawing.Point(0, 2);
            tabGroup.Name = "tabGroup";
            tabGroup.SelectedTabPage = xrExam;
            tabGroup.Size = new System.Drawing.Size(793, 862);
            tabGroup.TabIndex = 10;
            tabGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                xrExam,
                xrResult});
            tabGroup.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabGroup_SelectedPageChanged);
            // 
            // xrExam
            // 
            xrExam.Controls.Add(ucOralExamInput1);
            xrExam.Controls.Add(panel2);
            xrExam.Name = "xrExam";
            xrExam.Size = new System.Drawing.Size(791, 826);
            xrExam.Text = "  문진표 입력";
            // 
            // ucOralExamInput1
            // 
            ucOralExamInput1.AutoScroll = true;
            ucOralExamInput1.BackColor = System.Drawing.Color.White;
            ucOralExamInput1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ucOralExamInput1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucOralExamInput1.ExamDate = null;
            ucOralExamInput1.ExamEnabled = false;
            ucOralExamInput1.ExamType = null;
            ucOralExamInput1.Location = new System.Drawing.Point(0, 0);
            ucOralExamInput1.Name = "ucOralExamInput1";
            ucOralExamInput1.Size = new System.Drawing.Size(791, 763);
            ucOralExamInput1.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnDelInput);
            panel2.Controls.Add(btnSave);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 763);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(791, 63);
            panel2.TabIndex = 5;
            // 
            // btnDelInput
            // 
            btnDelInput.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelInput.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnDelInput.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            btnDelInput.Appearance.ForeColor = System.Drawing.Color.Black;
            btnDelInput.Appearance.Options.UseBackColor = true;
            btnDelInput.Appearance.Options.UseFont = true;
            btnDelInput.Appearance.Options.UseForeColor = true;
            btnDelInput.Appearance.Options.UseTextOptions = true;
            btnDelInput.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnDelInput.Location = new System.Drawing.Point(311, 10);
            btnDelInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnDelInput.Name = "btnDelInput";
            btnDelInput.Size = new System.Drawing.Size(112, 45);
            btnDelInput.TabIndex = 1299;
            btnDelInput.Text = "문진표 삭제";
            btnDelInput.Click += new System.EventHandler(this.btnDelInput_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnSave.Appearance.Options.UseBackColor = true;
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Appearance.Options.UseTextOptions = true;
            btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSave.Location = new System.Drawing.Point(431, 10);
            btnSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(350, 45);
            btnSave.TabIndex = 1296;
            btnSave.Text = "문진표 저장";
            btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // xrResult
            // 
            xrResult.Controls.Add(ucOralExamResult1);
            xrResult.Controls.Add(panel3);
            xrResult.Name = "xrResult";
            xrResult.Size = new System.Drawing.Size(791, 826);
            xrResult.Text = "  검진 결과 입력 ";
            // 
            // ucOralExamResult1
            // 
            ucOralExamResult1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucOralExamResult1.ExamDate = null;
            ucOralExamResult1.ExamEnabled = false;
            ucOralExamResult1.ExamType = null;
            ucOralExamResult1.Location = new System.Drawing.Point(0, 0);
            ucOralExamResult1.Margin = new System.Windows.Forms.Padding(4);
            ucOralExamResult1.Name = "ucOralExamResult1";
            ucOralExamResult1.SExamDate = null;
            ucOralExamResult1.SExamID = null;
            ucOralExamResult1.SExamSchool = null;
            ucOralExamResult1.SExamSeq = null;
            ucOralExamResult1.Size = new System.Drawing.Size(791, 763);
            ucOralExamResult1.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.Controls.Add(btnDelResult);
            panel3.Controls.Add(btnPrint);
            panel3.Controls.Add(btnSaveResult);
            panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel3.Location = new System.Drawing.Point(0, 763);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(791, 63);
            panel3.TabIndex = 6;
            // 
            // btnDelResult
            // 
            btnDelResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelResult.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnDelResult.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            btnDelResult.Appearance.ForeColor = System.Drawing.Color.Black;
            btnDelResult.Appearance.Options.UseBackColor = true;
            btnDelResult.Appearance.Options.UseFont = true;
            btnDelResult.Appearance.Options.UseForeColor = true;
            btnDelResult.Appearance.Options.UseTextOptions = true;
            btnDelResult.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnDelResult.Location = new System.Drawing.Point(311, 10);
            btnDelResult.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnDelResult.Name = "btnDelResult";
            btnDelResult.Size = new System.Drawing.Size(112, 45);
            btnDelResult.TabIndex = 1302;
            btnDelResult.Text = "검진결과 삭제";
            btnDelResult.Click += new System.EventHandler(this.btnDelResult_Click);
            // 
            // btnPrint
            // 
            btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            btnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            btnPrint.Appearance.ForeColor = System.Drawing.Color.Black;
            btnPrint.Appearance.Options.UseBackColor = true;
            btnPrint.Appearance.Options.UseFont = true;
            btnPrint.Appearance.Options.UseForeColor = true;
            btnPrint.Appearance.Options.UseTextOptions = true;
            btnPrint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnPrint.Location = new System.Drawing.Point(133, 10);
            btnPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(170, 45);
            btnPrint.TabIndex = 1301;
            btnPrint.Text = "검진결과 출력";
            btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveResult
            // 
            btnSaveResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveResult.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnSaveResult.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnSaveResult.Appearance.Options.UseBackColor = true;
            btnSaveResult.Appearance.Options.UseFont = true;
            btnSaveResult.Appearance.Options.UseTextOptions = true;
            btnSaveResult.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSaveResult.Location = new System.Drawing.Point(431, 10);
            btnSaveResult.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnSaveResult.Name = "btnSaveResult";
            btnSaveResult.Size = new System.Drawing.Size(350, 45);
            btnSaveResult.TabIndex = 1297;
            btnSaveResult.Text = "검진결과 저장";
            btnSaveResult.Click += new System.EventHandler(this.btnSaveResult_Click);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(panel6);
            panel1.Controls.Add(panel5);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(494, 860);
            panel1.TabIndex = 0;
            // 
            // panel4
            // 
            panel4.Controls.Add(grdExamList);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 462);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(6, 1, 7, 0);
            panel4.Size = new System.Drawing.Size(494, 336);
            panel4.TabIndex = 1303;
            // 
            // panel5
            // 
            panel5.Controls.Add(btnCharge);
            panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel5.Location = new System.Drawing.Point(0, 798);
            panel5.Name = "panel5";
            panel5.Padding = new System.Windows.Forms.Padding(10);
            panel5.Size = new System.Drawing.Size(494, 62);
            panel5.TabIndex = 437;
            // 
            // btnCharge
            // 
            btnCharge.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCharge.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnCharge.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnCharge.Appearance.Options.UseBackColor = true;
            btnCharge.Appearance.Options.UseFont = true;
            btnCharge.Appearance.Options.UseTextOptions = true;
            btnCharge.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnCharge.Location = new System.Drawing.Point(253, 9);
            btnCharge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnCharge.Name = "btnCharge";
            btnCharge.Size = new System.Drawing.Size(234, 45);
            btnCharge.TabIndex = 1297;
            btnCharge.Text = "구강검진 조회/청구";
            btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // grdExamList
            // 
            grdExamList.Dock = System.Windows.Forms.DockStyle.Fill;
            grdExamList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grdExamList.Location = new System.Drawing.Point(6, 1);
            grdExamList.MainView = grdExamListView;
            grdExamList.Margin = new System.Windows.Forms.Padding(4);
            grdExamList.Name = "grdExamList";
            grdExamList.Size = new System.Drawing.Size(481, 335);
            grdExamList.TabIndex = 436;
            grdExamList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                grdExamListView});
            // 
            // grdExamListView
            // 
            grdExamListView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            grdExamListView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdExamListView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdExamListView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdExamListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumn16,
                gridColumn17,
                gridColumn19,
                gridColumn18,
                gridColumn7,
                gridColumn1,
                gridColumn11,
                gridColumn4,
                gridColumn5,
                gridColumn6,
                gridColumn14,
                gridColumn8,
                gridColumn9,
                gridColumn10,
                gridColumn2,
                gridColumn3,
                gridColumn12,
                gridColumn13,
                gridColumn15});
            grdExamListView.DetailHeight = 496;
            grdExamListView.GridControl = grdExamList;
            grdExamListView.Name = "grdExamListView";
            grdExamListView.OptionsBehavior.Editable = false;
            grdExamListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdExamListView.OptionsView.ColumnAutoWidth = false;
            grdExamListView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdExamListView.OptionsView.ShowGroupPanel = false;
            grdExamListView.OptionsView.ShowIndicator = false;
            grdExamListView.RowHeight = 22;
            grdExamListView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdExamListView_PopupMenuShowing);
            grdExamListView.DoubleClick += new System.EventHandler(this.grdExamListView_DoubleClick);
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn16.AppearanceCell.Options.UseFont = true;
            gridColumn16.AppearanceCell.Options.UseForeColor = true;
            gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn16.AppearanceHeader.Options.UseFont = true;
            gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn16.Caption = "이름";
            gridColumn16.FieldName = "Name";
            gridColumn16.MinWidth = 26;
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowEdit = false;
            gridColumn16.OptionsColumn.ReadOnly = true;
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 0;
            gridColumn16.Width = 120;
            // 
            // gridColumn17
            // 
            gridColumn17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn17.AppearanceCell.Options.UseFont = true;
            gridColumn17.AppearanceCell.Options.UseForeColor = true;
            gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn17.AppearanceHeader.Options.UseFont = true;
            gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn17.Caption = "검진구분";
            gridColumn17.FieldName = "TypeNm";
            gridColumn17.MinWidth = 26;
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            gridColumn17.OptionsColumn.ReadOnly = true;
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 1;
            gridColumn17.Width = 100;
            // 
            // gridColumn19
            // 
            gridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn19.AppearanceCell.Options.UseForeColor = true;
            gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn19.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn19.AppearanceHeader.Options.UseForeColor = true;
            gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn19.Caption = "생년월일";
            gridColumn19.FieldName = "BirthDate";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowEdit = false;
            gridColumn19.OptionsColumn.ReadOnly = true;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 2;
            gridColumn19.Width = 110;
            // 
            // gridColumn18
            // 
            gridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn18.AppearanceCell.Options.UseFont = true;
            gridColumn18.AppearanceCell.Options.UseForeColor = true;
            gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn18.AppearanceHeader.Options.UseFont = true;
            gridColumn18.AppearanceHeader.Options.UseForeColor = true;
            gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn18.Caption = "상태";
            gridColumn18.FieldName = "State";
            gridColumn18.MinWidth = 26;
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            gridColumn18.OptionsColumn.ReadOnly = true;
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 3;
            gridColumn18.Width = 100;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn7.Caption = "소속";
            gridColumn7.FieldName = "School";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 4;
            gridColumn7.Width = 150;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Type";
            gridColumn1.FieldName = "Type";
            gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "Tel";
            gridColumn11.FieldName = "Tel";
            gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Ssn";
            gridColumn4.FieldName = "Ssn";
            gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "DoctorId";
            gridColumn5.FieldName = "DoctorId";
            gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "ExamDate";
            gridColumn6.FieldName = "ExamDate";
            gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "SchoolID";
            gridColumn14.FieldName = "SchoolID";
            gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Grade";
            gridColumn8.FieldName = "Grade";
            gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Class";
            gridColumn9.FieldName = "Class";
            gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "No";
            gridColumn10.FieldName = "No";
            gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "ID";
            gridColumn2.FieldName = "ID";
            gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "PatientID";
            gridColumn3.FieldName = "PatientID";
            gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "OralExam";
            gridColumn12.FieldName = "OralExam";
            gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "OralExamResult";
            gridColumn13.FieldName = "OralExamResult";
            gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "Seq";
            gridColumn15.FieldName = "Seq";
            gridColumn15.Name = "gridColumn15";
            // 
            // btnSearch
            // 
            btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            btnSearch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnSearch.Appearance.Options.UseBackColor = true;
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.Appearance.Options.UseTextOptions = true;
            btnSearch.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSearch.Location = new System.Drawing.Point(342, 8);
            btnSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(109, 95);
            btnSearch.TabIndex = 1302;
            btnSearch.Text = "일괄입력\r\n대상자\r\n검색\r\n";
            btnSearch.Visible = false;
            // 
            // btnNew
            // 
            btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnNew.Appearance.Options.UseBackColor = true;
            btnNew.Appearance.Options.UseFont = true;
            btnNew.Appearance.Options.UseTextOptions = true;
            btnNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnNew.Location = new System.Drawing.Point(6, 8);
            btnNew.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(481, 95);
            btnNew.TabIndex = 1301;
            btnNew.Text = "새 구강검진대상자";
            btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnFilter
            // 
            btnFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnFilter.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            btnFilter.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            btnFilter.Appearance.Options.UseBackColor = true;
            btnFilter.Appearance.Options.UseFont = true;
            btnFilter.Location = new System.Drawing.Point(443, 433);
            btnFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(44, 26);
            btnFilter.TabIndex = 1297;
            btnFilter.Text = "검색";
            btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // dteExamDate
            // 
            dteExamDate.EditValue = "2022-10-05";
            dteExamDate.Location = new System.Drawing.Point(203, 398);
            dteExamDate.Name = "dteExamDate";
            dteExamDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dteExamDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            dteExamDate.Properties.Appearance.Options.UseFont = true;
            dteExamDate.Properties.Appearance.Options.UseForeColor = true;
            dteExamDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            dteExamDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            dteExamDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            dteExamDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dteExamDate.Size = new System.Drawing.Size(118, 26);
            dteExamDate.TabIndex = 1143;
            dteExamDate.EditValueChanged += new System.EventHandler(this.dteExamDate_EditValueChanged);
            // 
            // Check목록학교밖
            // 
            Check목록학교밖.AutoSize = true;
            Check목록학교밖.Checked = true;
            Check목록학교밖.CheckState = System.Windows.Forms.CheckState.Checked;
            Check목록학교밖.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            Check목록학교밖.ForeColor = System.Drawing.Color.Black;
            Check목록학교밖.Location = new System.Drawing.Point(254, 434);
            Check목록학교밖.Name = "Check목록학교밖";
            Check목록학교밖.Size = new System.Drawing.Size(70, 23);
            Check목록학교밖.TabIndex = 11;
            Check목록학교밖.Text = "학교밖";
            Check목록학교밖.UseVisualStyleBackColor = true;
            // 
            // btnEmptyPrint
            // 
            btnEmptyPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            btnEmptyPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            btnEmptyPrint.Appearance.Options.UseBackColor = true;
            btnEmptyPrint.Appearance.Options.UseFont = true;
            btnEmptyPrint.Location = new System.Drawing.Point(6, 353);
            btnEmptyPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnEmptyPrint.Name = "btnEmptyPrint";
            btnEmptyPrint.Size = new System.Drawing.Size(151, 30);
            btnEmptyPrint.TabIndex = 1296;
            btnEmptyPrint.Text = "빈 문진표/결과서 출력";
            btnEmptyPrint.Click += new System.EventHandler(this.btnEmptyPrint_Click);
            // 
            // txtSearch
            // 
            txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            txtSearch.Location = new System.Drawing.Point(336, 433);
            txtSearch.Name = "txtSearch";
            txtSearch.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            txtSearch.Properties.Appearance.Options.UseFont = true;
            txtSearch.Size = new System.Drawing.Size(102, 26);
            txtSearch.TabIndex = 12;
            txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // 왼쪽패널
            // 
            왼쪽패널.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            왼쪽패널.BackColor = System.Drawing.Color.White;
            왼쪽패널.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            왼쪽패널.Controls.Add(btnModify);
            왼쪽패널.Controls.Add(btnDelete);
            왼쪽패널.Controls.Add(btnSend);
            왼쪽패널.Controls.Add(btnNhis);
            왼쪽패널.Controls.Add(lblType);
            왼쪽패널.Controls.Add(lblSsnView);
            왼쪽패널.Controls.Add(dteDate);
            왼쪽패널.Controls.Add(lblTelnSchool);
            왼쪽패널.Controls.Add(lblSsn);
            왼쪽패널.Controls.Add(cboDoctor);
            왼쪽패널.Controls.Add(lblTypeView);
            왼쪽패널.Controls.Add(lb검진장소);
            왼쪽패널.Controls.Add(pnlExamPlace);
            왼쪽패널.Controls.Add(label4);
            왼쪽패널.Controls.Add(label2);
            왼쪽패널.Controls.Add(label3);
            왼쪽패널.Controls.Add(lb검진일);
            왼쪽패널.Controls.Add(lb정보1);
            왼쪽패널.Controls.Add(lb정보3);
            왼쪽패널.Controls.Add(lb정보2);
            왼쪽패널.Controls.Add(lblName);
            왼쪽패널.Location = new System.Drawing.Point(6, 114);
            왼쪽패널.Name = "왼쪽패널";
            왼쪽패널.Size = new System.Drawing.Size(481, 229);
            왼쪽패널.TabIndex = 2;
            // 
            // btnModify
            // 
            btnModify.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnModify.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnModify.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            btnModify.Appearance.ForeColor = System.Drawing.Color.Black;
            btnModify.Appearance.Options.UseBackColor = true;
            btnModify.Appearance.Options.UseFont = true;
            btnModify.Appearance.Options.UseForeColor = true;
            btnModify.Appearance.Options.UseTextOptions = true;
            btnModify.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnModify.Location = new System.Drawing.Point(329, 5);
            btnModify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnModify.Name = "btnModify";
            btnModify.Size = new System.Drawing.Size(71, 29);
            btnModify.TabIndex = 1299;
            btnModify.Text = "정보수정";
            btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            btnDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            btnDelete.Appearance.Options.UseBackColor = true;
            btnDelete.Appearance.Options.UseFont = true;
            btnDelete.Appearance.Options.UseForeColor = true;
            btnDelete.Appearance.Options.UseTextOptions = true;
            btnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnDelete.Location = new System.Drawing.Point(405, 5);
            btnDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(65, 29);
            btnDelete.TabIndex = 1298;
            btnDelete.Text = "삭제";
            btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSend
            // 
            btnSend.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSend.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnSend.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            btnSend.Appearance.ForeColor = System.Drawing.Color.Black;
            btnSend.Appearance.Options.UseBackColor = true;
            btnSend.Appearance.Options.UseFont = true;
            btnSend.Appearance.Options.UseForeColor = true;
            btnSend.Appearance.Options.UseTextOptions = true;
            btnSend.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSend.Location = new System.Drawing.Point(405, 82);
            btnSend.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnSend.Name = "btnSend";
            btnSend.Size = new System.Drawing.Size(65, 38);
            btnSend.TabIndex = 1297;
            btnSend.Text = " 검진일자\r\n 공단전송";
            btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnNhis
            // 
            btnNhis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNhis.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnNhis.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            btnNhis.Appearance.Options.UseBackColor = true;
            btnNhis.Appearance.Options.UseFont = true;
            btnNhis.Appearance.Options.UseTextOptions = true;
            btnNhis.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnNhis.Location = new System.Drawing.Point(405, 39);
            btnNhis.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnNhis.Name = "btnNhis";
            btnNhis.Size = new System.Drawing.Size(65, 38);
            btnNhis.TabIndex = 1295;
            btnNhis.Text = "검진포털 자격확인";
            btnNhis.Click += new System.EventHandler(this.btnNhis_Click);
            // 
            // lblType
            // 
            lblType.AutoSize = true;
            lblType.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            lblType.Location = new System.Drawing.Point(242, 123);
            lblType.Name = "lblType";
            lblType.Size = new System.Drawing.Size(98, 19);
            lblType.TabIndex = 1146;
            lblType.Text = "영유아 18~29";
            lblType.Visible = false;
            // 
            // lblSsnView
            // 
            lblSsnView.AutoSize = true;
            lblSsnView.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            lblSsnView.Location = new System.Drawing.Point(255, 46);
            lblSsnView.Name = "lblSsnView";
            lblSsnView.Size = new System.Drawing.Size(69, 20);
            lblSsnView.TabIndex = 1145;
            lblSsnView.Text = "주민번호";
            // 
            // dteDate
            // 
            dteDate.EditValue = "2022-10-05";
            dteDate.Location = new System.Drawing.Point(104, 156);
            dteDate.Name = "dteDate";
            dteDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dteDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dteDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            dteDate.Properties.Appearance.Options.UseBorderColor = true;
            dteDate.Properties.Appearance.Options.UseFont = true;
            dteDate.Properties.Appearance.Options.UseForeColor = true;
            dteDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            dteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            dteDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            dteDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dteDate.Size = new System.Drawing.Size(118, 26);
            dteDate.TabIndex = 1144;
            // 
            // lblTelnSchool
            // 
            lblTelnSchool.AutoSize = true;
            lblTelnSchool.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            lblTelnSchool.Location = new System.Drawing.Point(84, 80);
            lblTelnSchool.Name = "lblTelnSchool";
            lblTelnSchool.Size = new System.Drawing.Size(54, 20);
            lblTelnSchool.TabIndex = 479;
            lblTelnSchool.Text = "연락처";
            // 
            // lblSsn
            // 
            lblSsn.AutoSize = true;
            lblSsn.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            lblSsn.Location = new System.Drawing.Point(253, 66);
            lblSsn.Name = "lblSsn";
            lblSsn.Size = new System.Drawing.Size(124, 20);
            lblSsn.TabIndex = 478;
            lblSsn.Text = "주민번호(암호화)";
            lblSsn.Visible = false;
            // 
            // cboDoctor
            // 
            cboDoctor.Binding = false;
            cboDoctor.Date = "";
            cboDoctor.DorpDownRows = 7;
            cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11F);
            cboDoctor.Gubun = "D";
            cboDoctor.IncludeAll = false;
            cboDoctor.IncludeBlank = true;
            cboDoctor.IncludeDeflag = false;
            cboDoctor.Location = new System.Drawing.Point(336, 157);
            cboDoctor.Margin = new System.Windows.Forms.Padding(4);
            cboDoctor.Name = "cboDoctor";
            cboDoctor.PopupWidth = -1;
            cboDoctor.SearchCode = "";
            cboDoctor.SearchIndex = 0;
            cboDoctor.SearchName = "";
            cboDoctor.Size = new System.Drawing.Size(134, 24);
            cboDoctor.TabIndex = 477;
            // 
            // lblTypeView
            // 
            lblTypeView.AutoSize = true;
            lblTypeView.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            lblTypeView.Location = new System.Drawing.Point(106, 123);
            lblTypeView.Name = "lblTypeView";
            lblTypeView.Size = new System.Drawing.Size(98, 19);
            lblTypeView.TabIndex = 475;
            lblTypeView.Text = "영유아 18~29";
            // 
            // lb검진장소
            // 
            lb검진장소.AutoSize = true;
            lb검진장소.Enabled = false;
            lb검진장소.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            lb검진장소.Location = new System.Drawing.Point(11, 197);
            lb검진장소.Name = "lb검진장소";
            lb검진장소.Size = new System.Drawing.Size(84, 19);
            lb검진장소.TabIndex = 474;
            lb검진장소.Text = "▶ 검진장소";
            // 
            // pnlExamPlace
            // 
            pnlExamPlace.BackColor = System.Drawing.Color.Transparent;
            pnlExamPlace.Controls.Add(rdoIn);
            pnlExamPlace.Controls.Add(rdoOut);
            pnlExamPlace.Enabled = false;
            pnlExamPlace.Location = new System.Drawing.Point(105, 190);
            pnlExamPlace.Margin = new System.Windows.Forms.Padding(0);
            pnlExamPlace.Name = "pnlExamPlace";
            pnlExamPlace.Size = new System.Drawing.Size(196, 31);
            pnlExamPlace.TabIndex = 473;
            // 
            // rdoIn
            // 
            rdoIn.AutoSize = true;
            rdoIn.Checked = true;
            rdoIn.Enabled = false;
            rdoIn.Font = new System.Drawing.Font("맑은 고딕", 10.5F);
            rdoIn.Location = new System.Drawing.Point(3, 4);
            rdoIn.Name = "rdoIn";
            rdoIn.Size = new System.Drawing.Size(88, 23);
            rdoIn.TabIndex = 0;
            rdoIn.TabStop = true;
            rdoIn.Text = "내원 검진";
            rdoIn.UseVisualStyleBackColor = true;
            // 
            // rdoOut
            // 
            rdoOut.AutoSize = true;
            rdoOut.Enabled = false;
            rdoOut.Font = new System.Drawing.Font("맑은 고딕", 10.5F);
            rdoOut.Location = new System.Drawing.Point(97, 4);
            rdoOut.Name = "rdoOut";
            rdoOut.Size = new System.Drawing.Size(88, 23);
            rdoOut.TabIndex = 1;
            rdoOut.Text = "출장 검진";
            rdoOut.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            label4.Location = new System.Drawing.Point(246, 159);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 19);
            label4.TabIndex = 8;
            label4.Text = "▶ 검진의사";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(11, 122);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(98, 19);
            label2.TabIndex = 466;
            label2.Text = "▶ 검진 종류 :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(11, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(183, 19);
            label3.TabIndex = 434;
            label3.Text = "▶ 선택된 검진 대상자 정보";
            // 
            // lb검진일
            // 
            lb검진일.AutoSize = true;
            lb검진일.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            lb검진일.Location = new System.Drawing.Point(11, 159);
            lb검진일.Name = "lb검진일";
            lb검진일.Size = new System.Drawing.Size(70, 19);
            lb검진일.TabIndex = 468;
            lb검진일.Text = "▶ 검진일";
            // 
            // lb정보1
            // 
            lb정보1.AutoSize = true;
            lb정보1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            lb정보1.Location = new System.Drawing.Point(9, 46);
            lb정보1.Name = "lb정보1";
            lb정보1.Size = new System.Drawing.Size(78, 20);
            lb정보1.TabIndex = 457;
            lb정보1.Text = "- 이   름 : ";
            // 
            // lb정보3
            // 
            lb정보3.AutoSize = true;
            lb정보3.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            lb정보3.Location = new System.Drawing.Point(9, 80);
            lb정보3.Name = "lb정보3";
            lb정보3.Size = new System.Drawing.Size(78, 20);
            lb정보3.TabIndex = 456;
            lb정보3.Text = "- 연락처 : ";
            // 
            // lb정보2
            // 
            lb정보2.AutoSize = true;
            lb정보2.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            lb정보2.Location = new System.Drawing.Point(167, 46);
            lb정보2.Name = "lb정보2";
            lb정보2.Size = new System.Drawing.Size(93, 20);
            lb정보2.TabIndex = 458;
            lb정보2.Text = "- 주민번호 : ";
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lblName.Location = new System.Drawing.Point(85, 46);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(64, 20);
            lblName.TabIndex = 459;
            lblName.Text = "홍 길 동";
            // 
            // chkS
            // 
            chkS.AutoSize = true;
            chkS.Checked = true;
            chkS.CheckState = System.Windows.Forms.CheckState.Checked;
            chkS.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            chkS.ForeColor = System.Drawing.Color.Black;
            chkS.Location = new System.Drawing.Point(169, 434);
            chkS.Name = "chkS";
            chkS.Size = new System.Drawing.Size(84, 23);
            chkS.TabIndex = 10;
            chkS.Text = "학생검진";
            chkS.UseVisualStyleBackColor = true;
            // 
            // chkY
            // 
            chkY.AutoSize = true;
            chkY.Checked = true;
            chkY.CheckState = System.Windows.Forms.CheckState.Checked;
            chkY.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            chkY.ForeColor = System.Drawing.Color.Black;
            chkY.Location = new System.Drawing.Point(98, 434);
            chkY.Name = "chkY";
            chkY.Size = new System.Drawing.Size(70, 23);
            chkY.TabIndex = 9;
            chkY.Text = "영유아";
            chkY.UseVisualStyleBackColor = true;
            // 
            // chkG
            // 
            chkG.AutoSize = true;
            chkG.Checked = true;
            chkG.CheckState = System.Windows.Forms.CheckState.Checked;
            chkG.Font = new System.Drawing.Font("맑은 고딕", 10.25F);
            chkG.ForeColor = System.Drawing.Color.Black;
            chkG.Location = new System.Drawing.Point(7, 434);
            chkG.Name = "chkG";
            chkG.Size = new System.Drawing.Size(90, 23);
            chkG.TabIndex = 8;
            chkG.Text = "일반/생애";
            chkG.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(3, 401);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(197, 19);
            label1.TabIndex = 433;
            label1.Text = "▶ 선택 일자 구강검진 수검자";
            // 
            // splitContainer
            // 
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer.Location = new System.Drawing.Point(0, 0);
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.BackColor = System.Drawing.Color.White;
            splitContainer.Panel1.Controls.Add(panel1);
            splitContainer.Panel1.Margin = new System.Windows.Forms.Padding(3);
            splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            splitContainer.Panel1MinSize = 450;
            splitContainer.Panel2.BackColor = System.Drawing.Color.White;
            splitContainer.Panel2.Controls.Add(tabGroup);
            splitContainer.Panel2.Controls.Add(lblSign);
            splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            splitContainer.Panel2MinSize = 600;
            splitContainer.Size = new System.Drawing.Size(1300, 866);
            splitContainer.SplitterDistance = 497;
            splitContainer.SplitterWidth = 10;
            splitContainer.TabIndex = 0;
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                삭제ToolStripMenuItem});
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new System.Drawing.Size(174, 28);
            // 
            // 삭제ToolStripMenuItem
            // 
            삭제ToolStripMenuItem.Name = "삭제ToolStripMenuItem";
            삭제ToolStripMenuItem.Size = new System.Drawing.Size(173, 24);
            삭제ToolStripMenuItem.Text = "검진정보 삭제";
            삭제ToolStripMenuItem.Click += new System.EventHandler(this.삭제ToolStripMenuItem_Click);
            // 
            // panel6
            // 
            panel6.Controls.Add(btnEmptyPrint);
            panel6.Controls.Add(label1);
            panel6.Controls.Add(chkG);
            panel6.Controls.Add(btnSearch);
            panel6.Controls.Add(chkY);
            panel6.Controls.Add(btnNew);
            panel6.Controls.Add(chkS);
            panel6.Controls.Add(왼쪽패널);
            panel6.Controls.Add(btnFilter);
            panel6.Controls.Add(txtSearch);
            panel6.Controls.Add(dteExamDate);
            panel6.Controls.Add(Check목록학교밖);
            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Location = new System.Drawing.Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(494, 462);
            panel6.TabIndex = 1304;
            // 
            // ucOralExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(splitContainer);
            this.Name = "ucOralExam";
            this.Size = new System.Drawing.Size(1300, 866);
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tabGroup)).EndInit();
            tabGroup.ResumeLayout(false);
            xrExam.ResumeLayout(false);
            panel2.ResumeLayout(false);
            xrResult.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdExamList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdExamListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteExamDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteExamDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSearch.Properties)).EndInit();
            왼쪽패널.ResumeLayout(false);
            왼쪽패널.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dteDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteDate.Properties)).EndInit();
            pnlExamPlace.ResumeLayout(false);
            pnlExamPlace.PerformLayout();
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer)).EndInit();
            splitContainer.ResumeLayout(false);
            contextMenuStrip2.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
