/*
 * Holds the fields and the construction path of a Windows Forms user control built from DevExpress
 * editors, tab pages, progress panels and the result grid grdSearch, with many check boxes next to
 * combo, text, date, time and spin editors. The constructor runs InitializeComponent first, then
 * creates background workers, calls mfnInitControls, records a network adapter's physical address,
 * subscribes each created worker's DoWork and RunWorkerCompleted handlers, and calls VisibleColumn
 * last. Four DoWork handlers call a Get method with an empty-string argument and one calls GetT08,
 * and each hands the return value to its completed handler through e.Result. The remaining fields
 * hold per-instance state: search data, counters, colour strings, flags and load-completion
 * markers, all starting at default values.
 */
namespace iProCloud.iProControl.CrmControl
{
    using iProCloud.DBService;
    using iProCloud.Interface;
    using iProCloud.iProControl.ComControl;
    using welroRen;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraTab;
    using DevExpress.XtraWaitForm;

    public partial class ucCrmPatientSearchDetail : UserControl
    {
        /// <summary>
        /// Seven worker references share one declaration. The constructor creates and wires
        /// SetInfo, AppInfo, ReInfo, Misu, InsInfo and T08. A BackgroundWorker runs DoWork on a
        /// thread-pool thread, so DoWork code must not touch controls. RunWorkerCompleted is raised
        /// back on the UI thread when the worker was started from that thread, so completed
        /// handlers are the place to update the form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker BackgroundWorker_SetInfo, BackgroundWorker_AppInfo, BackgroundWorker_ReInfo, BackgroundWorker_Misu, BackgroundWorker_InsInfo, BackgroundWorker_T02, BackgroundWorker_T08;
        private AppVariables mFv = null;
        private GridColumn[] gridColumn = null;
        private List<ChangeWordFilter> FilterList;
        /// <summary>
        /// Public and writable, so outside code can read or replace this table directly. It starts
        /// null, so any reader must check for null before using it.
        /// </summary>
        public DataTable mBindingSearchData = null;
        private DataTable mPerioTable = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private DevExpress.XtraTab.XtraTabControl tabMsgGubun;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        /// <summary>
        /// Grid control whose main view is the public grdSearchView field.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdSearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.CheckEdit chkReSearch;
        private DevExpress.XtraEditors.PanelControl pnlOutput;
        private DevExpress.XtraEditors.PanelControl pnlSearchCondition;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private Wating wating;
        private Point focusedPoint;
        private DateTime time;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rtchk;
        private DevExpress.XtraEditors.CheckEdit ChkAll;
        private DevExpress.XtraEditors.CheckEdit chkOverlap;
        private DevExpress.XtraEditors.CheckEdit chkAgreement;
        private DevExpress.XtraEditors.CheckEdit chkAddYN;
        private DevExpress.XtraEditors.CheckEdit chk00PName;
        private DevExpress.XtraEditors.CheckEdit chk00Assist;
        private DevExpress.XtraEditors.CheckEdit chk00Doctor;
        private DevExpress.XtraEditors.CheckEdit chk00Address;
        private DevExpress.XtraEditors.CheckEdit chk00UnionType;
        private DevExpress.XtraEditors.CheckEdit chk00Birthday1;
        private DevExpress.XtraEditors.CheckEdit chk00HP;
        private DevExpress.XtraEditors.CheckEdit chk00ChartID;
        private DevExpress.XtraEditors.RadioGroup rdo00Gender;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00UnionType;
        private DevExpress.XtraEditors.TextEdit txt00HP;
        private DevExpress.XtraEditors.TextEdit txt00ChartID;
        private DevExpress.XtraEditors.TextEdit txt00PName;
        private DevExpress.XtraEditors.TextEdit txt00Address;
        /// <summary>
        /// The editor fields are named with a type prefix (chk, cbo, txt, dte, rdo, spn, tim)
        /// followed by a two-digit number. Fields that share a number with a pnlT panel, such as
        /// the 00 fields and pnlT00, are grouped by that number in their names.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlT00;
        private DevExpress.XtraEditors.LabelControl labelControl40;       
        private ucDateTimePicker dte00Birthday1DateT;
        private ucDateTimePicker dte00Birthday1DateF;
        private DevExpress.XtraEditors.CheckEdit chk00Gender;
        private DevExpress.XtraEditors.CheckEdit chk00CrmGubun;
        private DevExpress.XtraEditors.CheckEdit chk00Tendency;
        private DevExpress.XtraEditors.CheckEdit chk00SogaeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00CrmGubun;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00Tendency;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00SogaeType;
        private DevExpress.XtraEditors.CheckEdit chk00CounselFlag;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00CounselFlag;
        private DevExpress.XtraEditors.CheckEdit chk00SpecialType3;
        private DevExpress.XtraEditors.CheckEdit chk00SpecialType2;
        private DevExpress.XtraEditors.CheckEdit chk00SpecialType1;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00SpecialType3;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00SpecialType2;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00SpecialType1;
        private DevExpress.XtraEditors.PanelControl pnlT01;
        private DevExpress.XtraEditors.CheckEdit chk01TreatEndSearch;
        private DevExpress.XtraEditors.CheckEdit chk01TreatFirstDate;
        private DevExpress.XtraEditors.CheckEdit chk01TreatEndDate;
        private DevExpress.XtraEditors.ComboBoxEdit cbo01TreatEndSearch;
        private DevExpress.XtraEditors.PanelControl pnlT02;
        private DevExpress.XtraEditors.CheckEdit chk02AppUser;       
        private DevExpress.XtraEditors.CheckEdit chk02Doctor;
        private DevExpress.XtraEditors.ComboBoxEdit cbo02Doctor;                        
        private DevExpress.XtraEditors.CheckEdit chk02AftDay;
        private DevExpress.XtraEditors.CheckEdit chk02AppNote;
        private DevExpress.XtraEditors.TextEdit txt02AppNote;
        private DevExpress.XtraEditors.CheckEdit chk02ExecuteFlag;
        private DevExpress.XtraEditors.CheckEdit chk02AppColor;
        private DevExpress.XtraEditors.CheckEdit chk02AftExcuteFlag;
        private DevExpress.XtraEditors.CheckEdit chk02AppTreatDetail;
        private DevExpress.XtraEditors.CheckEdit chk02SMSSend;
        private DevExpress.XtraEditors.CheckEdit chk02AppTodo;
        private DevExpress.XtraEditors.ComboBoxEdit cbo02ExecuteFlag;
        private DevExpress.XtraEditors.CheckEdit chk02AftToday;
        private DevExpress.XtraEditors.ComboBoxEdit cbo02AppTreatDetail;
        private DevExpress.XtraEditors.CheckEdit chk02Asisst;
        private DevExpress.XtraEditors.ComboBoxEdit cbo02Asisst;
        private DevExpress.XtraEditors.CheckEdit chk02Chair;
        private DevExpress.XtraEditors.ComboBoxEdit cbo02Chair;
        private DevExpress.XtraEditors.PanelControl pnlT03;
        private DevExpress.XtraEditors.CheckEdit chk03Result;
        private DevExpress.XtraEditors.CheckEdit chk03AppUser;
        private DevExpress.XtraEditors.CheckEdit chk03Color;
        private DevExpress.XtraEditors.CheckEdit chk03Contact;
        private DevExpress.XtraEditors.CheckEdit chk03Todo;
        private DevExpress.XtraEditors.CheckEdit chk03Note;
        private DevExpress.XtraEditors.CheckEdit chk03RecallList;
        private DevExpress.XtraEditors.CheckEdit chk03RecallAssist;
        private DevExpress.XtraEditors.ComboBoxEdit cbo03RecallList;        
        private DevExpress.XtraEditors.ComboBoxEdit cbo03RecallAssist;
        private DevExpress.XtraEditors.CheckEdit chk03Chair;
        private DevExpress.XtraEditors.ComboBoxEdit cbo03Chair;
        private DevExpress.XtraEditors.CheckEdit chk03RecallDoctor;
        private DevExpress.XtraEditors.ComboBoxEdit cbo03RecallDoctor;     
        private DevExpress.XtraEditors.PanelControl pnlT04;
        private DevExpress.XtraEditors.CheckEdit chk04NoVisit;
        private DevExpress.XtraEditors.CheckEdit chk04Item;
        private DevExpress.XtraEditors.CheckEdit chk04PerioDate;
        private DevExpress.XtraEditors.ComboBoxEdit cbo04Able;
        private DevExpress.XtraEditors.CheckEdit chk04Able;
        private DevExpress.XtraEditors.CheckEdit chk04GroupID;
        private DevExpress.XtraEditors.ComboBoxEdit cbo04GroupIDTab;
        private DevExpress.XtraEditors.PanelControl pnlT05;        
        private DevExpress.XtraEditors.CheckEdit chk05Remark;       
        private DevExpress.XtraEditors.ComboBoxEdit cbo05School;
        private DevExpress.XtraEditors.CheckEdit chk05ResultType;
        private DevExpress.XtraEditors.ComboBoxEdit cbo05ResultType;
        private DevExpress.XtraEditors.CheckEdit chk05School;
        private DevExpress.XtraEditors.PanelControl pnlT06;
        private DevExpress.XtraEditors.RadioGroup rdo06ReceiptDate;
        private DevExpress.XtraEditors.CheckEdit chk06ReceiptKind;
        private DevExpress.XtraEditors.CheckEdit chk06ReceiptPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cbo06ReceiptKind;
        private DevExpress.XtraEditors.CheckEdit chk06Misu;
        private DevExpress.XtraEditors.PanelControl pnlT07;
        private DevExpress.XtraEditors.ComboBoxEdit cbo07HappyCallType;
        private DevExpress.XtraEditors.CheckEdit chk07HappyCall;
        private DevExpress.XtraEditors.PanelControl pnlT08;
        private DevExpress.XtraEditors.ComboBoxEdit cbo08Gubun;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00Assist;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00Doctor;
        private DevExpress.XtraEditors.RadioGroup rdo00Birthday1;                   
        /// <summary>
        /// SpinEdit exposes its Value as a decimal, so code that uses these four spinners as whole
        /// numbers needs an explicit conversion. For example, a Value of 12 must be cast before it
        /// is used as an int.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spn00Birthday2dt;
        private DevExpress.XtraEditors.SpinEdit spn00Birthday2mt;
        private DevExpress.XtraEditors.SpinEdit spn00Birthday2df;
        private DevExpress.XtraEditors.SpinEdit spn00Birthday2mf;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.CheckEdit chk00Birthday2;
        private DevExpress.XtraEditors.TextEdit txt00Birthday1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit txt02AppTodo;
        private System.Windows.Forms.ToolTip Ttip;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraEditors.CheckEdit chk00AllPatient;
        private DevExpress.XtraEditors.ComboBoxEdit cbo02AppUser;
        private ucDateTimePicker dte02AftDay;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbo03AppUser;
        private DevExpress.XtraEditors.TextEdit txt03Note;
        private DevExpress.XtraEditors.TextEdit txt03Result;
        private DevExpress.XtraEditors.ComboBoxEdit cbo03Contact;
        private DevExpress.XtraEditors.TextEdit txt03Todo;
        /// <summary>
        /// This is a plain Windows Forms ComboBox, not a DevExpress ComboBoxEdit. Its items are in
        /// Items rather than Properties.Items, and code that handles both kinds cannot treat them
        /// the same way. cbo03Color, cboT10Filter and cboVColor are the same plain type.
        /// </summary>
        private System.Windows.Forms.ComboBox cbo02AppColor;
        private System.Windows.Forms.ComboBox cbo03Color;
        private DevExpress.XtraEditors.CheckEdit chk01TreatDate;
        private DevExpress.XtraEditors.CheckEdit chk00UnionTypeDetail;
        private DevExpress.XtraEditors.CheckEdit chk03SMSSendChk;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.PanelControl pnlT09;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit cbo04GroupID;
        private DevExpress.XtraEditors.ComboBoxEdit cbo04GroupIDMid;
        private DevExpress.XtraEditors.LabelControl lbl04Able2;
        private DevExpress.XtraEditors.LabelControl lbl04Able1;
        private DevExpress.XtraEditors.SimpleButton btn04Item;
        private DevExpress.XtraEditors.TextEdit txt04Code1;
        private ucSearchDate dte04TreatDate;
        private DevExpress.XtraEditors.SimpleButton btn04NoVisit;
        private DevExpress.XtraEditors.TextEdit txt04Code2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt05SchoolNo;
        private DevExpress.XtraEditors.TextEdit txt05SchoolClass;
        private DevExpress.XtraEditors.TextEdit txt05SchoolGrade;
        private DevExpress.XtraEditors.TextEdit txt05Remark;
        private ucSearchDate dte06ReceiptDate;
        private ucSearchDate dte07HappyCallDate;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.RadioGroup rdo06ReceiptPriceUD;
        private DevExpress.XtraEditors.RadioGroup rdo06MisuUD;
        private ucSearchDate dte01TreatEndDate;
        private ucSearchDate dte01TreatFirstDate;
        private ucSearchDate dte01TreatDate;
        private ucSearchDate dte02AppDate;
        private ucSearchDate dte03RecallDate;
        private DevExpress.XtraEditors.TextEdit txt07HappyCallName;
        private DevExpress.XtraEditors.CheckEdit chk07Voc;
        private DevExpress.XtraEditors.ComboBoxEdit cbo07VocKind;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rdo07VocGubun;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private ucSearchDate dte07VocDate;
        private DevExpress.XtraEditors.RadioGroup rdo07Result;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txt04Item;
        private DevExpress.XtraEditors.TextEdit txt04NoVisit;
        private DevExpress.XtraEditors.TextEdit txt06Misu;
        private DevExpress.XtraEditors.TextEdit txt06ReceiptPrice;
        private DevExpress.XtraEditors.LabelControl lbl05ReSearch;
        private DevExpress.XtraEditors.TextEdit txt08PhoneNum;
        private DevExpress.XtraEditors.TextEdit txt08Name;
        private DevExpress.XtraEditors.CheckEdit chk08Gubun;
        private DevExpress.XtraEditors.CheckEdit chk08PhoneNum;
        private DevExpress.XtraEditors.CheckEdit chk08Name;
        private ucSearchDate dte08FirstDate;
        private ucSearchDate dte08Receipt;
        private DevExpress.XtraEditors.TextEdit txt08InterChartId;
        private DevExpress.XtraEditors.TextEdit txt08InterName;
        private DevExpress.XtraEditors.CheckEdit chk08FirstDate;
        private DevExpress.XtraEditors.CheckEdit chk08Receipt;
        private DevExpress.XtraEditors.CheckEdit chk08InterChartId;
        private DevExpress.XtraEditors.CheckEdit chk08InterName;
        private DevExpress.XtraEditors.CheckEdit chkSearchTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbo02SearchGubun;
        private DevExpress.XtraEditors.TextEdit txt09User;
        private DevExpress.XtraEditors.CheckEdit chk09User;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.CheckEdit chk02AftToday2;
        private DevExpress.XtraEditors.CheckEdit chk09Dept;
        private DevExpress.XtraEditors.ComboBoxEdit cbo09Dept;
        private DevExpress.XtraEditors.SimpleButton btnchkDel;
        private DevExpress.XtraEditors.CheckEdit chkExecPopup;
        private DevExpress.XtraEditors.CheckEdit chkMisuAdd;
        private DevExpress.XtraEditors.CheckEdit chkPlanB;
        private DevExpress.XtraEditors.CheckEdit chk02UnApp;
        private DevExpress.XtraEditors.CheckEdit chk03UnRecall;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.SimpleButton btnGridClear;
        private DevExpress.XtraEditors.SimpleButton btnTabClear;
        private DevExpress.XtraEditors.ComboBoxEdit cbo09Retire;
        private DevExpress.XtraEditors.ComboBoxEdit cbo09Gubun;
        private DevExpress.XtraEditors.CheckEdit chk09Retire;
        private DevExpress.XtraEditors.CheckEdit chk09Gubun;
        /// <summary>
        /// TimeEdit is a DevExpress editor whose value is a DateTime. Only its time part is shown,
        /// so comparisons against stored times must account for the date part it carries.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit tim02AppTimeT;
        private DevExpress.XtraEditors.TimeEdit tim02AppTimeF;
        private DevExpress.XtraEditors.CheckEdit chk02AppTime;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit chk00Age;
        private DevExpress.XtraEditors.TextEdit txt00AgeF;
        private DevExpress.XtraEditors.TextEdit txt00AgeT;
        private DevExpress.XtraEditors.LabelControl lbl04NoVisit;
        private DevExpress.XtraEditors.LabelControl lbl04Item;
        private DevExpress.XtraEditors.LabelControl lbl06Misu;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraWaitForm.ProgressPanel prgPatInfo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chk00SpecialType6;
        private DevExpress.XtraEditors.CheckEdit chk00SpecialType5;
        private DevExpress.XtraEditors.CheckEdit chk00SpecialType4;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00SpecialType6;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00SpecialType5;
        private DevExpress.XtraEditors.ComboBoxEdit cbo00SpecialType4;
        private DevExpress.XtraWaitForm.ProgressPanel prgInsInfo;
        private DevExpress.XtraWaitForm.ProgressPanel prgMisuInfo;
        private DevExpress.XtraWaitForm.ProgressPanel prgReInfo;
        private DevExpress.XtraWaitForm.ProgressPanel prgAppInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraEditors.RadioGroup rdo10Group;
        private DevExpress.XtraEditors.TextEdit txt11Search;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.RadioGroup rdo11Search;
        private DevExpress.XtraEditors.CheckEdit chkPatientSearch;
        private DevExpress.XtraEditors.PanelControl pnlT10;
        private DevExpress.XtraWaitForm.ProgressPanel prgT00;
        private DevExpress.XtraEditors.PanelControl pnlT11;
        private ucSearchDate dte11Search;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ucSearchDate dte05Date;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraWaitForm.ProgressPanel prgT08;
        private DevExpress.XtraWaitForm.ProgressPanel prgT01;
        private DevExpress.XtraWaitForm.ProgressPanel prgT02;
        private DevExpress.XtraWaitForm.ProgressPanel prgT03;
        private DevExpress.XtraWaitForm.ProgressPanel prgT05;
        private DevExpress.XtraWaitForm.ProgressPanel prgT07;
        private DevExpress.XtraWaitForm.ProgressPanel prgT06;
        private DevExpress.XtraWaitForm.ProgressPanel prgT11;
        private DevExpress.XtraWaitForm.ProgressPanel prgT09;
        private ucSearchDate dte10Search;
        private DevExpress.XtraEditors.LabelControl lblGubun;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtC10Filter;
        private System.Windows.Forms.ComboBox cboT10Filter;
        private ucDoctorCombo ucDoctorCombo1;
        private ucCombo cboTreatCode;
        private DevExpress.XtraEditors.ComboBoxEdit cbo04GroupIDDoctor;
        /// <summary>
        /// These two date fields are DevExpress DateEdit editors, while the other dte fields use
        /// ucSearchDate or ucDateTimePicker. Code that reads dates has to use each type's own
        /// members and cannot treat them all the same way.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dte04Able;
        private DevExpress.XtraEditors.DateEdit dte04PerioDate;
        /// <summary>
        /// Public, unlike the other designer fields, so hosting code can reach the search grid's
        /// view, its rows and focus without going through this control.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView grdSearchView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem item_Patient;
        private System.Windows.Forms.ToolStripMenuItem item_Recall;
        private System.Windows.Forms.ToolStripMenuItem item_Happy;
        private System.Windows.Forms.ToolStripMenuItem item_Customer;
        private System.Windows.Forms.ToolStripMenuItem item_SMS;
        private DevExpress.XtraEditors.CheckEdit chk02ExecuteSend;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit chkDate;
        private DevExpress.XtraEditors.CheckEdit chkVNurse;
        private DevExpress.XtraEditors.ComboBoxEdit cboVNurse;
        private DevExpress.XtraEditors.CheckEdit chkVDoctor;
        private DevExpress.XtraEditors.ComboBoxEdit cboVDoctor;
        private DevExpress.XtraEditors.CheckEdit chkVColor;
        private System.Windows.Forms.ComboBox cboVColor;
        private DevExpress.XtraEditors.CheckEdit chk00Foreigner;
        private DevExpress.XtraEditors.CheckEdit chk02NonpatientYN;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reads the check box each time the property is accessed rather than caching it, so
        /// callers always get the current tick state. Like any control property, it is meant to be
        /// read on the UI thread.
        /// </summary>
        public bool ExecuteSend { get { return chk02ExecuteSend.Checked; } }

