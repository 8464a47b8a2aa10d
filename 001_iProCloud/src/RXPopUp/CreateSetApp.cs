/*
 * Runs the appointment create/edit dialog: a constructor fills mAppData, either from a selected
 * schedule cell, from explicit values or by loading it through GetDate. The Load handler then
 * binds the controls and, when editing a patient appointment, looks up the patient. mAppData and
 * the lazily created mSearchPatient are the shared state that every query and binding reads.
 * Background workers each run one MySQL query keyed by the patient ID, covering the appointment
 * list, change history, recalls, next treatment notes, call notes and patient memos. A completion
 * handler then turns the appointment result into the grid data and a fulfillment percentage for
 * its dock panel caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.iProControl;
using iProCloud.iProControl.TxControl;
using iProCloud.Model;
using iProCloud.RX;
using iProCloud.RX.RXApi;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace iProCloud.RXPopUp;

public partial class CreateSetApp : XtraForm
{
    /// <summary>
    /// Created on first read, so callers never get null even when no table set was assigned; a
    /// value set from outside replaces the cached instance.
    /// </summary>
    public RXDataTables mRXDataTables
    {
        get
        {
            if (_rxDataTables == null)
            {
                _rxDataTables = new RXDataTables();
            }

            return _rxDataTables;
        }
        set => _rxDataTables = value;
    }

    /// <summary>
    /// Caller-supplied lookup that maps a patient ID to a PatientInfo; the event below exposes it.
    /// </summary>
    public delegate PatientInfo PopupSearchPatientAction(string p_id);

    public event PopupSearchPatientAction PopupSearchPatient;

    public string LastSavedAppSeq { get; private set; }

    /// <summary>
    /// Both read through to mAppData, so they report whatever doctor and nurse the form last stored
    /// there, not the values the form was opened with (mDoctorID_old keeps the opening doctor).
    /// </summary>
    internal string LastSetDoctorID => mAppData.DoctorID;

    internal string LastSetNurseID => mAppData.NurseID;

    /// <summary>
    /// Chooses the time display pattern from the appointment settings: when TimeGubun is "12",
    /// 14:05 shows as "PM 2:05" with the AM/PM marker first; any other value gives the 24-hour
    /// "14:05".
    /// </summary>
    internal string Format => mRXDataTables.SelectAppointmentSetting.TimeGubun.Equals("12") ? "tt h:mm" : "HH:mm";

    public PatientInfo mSearchPatient
    {
        // Lazily builds the patient from mAppData.ID on first read, so the null checks in the
        // workers only matter if the backing field is reset by other code.
        get
        {
            if (_searchPatient == null)
            {
                _searchPatient = new PatientInfo(mAppData.ID);
            }

            return _searchPatient;
        }
        set
        {
            // The warning dialog appears only when an already loaded patient is replaced by a
            // different ID whose ShowApp text is non-blank. The first assignment and re-assigning
            // the same patient stay silent.
            if (value != null && _searchPatient != null && _searchPatient.ID != value.ID && !string.IsNullOrWhiteSpace(value.ShowApp))
            {
                using (var alert = new Alert())
                {
                    alert.Title = value.Name + "님 진료시 유의하시기 바랍니다.";
                    alert.Message = value.ShowApp;
                    alert.StartPosition = FormStartPosition.CenterParent;
                    alert.ShowDialog();
                }
            }

            _searchPatient = value;
        }
    }

    private DBService.DBService_RX mDBService = new();

    private BackgroundWorker BackgroundWorker_SettingData = new();

    private BackgroundWorker BackgroundWorker_AppTime = new();

    private BackgroundWorker BackgroundWorker_AppTimeHistory = new();

    private BackgroundWorker BackgroundWorker_Recall = new();

    private BackgroundWorker BackgroundWorker_Next = new();

    private BackgroundWorker BackgroundWorker_CallNote = new();

    private BackgroundWorker BackgroundWorker_PatientNote = new();

    /// <summary>
    /// True while the Load handler is running; it is cleared as the last step of Load.
    /// </summary>
    private bool isLoad = true;

    /// <summary>
    /// Set from the constructor arguments; ChangeType "9" also marks mIsVisit.
    /// </summary>
    private bool mIsCopy = false;

    private bool mIsVisit = false;

    /// <summary>
    /// Either taken from the selected cell or derived: treatment kind "2" gives "R", anything else
    /// "A".
    /// </summary>
    private string mAppGubun = "";

    /// <summary>
    /// Working copy of the appointment being edited; the constructors, bindings and worker queries
    /// all read and write this one object.
    /// </summary>
    public AppTime mAppData = new();

    public bool mIsRecallSave = false;

    public bool mAlterOption = false;

    public bool mPopup = false;

    public bool mAppPopup = false;

    private Pen mRedPen = new Pen(Color.Red, 1f);

    private DialogResult ReturnDialogResult = DialogResult.None;

    private RXDataTables _rxDataTables;

    private List<AppColor> mBackColorList;

    private List<AppColor> mFontColorList;

    private List<AppointmentTypeList> mAppTypeColor;

    private string mDoctorID_old;

    private PatientInfo _searchPatient;

    private SearchDetailPatient mSearchDetailPatient;

    private ApiConnection mApiConn;

    private IContainer components = null;

    private DockManager dockManager1;
    private DockPanel pnlGrid;
    private DockPanel dnlAppTime;
    private ControlContainer dockPanel1_Container;
    private DockPanel dnlAppTimeHistory;
    private ControlContainer dockPanel2_Container;
    private DockPanel dnlRecall;
    private ControlContainer dockPanel3_Container;
    private DockPanel dnlNext;
    private ControlContainer dockPanel4_Container;
    private DockPanel dnlPatientNote;
    private ControlContainer dockPanel5_Container;
    private DockPanel dnlCallNote;
    private ControlContainer dockPanel7_Container;
    private GridControl grdAppTime;
    private GridView grdAppTimeView;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn4;
    private GridColumn gridColumn3;
    private GridControl grdRecall;
    private GridView grdRecallView;
    private GridColumn gridColumn5;
    private GridColumn gridColumn6;
    private GridColumn gridColumn7;
    private GridColumn gridColumn8;
    private GridControl grdNext;
    private GridView grdNextView;
    private GridColumn gridColumn9;
    private GridColumn gridColumn10;
    private GridColumn gridColumn12;
    private GridControl grdPatientNote;
    private GridView grdPatientNoteView;
    private GridColumn gridColumn21;
    private GridColumn gridColumn22;
    private GridColumn gridColumn23;
    private GridColumn gridColumn24;
    private GridControl grdAppTimeHistory;
    private GridView grdAppTimeHistoryView;
    private GridColumn gridColumn13;
    private GridColumn gridColumn15;
    private GridControl grdCallNote;
    private GridView grdCallNoteView;
    private GridColumn gridColumn17;
    private GridColumn gridColumn18;
    private LabelControl lblChartID;
    private TextEdit txtPatientName;
    private CheckEdit chkAutoSMS;
    private SimpleButton btnSmsSend;
    private TextEdit txtPhone;
    private SimpleButton btnAppDate6m;
    private SimpleButton btnAppDate3m;
    private SimpleButton btnAppDate1m;
    private SimpleButton btnAppDate1w;
    private LabelControl lblAppTimeTo;
    private LabelControl lblPatientInfo;
    private LabelControl labelControl8;
    private LabelControl lblFulfillment;
    private SimpleButton btnSaveClose;
    private SimpleButton btnSave;
    private SimpleButton btnClose;
    private SimpleButton btnFontColor5;
    private SimpleButton btnFontColor4;
    private SimpleButton btnFontColor3;
    private SimpleButton btnFontColor2;
    private SimpleButton btnFontColor1;
    private LabelControl labelControl10;
    private LabelControl labelControl9;
    private SimpleButton btnBackColor5;
    private SimpleButton btnBackColor4;
    private SimpleButton btnBackColor3;
    private SimpleButton btnBackColor2;
    private SimpleButton btnBackColor1;
    private SimpleButton btnTreatmentKind4;
    private SimpleButton btnTreatmentKind3;
    private SimpleButton btnTreatmentKind2;
    private SimpleButton btnTreatmentKind1;
    private SimpleButton btnPrint;
    private GridControl grdTodo;
    private GridView grdTodoListView;
    private GridColumn gridColumn29;
    private GridColumn gridColumn30;
    private GridColumn gridColumn31;
    private GridColumn gridColumn32;
    private SimpleButton btnDuration4;
    private SimpleButton btnDuration3;
    private SimpleButton btnDuration2;
    private SimpleButton btnDuration1;
    private RadioGroup rdoAppKind;
    private ucMedicalAlert ucMedicalAlert1;
    private DateEdit dteAppDate;
    private ucDoctorCombo cboDoctor;
    private ucCombo cboChair;
    private GridColumn gridColumn11;
    private GridColumn gridColumn19;
    private PanelControl pnlPage7;
    private ucCombo cboTreatmentKind;
    private ucCombo cboTodoList;
    private ucCombo cboFulfillment;
    private System.Windows.Forms.ComboBox cboBackColor;
    private PanelControl grpInfo;
    private PanelControl pnlAppTimeInfo;
    private System.Windows.Forms.ComboBox cboFontColor;
    private ucCombo cboDuration;
    private ucCombo cboAppEtcType;
    private GridColumn gridColumn14;
    private GridColumn gridColumn16;
    private GridColumn gridColumn20;
    private GridColumn gridColumn25;
    private ucCombo cboAppTime;
    private PanelControl pnlMiniTeeth;
    private SimpleButton btnTeethClose;
    private ucMiniTeeth ucMiniTeeth1;
    private MemoEdit mmoTodo;
    private MemoEdit mmoAppNote;
    private PanelControl pnlInfo6;
    private PanelControl pnlInfo5;
    private PanelControl pnlInfo4;
    private PanelControl pnlInfo3;
    private PanelControl pnlInfo2;
    private PanelControl pnlInfo1;
    private SimpleButton btnTeeth;
    private LabelControl labelControl2;
    private PanelControl pnlInfoTop;
    private PanelControl pnlInfo3Color;
    private LabelControl lblInput;
    private LabelControl lblChair;
    private LabelControl lblNurse;
    private LabelControl lblDoctor;
    private LabelControl lblNote;
    private PanelControl pnlInfo3detail;
    private LabelControl labelControl7;
    private LabelControl labelControl6;
    private LabelControl lblSelectPatient;
    private SimpleButton btnNext;
    private ContextMenuStrip cmsSetting;
    private ToolStripMenuItem tsmAppColor;
    private ToolStripMenuItem tsmSpecialTypeView;
    private ToolStripMenuItem tsmEtcApp;
    private ToolStripMenuItem tsmAppCancel;
    private ToolStripMenuItem tsmAppNote;
    private SimpleButton btnSetting;
    private DockPanel dockPanel1;
    private SimpleButton btnTeethInput;
    private ucCombo cboNurse;
    private ucCombo cboInput;
    private ToolStripMenuItem tsmAppNurse;
    private ToolStripMenuItem tsmAppInput;
    private PanelControl pnlInfo2User;
    private PictureBox picNaver;
    private PictureBox picKakao;
    private PanelControl pnlInfo6Save;
    private SimpleButton btnAppNote;
    private GridColumn gridColumn26;

    /// <summary>
    /// InitializeComponent must run first so the clear and event-wiring helpers find their
    /// controls. The parameterized constructors chain here before overwriting mAppData.
    /// </summary>
    public CreateSetApp()
    {
        InitializeComponent();
        PatientInfoClear(true);
        ControlClear();
        EventInit();
        // Deferred to Load because the parameterized constructors fill mAppData only after this
        // constructor returns. Binding in the constructor would therefore see empty data.
        base.Load += delegate
        {
            ControlDataInit();
            // Only existing appointments of AppType "0" are tied to a patient record, so only
            // those trigger the patient lookup before binding.
            if (!string.IsNullOrEmpty(mAppData.Seq) && mAppData.AppType.Equals("0"))
            {
                PatientInfoSet();
            }

            PatientDataBinding();
            SetAppDataBinding();
            // The patient search dialog is built once per form and reused; its callback replaces
            // the current patient.
            mSearchDetailPatient = new SearchDetailPatient();
            mSearchDetailPatient.StartPosition = FormStartPosition.CenterParent;
            mSearchDetailPatient.mSimpleShowGetData = true;
            mSearchDetailPatient.Event_GetPatientInfo += MSearchDetailPatient_Event_GetPatientInfo;
            isLoad = false;
        };
        base.Shown += delegate
        {
            // When editing, the caret goes to the end of the existing to-do text and scrolls into
            // view so new notes append. A new appointment starts at the patient name box instead.
            if (!string.IsNullOrEmpty(mAppData.Seq))
            {
                mmoTodo.Select(((Control)mmoTodo).Text.Length, 0);
                mmoTodo.ScrollToCaret();
                ((Control)mmoTodo).Focus();
            }
            else
            {
                ((Control)txtPatientName).Focus();
            }
        };
    }

    /// <summary>
    /// Copies every field of the selected schedule cell into mAppData; the doctor is also kept in
    /// mDoctorID_old for later comparison.
    /// </summary>
    public CreateSetApp(RX_AppTime._SelectedCellDetails s, bool p_iscopy, bool p_isvisit)
        : this()
    {
        mAppData.AppType = s.AppType;
        mAppData.Seq = s.AppSeq;
        mAppData.DoctorID = s.DoctorID;
        mDoctorID_old = s.DoctorID;
        mAppData.Duration = s.Duration.ToInt();
        mAppData.AppDate = s.AppDate;
        // KeyValue comes from the cell's in-memory appointment table row with the same Seq. When
        // no row matches it is not assigned here, and the history worker queries it from AppTime
        // while it is null.
        if (s.mAppointmentData.Table.Select("Seq = '" + s.AppSeq + "'").Length != 0)
        {
            mAppData.KeyValue = s.mAppointmentData.Table.Select("Seq = '" + s.AppSeq + "'")[0]["KeyValue"].ToString();
        }

        mAppData.ApTime = s.AppTime;
        mAppData.Slot = s.SlotID;
        mAppData.NurseID = s.NurseID;
        mAppData.InputID = s.InputID;
        mAppData.TreatmentKind = s.TreatmentKind;
        mAppData.ChangeType = s.ChangeType;
        // Negative color indexes, such as -1 for "none", are clamped to 0 so they stay valid list
        // positions.
        mAppData.AppColor = ((s.AppColor >= 0) ? s.AppColor : 0);
        mAppData.AppColorF = ((s.AppColorF >= 0) ? s.AppColorF : 0);
        mAppData.Todo = s.ToDo;
        mAppData.AppNote = s.AppNote;
        mAppData.ExecuteFlag = s.ExecuteFlag;
        mAppData.SMSSendYN = s.SMSSendYN;
        mAppData.EtcAppType = s.EtcAppType;
        mAppData.AppLinkFlag = s.AppLinkFlag;
        mAppData.Linkey = s.Linkey;
        mIsCopy = p_iscopy;
        mIsVisit = mAppData.ChangeType.Equals("9");
        mAppGubun = s.AppGubun;
        // Must follow the field copies because the check reads AppLinkFlag and Linkey.
        ApiConnection();
    }

    public CreateSetApp(string p_appkind, string p_seq, string p_docotrid, int pDuration, string p_appdate, string p_time, string p_chair, string p_nurse, string p_input, string p_treatmentkind, int p_backcolor, int p_fontcolor, string p_todo, string p_note, string p_executeflag, bool p_iscopy, string p_etcAppType, string p_appgubun, string p_changetype, string p_smssendyn, string p_applinkflag = "", string p_linkey = "")
        : this()
    {
        mAppData.AppType = p_appkind;
        mAppData.Seq = p_seq;
        mAppData.DoctorID = p_docotrid;
        mDoctorID_old = p_docotrid;
        mAppData.Duration = pDuration;
        mAppData.AppDate = p_appdate;
        mAppData.ApTime = p_time;
        mAppData.Slot = p_chair;
        mAppData.NurseID = p_nurse;
        mAppData.InputID = p_input;
        mAppData.TreatmentKind = p_treatmentkind;
        mAppData.ChangeType = p_changetype;
        mAppData.AppColor = ((p_backcolor >= 0) ? p_backcolor : 0);
        mAppData.AppColorF = ((p_fontcolor >= 0) ? p_fontcolor : 0);
        mAppData.Todo = p_todo;
        mAppData.AppNote = p_note;
        mAppData.ExecuteFlag = p_executeflag;
        mAppData.SMSSendYN = p_smssendyn;
        mAppData.EtcAppType = p_etcAppType;
        mAppData.AppLinkFlag = p_applinkflag;
        mAppData.Linkey = p_linkey;
        mIsCopy = p_iscopy;
        mIsVisit = p_changetype.Equals("9");
        // Unlike the cell constructor, the group is derived here: treatment kind "2" maps to "R",
        // every other kind to "A".
        mAppGubun = (p_treatmentkind.Equals("2") ? "R" : "A");
        // ChangeType "3" locks the patient: the name box and medical alert are disabled, and the
        // KeyDown handler that would start a patient search is detached.
        if (mAppData.ChangeType.Equals("3"))
        {
            ucMedicalAlert1.Enabled = false;
            ((Control)txtPatientName).Enabled = false;
            ((Control)txtPatientName).KeyDown -= new KeyEventHandler(txtPatientName_KeyDown);
        }

        ApiConnection();
    }

    /// <summary>
    /// Loads the appointment by sequence and patient ID through GetDate with isKeyValue set, and
    /// treats it as an ordinary appointment that is neither a copy nor a visit.
    /// </summary>
    public CreateSetApp(string p_seq, string p_patientid)
    {
        mAppData.GetDate("", p_seq, "", p_patientid, isKeyValue: true);
        mIsCopy = false;
        mIsVisit = false;
        mAppGubun = "A";
        if (mAppData.ChangeType.Equals("3"))
        {
            ucMedicalAlert1.Enabled = false;
            ((Control)txtPatientName).Enabled = false;
            ((Control)txtPatientName).KeyDown -= new KeyEventHandler(txtPatientName_KeyDown);
        }
    }

    private void ApiConnection()
    {
        // The API connection is created only when the global API flag is set and the appointment
        // has both a link flag and a link key. Otherwise mApiConn stays null.
        if (Util.Common.isApiInfo && !string.IsNullOrEmpty(mAppData.AppLinkFlag) && !string.IsNullOrEmpty(mAppData.Linkey))
        {
            mApiConn = new ApiConnection();
        }
    }

    private static List<MySqlParameter> IdParameters(string id)
    {
        return new List<MySqlParameter> { new MySqlParameter("@ID", id) };
    }

    private void PatientInfoSet()
    {
        // Resolves the patient through the appointment's Seq joined to Patient, so an appointment
        // whose patient row is gone finds no ID and leaves mAppData untouched.
        DataTable dataTable = Sql.ExecuteData("SELECT p.ID FROM AppTime a JOIN Patient p on a.ID = p.ID WHERE Seq = @Seq", new List<MySqlParameter> { new MySqlParameter("@Seq", mAppData.Seq) });
        if (dataTable.Rows.Count > 0)
        {
            // Writes the backing field directly, so loading the patient of an existing appointment
            // never shows the ShowApp warning that the setter raises on a patient change.
            _searchPatient = new PatientInfo(dataTable.Rows[0]["ID"].ToString());
            mAppData.ID = mSearchPatient.ID;
            mAppData.Name = mSearchPatient.Name;
        }
    }

    private void MSearchDetailPatient_Event_GetPatientInfo(string p_id, string p_chart, string p_name)
    {
        // Goes through the setter, so picking a different patient may show that patient's warning
        // before mAppData is cleared and rebound.
        mSearchPatient = new PatientInfo(p_id);
        mAppData.Clear();
        PatientDataBinding();
        ((Control)mmoTodo).Focus();
        SaveEnable();
    }

    private void BackgroundWorker_SettingData_DoWork(object sender, DoWorkEventArgs e)
    {
    }

    private void BackgroundWorker_AppTime_DoWork(object sender, DoWorkEventArgs e)
    {
        if (mSearchPatient == null)
        {
            e.Result = null;
            return;
        }

        // NextLine joins a 1/0 for "today or later" with the rank by date inside that group. For
        // example, the earliest upcoming appointment gets "11" and the oldest past one "01".
        // VisitYN is 1 when a valid Visit row points at the appointment. Sorting on the formatted
        // date text descending gives newest first.
        e.Result = Sql.ExecuteData("SELECT CONCAT(DATE_FORMAT(a.AppDate, '%Y-%m-%d'), '(', fn_DateName(a.AppDate), ')', ' ', a.AppTime) as AppDateTime\r\n\t , d.Name as DoctorName\r\n     , CASE WHEN a.ChangeType = '9' THEN '접수'\r\n\t\t\tWHEN a.ExecuteFlag = 'C' THEN 'CA'\r\n            WHEN a.ExecuteFlag = 'B' THEN 'BA'\r\n            ELSE '' END as Visit\r\n\t #, IFNULL(t.Remark, '') as Remark\r\n\t , IFNULL(a.Todo, '') as Todo\r\n     , (CASE WHEN v.VisitID is null THEN 0 ELSE 1 END) as VisitYN\r\n     , CONCAT(a.AppDate >= DATE_FORMAT(NOW(), '%Y%m%d'), RANK() OVER(PARTITION BY a.AppDate >= DATE_FORMAT(NOW(), '%Y%m%d') ORDER BY a.AppDate)) as NextLine\r\n  FROM apptime a\r\n  LEFT JOIN DOCTOR d on a.DoctorId = d.Doctorid AND d.Gubun = '0' AND d.Valid = 'Y' And d.WorkFlag = '1'\r\n  LEFT JOIN appointmenttype t on t.Code = a.TreatmentKind AND t.VALID = 'Y'\r\n  LEFT JOIN Visit v on v.ID = a.ID AND a.Seq = v.ApptimeID AND v.Valid = 'Y'\r\n WHERE a.ID = @ID\r\n   AND a.valid = 'Y'\r\n ORDER BY 1 Desc;\r\n", IdParameters(mSearchPatient.ID));
    }

    private void BackgroundWorker_AppTimeHistory_DoWork(object sender, DoWorkEventArgs e)
    {
        // Without a sequence there is no history to show, so e.Result stays null.
        if (string.IsNullOrEmpty(mAppData.Seq))
        {
            return;
        }

        // Lists the change rows sharing the appointment's key, meaning rows whose Seq or KeyValue
        // equals it. ChangeType 1, 2 and 9 rows are left out. DAYOFWEEK runs 1 for Sunday through
        // 7 for Saturday and is mapped to a day label.
        string text = "\r\nSELECT CONCAT(DATE_FORMAT(a.UPDDate, '%Y-%m-%d')\r\n                , '(', (CASE DAYOFWEEK(a.UPDDate) WHEN 1 THEN '일' WHEN 2 THEN '월' WHEN 3 THEN '화' WHEN 4 THEN '수' WHEN 5 THEN '목' WHEN 6 THEN '금' WHEN 7 THEN '토' ELSE '' END)\r\n                , ')', ' ', DATE_FORMAT(a.UpdDate, '%H:%i')) as AppDateTime\r\n     , IFNULL(History, '') as AppChangeGubun\r\n  FROM AppTime a\r\n WHERE ID = @ID\r\n   AND ChangeType not in ('1', '2', '9')\r\n   AND (Seq = @Key OR KeyValue = @Key)\r\n ORDER BY Seq DESC;";
        if (mAppData.KeyValue == null)
        {
            mAppData.KeyValue = Sql.ExecuteScalar("SELECT KeyValue FROM AppTime WHERE Seq = @Seq;", new List<MySqlParameter> { new MySqlParameter("@Seq", mAppData.Seq) }).ToString();
        }

        // A KeyValue of "0" means no shared key. In that case history is queried only for
        // ChangeType "9", using the appointment's own Seq as the key; otherwise no result is
        // produced.
        if (mAppData.KeyValue.Equals("0"))
        {
            if (mAppData.ChangeType.Equals("9"))
            {
                List<MySqlParameter> parameters = IdParameters(mSearchPatient.ID);
                parameters.Add(new MySqlParameter("@Key", mAppData.Seq));
                e.Result = Sql.ExecuteData(text, parameters);
            }
        }
        else
        {
            List<MySqlParameter> parameters = IdParameters(mSearchPatient.ID);
            parameters.Add(new MySqlParameter("@Key", mAppData.KeyValue));
            e.Result = Sql.ExecuteData(text, parameters);
        }
    }

    private void BackgroundWorker_Recall_DoWork(object sender, DoWorkEventArgs e)
    {
        if (mSearchPatient == null)
        {
            e.Result = null;
            return;
        }

        // Limited to recalls dated from six months ago up to today, newest first; the type name
        // comes from Etccode kind A08 of system RX.
        string text = "\r\nSELECT CONCAT(DATE_FORMAT(a.RecallDate, '%Y-%m-%d'), '('\r\n\t\t\t, (CASE DAYOFWEEK(a.RecallDate) WHEN 1 THEN '일' WHEN 2 THEN '월' WHEN 3 THEN '화' WHEN 4 THEN '수' WHEN 5 THEN '목' WHEN 6 THEN '금' WHEN 7 THEN '토' ELSE '' END), ')' ) as RecallDate\r\n\t , d.Name as DoctorName\r\n\t , (SELECT x.CodeName FROM Etccode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A08' AND x.Code = a.Type) as TypeName, a.Todo, a.Result, a.Note, a.RecallID\r\n  FROM RECALL a\r\n  LEFT JOIN DOCTOR d on a.DoctorID = d.DoctorId\r\n  # LEFT JOIN RECALLresult b on a.recallID = b.recallID AND b.Valid = 'Y'\r\n WHERE a.ID = @ID\r\n   AND a.RecallDate Between Date_Format(DATE_SUB(NOW(), interval 6 MONTH), '%Y%m%d') AND Date_Format(NOW(), '%Y%m%d')\r\n   AND a.VALID = 'Y'\r\n ORDER BY 1 Desc;";
        e.Result = Sql.ExecuteData(text, IdParameters(mSearchPatient.ID));
    }

    private void BackgroundWorker_Next_DoWork(object sender, DoWorkEventArgs e)
    {
        if (mSearchPatient == null)
        {
            e.Result = null;
            return;
        }

        // Reads TX0124 rows for this patient in the last six months where C85 is '0800' and C76 is
        // 'Y'. Only the four most recent are returned, with the C23 doctor's name and C66 as the
        // memo.
        e.Result = Sql.ExecuteData("\r\nSELECT CONCAT(DATE_FORMAT(a.C45, '%Y-%m-%d')\r\n\t\t\t, '(', (CASE DAYOFWEEK(a.C45) WHEN 1 THEN '일' WHEN 2 THEN '월' WHEN 3 THEN '화' WHEN 4 THEN '수' WHEN 5 THEN '목' WHEN 6 THEN '금' WHEN 7 THEN '토' ELSE '' END), ')' ) as TXDate\r\n\t , d.Name as DoctorName, a.C66 as NextMemo\r\n  FROM TX0124 a\r\n  LEFT JOIN DOCTOR d on a.C23 = d.DoctorId\r\n WHERE a.C21 = @ID\r\n   AND a.C45 Between Date_Format(DATE_SUB(NOW(), interval 6 MONTH), '%Y%m%d') AND Date_Format(NOW(), '%Y%m%d')\r\n   AND a.C85 = '0800'\r\n   AND a.C76 = 'Y'\r\n ORDER BY a.C45 Desc, a.C76 Limit 4", IdParameters(mSearchPatient.ID));
    }

    private void BackgroundWorker_CallNote_DoWork(object sender, DoWorkEventArgs e)
    {
        if (mSearchPatient == null)
        {
            e.Result = null;
            return;
        }

        // Call records are matched on PatientID and come back newest first, with the date text and
        // its day label.
        e.Result = Sql.ExecuteData("\r\nSELECT CONCAT(DATE_FORMAT(Date, '%Y-%m-%d'), '(', (CASE DAYOFWEEK(Date) WHEN 1 THEN '일' WHEN 2 THEN '월' WHEN 3 THEN '화' WHEN 4 THEN '수' WHEN 5 THEN '목' WHEN 6 THEN '금' WHEN 7 THEN '토' ELSE '' END), ')' ) as CallDate\r\n\t\t, Note as CallMemo\r\n  FROM CID\r\n WHERE PatientID = @ID ORDER BY 1 Desc;", IdParameters(mSearchPatient.ID));
    }

    private void BackgroundWorker_PatientNote_DoWork(object sender, DoWorkEventArgs e)
    {
        if (mSearchPatient == null)
        {
            e.Result = null;
            return;
        }

        // Gubun is returned as an empty column so the grid gets a fixed shape.
        e.Result = Sql.ExecuteData("\r\nSELECT CONCAT(DATE_FORMAT(MemoDate, '%Y-%m-%d'), '(', (CASE DAYOFWEEK(MemoDate) WHEN 1 THEN '일' WHEN 2 THEN '월' WHEN 3 THEN '화' WHEN 4 THEN '수' WHEN 5 THEN '목' WHEN 6 THEN '금' WHEN 7 THEN '토' ELSE '' END), ')') as MemoDate\r\n\t , Memo\r\n\t , '' as Gubun\r\n\t , AddID\r\n  FROM CRMMemo\r\n WHERE ID = @ID ORDER BY 1 Desc;", IdParameters(mSearchPatient.ID));
    }

    private void BackgroundWorker_SettingData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
    }

    private void BackgroundWorker_AppTime_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // The same DataTable feeds both the grid and the fulfillment statistics below.
        grdAppTime.DataSource = e.Result as DataTable;
        double num = double.Parse((e.Result as DataTable).Select("VisitYN = 1").Length.ToString());
        double num2 = double.Parse((e.Result as DataTable).Rows.Count.ToString());
        // Percentage of rows with a visit, rounded to 2 decimals. For example, 3 visits in 4 rows
        // give 3*100/4 = 75, and 1 in 3 gives 33.33. With no rows, 0/0 yields NaN, which
        // double.Equals matches, so the caption shows "0" instead of NaN.
        double num3 = Math.Round(num * 100.0 / num2, 2);
        ((Control)dnlAppTime).Text = string.Format("▷ 예약현황 (총 {0}건, 이행율 {1}%)", (e.Result as DataTable).Rows.Count, num3.Equals(double.NaN) ? "0" : num3.ToString());
    }
}
