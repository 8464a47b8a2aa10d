/*
 * A DevExpress user control for registering and editing one patient record, with mFv (patient
 * data, flags and clinic settings) and mAddr as the state its methods share. The constructor
 * builds the controls, checks the certificate setting and clears the form. On Load,
 * loadSettingInfo starts a BackgroundWorker that replaces mFv off the UI thread. When the worker
 * finishes, the form is reset through mfnNew, every combo is rebound from the new settings, and
 * the patient is re-selected if it was the one chosen in Main. Before a save, mfnCheckValid runs
 * in order: a name check, a resident number check, a duplicate check through mfnPreSaveCheck, then
 * a search for same-name appointments not yet linked to a patient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.iProControl.TxControl;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using System.Drawing;
using welroRen.Control;
using DevExpress.Utils;
using Newtonsoft.Json;
using RestSharp;
using VALDATEC.IRO;
using System.Drawing.Printing;
using Ink = System.Windows.Ink;
using DevExpress.XtraPrinting;
using System.Net.Http.Headers;
using DevExpress.XtraEditors.Repository;

namespace iProCloud.iProControl.RxControl
{
    //==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+
    /// <summary>환자등록 컨트롤</summary>
    //==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+==+
    public partial class ucPatient : DevExpress.XtraEditors.XtraUserControl, ICommon, ISearchPatient, INewPatient
    {

        #region 이벤트 핸들러
        internal event EventHandleNameExistChanged NameExistChanged;
        /// <summary>
        /// Raised once from the Load handler, carrying mFv.Setting.UseKDA as read at that moment,
        /// right after the settings reload has been started.
        /// </summary>
        internal event EventHandleSettingLoaded SettingLoaded;
        #endregion 이벤트 핸들러

        #region Fields

        #region 변수
        /// <summary>인증서 명</summary>
        private string mCertName = string.Empty;
        /// <summary>
        /// Runs the settings reload. DoWork builds a fresh AppVariables and RunWorkerCompleted
        /// rebinds the form; loadSettingInfo checks IsBusy so that only one reload runs at a time.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// 환자 객체
        /// </summary>
        private AppVariables mFv; //환자 및 설정 정보
        /// <summary>
        /// Replaced with an empty AddressDetail each time mfnNew resets the form.
        /// </summary>
        private AddressDetail mAddr;                //주소 정보
        /// <summary>
        /// Used for the str_CreatePatient_Save calls: mode "P" for the duplicate check and mode "G"
        /// for a preview chart number.
        /// </summary>
        private DBService_RX mDBService = new DBService_RX();
        /// <summary>
        /// Passes a flag from the worker thread to the completion handler: it is true when the
        /// patient on screen is the one selected in Main, so that patient is reloaded after mFv is
        /// replaced, and it is cleared once that is done.
        /// </summary>
        private bool mPatientYN = false;
        #endregion
        #endregion
        internal bool mVisitChanged = false;

        #region 컨트롤
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlInfo;
        private SimpleButton btnPatientDelete;
        private SimpleButton btnPatientSave;
        private SimpleButton btnPatientClear;
        private TextEdit txtLastDate;
        private SimpleButton btnSujinja;
        private SimpleButton btnConsentForm;
        private SimpleButton btnInsInfo;
        private ucCombo cboSpecialType3;
        private ucCombo cboSpecialType2;
        private ucCombo cboSpecialType1;
        private LabelControl labelControl14;
        private ucCombo cboCounsel;
        private LabelControl labelControl15;
        private LabelControl labelControl13;
        private ucCombo cboTendency;
        private LabelControl labelControl12;
        private ucCombo cboSogaeType;
        private ucDoctorCombo cboNurse_old;
        private ucDoctorCombo cboDoctor;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private TextEdit txtAddr;
        private CheckEdit chkLunar;
        private DateEdit dteBirthDate;
        private TextEdit txtAge;
        private ButtonEdit btxCellPhone;
        private ucCombo cboUnionType;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private LabelControl labelControl4;
        private TextEdit TxtPibohum;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private LabelControl labelControl23;
        private System.Windows.Forms.Panel panel1;
        private SimpleButton btnDropPicture;
        private SimpleButton btnFindPicture;
        private SimpleButton btnGetPicture;
        private LabelControl labelControl21;
        private TimeEdit timFirstTime;
        private LabelControl labelControl24;
        private LabelControl labelControl22;
        private TextEdit txtemail;
        private TextEdit txtZipCode;
        private DateEdit dteFirstDate;
        private MemoEdit mmoInsDetail;
        private SimpleButton btnPatientVisit;
        private LabelControl lblSearchAddress;
        private ButtonEdit btxName;
        private ButtonEdit btxChartID;
        private ButtonEdit btxAddrDetail;
        private ucRRN ucSsn;
        private PanelControl panelControl1;
        private SimpleButton btnGender;
        private ComboBoxEdit cboFavoriteAddr;
        private ComboBoxEdit cboEmail;
        private ComboBoxEdit cboCrmGubun;
        private CheckEdit chkGardianSMS;
        private CheckEdit chkKaKao;
        private CheckEdit chkSMS;
        private CheckEdit chkDprt;
        private CheckEdit chkForeigner;
        private ucCombo cboSpecialType4;
        private LabelControl labelControl2;
        private CheckEdit chkAlertAppPrint;
        private System.Windows.Forms.ContextMenuStrip contGongdan;
        private System.Windows.Forms.ToolStripMenuItem 수진자격조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 자격조회일자지정조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 수진자자격조회가족증번호ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 수진자자격조회모바일건강보험증QRToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 치석제거일자별조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 치석제거ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 노인틀니등록조회ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 무상수리등록조회ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 임플란트등록조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 틀니임플란트수가조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 금연치료참여자관리ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 금연치료상담내역ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구순구개열신청조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 교정대상자등록조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 술전유아악정형ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 악궁확장ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상악전치부교정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 악정형교정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 성장관찰ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 고정식교정장치ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구개측호선ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동치과주치의등록광주세종ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의등록ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의변경ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의삭제ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 아동주치의해지ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구강검진조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private PictureEdit ImgPatient;
        private TextEdit txtIssueDate;
        private LabelControl lblAddr;
        private LabelControl lblAddr2;
        private LabelControl labelControl10;
        private LabelControl labelControl16;
        private SimpleButton btnFavorite;
        private LabelControl labelControl3;
        private SimpleButton btnSearchAddr;
        private System.Windows.Forms.ContextMenuStrip contConst;
        private System.Windows.Forms.ToolStripMenuItem tsmConfirm;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private TextEdit txtSogaeType;
        private ucMedicalAlert ucMedicalAlert1;
        private MemoEdit txtCaution;
        private LabelControl labelControl1;
        private TextEdit TxtCardNumber;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ToolStripMenuItem 서류공단치과관련서류ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 치석제거틀니임플란트금연치료ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 구강검진문진표결과통보서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private ucCombo cboNurse;
        #endregion

        //==========+==========+==========+==========+==========+==========+==========+
        // 생성자.
        //==========+==========+==========+==========+==========+==========+==========+
        public ucPatient()
        {
            // The designer-built controls must exist before the init methods below write to them.
            InitializeComponent();

            // 공인인증서 유무 체크
            mfnGetCertificateAuthSetting();

            // Control 초기셋팅(클리어)
            mfnInitControl();

            // 2018-01-17 오전근무설정/출력방법설정/기초/포커싱/경고메세지
            Load += (s, e) =>
            {
                // This only starts the background reload and returns at once, so the rebinding
                // happens later in RunWorkerCompleted.
                loadSettingInfo();

                // 2018-01-17 한번만 호출됨. 보험 KDA 호출 완료
                SettingLoaded?.Invoke(this, new SettingLoadedEventArgs(mFv.Setting.UseKDA));
            };
        }
        //==========+==========+==========+==========+==========+==========+==========+
        // ICommon interface.( Patient search in PatientForm)
        //==========+==========+==========+==========+==========+==========+==========+
        public void SendSearchedPatientInfo(string id)
        {
            // Clears the form with newPatient false, so no preview chart number is fetched for a
            // patient that already exists.
            mfnNew(string.Empty);

            // An empty id leaves the form cleared, which is how the main form asks this control to
            // start fresh.
            if (!string.IsNullOrEmpty(id))
            {
                // Loads the patient by id into the shared mFv and then binds its values to the
                // controls.
                mFv.Patient = new PatientInfoMgr(id);
                ControlBindinginit();
            }
        }

        public void CallSearchedPatient(string p_name, string p_appseq)
        {
            // The name string may carry a phone number after a '☎'. Passing newPatient true also
            // fetches a preview chart number.
            mfnNew(p_name, true);
            // The appointment sequence is kept so that a later save can link the new patient to
            // that appointment.
            if (!string.IsNullOrEmpty(p_appseq)) mFv.Flag.AppSeq = p_appseq;
        }

        //==========+==========+==========+==========+==========+==========+==========+
        // Private methods.
        //==========+==========+==========+==========+==========+==========+==========+
        private DataTable GetTable(DataTable dt, string p_unUseYN = "")
        {
            // Passes an empty table name, so this overload never copies the OrderBy column.
            return GetTable(dt, "", p_unUseYN);
        }

        /// <summary>
        /// 사용안함 설정 제외한 테이블 구하기
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="p_unUseYN"></param>
        /// <returns></returns>
        private DataTable GetTable(DataTable dt, string p_tableName, string p_unUseYN)
        {
            // A null table is returned unchanged instead of throwing.
            if (dt == null) return dt;

            // Clone copies only the schema, so the result starts with no rows but has the same
            // columns.
            DataTable result = dt.Clone();
            DataRow newRow;
            string filter = "";
            // With p_unUseYN "N" the filter becomes UnUseYn = 'N'. With no value the filter is
            // empty, and Select returns every row.
            if (!string.IsNullOrEmpty(p_unUseYN))
                filter = $"UnUseYn = '{p_unUseYN}'";

            foreach (DataRow row in dt.Select(filter))
            {
                // Each row is added first and then filled with only CodeName, Code and DisSeq,
                // taken as strings; other columns stay empty.
                newRow = result.NewRow();
                result.Rows.Add(newRow);
                newRow["CodeName"] = row["CodeName"].ToString();
                newRow["Code"] = row["Code"].ToString();
                newRow["DisSeq"] = row["DisSeq"].ToString();
                // Only the CT_SpecialType1 table has an OrderBy value that must be carried over
                // for sorting.
                if (p_tableName.Equals("CT_SpecialType1")) newRow["OrderBy"] = row["OrderBy"].ToString();
            }
            // Marks the copied rows as unchanged, so they do not show as pending inserts.
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// 주소 쿼리 재호출 후 바인딩
        /// </summary>
        private void mfnReloadFavoriteAddress()
        {
            // Re-queries the favourite addresses into the settings before rebinding, so the combo
            // shows the current list.
            mFv.Setting.ReloadFavoriteAddress();

            mfnFavoriteAddressComboBind();
        }

        /// <summary>
        /// 주소 콤보 바인딩
        /// </summary>
        private void mfnFavoriteAddressComboBind()
        {
            // The handler is detached while the combo is rebound, so the change in selection does
            // not fill in an address; it is attached again afterwards.
            cboFavoriteAddr.SelectedIndexChanged -= new EventHandler(cboFavoriteAddr_SelectedIndexChanged);
            DataTable dt = mFv.Setting.CT_OldFavoriteAddress;
            mfnComboBind(cboFavoriteAddr, dt, "DongNStreet", "ZipCode", "Address");
            cboFavoriteAddr.SelectedIndexChanged += new EventHandler(cboFavoriteAddr_SelectedIndexChanged);
        }

        /// <summary>
        /// 환자 저장 전 저장될 정보 유효성 검사
        /// </summary>
        /// <returns></returns>
        private bool mfnCheckValid()
        {
            // A save stops when the name is blank. This also sets RRNChecked, so a later attempt
            // skips the resident number prompt until mfnNew clears the flag.
            if (string.IsNullOrWhiteSpace(mFv.Patient.Name))
            {
                mFv.Flag.RRNChecked = true;
                iProMessageBox.Show("환자 이름을 입력하세요.", "환자정보 확인", MessageBoxButtons.OK, MessageBoxIcon.None);
                btxName.Focus();
                return false;
            }

            // 주민 번호 체크
            if (!mFv.Flag.RRNChecked
                && !ucSsn.IsValid
                && !mFv.Flag.IsInsCardNum)
            {
                // The warning about an invalid resident number is shown at most once per patient,
                // because RRNChecked stays set until mfnNew resets it. It is skipped when the
                // number is valid or an insurance card number is in use.
                mFv.Flag.RRNChecked = true;
                // No stops the save. Yes accepts the invalid number and goes on to the duplicate
                // check.
                if (iProMessageBox.Show("주민등록번호가 잘못되었습니다.\r\n\r\n계속하시겠습니까?", "주의!",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2)
                    == DialogResult.No) return false;
            }

            //저장 전 중복 체크
            string DepehOverlapData = mfnPreSaveCheck();
            // "ERR" means the user cancelled. Any value other than "OK" is the ID of an existing
            // patient to open instead.
            if (DepehOverlapData == "ERR")
            {
                return false;
            }
            else if (!DepehOverlapData.Equals("OK"))
            {
                ((ICommon)Program.MainForm).SendSearchedPatientInfo(DepehOverlapData);
                // The main form has just been sent to the existing patient, so this save stops
                // there.
                return false;
            }

            //동명이인 처리
            if (string.IsNullOrEmpty(mFv.Patient.ID))
            {
                // Runs only for a patient not yet saved. It looks for today's valid appointments
                // with no patient ID and AppType other than '11' whose name matches, ignoring
                // anything from the first '[' onward, so "ABC[memo]" matches "ABC". The date uses
                // the short date string with hyphens removed, which gives yyyyMMdd under a
                // yyyy-MM-dd pattern.
                string sql = $@"SELECT Seq, DoctorID, NonePatientPhone, SMSSendYN FROM AppTime WHERE Valid = 'Y' AND AppType <> '11' AND ID = ''  
                    AND AppDate = '{DateTime.Today.ToShortDateString().Replace("-", "")}' AND CASE WHEN instr(Name, '[') > 0 THEN LEFT(Name, instr(Name, '[')-1) ELSE Name END = @iName";
                List<MySql.Data.MySqlClient.MySqlParameter> nameParams = new List<MySql.Data.MySqlClient.MySqlParameter>();
                // The name is bound as a parameter instead of being written into the SQL text.
                nameParams.Add(new MySql.Data.MySqlClient.MySqlParameter("@iName", mFv.Patient.Name));
                DataTable dt = Sql.ExecuteData(sql, nameParams);
                // With exactly one match, answering Yes copies that appointment's sequence, phone
                // number, SMS flag and doctor into the patient being saved.
                if (dt.Rows.Count == 1)
                {
                    if (iProMessageBox.Show("같은 이름으로 미등록 예약이 1건 있습니다. 동일 환자입니까?", Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        mFv.Flag.AppSeq = dt.Rows[0]["Seq"].ToString();
                        mFv.Patient.CellPhone = dt.Rows[0]["NonePatientPhone"].ToString();
                        mFv.Patient.AutoSmsSend = dt.Rows[0]["SMSSendYN"].ToString();
                        mFv.Patient.DoctorID = dt.Rows[0]["DoctorID"].ToString();
                    }
                }
                else if (dt.Rows.Count > 1)
                {
                    // With two or more matches none can be chosen for the user. OK saves as a new
                    // patient and Cancel stops the save.
                    if (iProMessageBox.Show("같은 이름으로 미등록 예약이 2건 이상 존재합니다." + Environment.NewLine +
                        " 예약을 하지 않은 새로운 환자로 저장하시겠습니까? " + Environment.NewLine + Environment.NewLine +
                        "※ 미등록으로 예약한 환자 일 경우 예약창에서 환자등록을 해주세요." + Environment.NewLine +
                        "   OK 선택시 새로운 환자로 등록합니다.", Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }

            // All checks passed or were confirmed by the user, so the caller may go on to save.
            return true;
        }

        /// <summary>
        /// 저장전 중복체크
        /// </summary>
        /// <returns></returns>
        private string mfnPreSaveCheck()
        {
            // Returns "OK" to go on, "ERR" to stop, or an existing patient ID to switch to.
            string mDepot = "OK";

            List<MySql.Data.MySqlClient.MySqlParameter> lst = new List<MySql.Data.MySqlClient.MySqlParameter>();
            // Hyphens are removed from the resident number. One shorter than 13 digits is sent as
            // an empty string; a full one is sent encrypted with CryptoHelper.
            lst.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSsn2", (mFv.Patient.Ssn.Replace("-", "").Length < 13) ? "" : CryptoHelper.Encrypt(mFv.Patient.Ssn.Replace("-", ""))));
            lst.Add(new MySql.Data.MySqlClient.MySqlParameter("@iChartID", mFv.Patient.ChartID));
            lst.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", mFv.Patient.ID));
            // Mode "P" asks the procedure for conflicts with the resident number, chart ID and
            // patient ID; an empty reply means there are none.
            string o_Msg = mDBService.ExecuteString("str_CreatePatient_Save", "P", lst);

            if (!string.IsNullOrEmpty(o_Msg))
            {
                string gubun = string.Empty;
                // A resident number conflict comes back pipe-delimited: field 1 is shown to the
                // user and field 2 is the existing patient ID. For "x|info|ID", "info" is shown
                // and "ID" is returned on No.
                if (o_Msg.Contains("주민번호"))
                {
                    gubun = $@"같은 주민등록번호로 등록된 환자가 있습니다.{Environment.NewLine}({o_Msg.Split('|')[1]})";

                    // The custom buttons map to results: Yes saves as a new patient, No moves to
                    // the existing patient, and Cancel stops.
                    DialogResult mResult = iProMessageBox.Show(gubun, "환자저장", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, new string[] { "신환등록", "기존 환자 이동", "취소" });
                    if (mResult == DialogResult.Cancel) mDepot = "ERR";
                    else if (mResult == DialogResult.No) mDepot = o_Msg.Split('|')[2];
                    else mDepot = "OK";
                }
                else
                {
                    // A message of 32 or more characters gets the longer banner of marks above and
                    // below it.
                    gubun = o_Msg.Length >= 32 ? "※※※※※※※※※※※※※※※※※※※※※※※※※※※※※※※※※※ \n" : "※※※※※※※※※※※※※※※ \n";
                    o_Msg = $@"{gubun}※ {o_Msg}{Environment.NewLine}※ {(string.IsNullOrEmpty(mFv.Patient.ID) ? "새로 " : "")}저장 하시겠습니까?\n{gubun}";
                    // Any other conflict is a plain warning. The default button is No, and only
                    // Yes lets the save go on.
                    mDepot = iProMessageBox.Show(o_Msg, "환자저장", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes ? "OK" : "ERR";
                }
            }
            return mDepot;
        }



        //==========+==========+==========+==========+==========+==========+==========+
        // 초기화
        //==========+==========+==========+==========+==========+==========+==========+
        private void btnPatientClear_Click(object sender, EventArgs e)
        {
            // Resets with newPatient true so a preview chart number is fetched, then tells the
            // main form to clear its selection and start a new patient.
            mfnNew(string.Empty, true);
            ((ICommon)Program.MainForm).SendSearchedPatientInfo("");
            ((INewPatient)Program.MainForm).NewPatient();
        }
        /// <summary>
        /// This property is hidden from the designer and the editor; mfnNew sets it each time the
        /// form is reset.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(LookAndFeelStyle.Skin), DXCategory("Appearance")]
        public virtual LookAndFeelStyle Style { get; set; }
        /// <summary>
        /// 새로운 환자 등록
        /// </summary>
        private void mfnNew(string NewPatientName = "", bool newPatient = false)
        {
            // The insurance details, medical alerts and caution text are cleared before the
            // patient object, so nothing from the previous patient remains.
            mFv.MediIns = new InsInfoMgr();           // 건보정보(공단)
            ucMedicalAlert1.Clear();                  // 주요질환기초사항
            txtCaution.Text = "";                       // 주의사항

            // 환자 정보 초기화
            mFv.Patient.Clear();

            Style = LookAndFeelStyle.UltraFlat;

            mFv.Flag.AppSeq = string.Empty;
            mFv.Flag.RRNChecked = false;    // 주민번호 체크 여부
            mFv.Flag.IsChanged = false;     // 환자정보 변경유무 초기화
            mFv.Flag.IsUserChangeUnionType = false;

            // 2011-05-10 환자 정보 초기화 시 서명이미지 Cancel 시키기
            mfnCheckConsentFormYN();

            // 2011-01-31 환자사진도 초기화
            ImgPatient.Image = null;


            // 2011-03-01 기관 구분
            cboUnionType.DTSetComboIndex(0);

            // 2011-03-04 발행일자 초기화
            txtIssueDate.Text = "";

            // 2015-06-08 퇴직공무원선택여부 초기화
            chkDprt.Checked = false;

            // The birth date is cleared here and again after ucSsn.Clear, since clearing the
            // resident number may fill it back in.
            dteBirthDate.Clear();
            //2016-08-01 차트번호 4자리 4자리 
            if (mFv.Setting.ChartFormatType.Equals("003"))
                btxChartID.Text = "";
            else
                btxChartID.Text = mfnGetPreChartID(newPatient);

            //2018-04-20 전화번호 초기화시 외국여부도 초기화
            chkForeigner.Checked = false;

            // The button on the name field stays disabled until it is enabled again elsewhere.
            btxCellPhone.Text = string.Empty;
            btxName.Properties.Buttons[0].Enabled = false;
            // An empty name gives a blank, editable name field. Otherwise the text is split on
            // '☎', so "ABC☎01012345678" puts ABC in the name and the hyphenated number in the
            // phone field.
            if (string.IsNullOrEmpty(NewPatientName))
            {
                btxName.Text = string.Empty;
                btxName.ReadOnly = false;   //2018-04-26 신환버튼으로 들어오면 값 지우기
            }
            else
            {
                string[] arr = NewPatientName.Split('☎');
                if (arr.Length > 0)
                {
                    btxName.Text = arr[0];
                    if (arr.Length > 1) btxCellPhone.Text = TextEditMgr.Phonehyphen(arr[1]);
                }
            }//진료실 예약화면의 환자서치창에 입력된 문자열이 환자 컨트롤에 바인딩

            // RRNChanged is detached so that clearing the resident number does not run its handler
            // on the half-reset form; it is attached again below.
            ucSsn.RRNChanged -= ucSsn_RRNChanged;
            ucSsn.Clear();
            dteBirthDate.Clear();

            ucSsn.RRNChanged += ucSsn_RRNChanged;

            chkLunar.Checked = false;

            btnGender.Text = "남"; //2020-01-04 txtgender.. 미사용 -> 성별 버튼으로

            txtAge.Text = String.Empty;

            // A login with Gubun 0 becomes the default doctor itself; any other login uses its
            // DefaultID.
            if (LoginInfo.Gubun.Equals(0))
                cboDoctor.DTSetComboCode(LoginInfo.UserID);
            else
                cboDoctor.DTSetComboCode(LoginInfo.DefaultID);
            // The nurse list is rebound and then left with no nurse selected.
            NurseBinding();
            cboNurse.DTSetComboCode("");

            // A new patient starts with SMS and KakaoTalk messages on. Guardian SMS starts off and
            // cannot be changed here.
            chkSMS.Checked = true;
            chkGardianSMS.Checked = false;
            chkGardianSMS.Enabled = false;
            chkKaKao.Checked = true;

            // 전화번호와 주소 초기화
            mAddr = new AddressDetail();


            // Selects the first entry of the address and e-mail combos, so both lists must already
            // be bound.
            cboFavoriteAddr.SelectedIndex = 0;
            txtZipCode.Text = string.Empty;
            txtemail.Text = string.Empty;
            cboEmail.SelectedIndex = 0;
            txtAddr.Text = string.Empty;
            btxAddrDetail.Text = string.Empty;

            // The first visit date defaults to today and the time to now.
            dteFirstDate.DateTime = DateTime.Today;
            timFirstTime.EditValue = DateTime.Now;
            txtLastDate.Text = string.Empty;

            cboSogaeType.DTSetComboIndex(0);

            txtSogaeType.Text = "";

            // Only rows with UnUseYN = 'N' are bound. CopyToDataTable throws when no rows match,
            // so the CT_CrmGubun table needs at least one such row.
            mfnComboBind(cboCrmGubun, mFv.Setting.CT_CrmGubun
                                         .Select("UnUseYN = 'N'")
                                         .CopyToDataTable(), "CodeName", "Code");

            cboTendency.DTSetComboIndex(0);

            cboCounsel.DTSetComboIndex(0);

            // SpecialType1 is reloaded with OrderBy each time so that its priority order applies.
            ComboLoad(cboSpecialType1, "", mFv.Setting.CT_SpecialType1, "OrderBy");
            cboSpecialType1.DTSetComboIndex(0);

            cboSpecialType2.DTSetComboIndex(0);

            cboSpecialType3.DTSetComboIndex(0);

            cboSpecialType4.DTSetComboIndex(0);

            chkAlertAppPrint.Checked = false;

            //2016-12-06 의료도움창 분류 추가
            chkDprt.Tag = null;


            // Focus returns to the name field, where data entry starts.
            btxName.Focus();
        }
        /// <summary>
        /// 임시차트번호 보여주기
        /// </summary>
        /// <param name="newPatient"></param>
        /// <returns></returns>
        private string mfnGetPreChartID(bool newPatient = false)
        {
            // Only a new patient gets a preview. Mode "G" returns the next chart number, and the
            // birth date is sent only when the chart format is "003".
            if (newPatient)
            {
                List<MySql.Data.MySqlClient.MySqlParameter> o_Lst = new List<MySql.Data.MySqlClient.MySqlParameter>();
                o_Lst.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBirthDate", (mFv.Setting.ChartFormatType.Equals("003") ? dteBirthDate.DateTime.ToString("yyyyMMdd") : "")));
                return mDBService.ExecuteString("str_CreatePatient_Save", "G", o_Lst);
            }
            else
                return "";
        }

        /// <summary>
        /// 설정값 불러오기
        /// 다른 곳에서 모듈 커스터마이징 설정을 저장한 경우 실시간으로 반영되기 위해 실행
        /// </summary>
        public void loadSettingInfo()
        {
            // A call made while a reload is still running is ignored instead of queued.
            if (!backgroundWorker.IsBusy)
                backgroundWorker.RunWorkerAsync();
        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Records whether the patient on screen is the one selected in Main. This must happen
            // before mFv is replaced, because the new object no longer holds that patient.
            if (mFv != null && Main.SelectPatientInfo != null && !string.IsNullOrEmpty(mFv.Patient.ID) && Main.SelectPatientInfo.ID.Equals(mFv.Patient.ID)) mPatientYN = true;

            // A new AppVariables is built on the worker thread, which picks up settings saved
            // elsewhere since the last load.
            mFv = new AppVariables();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any error while rebinding is caught and discarded, so a failed reload leaves the
            // form as it stands.
            try
            {
                // The form is cleared with the defaults, so no preview chart number is fetched at
                // this point.
                mfnNew();
                if (mPatientYN)
                {
                    // Reopens the same patient from Main, so a settings reload does not leave the
                    // form empty.
                    SendSearchedPatientInfo(Main.SelectPatientInfo.ID);
                    mPatientYN = false;
                }

                // 2019-12-23 모듈 커스터마이징의 의료기관구분으로 바인딩
                cboDoctor.DTComboBind();
                // Binds the institution types from the settings loaded through the customization
                // module.
                cboUnionType.DTComboBind(mFv.Setting.CT_InsType, "Code", "CodeName");

                // 기본 주소 항목
                mfnComboBind(cboFavoriteAddr, mFv.Setting.CT_OldFavoriteAddress, "DongNStreet", "ZipCode", "Address");

                // 기본 이메일 주소
                cboEmail.Properties.Items.AddRange(mFv.Setting.CT_Email);

                // 소개받은 항목
                ComboLoad(cboSogaeType, mFv.Patient.SogaeType2, mFv.Setting.CT_SogaeType, "Desc2");

                // CRM 구분
                mfnComboBind(cboCrmGubun, mFv.Setting.CT_CrmGubun
                                           .Select("UnUseYN = 'N'")
                                           .CopyToDataTable(), "CodeName", "Code");

                // 제일로 많이 사용하는 치료 형태
                ComboLoad(cboTendency, mFv.Patient.Tendency, mFv.Setting.CT_Tendency, "");

                // For each ComboLoad call, the current value comes from mFv.Patient. That holds
                // the re-selected patient when mPatientYN was set, and the cleared values
                // otherwise.
                ComboLoad(cboCounsel, mFv.Patient.CounselFlag, mFv.Setting.CT_Counsel, "");

                // 특이환지종류1(Multi code view, 우선순위)
                ComboLoad(cboSpecialType1, mFv.Patient.SpecialType1, mFv.Setting.CT_SpecialType1, "OrderBy");

                // 특이환지종류2
                ComboLoad(cboSpecialType2, mFv.Patient.SpecialType2, mFv.Setting.CT_SpecialType2, "");

                // 특이환지종류3
                ComboLoad(cboSpecialType3, mFv.Patient.SpecialType3, mFv.Setting.CT_SpecialType3, "");

                // 특이환지종류4
                ComboLoad(cboSpecialType4, mFv.Patient.SpecialType4, mFv.Setting.CT_SpecialType4, "");
            }
            catch
            {

            }
        }
    }
}
