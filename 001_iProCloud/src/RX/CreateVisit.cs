/*
 * Registers today's visit for one patient. The constructor or Load fills the shared fields
 * _doctorID, _appSeq, _todo and _treatmentKind. Load then fills the doctor and nurse combos and
 * embeds a CreateCC form in pnlCC, so the button and combo handlers assume Load has already run.
 * btnVisit_Click sends the form's values to the str_CreateVisit procedure. When the procedure
 * answers OK, it refreshes the main window, saves the CC note if CC entry is on, writes a work
 * log, broadcasts a notice and sends SMS. The form closes after every attempt past the two input
 * checks, whether the save succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace iProCloud.RX//처방/치료
{
    /// <summary>
    /// 접수 팝업 화면
    /// </summary>
    public partial class CreateVisit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled only by getAppList from today's valid AppTime rows, using the Seq column and a
        /// DoctorID column built as "DoctorID^NurseID".
        /// </summary>
        Dictionary<string, string> appList;

        /// <summary>
        /// An empty patient ID blocks the visit in btnVisit_Click and skips the alert popup in
        /// Load.
        /// </summary>
        string _patientID = string.Empty;
        string _patientName = string.Empty;
        /// <summary>
        /// btnVisit_Click only checks this for emptiness; the doctor it sends is
        /// cboDoctor.SearchCode.
        /// </summary>
        string _doctorID = string.Empty;
        string _nurseID = string.Empty;
        /// <summary>
        /// Becomes the memo text in Load.
        /// </summary>
        string _todo = string.Empty;

        /// <summary>
        /// Holds an appointment Seq or a recall RecallID. When empty, the visit is sent with "0"
        /// and the arrival-type radio is hidden.
        /// </summary>
        string _appSeq = string.Empty;
        /// <summary>
        /// "2" marks a recall and is logged as 리콜. Any other non-empty value is logged as 예약, and
        /// an empty value adds no prefix.
        /// </summary>
        string _treatmentKind = string.Empty;

        /// <summary>
        /// CC 입력 화면
        /// </summary>
        private iProCloud.TX.CreateCC mInputCC;

        /// <summary>
        /// Used here only to run the str_CreateVisit procedure.
        /// </summary>
        DBService.DBService_RX mDBService = new DBService.DBService_RX();

        public CreateVisit()
        {
            InitializeComponent();

            this.cboDoctor.IncludeBlank = false;
            // Load writes the same text again when the form is shown.
            this.lblVisitDate.Text = string.Format("{0} {1}", System.DateTime.Now.ToShortDateString(), System.DateTime.Now.ToLongTimeString());
        }

        //접수 상세 > 예약없는 상태에서 접수버튼 클릭 시
        public CreateVisit(string p_id, string p_name, string p_doctorID, string p_nurseID, string p_todo = "", string p_appSeq = "", string p_treatmentKind = "")
            : this()
        {
            // Load overrides this through ExecFlag, based on whether _appSeq ends up non-empty.
            this.rdoExecFlag.Visible = true;

            this._patientID = p_id;
            this._patientName = p_name;
            this._doctorID = p_doctorID;
            this._nurseID = p_nurseID;
            this._todo = p_todo;
            this._appSeq = p_appSeq;
            this._treatmentKind = p_treatmentKind;
        }

        /// <summary>
        /// Created on first read with the argument true. Load reads its VisitTodoFlag to decide
        /// whether the memo box is editable.
        /// </summary>
        private Model.AppointmentSetting _selectAppointmentSetting;
        public Model.AppointmentSetting SelectAppointmentSetting
        {
            get
            {
                if (this._selectAppointmentSetting == null)
                    this._selectAppointmentSetting = new Model.AppointmentSetting(true);

                return this._selectAppointmentSetting;
            }
            set
            {
                this._selectAppointmentSetting = value;
            }
        }

        /// <summary>
        /// Write-only. Hiding the radio moves pnlVisitInfo up to the radio's spot to close the gap;
        /// setting it to true never moves the panel back.
        /// </summary>
        public bool ExecFlag
        {
            set
            {
                this.rdoExecFlag.Visible = value;
                if (!value)
                    this.pnlVisitInfo.Location = this.rdoExecFlag.Location;
            }
        }

        private void CreateVisit_Load(object sender, EventArgs e)
        {
            this.lblVisitDate.Text = string.Format("{0} {1}", System.DateTime.Now.ToShortDateString(), System.DateTime.Now.ToLongTimeString());

            //진료의사 스플릿버튼그룹 정보 받아옴
            this.cboDoctor.DTComboBind();
            // Starts with no selection; the final doctor code is set further down, after the
            // appointment and recall lookups.
            this.cboDoctor.DTSetComboCode("");

            // Switched before DTComboBind so the binding uses this value rather than the
            // designer's "D".
            this.cboNurse.Gubun = "N";
            this.cboNurse.DTComboBind();

            // Index 0 is the item with value 1 (정시도착), so EditValue is 1 at save time unless the
            // user changes it.
            this.rdoExecFlag.SelectedIndex = 0;

            //접수상세화면 Title에 환자이름 표시
            if (!string.IsNullOrEmpty(this._patientName))
                this.lblTitle.Text = string.Format("{0} 접수하기", _patientName);
            
            // The lookup runs only when the caller gave no sequence. The appointment query takes
            // the earliest valid appointment for today with ChangeType '1' and an ExecuteFlag
            // other than C or B.
            if (string.IsNullOrEmpty(this._appSeq))
            {
                //접수상세화면, 당일 환자의 예약 정보 조회
                string szSQL = "SELECT Seq, AppTime, DoctorID, NurseID, Todo FROM APPTIME WHERE ID = @ID\r\n   AND AppDate = DATE_FORMAT(NOW(), '%Y%m%d')\r\n   AND Valid = 'Y' \r\n   AND ChangeType = '1'\r\n   AND IFNULL(ExecuteFlag, '') NOT IN ('C','B')\r\n ORDER BY AppTime Limit 1;";

                DataTable dtApp = Util.Sql.ExecuteData(szSQL, new List<MySql.Data.MySqlClient.MySqlParameter>() { new MySql.Data.MySqlClient.MySqlParameter("@ID", _patientID) });

                if (dtApp.Rows.Count > 0)//받아온 예약 정보가 존재하면
                {
                    //접수 상세화면, 해당 환자의 예약정보 적용
                    this._doctorID = dtApp.Rows[0]["DoctorID"].ToString();
                    this._appSeq = dtApp.Rows[0]["Seq"].ToString();

                    this.cboDoctor.DTSetComboCode(this._doctorID);
                    this.cboNurse.DTSetComboCode(dtApp.Rows[0]["NurseID"].ToString());

                    this._todo = dtApp.Rows[0]["Todo"].ToString();
                }
                else
                {
                    //접수상세화면, 당일 환자의 재내원 정보 조회
                    szSQL = "SELECT RecallID, RecallTime, DoctorID, NurseID, Todo FROM Recall WHERE ID = @ID\r\n   AND RecallDate = DATE_FORMAT(NOW(), '%Y%m%d')\r\n   AND Valid = 'Y' \r\n   AND ChangeType = '1'\r\n ORDER BY RecallTime Limit 1;";
                    
                    // Reached only when no appointment matched. A matching recall also sets
                    // _treatmentKind to "2", so the log and the SMS call treat the visit as a
                    // recall.
                    dtApp = Util.Sql.ExecuteData(szSQL, new List<MySql.Data.MySqlClient.MySqlParameter>() { new MySql.Data.MySqlClient.MySqlParameter("@ID", _patientID) });

                    if (dtApp.Rows.Count > 0)
                    {
                        this._doctorID = dtApp.Rows[0]["DoctorID"].ToString();
                        this._appSeq = dtApp.Rows[0]["RecallID"].ToString();

                        this.cboDoctor.DTSetComboCode(this._doctorID);
                        this.cboNurse.DTSetComboCode(dtApp.Rows[0]["NurseID"].ToString());

                        this._todo = dtApp.Rows[0]["Todo"].ToString();
                        this._treatmentKind = "2";
                    }
                }
            }

            // For example, a _doctorID of "D01" is replaced by LoginInfo.DefaultID if the doctor
            // list has no entry for "D01" with WorkFlag "1" and Gubun "0". An empty ID is replaced
            // the same way.
            if (string.IsNullOrEmpty(this._doctorID) || welroRen.CommonFunction.DoctorList.Where(d => d.DoctorID.Equals(this._doctorID) && d.WorkFlag.Equals("1") && d.Gubun.Equals("0")).Count() == 0)
                this._doctorID = Model.LoginInfo.DefaultID;  //default doctor

            this.cboDoctor.DTSetComboCode(this._doctorID); //접수상세화면, 전달받은 (또는 설정한 디폴드)의사 설정
            // The handler reloads CC treatments for the chosen doctor, and only while chkCC is
            // checked.
            this.cboDoctor.DTComboSelectedValue += CboDoctor_DTComboSelectedValue;   //진료의사 스플릿버튼그룹 값 변경 이벤트

            this.txtMemo.Text = this._todo; //접수상세화면, 전달받은 할일 (예약또는 리콜) 적용

            // ExecFlag is true when an appointment or recall sequence exists. For walk-ins it
            // hides the radio and moves pnlVisitInfo up.
            this.ExecFlag = !string.IsNullOrEmpty(this._appSeq); //접수상세화면, (예약 또는 리콜)정보 기준으로 EXECFALG값 결정


            //CC 입력 화면
            this.mInputCC = new TX.CreateCC();
            // With no border and TopLevel set to false, the CC form can be hosted as a child
            // control inside pnlCC.
            this.mInputCC.FormBorderStyle = FormBorderStyle.None;
            this.mInputCC.TopLevel = false;
            this.mInputCC.TreatDate = DateTime.Now.ToShortDateString();
            this.mInputCC.TreatDoctor = this._doctorID;
            // Loads the treatment list for today's date and the doctor chosen above.
            this.mInputCC.getTreatList();
            this.mInputCC.PatientID = this._patientID;
            this.mInputCC.OnlyShowNurse = true;
            this.mInputCC.ButtonVisible = false;

            this.pnlCC.Controls.Add(this.mInputCC);
            this.mInputCC.Show();

            //CC 입력 체크 기본 꺼둠
            this.pnlCC.Enabled = false;  
            // The memo stays read-only unless the setting's VisitTodoFlag is "Y".
            this.txtMemo.Enabled = this.SelectAppointmentSetting.VisitTodoFlag.Equals("Y");

            //2023-03-03
            if (!string.IsNullOrEmpty(this._patientID))
                this.PatientAlertPopup();



            //2024-04-24 본인확인여부 체크 표시
            //19세 미만, 개인정보 마스킹 체크시 
            string sql = "SELECT fn_GetPatientIdentChk(@ID, '') as Tooltip, fn_GetPatientIdentChk(@ID, 'Y') as Date;";
            // The query returns one row with two columns; only column 0 (aliased Tooltip) is read
            // below.
            DataTable dt = Util.Sql.ExecuteData(sql, new List<MySql.Data.MySqlClient.MySqlParameter>() { new MySql.Data.MySqlClient.MySqlParameter("@ID", _patientID) });

            if (dt == null || dt.Rows.Count <= 0) return;

            this.chkidentification.ToolTip = "※ 마지막 확인일로부터 6개월 경과시 본인 확인이 필요합니다.\r\n- 회색 : 150일 미만, 검은색 : 180일 미만, 빨간색 : 없음 또는 180일 이상 경과";

            // odate stays -1 unless a "미대상" value carries a day count.
            string check = dt.Rows[0][0].ToString();
            int odate = -1;

            this.chkidentification.Text = " 본인 확인 여부";
            // For exception cases the label says why, the text turns gray and the method stops,
            // leaving the generic tooltip.
            if (check.Contains("예외"))
            {
                if (check.Contains("19세미만"))
                    this.chkidentification.Text = " 본인확인제외대상(19세미만)";
                else
                    this.chkidentification.Text = " 본인확인예외대상";

                this.chkidentification.Properties.AutoWidth = true;
                this.chkidentification.ForeColor = System.Drawing.Color.Gray;
                return;
            }
            else if (check.Contains("미대상"))
            {
                // Expects the form "미대상,170": the part after the comma is parsed as days since the
                // last check, and check keeps the part before it.
                odate = int.Parse(check.Split(',')[1]);
                check = check.Split(',')[0];
            }
            else
            {
                // Any other value is shown in red and keeps the generic tooltip.
                this.chkidentification.ForeColor = System.Drawing.Color.FromArgb(200, 0, 0);
                return;
            }

            // Prepending "-" turns 170 into -170, so the shown date is 170 days before today. The
            // six-month reminder is added only when odate is 180 or more.
            this.chkidentification.ToolTip = "마지막 본인 확인 일자 : " + DateTime.Now.AddDays(double.Parse("-" + odate.ToString())).ToShortDateString() + " (" + odate.ToString() + "일 경과)" + (odate >= 180 ? "\r\n※ 마지막 확인일로부터 6개월 경과시 본인 확인이 필요합니다." : "") + "\r\n- 회색 : 150일 미만, 검은색 : 180일 미만, 빨간색 : 없음 또는 180일 이상 경과";

            // Example: 120 days turns the text gray and 170 days turns it black. At 180 or more
            // neither branch sets a color.
            if (odate > -1)
            {
                if (odate < 150)
                    this.chkidentification.ForeColor = System.Drawing.Color.Gray;
                else if (odate < 180)
                    this.chkidentification.ForeColor = System.Drawing.Color.Black;
            }
            else
                this.chkidentification.ForeColor = System.Drawing.Color.FromArgb(200, 0, 0);
        }

        /// <summary>
        /// When CC entry is off, chkCC_CheckedChanged does this reload once the box is checked.
        /// </summary>
        private void CboDoctor_DTComboSelectedValue(object sender, iProControl.ucDoctorCombo.ComboBoxEventArgs e)
        {
            if (chkCC.Checked)
            {
                this.mInputCC.TreatDoctor = this.cboDoctor.SearchCode;
                this.mInputCC.getTreatList();
            }
        }

        /// <summary>
        /// The date and patient ID are put into the SQL text directly, with no parameters.
        /// </summary>
        void getAppList()
        {
            appList = Util.Sql.ExecuteData(string.Format("SELECT Seq, CONCAT(DoctorID, '^', IFNULL(NurseID, '')) DoctorID FROM AppTime WHERE AppDate = '{0}' AND ID = '{1}' AND Valid = 'Y';", System.DateTime.Today.ToString("yyyyMMdd"), this._patientID), "Seq", "DoctorID");
        }

        // 접수 화면 접수버튼 클릭 이벤트
        private void btnVisit_Click(object sender, EventArgs e)
        {
            //2024-11-27 키오스크 접수 시 미등록환자인경우 접수여부 확인
            if (string.IsNullOrEmpty(this._patientID))
            {
                // A visit needs a registered patient ID, so the handler stops here and the form
                // stays open.
                welroRen.Control.iProMessageBox.Show("미등록환자인 경우 접수할 수 없습니다.", "접수 불가");
                return;
            }

            // Also stops without closing the form.
            if (string.IsNullOrEmpty(this._doctorID))
            {
                welroRen.Control.iProMessageBox.Show("접수의사를 선택해주세요.", "접수 불가");
                return;
            }

            //2024-04-18 br-03
            DateTime dateTime = DateTime.Now;

            // Parameters for str_CreateVisit. The date is the short date string with dashes
            // removed. The time is TimeOfDay cut to five characters, so 14:07:33.12 becomes
            // "14:07".
            List<MySql.Data.MySqlClient.MySqlParameter> m_lstSQLParameter2 = new List<MySql.Data.MySqlClient.MySqlParameter>();
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", Model.LoginInfo.UserID));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iVisitID", ""));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", _patientID));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iVisitDate", dateTime.ToShortDateString().Replace("-", "")));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iVisitTime", dateTime.TimeOfDay.ToString().Substring(0, 5)));
            // "0" stands for a visit with no appointment or recall.
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAppTimeID", string.IsNullOrEmpty(this._appSeq) ? "0" : this._appSeq));   //2023-07-28 정책으로 확정됨
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", cboDoctor.SearchCode.ToString()));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iVisitFlag", "Y"));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatFlag", "N"));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iCloseFlag", "N"));
            // Holds 1 or 2, the values of the two radio items.
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAppFlag", this.rdoExecFlag.EditValue.ToString()));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iParentYN", chkParent.Checked ? "Y" : "N"));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iERYN", chkER.Checked ? "Y" : "N"));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMemo", this.txtMemo.Text));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPCName", Environment.MachineName));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iNurseID", cboNurse.SearchCode));
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatmentKind", this._treatmentKind));
            // The CheckEdit's EditValue is "Y" when checked and null when unchecked.
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iIdentificationchk", iProCloud.Util.IsNull.ToStr(chkidentification.EditValue)));  //2024-04-10 본인확인여부
            m_lstSQLParameter2.Add(new MySql.Data.MySqlClient.MySqlParameter("@iReferFlag", 'N')); //2024-07-16 의뢰환자여부
            // Row 0 holds a status in column 0, which is "OK" on success, and a message or result
            // value in column 1.
            DataTable dtCreateVisit = this.mDBService.ExecuteData("str_CreateVisit", "A", m_lstSQLParameter2);

            if (!dtCreateVisit.Rows[0][0].ToString().Equals("OK"))
            {
                welroRen.Control.iProMessageBox.Show( dtCreateVisit.Rows[0][1].ToString(), "접수 저장 실패", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                // The form still closes at the end of the handler after the failure message is
                // shown.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
            else
            {
                Model.PatientInfo patientInfo;

                // Only when this patient is the one selected in the main window does the handler
                // reload its visit view, run the identification step and reuse its PatientInfo.
                // Otherwise it loads a fresh PatientInfo.
                if (this._patientID.Equals(Main.SelectPatientInfo.ID))
                {
                    (Program.MainForm as Interface.IVisit).SendVisitReload();

                    //2024-04-18 본인확인 실시
                    if (chkidentification.Checked)
                        (Program.MainForm as Interface.IPatientIdentification).SendPatientIdentification();

                    patientInfo = iProCloud.Main.SelectPatientInfo;
                }
                else
                {
                    patientInfo = new Model.PatientInfo(_patientID);
                }

                // Keeps the procedure's column 1 value for the caller, and it is converted to an
                // int for the work log.
                this.Tag = dtCreateVisit.Rows[0][1].ToString();
                                
                if (chkCC.Checked)
                {
                    // The CC note is saved only when CC entry was turned on.
                    this.mInputCC.saveTreatNote();
                }

                //로그남김
                string log = "";
                if (!string.IsNullOrEmpty(_treatmentKind))
                    log = _treatmentKind.Equals("2") ? "리콜" : "예약";

                Main.MakeWorkLog("접수하기", patientInfo.ID, patientInfo.ChartID, log + "접수", 300, this.Tag.ToString().ToInt());

                //접수 알림 2022-02-22
                welroRen.CMessage mMesage = new welroRen.CMessage(welroRen.MessageType.MSG_SMS, System.Net.IPAddress.Broadcast, iProCloud.Main.ClientIP, iProCloud.Main.ClientName);
                // Broadcasts a "접수" message from this client's IP and name.
                mMesage.AddData("접수");
                iProCloud.Main.SendMessage(mMesage);

                //예약시 이상내원 or 정시도착 체크 여부에 따라 발송
                iProCloud.Util.RXCommon.RX_AppTime.mfnAfterSendSMS("V", dtCreateVisit.Rows[0][1].ToString(), 0, 0, patientInfo.ID, this._treatmentKind);

                //2024-04-03 자해 체크
                try
                {
                    // Exceptions are swallowed, so a failing check never stops the OK result that
                    // follows.
                    Util.DurCheck.mfnDiseaseCheck(patientInfo);
                }
                catch(System.Exception) { }

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            this.Close();

            return;
            
        }

        /// <summary>
        /// 중복 접수 체크
        /// </summary>
        /// <returns></returns>
        private bool checkVisit()
        {
            int cnt;
            // Counts today's valid Visit rows for the patient; any count above zero means the
            // patient already has a visit.
            cnt = Util.Sql.ExecuteScalar("SELECT COUNT(ID) FROM Visit WHERE ID = @ID AND VisitDate = '" + System.DateTime.Today.ToString("yyyyMMdd") + "' AND Valid = 'Y' ", new List<MySql.Data.MySqlClient.MySqlParameter>() { new MySql.Data.MySqlClient.MySqlParameter("@ID", _patientID) });
            return cnt > 0;
        }

        /// <summary>
        /// 접수 화면 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Memo값 refresh 버튼 이벤트
        /// CC 메모내용참조
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMemoSend_Click(object sender, EventArgs e)
        {
            // Copies the memo into the CC form's CCMemo, turning CC entry on first so pnlCC
            // becomes enabled. An empty memo does nothing.
            if (this.mInputCC != null)
            {
                if (!string.IsNullOrEmpty(this.txtMemo.Text))
                {
                    if (!this.chkCC.Checked)
                        this.chkCC.Checked = true;

                    this.mInputCC.CCMemo = this.txtMemo.Text;
                }
            }
        }

        private void chkCC_CheckedChanged(object sender, EventArgs e)
        {
            // The embedded CC form can be edited only while the box is checked.
            this.pnlCC.Enabled = chkCC.Checked;

            if (chkCC.Checked)
            {
                this.mInputCC.TreatDoctor = this.cboDoctor.SearchCode;
                this.mInputCC.getTreatList();
            }
        }

        /// <summary>
        /// Disposes the embedded CC form created in Load.
        /// </summary>
        private void CreateVisit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.mInputCC != null)
                this.mInputCC.Dispose();
        }

        /// <summary>
        /// Builds a PatientInfo from _patientID and shows a modal alert only when its ShowVisit
        /// text is not blank.
        /// </summary>
        public void PatientAlertPopup()
        {
            Model.PatientInfo patientInfo = new Model.PatientInfo(this._patientID);

            if (!string.IsNullOrWhiteSpace(patientInfo.ShowVisit))
            {
                using (Alert alertMessage = new Alert())
                {
                    alertMessage.Title = patientInfo.Name + "환자 접수시 유의하시기 바랍니다.";
                    alertMessage.Message = patientInfo.ShowVisit;
                    alertMessage.StartPosition = FormStartPosition.CenterParent;
                    alertMessage.ShowDialog();
                }
            }
        }
    }
}
