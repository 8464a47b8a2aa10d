/*
 * Builds a DevExpress dialog where a doctor assembles a patient's prescription. Init methods load
 * print settings, the combos and the doctor license map from one stored-procedure DataSet, the
 * grid's pay-division lookup, and bundle buttons built from database groups. Clicking a bundle
 * button appends that group's rows to the grid's DataTable or removes them, and the button colours
 * mark which groups are in the grid. The DUR region starts the external IHiraDur client if it is
 * not running and creates its COM objects into static fields that all instances share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HiraDur;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace iProCloud.GALRERIAPopUp
{
    public partial class CreatePrescription : XtraForm
    {
        private string mstrDate;
        string mstrCheckSave;
        string mstrDoctorId;
        PatientInfo _selectPatient;
        public PatientInfo SelectPatient
        {
            get => _selectPatient;
            set
            {
                // Null assignments are ignored, so the property keeps the previous patient rather
                // than clearing it.
                if (value == null) return;

                string prevID = _selectPatient == null ? "" : _selectPatient.ID;

                _selectPatient = value;
                
            }
        }
        InsInfoMgr patientInsInfo;
        /// <summary>
        /// Created once per instance in the base constructor and used by every query method that
        /// calls ExecuteData or ExecuteDataSet on it.
        /// </summary>
        dbGALRERIAMain _dbGALRERIA;

        /// <summary>
        /// Static, so these COM references are shared by every open instance of the form, and each
        /// successful mfnDURLoad call replaces all three.
        /// </summary>
        private static IHIRAClient idurClient;
        private static IHIRAPrescription idurPrescription;
        private static IHIRAResultSet idurResultSet;

        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private PanelControl panelControl4;
        private PanelControl panelControl6;
        private PanelControl panelControl5;
        private GroupControl groupControl1;
        private Panel PanTreatNumBG;
        private TextEdit textEdit1;
        private ucCombo CboPresTreatDiv;
        private TextEdit textEdit3;
        private ucDoctorCombo CboTreatDoctor;
        private TextEdit textEdit2;
        private TextEdit TxtSeq;
        private TextEdit TxtDateSeq;
        private LabelControl lblPatientName;
        private LabelControl lblPatientInfo;
        private CheckEdit ChkDisease;
        private CheckEdit ChkAppPre;
        private CheckEdit ChkPreg;
        private TextEdit TxtDCode2;
        private TextEdit TxtDName2;
        private TextEdit textEdit10;
        private TextEdit TxtDCode;
        private TextEdit TxtDName;
        private TextEdit textEdit7;
        private MemoEdit memoAlert;
        private GroupControl groupControl3;
        private GridControl grdPrescriptionItems;
        private GridView grdPrescriptionItemsView;
        private SpinEdit SpiTotoal;
        private SpinEdit SpiCnt;
        private SpinEdit SpiOneTimeMediDose;
        private ucCombo CboMedi;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private SimpleButton btnSetting;
        private GroupControl groupControl4;
        private GroupControl groupControl2;
        private GroupControl groupControl5;
        private MemoEdit MemoEdit;
        private GridControl grdPrescriptionHistory;
        private GridView grdPrescriptionHistoryView;
        private SpinEdit SpiTerm;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private Button btnSeq1;
        private Button btnSeq6;
        private Button btnSeq5;
        private Button btnSeq4;
        private Button btnSeq3;
        private Button btnSeq2;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private SimpleButton BtnBundleConfig;
        private SimpleButton btnMemo;
        private LabelControl LblPrintTime;
        private LabelControl labelControl1;
        private RepositoryItemLookUpEdit repMediPayDiv;
        private FlowLayoutPanel FlpButtonsContainer;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private LabelControl lblSearchD2;
        private LabelControl lblSearchD;
        private ContextMenuStrip contTreat;
        private ToolStripMenuItem 내역삭제ToolStripMenuItem;
        private CheckEdit ChkNonFace;
        private GridColumn gridColumn26;
        private SimpleButton btnSearchMedi;
        private SimpleButton BtnAll;
        private SimpleButton BtnPreview;
        private SimpleButton BtnExit;
        private SimpleButton BtnPresSave;
        private SimpleButton BtnPrint;
        private SimpleButton btnEngPrint;
        private SimpleButton btnPatientPrint;
        private SimpleButton BtnPresDelete;
        private LabelControl labelControl5;
        private ToolStripMenuItem 내역추가ToolStripMenuItem;
        private ToolStripMenuItem 내역변경ToolStripMenuItem;

        /// <summary>
        /// Static extern import with ANSI marshalling; the runtime looks up EDBmaker.dll only on
        /// the first call, and throws DllNotFoundException then if it cannot be found.
        /// </summary>
        [DllImport("EDBmaker.dll", EntryPoint = "EDB_BPE_Terminate", CharSet = CharSet.Ansi)]
        private static extern void EDB_BPE_Terminate();

        /// <summary>
        /// Gets its columns only from mfnCreateTable; a second call to that method on the same
        /// instance would throw DuplicateNameException, because the column names repeat.
        /// </summary>
        DataTable mdtParticular = new DataTable();
        DataSet mdsPrescription = new DataSet();
        /// <summary>
        /// Maps doctor code to license number. It is filled by mfnCboPrescriptionBind, where
        /// Hashtable.Add throws ArgumentException if the same code arrives twice.
        /// </summary>
        Hashtable mdtLicense = new Hashtable();                        // 담당의
        int mintButtonID = 0;
        string mstrButtonName = "";
        int mintPointY = 0;
        string mstrPreviewFlag = "N";
        /// <summary>
        /// Stays "1" unless mfnInitControl finds a GalreriaSetting row.
        /// </summary>
        string mstrDisplayDays = "1";
        string mstrSeq = "";
        bool mblIsLimit = false; // 마약류처리
        bool mblChkFlag = true;
        bool mbolComboFlag = false;
        bool mbolCombo = false;
        string mstrDisease = "";

        string mstrDCode = "";
        string mstrDName = "";

        string mstrAllbtnFlag = "N";

        string mstrKwa = "";
        bool mbolMediPayDiv = false;
        string mstrTRFlag = "N";
        string mstrSaveDurYn = "N";
        int mintPrintCnt = 1;
        /// <summary>
        /// button_Click reloads this from the grid's DataSource, so it refers to the same DataTable
        /// the grid shows, not to a copy.
        /// </summary>
        DataTable mdtPrescriptionItems = new DataTable();

        bool mbolPre = false;

        private IContainer components = null;

        /// <summary>
        /// Base constructor shared by the overloads below, which chain to it first, so every
        /// instance gets a fresh dbGALRERIAMain and mstrTRFlag "Y".
        /// </summary>
        public CreatePrescription(string curDate, string checkSave, string astrDoctorId)
        {
            // Must run first, because the rest of the form code reads and writes the designer
            // controls it creates.
            InitializeComponent();
            _dbGALRERIA = new dbGALRERIAMain();

            mstrCheckSave = checkSave;
            mstrDoctorId = astrDoctorId;
            mstrDate = curDate;
            // Overrides the field initializer "N", so every instance, whichever constructor was
            // used, has mstrTRFlag "Y".
            mstrTRFlag = "Y";
        }

        public CreatePrescription(string curDate, string checkSave, string astrDoctorId, string astrDCode, bool bolPre = false)
            : this(curDate, checkSave, astrDoctorId)
        {
            // The base constructor has already run by this point, so this only adds the disease
            // code and the mbolPre flag on top of its state.
            mstrDisease = astrDCode;
            mstrDoctorId = astrDoctorId;

            mbolPre = bolPre;
        }

        public CreatePrescription(string curDate, string checkSave, string astrDoctorId, int aintGroupID, string astrDCode)
            : this(curDate, checkSave, astrDoctorId)
        {
            // Preselects a bundle group, so a later mfnSelectDetail call loads that group's rows.
            mintButtonID = aintGroupID;
            mstrDisease = astrDCode;
            mstrDoctorId = astrDoctorId;
        }

        #region Init
        /// <summary>
        /// Init Control
        /// </summary>
        private void mfnInitControl()
        {
            LblPrintTime.Text = "";

            // IFNULL in the query already turns a missing PrintCnt into 1. Only the first settings
            // row is used.
            string strSql = "SELECT IFNULL(PrintCnt, 1) PrintCnt, DisplayDays FROM GalreriaSetting;";

            DataTable tmpDt = Sql.ExecuteData(strSql, null);
            if (tmpDt != null && tmpDt.Rows.Count > 0)
            {
                mintPrintCnt = tmpDt.Rows[0]["PrintCnt"] == null ? 1 : Convert.ToInt32(tmpDt.Rows[0]["PrintCnt"].ToString());
                // The chained assignment sets the spin editor and mstrDisplayDays to the same
                // text. For example, a row with PrintCnt 2 and DisplayDays 14 gives mintPrintCnt 2
                // and "14" in both; with no row, the fields keep 1 and "1" and the editor keeps
                // its designer value.
                SpiTerm.Text = mstrDisplayDays = tmpDt.Rows[0]["DisplayDays"] == null ? "7" : tmpDt.Rows[0]["DisplayDays"].ToString();
            }

            // Saves the container's starting Y coordinate in mintPointY.
            mintPointY = FlpButtonsContainer.Location.Y;
        }

        /// <summary>
        /// GridColumn Table
        /// </summary>
        private void mfnCreateTable()
        {
            // Columns added by name alone are of type string, so every value in this table is
            // stored as text.
            mdtParticular.Columns.Add("PresId"      );
            mdtParticular.Columns.Add("PCode"       );
            mdtParticular.Columns.Add("PNote"       );
            mdtParticular.Columns.Add("PRemark"     );
            mdtParticular.Columns.Add("Code"        );
            mdtParticular.Columns.Add("Seq"         ); // 대상처방내역순번
            mdtParticular.Columns.Add("AUD"         ); // AUD Flag

        }
        #endregion

        /// <summary>
        /// raise Tage create
        /// </summary>
        /// <returns></returns>
        private DataTable PositionTable()
        {
            // Returns a new, empty table on each call, with only string columns: two mirrored sets
            // suffixed A and B plus the prescribing and dispensing party fields. The caller owns
            // the table and fills it.
            DataTable dtTable = new DataTable();

            dtTable.Columns.Add("Totalcnt"      );        // 총건수
            dtTable.Columns.Add("Checkcnt"      );        // 체크건수
            dtTable.Columns.Add("Reportcnt"     );        // 경고건수
            dtTable.Columns.Add("ErrorCode"     );        // 에러코드
            dtTable.Columns.Add("Medicnt"       );        // 약품수
            dtTable.Columns.Add("Index"         );        // 처방일련번호
            dtTable.Columns.Add("MedcCDA"       );        // 약품코드
            dtTable.Columns.Add("MedcNMA"       );        // 약품명
            dtTable.Columns.Add("GnlNMCDA"      );        // 일반명코드
            dtTable.Columns.Add("GnlNMA"        );        // 일반명
            dtTable.Columns.Add("DDMqtyFreqA"   );        // 투여량빈도-1회투여량
            dtTable.Columns.Add("DDExecFreqA"   );        // 투여량빈도-1일투여횟수
            dtTable.Columns.Add("MdcnExecFreqA" );        // 투여량빈도 - 총투여일수
            dtTable.Columns.Add("Type"          );            // 타입
            dtTable.Columns.Add("ExamTypeCD"    );        // 업무별 항목 코드
            dtTable.Columns.Add("Level"         );        // 알림기준
            dtTable.Columns.Add("Message"       );        // 메시지명
            dtTable.Columns.Add("Notice"        );        // 공지사항
            dtTable.Columns.Add("ReasonCD"      );        // 사유   
            dtTable.Columns.Add("Reason"        );        // 사유코드
            dtTable.Columns.Add("DpPrscMake"    );          // 처방기관 처방생성
            dtTable.Columns.Add("DpPrscYYMMDD"  );          // 처방기관 처방전 작성연월일
            dtTable.Columns.Add("DpPrscHMMSS"   );          // 처방기관 처방전 작성시분초
            dtTable.Columns.Add("DpPrscAdminCode");         // 처방기관 작성기관기호
            dtTable.Columns.Add("DpPrscGrantNo" );          // 처방기관 교유번호
            dtTable.Columns.Add("DpPrscAdminName");         // 처방기관 요양기관명
            dtTable.Columns.Add("DpPrscTel"     );          // 처방기관 전화번호
            dtTable.Columns.Add("DpPrscFax"     );          // 처방기관 팩스번호
            dtTable.Columns.Add("DpPrscName"    );          // 처방기관 의사명
            dtTable.Columns.Add("DpPrscLic"     );          // 처방기관 면허번호
            dtTable.Columns.Add("DpMakeYYMMDD"  );          // 조제기관 조제생성
            dtTable.Columns.Add("DpMakeHMMSS"   );          // 조제기관 조제일시 년월일
            dtTable.Columns.Add("DpMakeAdminCode");         // 조제기관 조제일시 시분초
            dtTable.Columns.Add("DpMakeAdminName");         // 조제기관 조제기관코드
            dtTable.Columns.Add("DpMakeTel"     );          // 조제기관 조제기관명
            dtTable.Columns.Add("DpMakeName"    );          // 조제기관 전화번호
            dtTable.Columns.Add("DpMakeLic"     );          // 조제기관 조제자이름
            dtTable.Columns.Add("MedcCDB"       );        // 약품코드
            dtTable.Columns.Add("MedcNMB"       );        // 약품명
            dtTable.Columns.Add("GnlNMCDB"      );        // 일반명코드
            dtTable.Columns.Add("GnlNMB"        );        // 일반명
            dtTable.Columns.Add("DDMqtyFreqB"   );        // 투여량빈도 - 1회투여량
            dtTable.Columns.Add("DDExecFreqB"   );        // 투여량빈도 - 1일투여횟수
            dtTable.Columns.Add("MdcnExecFreqB" );        // 투여량빈도 - 총투여일수
            dtTable.Columns.Add("PCode"         );        // 삭제시 사용자 코드
            dtTable.Columns.Add("AUD"           );        // AUD Flag
            dtTable.Columns.Add("ExamTypeNM"    );        // 업무별항목명 csv 파싱 중복 삭제

            return dtTable;
        }

        /// <summary>
        /// 의사, 병상, 질병명
        /// </summary>
        private void mfnCboPrescriptionBind()
        {
            // Does nothing until a patient with a non-empty ID has been assigned, so the combos
            // stay unbound before that.
            if (_selectPatient == null || string.IsNullOrEmpty(_selectPatient.ID)) return;

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@DiseaseCode", mstrDisease));
            parameters.Add(new MySqlParameter("@ID", _selectPatient.ID));
            parameters.Add(new MySqlParameter("@TreatDate", mstrDate));

            // One call returns every table used below, read by position: 0 prescription types, 1
            // doctor licenses, 2 medication policy, 3 a settings row, 4 the disease. Tables 3 and
            // 4 must each have at least one row, because Rows[0] is indexed without a count check.
            DataSet dsCurr = _dbGALRERIA.ExecuteDataSet("CreatePrescription", "Combo", parameters); 

            //처방구분코드 콤보
            CboPresTreatDiv.DTComboBind(dsCurr.Tables[0], "Code", "CodeName");

            //담당의사 콤보
            CboTreatDoctor.DTComboBind();

            // 담당의사 면허번호 담기
            for (int i = 0; i < dsCurr.Tables[1].Rows.Count; i++)
            {
                // Each row of table 1 becomes a code-to-license entry in mdtLicense.
                mdtLicense.Add(dsCurr.Tables[1].Rows[i]["Code"].ToString(), dsCurr.Tables[1].Rows[i]["LicenseNo"].ToString());
            }

            //약품방침 콤보
            CboMedi.DTComboBind(dsCurr.Tables[2], "Code", "CodeName");
            // Starts the medication-policy combo on code "-1".
            CboMedi.DTSetComboCode("-1");

            //처방 미리보기 유무 
            mstrPreviewFlag = dsCurr.Tables[3].Rows[0]["PreviewFlag"].ToString();

            //담당의 설정
            if (dsCurr.Tables[3].Rows[0]["PresDoctor"].ToString().Equals(""))
            {
                // An empty PresDoctor setting falls back to the doctor ID passed to the
                // constructor.
                CboTreatDoctor.DTSetComboCode(mstrDoctorId);
            }
            else
            {
                CboTreatDoctor.DTSetComboCode(dsCurr.Tables[3].Rows[0]["PresDoctor"].ToString());
            }

            // 병명표시 유무
            ChkDisease.Checked = dsCurr.Tables[3].Rows[0]["PresDCodeShowYN"].ToString().Equals("Y");

            // 질병정보               
            TxtDCode.Text = mstrDisease.Equals("") == true ? dsCurr.Tables[4].Rows[0]["DCode"].ToString()  : mstrDisease;
            // A disease code passed to the constructor takes priority over table 4's code. The
            // name, however, always comes from table 4, whose query was given that same code as
            // @DiseaseCode.
            TxtDName.Text = dsCurr.Tables[4].Rows[0]["DiseaseName"].ToString();
        }

        /// <summary>
        /// 약품구분 명칭 조회
        /// </summary>
        private void mfnFillCombo()
        {
            // GridColumn RepositoryItemLookUpEdit에 들어갈 Combo 자료조회
            string strSQL = "SELECT CodeName, CAST(Code as signed) Code, DisSeq FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A23' AND UnUseYn != 'Y'  ORDER BY DisSeq, Code";
            // Code is cast to a signed integer so the lookup values match the integer MediPayDiv
            // values that mfnSelectDetail writes. Only undisabled A23 codes are returned, ordered
            // by DisSeq and then Code.
            DataTable dt = _dbGALRERIA.ExecuteData("PresMediPayDiv", strSQL);

            // The lookup shows CodeName and stores Code in the grid cell.
            GridObjectMgr.SetComboBind(ref repMediPayDiv, dt, "CodeName", "Code");
        }

        /// <summary>
        /// 묶음 처방 버튼 조회
        /// </summary>
        private void mfnSelectButtons()
        {
            // Reads the doctor combo's current code, so that combo must already have a selection.
            // A doctor whose Txsetting 1100 flag is "Y" is swapped for "Default", which loads the
            // shared button set instead of the doctor's own.
            string doctor = mfnPreDefaultSetChk(CboTreatDoctor.SearchCode);
            List<MySqlParameter> affects = new List<MySqlParameter>();
            affects.Add(new MySqlParameter("@iDoctorID", doctor));

            DataSet dsResult = _dbGALRERIA.ExecuteDataSet("CreatePrescription", "PresButton", affects);
            // Removes the old buttons before rebuilding, so repeated calls do not pile up buttons.
            FlpButtonsContainer.Controls.Clear();
            FlpButtonsContainer.MouseWheel += FlpButtonsContainer_MouseWheel;

            if (dsResult != null && dsResult.Tables[0].Rows.Count > 0)
            {
                int width;
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    BasicButton button = new BasicButton();
                    button.Text = dsResult.Tables[0].Rows[i]["GroupName"].ToString();
                    // Tag holds the boxed GroupID from the row. Later casts (int)c.Tag, which
                    // unbox, so this column has to arrive as Int32.
                    button.Tag = dsResult.Tables[0].Rows[i]["GroupID"];
                    // Width is the measured text width, converted to int with rounding, plus 15 px
                    // padding; the height is fixed at 30. For example, text measuring 60.4 px
                    // gives a 75 px button.
                    width = Convert.ToInt32(button.CreateGraphics().MeasureString(button.Text, button.Font).Width) + 15;
                    button.Width = width;
                    button.Size = new Size(width, 30);
                    button.Click += new EventHandler(button_Click);


                    // The group ID is put into the filter as a numeric literal. Each detail row of
                    // the group adds one "[Code]Name" line to the tooltip.
                    DataRow[] Rows = dsResult.Tables[1].Select("GroupID = " + dsResult.Tables[0].Rows[i]["GroupID"].ToString());
                    foreach (DataRow Row in Rows)
                    {                       
                        button.ToolTip += "[" + Row["Code"].ToString() + "]" + Row["Name"].ToString() + Environment.NewLine;
                    }

                    FlpButtonsContainer.Controls.Add(button);
                }
            }

            if (dsResult != null) dsResult.Dispose();
        }

        private string mfnPreDefaultSetChk(string astrDoctor)
        {
            // Null, empty or "Default" input is returned unchanged without a query.
            if (!string.IsNullOrEmpty(astrDoctor) && !astrDoctor.Equals("Default"))
            {
                bool chk = false;
                string strSQL = @"Select DefaultSetUse FROM Txsetting WHERE DoctorID = @DoctorID AND Code = '1100' ;  ";
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@DoctorID", astrDoctor));
                DataTable dt = Sql.ExecuteData(strSQL, parameters);

                // No Txsetting row counts as "N", so the doctor code is kept.
                if (dt.Rows.Count > 0) chk = dt.Rows[0][0].ToString().Equals("Y"); else chk = false;

                if (chk)
                {
                    astrDoctor = "Default";
                }
            }

            return astrDoctor;
        }

        /// <summary>
        /// 버튼 활성변경
        /// </summary>
        private void mfnFinPresdButton()
        {
            // Highlights each bundle button whose GroupID appears in at least one grid row, shown
            // as white text on dark blue. Buttons whose group is not in the grid are left as they
            // are; mfnInitPresButton resets them all.
            Control[] cons = GetAllControlsUsingRecursive(FlpButtonsContainer);
            // Commits any pending cell edit so the Select below sees the current grid values.
            grdPrescriptionItemsView.UpdateCurrentRow();

            DataTable dt = (DataTable)grdPrescriptionItems.DataSource;

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (Control c in cons)
                {
                    if (c.GetType() == typeof(BasicButton))
                    {
                        // Relies on the Int32 Tag set in mfnSelectButtons.
                        DataRow[] drs = dt.Select("GroupID = " + (int)c.Tag);
                        if (drs.Length != 0)
                        {
                            c.ForeColor = Color.White;
                            c.BackColor = Color.FromArgb(36, 64, 97);
                        }
                    }
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// 버튼 색 원칭으로 변경
        /// </summary>
        private void mfnInitPresButton()
        {
            // Sets every bundle button back to the unselected colours, black on light blue,
            // whether or not its group is in the grid.
            Control[] cons = GetAllControlsUsingRecursive(FlpButtonsContainer);

            foreach (Control c in cons)
            {
                if (c.GetType() == typeof(BasicButton))
                {

                    c.ForeColor = Color.Black;
                    c.BackColor = Color.FromArgb(153, 184, 228);
                }
            }
        }

        #region Button
        /// <summary>
        /// Button Click 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Click(object sender, EventArgs e)
        {
            // A bundle can only be applied once a patient is chosen; otherwise the user gets a
            // message and nothing changes.
            if (_selectPatient.ID.Equals(""))
            {
                iProMessageBox.Show("진료할 환자를 선택 해야 합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                BasicButton btnControl = sender as BasicButton;
                // Sets mintButtonID before mfnSelectDetail runs, because that method reads the
                // field rather than taking a parameter.
                mintButtonID        = (int)btnControl.Tag;
                mstrButtonName      = btnControl.Text;
                string strGroupID   = mintButtonID.ToString();

                grdPrescriptionItemsView.UpdateCurrentRow();
                mdtPrescriptionItems = (DataTable)grdPrescriptionItems.DataSource;

                // White text is the "group already in the grid" state set by mfnFinPresdButton, so
                // this click removes the group.
                if (btnControl.ForeColor == Color.White)                    // 지우기
                {
                    // For a saved prescription (TxtSeq filled) whose rows all belong to this
                    // group, removing the group would leave nothing, so the whole prescription
                    // goes through mfnCommonDelete. Otherwise only this group's rows are removed
                    // and the button is recoloured. For example, groups 3 and 5 in the grid with
                    // group 5 clicked means only group 5's rows go.
                    if (TxtSeq.Text != "" && mdtPrescriptionItems.Select("GroupID <> '" + strGroupID + "'").Length == 0)
                    {
                        mfnCommonDelete();
                    }
                    else
                    {
                        btnControl.ForeColor = Color.Black;
                        btnControl.Appearance.BackColor = Color.FromArgb(153, 184, 228);
                        btnControl.BackColor = Color.FromArgb(153, 184, 228);
                        mfnDeleteList(strGroupID);
                    }
                }
                else                                                    // 선택
                {
                    // A button that is not white loads its group through mfnSelectDetail.
                    mfnSelectDetail();
                }
            }
        }

        /// <summary>
        /// Depth-first walk that lists each parent before its children, so controls nested inside
        /// containers are found too.
        /// </summary>
        private Control[] GetAllControlsUsingRecursive(Control containerControl)
        {
            List<Control> ctrlList = new List<Control>();

            foreach (Control childControl in containerControl.Controls)
            {
                ctrlList.Add(childControl);

                if (childControl.Controls.Count > 0)
                {
                    ctrlList.AddRange(GetAllControlsUsingRecursive(childControl));
                }
            }

            return ctrlList.ToArray();
        }

        /// <summary>
        /// 버튼 처방내역 데이터 조회
        /// </summary>
        private void mfnSelectDetail()
        {
            // New rows are appended to the table already bound to the grid and existing rows are
            // kept, so several bundles can be combined.
            DataTable dt = (DataTable)grdPrescriptionItems.DataSource;
            
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iGroupID", mintButtonID));
            parameters.Add(new MySqlParameter("@iTreatDate", mstrDate));

            DataTable dtCurr = _dbGALRERIA.ExecuteData("CreatePrescription", "SelectDetail", parameters);

            if (dtCurr != null && dtCurr.Rows.Count > 0)
            {
                foreach (DataRow dr in dtCurr.Rows)
                {
	                DataRow drs      = dt.NewRow();
                    
                    // Prescription type "005" forces every added row's pay division to 4;
                    // otherwise the stored value is converted to int to match the lookup.
                    drs["MediPayDiv"]       = CboPresTreatDiv.SearchCode == "005" ? 4 : Convert.ToInt32(dr["MediPayDiv"]);
                    drs["Code"]             = dr["Code"];      
                    drs["Gubun"]            = dr["Gubun"];
                    drs["CodeName"]         = dr["CodeName"];
                    drs["OneTimeMediDose"]  = dr["OneTimeMediDose"];
                    drs["Count"]            = dr["Count"];
                    drs["Days"]             = dr["Days"];
                    drs["MajorComponent"]   = dr["MajorComponent"];
                    drs["PRN"]              = dr["PRN"];	
                    drs["Usage"]            = dr["Usage"];	
                    drs["PCode"]            = dr["PCode"];	
                    drs["ListIndex"]        = dr["ListIndex"]; 
					drs["HoardDiv"]			= dr["HoardDiv"];	
					drs["CodeDiv"]			= dr["CodeDiv"];
					drs["DurYn"]			= dr["DurYn"];	
                    drs["GroupID"]          = dr["GroupID"];

                    drs["AUD"]              = dr["AUD"];

                    dt.Rows.Add(drs);
                }

                grdPrescriptionItems.DataSource = dt;
                
                // The group's disease codes are a JSON list, applied only when DPopUp is "N", and
                // they never overwrite a filled box.
                if (!string.IsNullOrEmpty(dtCurr.Rows[0]["DCode"].ToString()) && dtCurr.Rows[0]["DPopUp"].ToString().Equals("N"))
                {
                    List<PresBundleDCode> DCodes = new List<PresBundleDCode>();

                    DCodes.AddRange(JsonConvert.DeserializeObject<List<PresBundleDCode>>(dtCurr.Rows[0]["DCode"].ToString()));
                    if (string.IsNullOrEmpty(TxtDCode.Text) && DCodes.Count > 0)
                    {
                        TxtDCode.Text = DCodes[0].Code;
                        TxtDName.Text = DCodes[0].CodeName;
                    }

                    if (string.IsNullOrEmpty(TxtDCode2.Text) && DCodes.Count > 1)
                    {
                        // The second box gets whichever of the first two codes differs from the
                        // primary. With list [X, Y]: primary X gives Y; primary already Y gives X;
                        // an unrelated primary Z gives X.
                        TxtDCode2.Text = TxtDCode.Text == DCodes[0].Code ? DCodes[1].Code : DCodes[0].Code;
                        TxtDName2.Text = TxtDCode.Text == DCodes[0].Code ? DCodes[1].CodeName : DCodes[0].CodeName;
                    }
                }

                if (!string.IsNullOrEmpty(dtCurr.Rows[0]["Memo"].ToString()))
                {
                    // The group's memo is added after the existing text, with a line break only
                    // when text is already there.
                    MemoEdit.Text += ((MemoEdit.Text.Equals("") == true) ? "" : Environment.NewLine) + dtCurr.Rows[0]["Memo"].ToString();
                }

                // Recolours buttons so the group just added shows as selected.
                mfnFinPresdButton();
            }
            else
            {
                iProMessageBox.Show("묶음버튼에 설정된 내역이 없습니다.", "묶음버튼", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
            }

            dtCurr.Dispose();
        }

        /// <summary>
        /// 버튼 영역에 마우스 오버시 포커스
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlpButtonsContainer_MouseEnter(object sender, EventArgs e)
        {
            // Focusing the panel on hover lets it receive the mouse-wheel events handled below.
            FlpButtonsContainer.Focus();
        }

        /// <summary>
        /// scroll 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlpButtonsContainer_MouseWheel(object sender, MouseEventArgs e)
        {
            FlpButtonsContainer.Focus();

            // Each wheel notch moves the scroll position 2 units, clamped to the scroll range. For
            // example, Value 1 with Minimum 0 scrolling up becomes 0 rather than -1.
            if (e.Delta > 0)
            {
                if ((FlpButtonsContainer.VerticalScroll.Value - 2) >= FlpButtonsContainer.VerticalScroll.Minimum)
                    FlpButtonsContainer.VerticalScroll.Value -= 2;
                else
                    FlpButtonsContainer.VerticalScroll.Value = FlpButtonsContainer.VerticalScroll.Minimum;
            }
            else
            {
                if ((FlpButtonsContainer.VerticalScroll.Value + 2) <= FlpButtonsContainer.VerticalScroll.Maximum) 
                    FlpButtonsContainer.VerticalScroll.Value += 2;
                else
                    FlpButtonsContainer.VerticalScroll.Value = FlpButtonsContainer.VerticalScroll.Maximum;
            }
        }
        #endregion
        #region DUR

        /// <summary>
        /// IHiraDur.exe 실행시키기
        /// </summary>
        private void mfnIhiradurExe()
        {
            // ProcessName has no ".exe", so "IHiraDur" matches the running client, and a second
            // copy is started only when none is found. Looked up by name: reading every process's
            // name throws when one of them ends meanwhile.
            if (Process.GetProcessesByName("IHiraDur").Length > 0)
            {
                return;
            }

            // Fixed install path. Process.Start throws Win32Exception here if the file is not
            // there, and this method does not catch it.
            Process.Start(@"C:\HIRA\IHIRADUR\IHiraDur.exe");
        }

        /// <summary>
        /// DUR 로드하기
        /// </summary>
        /// <returns></returns>
        private bool mfnDURLoad()
        {
            try
            {

                //확장 개체를 만들어줍니다.
                Type clientType = Type.GetTypeFromProgID("HiraDur.Client", true);
                idurClient = (IHIRAClient)(Activator.CreateInstance(clientType, true));

                Type pType = Type.GetTypeFromProgID("HiraDur.Prescription", true);
                idurPrescription = (IHIRAPrescription)(Activator.CreateInstance(pType, true));

                Type rstType = Type.GetTypeFromProgID("HiraDur.ResultSet", true);
                idurResultSet = (IHIRAResultSet)(Activator.CreateInstance(rstType, true));

                // The client is given the clinic number as its AdminCode once all three objects
                // exist.
                idurClient.AdminCode = VariableMgr.ClinicInfo.gClinicNo;


            }
            catch (Exception)
            {
                // 프로그램이 실행되지 않은 경우 설치 확인 
                if (iProMessageBox.Show("심평원 DUR 프로그램의 실행이 확인되지 않습니다.\r\nDUR 프로그램을 재설치해 주세요.\r\n확인 버튼을 누르시면 설치 프로그램이 실행됩니다.", "DUR로드중오류", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.OK)
                {
                    // Choosing OK runs the DUR setup handler and then closes this form. Either
                    // answer makes the method return false.
                    btnDurSetup_Click(null, null);
                    this.Close();
                }

                return false;
            }

            // Returns true only when all three COM objects were created and the admin code was
            // set.
            return true;
        }
        #endregion
    }
}