        /// <summary>
        /// Notifies two listeners in turn with the same id: first the application's main form, then
        /// the form that hosts this control. Both forms must implement ICommon, or the explicit
        /// casts throw InvalidCastException. ParentForm is null until the control is placed on a
        /// form, and a call made before that throws NullReferenceException on the second line,
        /// after the main form has already been told.
        /// </summary>
        private void SendPatientInfo(string p_id)
        {
            ((ICommon)Program.MainForm).SendSearchedPatientInfo(p_id);
            ((ICommon)(object)this.ParentForm).SendSearchedPatientInfo(p_id);
        }

        /// <summary>
        /// Field initializers declared further down, such as mDBService, mSearchData and
        /// sQueryTime, run before this constructor body. They therefore already exist when
        /// InitializeComponent and mfnInitControls execute.
        /// </summary>
        public ucCrmPatientSearchDetail()
        {
            // Creates every designer control. It must come first, because mfnInitControls and
            // VisibleColumn below work on those controls and would meet null fields otherwise.
            this.InitializeComponent();

            // Each worker is created before its handlers are attached below. Subscribing to an
            // event on a null field would throw NullReferenceException.
            BackgroundWorker_SetInfo = new BackgroundWorker();
            BackgroundWorker_AppInfo = new BackgroundWorker();
            BackgroundWorker_ReInfo = new BackgroundWorker();
            BackgroundWorker_Misu = new BackgroundWorker();
            BackgroundWorker_InsInfo = new BackgroundWorker();
            BackgroundWorker_T08 = new BackgroundWorker();

            mblPopUp = false;

            // Runs after the designer controls exist but before any worker handler is attached.
            mfnInitControls();

            // Takes the physical address of whichever adapter GetAllNetworkInterfaces lists first.
            // PhysicalAddress.ToString writes the bytes as uppercase hex with no separators, so a
            // six-byte address becomes a twelve-character string. Indexing element 0 assumes the
            // machine reports at least one interface.
            _pcmacaddress = NetworkInterface.GetAllNetworkInterfaces()[0].GetPhysicalAddress().ToString();

            // Each DoWork handler computes its result off the UI thread and stores it in e.Result.
            // BackgroundWorker then passes that value unchanged to the RunWorkerCompleted handler
            // wired to the same worker below.
            BackgroundWorker_SetInfo.DoWork += BackgroundWorker_SetInfo_DoWork;
            BackgroundWorker_AppInfo.DoWork += BackgroundWorker_AppInfo_DoWork;
            BackgroundWorker_ReInfo.DoWork += BackgroundWorker_ReInfo_DoWork;
            BackgroundWorker_Misu.DoWork += BackgroundWorker_Misu_DoWork;
            BackgroundWorker_InsInfo.DoWork += BackgroundWorker_InsInfo_DoWork;
            BackgroundWorker_T08.DoWork += BackgroundWorker_T08_DoWork;

            // Completion handlers run after DoWork finishes. If DoWork threw, the exception
            // arrives in e.Error, and reading e.Result in these handlers would then throw, so
            // e.Error has to be checked first.
            BackgroundWorker_SetInfo.RunWorkerCompleted += BackgroundWorker_SetInfo_RunWorkerCompleted;
            BackgroundWorker_AppInfo.RunWorkerCompleted += BackgroundWorker_AppInfo_RunWorkerCompleted;
            BackgroundWorker_ReInfo.RunWorkerCompleted += BackgroundWorker_ReInfo_RunWorkerCompleted;
            BackgroundWorker_Misu.RunWorkerCompleted += BackgroundWorker_Misu_RunWorkerCompleted;
            BackgroundWorker_InsInfo.RunWorkerCompleted += BackgroundWorker_InsInfo_RunWorkerCompleted;
            BackgroundWorker_T08.RunWorkerCompleted += BackgroundWorker_T08_RunWorkerCompleted;

            // Called last, once controls, initial setup and all worker wiring are in place.
            VisibleColumn("T00", false);
        }
        void BackgroundWorker_SetInfo_DoWork(object sender, DoWorkEventArgs e)
        {
      
        }
        /// <summary>
        /// GetAppInfo runs on the worker thread, so it must not read or write controls. Its return
        /// value reaches the completed handler as e.Result.
        /// </summary>
        void BackgroundWorker_AppInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetAppInfo("");
        }
        /// <summary>
        /// Same pattern as the AppInfo worker: GetReInfo runs off the UI thread, and its result
        /// travels through e.Result.
        /// </summary>
        void BackgroundWorker_ReInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetReInfo("");
        }
        /// <summary>
        /// Same pattern: the value returned by GetMisu is handed to
        /// BackgroundWorker_Misu_RunWorkerCompleted.
        /// </summary>
        void BackgroundWorker_Misu_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetMisu("");
        }
        /// <summary>
        /// Same pattern: the value returned by GetInsInfo is handed to
        /// BackgroundWorker_InsInfo_RunWorkerCompleted.
        /// </summary>
        void BackgroundWorker_InsInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetInsInfo("");
        }
        void BackgroundWorker_T02_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        /// <summary>
        /// Unlike the other handlers, this calls a parameterless method. It still runs off the UI
        /// thread, so GetT08 must not touch controls.
        /// </summary>
        void BackgroundWorker_T08_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = this.GetT08();
        }

        /// <summary>
        /// Each control instance gets its own service object, created by this initializer before
        /// the constructor body runs.
        /// </summary>
        private DBService_Crm mDBService = new DBService_Crm();
        //Seq 관리
        private List<CrmData> mSearchData = new List<CrmData>();
        /// <summary>
        /// Starts at 0 for every new instance of the control.
        /// </summary>
        private int mSeq = 0;

        /// <summary>
        /// Stays empty until the constructor fills it from the network adapter. Code that runs
        /// before that point sees an empty string.
        /// </summary>
        private string _pcmacaddress = "";

        /// <summary>
        /// Both counters start at 0 for each new instance.
        /// </summary>
        private int miStart = 0;
        private int miCnt = 0;

        /// <summary>
        /// The flag starts false and the counter starts at 0.
        /// </summary>
        private bool mNonPatiTelYN = false;
        private int miNonCnt = 0;

        /// <summary>
        /// Initialised to string.Empty rather than null, so string methods and comparisons on them
        /// do not throw before a value is assigned.
        /// </summary>
        private string mstrDate = string.Empty;
        private string mstrID = string.Empty;
        /// <summary>
        /// Each array has length 1, and its single element is null until assigned. Index 0 is
        /// valid, but storing more than one value means creating a new, larger array.
        /// </summary>
        private string[] mstrVID = new string[1];
        private string[] mstrRecallID = new string[1];
        private string[] mstrCellPhone = new string[1];

        /// <summary>
        /// Already false from this initializer; the constructor sets it to false again.
        /// </summary>
        private bool mblPopUp = false;

        /// <summary>
        /// Both colour strings start empty, not null.
        /// </summary>
        private string mAppColor = "";
        private string mVisitColor = "";

        /// <summary>
        /// Both flags start false. The bool named MouseClick hides the MouseClick event inherited
        /// from Control, so inside this class that name refers to the field. Subscribing to the
        /// event from inside the class requires base.MouseClick.
        /// </summary>
        private bool _07Check = false;
        private bool MouseClick = false;

        /// <summary>
        /// Both coordinates start at 0.
        /// </summary>
        private int mStart_x = 0;
        private int mStart_y = 0;

        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        private string mVisibleTabCode = "";

        /// <summary>
        /// Starts false for each instance.
        /// </summary>
        private bool mErrCheck = false;

        private string _mSearchGubun = "";
        /// <summary>
        /// Read-only from outside. Only code inside this class can change the value, by assigning
        /// _mSearchGubun.
        /// </summary>
        public string mSearchGubun { get { return _mSearchGubun; } }

        private List<string> _mSearchGubuns = new List<string>();
        /// <summary>
        /// The getter returns the same list instance each time, so callers can add or remove
        /// entries, and those changes are seen by this control. Only the reference cannot be
        /// replaced from outside.
        /// </summary>
        public List<string> mSearchGubuns { get { return _mSearchGubuns; } }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool mMisuchkEvent = false;

        /// <summary>
        /// Five completion flags, all false when the control is created.
        /// </summary>
        private bool PaInfoLoadCompleted = false;
        private bool AppInfoLoadCompleted = false;
        private bool ReInfoLoadCompleted = false;
        private bool MisuLoadCompleted = false;
        private bool InsInfoLoadCompleted = false;

        /// <summary>
        /// Captured with local time when the instance is constructed, because this is a field
        /// initializer. It holds that moment until other code assigns a new value.
        /// </summary>
        private DateTime sQueryTime = DateTime.Now;

        /// <summary>
        /// Both flags start false.
        /// </summary>
        private bool _NewonTreatDate = false;
        private bool _NewonVisitDate = false;

		/// <summary>
		/// Starts as an empty string, not null.
		/// </summary>
		private string mMessage = "";
    }
}
