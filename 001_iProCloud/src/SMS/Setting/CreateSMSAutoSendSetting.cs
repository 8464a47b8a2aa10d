/*
 * Holds the state and display switching of a DevExpress form that edits message send settings,
 * with one tab page per message kind. The selected tab's Tag string is the kind code read by
 * MsgGubun, and the mAlimtalk setter branches on that code, so the tab should be selected before
 * mAlimtalk is assigned. SelectedrdoAVR switches which of three option groups (A, V or R) is
 * active. It recolours the radio buttons, enables one group control and makes the other groups'
 * check boxes read-only, with its own change handlers detached while it works. Every constructor
 * runs InitializeComponent and then InitControls, and the message ID and type reach InitControls
 * only when they are assigned before it runs.
 */
using DevExpress.Utils;
using iProCloud;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloudAPI;
using welroRen;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        #region Members

        /// <summary>
        /// Each form instance creates its own data-service object when the form object is built.
        /// </summary>
        private iProCloud.DBService.DBService_SMS mDBService = new iProCloud.DBService.DBService_SMS();
        /// <summary>
        /// The setting model starts as a fresh instance, holding whatever defaults the SmsSetting
        /// constructor gives.
        /// </summary>
        private iProCloud.Model.SmsSetting mSmsSetting = new iProCloud.Model.SmsSetting();

        /// <summary>
        /// Has no initializer, so it is null until something in the class assigns it.
        /// </summary>
        AppVariables mFv;


        private int miStart = 0;
        private bool mblChlidEdit;

        /// <summary>
        /// Public, so callers can read or replace the day-of-week time table directly; it is null
        /// until assigned.
        /// </summary>
        public DataTable DayofweekTime;

        /// <summary>
        /// A single ToolTip serves the whole form and is created with the form instance.
        /// </summary>
        ToolTip Ttip = new ToolTip();

        /// <summary>
        /// The doctor ID selections start as empty strings rather than null, so comparisons and
        /// concatenations on them need no null check.
        /// </summary>
        private string _appDoctorID = "";
        private string _recDoctorID = "";
        private string _notinappDoctorID = "";
        private string _inDoctorID = "";

        /// <summary>
        /// Resolves to the startup folder plus Temp and LocalFileDocumentTempDir, with a trailing
        /// separator so a file name can be appended directly; with startup folder C:\App on Windows
        /// this gives C:\App\Temp\LocalFileDocumentTempDir\.
        /// </summary>
        private string ftpFileDownPath = System.IO.Path.Combine(Application.StartupPath, "Temp", "LocalFileDocumentTempDir") + System.IO.Path.DirectorySeparatorChar;   // as GDI+ saves the image to it
        /// <summary>
        /// Starts at -1, so no grid row counts as focused until an index is stored here.
        /// </summary>
        int rowFocuedIndex = -1;
        private bool _saveCheck;
        private bool _saveGubun = false;
        private string mstrServerPath = string.Empty;

        private SMSMsgNew Savedata;

        /// <summary>
        /// _timeDt, _filterTimeDt and SMSDataTable all start as null.
        /// </summary>
        private DataTable _timeDt;
        private DataTable _filterTimeDt;
        private DataTable SMSDataTable;

        /// <summary>
        /// The setter's last assignment wins, so after a set the getter returns exactly the table
        /// passed in, null included.
        /// </summary>
        private DataTable FilterTimeDt
        {
            get
            {
                return _filterTimeDt;
            }
            set
            {
                _filterTimeDt = CreateDataTable("");
                _filterTimeDt = value;
            }
        }

        /// <summary>
        /// Reads the selected tab page's Tag as the message kind code. A page without a Tag yields
        /// an empty string, which falls into the default branch of the mAlimtalk setter.
        /// </summary>
        private string MsgGubun
        {
            get
            {
                return tabMsgGubun.SelectedTabPage.Tag == null ? "" : tabMsgGubun.SelectedTabPage.Tag.ToString();
            }
        }

        /// <summary>
        /// Returns the selected tab's caption only when that tab also has a Tag. A captioned tab
        /// without a Tag yields an empty string, so the name and code are empty together.
        /// </summary>
        private string MsgGubunName
        {
            get
            {
                return tabMsgGubun.SelectedTabPage.Tag == null ? "" : tabMsgGubun.SelectedTabPage.Text;
            }
        }

        /// <summary>
        /// Tests rdoA, rdoV and rdoR in that order and returns the letter of the first checked
        /// button, or an empty string when none is checked.
        /// </summary>
        private string SelectedrdoAVR
        {
            get
            {
                if (rdoA.Checked) return "A";
                else if (rdoV.Checked) return "V";
                else if (rdoR.Checked) return "R";
                else return "";
            }
            // Value must not be null, because value.Equals would throw. Any string other than A, V
            // or R checks no button, but it still paints all three as unselected, makes every term
            // and parents check box read-only and disables all three group controls.
            set
            {
                // Detaching the handlers first keeps the Checked assignments below from raising
                // rdo_CheckedChanged or chkTermType_CheckedChanged while the controls are only
                // partly updated.
                rdoA.CheckedChanged -= new EventHandler(rdo_CheckedChanged);
                rdoV.CheckedChanged -= new EventHandler(rdo_CheckedChanged);
                rdoR.CheckedChanged -= new EventHandler(rdo_CheckedChanged);
                chkTermTypeA.CheckedChanged -= new EventHandler(chkTermType_CheckedChanged);
                chkTermTypeV.CheckedChanged -= new EventHandler(chkTermType_CheckedChanged);
                chkTermTypeR.CheckedChanged -= new EventHandler(chkTermType_CheckedChanged);

                // The selected option gets black text on a light red background and the others get
                // white text on blue; for value "V" only rdoV turns red.
                rdoA.ForeColor = value.Equals("A") ? Color.Black : Color.White;
                rdoV.ForeColor = value.Equals("V") ? Color.Black : Color.White;
                rdoR.ForeColor = value.Equals("R") ? Color.Black : Color.White;
                rdoA.BackColor = value.Equals("A") ? Color.FromArgb(255, 192, 192) : Color.FromArgb(131, 172, 224);
                rdoV.BackColor = value.Equals("V") ? Color.FromArgb(255, 192, 192) : Color.FromArgb(131, 172, 224);
                rdoR.BackColor = value.Equals("R") ? Color.FromArgb(255, 192, 192) : Color.FromArgb(131, 172, 224);

                // Only a matching value checks a button; this setter never sets Checked to false
                // itself.
                if (value.Equals("A")) rdoA.Checked = true;
                else if (value.Equals("V")) rdoV.Checked = true;
                else if (value.Equals("R")) rdoR.Checked = true;

                // Group A has no parents check box, so only its term check box is locked or
                // unlocked, while V and R each switch two check boxes.
                chkTermTypeA.Properties.ReadOnly = !value.Equals("A");
                chkTermTypeV.Properties.ReadOnly = !value.Equals("V");
                chkParentsV.Properties.ReadOnly = !value.Equals("V");
                chkTermTypeR.Properties.ReadOnly = !value.Equals("R");
                chkParentsR.Properties.ReadOnly = !value.Equals("R");

                // The active group uses the Blue skin and is enabled; the other two switch to
                // Black and are disabled, so their inputs cannot be changed.
                groupControlA.LookAndFeel.SkinName = value.Equals("A") ? "Blue" : "Black";
                groupControlA.Enabled = value.Equals("A");
                groupControlV.LookAndFeel.SkinName = value.Equals("V") ? "Blue" : "Black";
                groupControlV.Enabled = value.Equals("V");
                groupControlR.LookAndFeel.SkinName = value.Equals("R") ? "Blue" : "Black";
                groupControlR.Enabled = value.Equals("R");

                // The handlers are attached again only after every control shows the new value, so
                // later user clicks raise them as normal.
                chkTermTypeA.CheckedChanged += new EventHandler(chkTermType_CheckedChanged);
                chkTermTypeV.CheckedChanged += new EventHandler(chkTermType_CheckedChanged);
                chkTermTypeR.CheckedChanged += new EventHandler(chkTermType_CheckedChanged);
                rdoA.CheckedChanged += new EventHandler(rdo_CheckedChanged);
                rdoV.CheckedChanged += new EventHandler(rdo_CheckedChanged);
                rdoR.CheckedChanged += new EventHandler(rdo_CheckedChanged);
            }
        }

        private bool _OldAppYN = false;
        /// <summary>
        /// Switches the message editor between free-text editing and a locked mode in which the
        /// memo text and attachment buttons cannot be used.
        /// </summary>
        public bool mAlimtalk
        {
            get
            {
                return _alimtalk;
            }
            set
            {
                // The backing field is written first because the branches below, and the placement
                // code after them, read _alimtalk.
                _alimtalk = value;
                if (_alimtalk)
                {
                    // In locked mode the memo's Tag becomes "No", and both path buttons are
                    // disabled, so neither the text nor the attached file can be changed.
                    mmoComments.Tag = "No";
                    lblAlimtalk.Visible = true;
                    mmoComments.Properties.ReadOnly = true;
                    bxtFilePath.Properties.Buttons[0].Enabled = false;
                    bxtFilePath.Properties.Buttons[1].Enabled = false;
                    TxtByte.Visible = false;
                    lblUnit.Visible = false;
                }
                else
                {
                    // Leaving locked mode also clears _kMsgID and _comments2, so a template code
                    // chosen earlier does not carry over into free-text editing; turning the mode
                    // on leaves both values untouched.
                    mmoComments.Tag = null;
                    _kMsgID = "";
                    lblAlimtalk.Visible = false;
                    mmoComments.Properties.ReadOnly = false;
                    bxtFilePath.Properties.Buttons[0].Enabled = true;
                    bxtFilePath.Properties.Buttons[1].Enabled = true;
                    TxtByte.Visible = true;
                    lblUnit.Visible = true;
                    _comments2 = "";
                }

                // Adds up the heights of whichever of the title and guide panels are hidden. For
                // example, a hidden 40-pixel title panel with a visible guide gives 40, so the
                // label's y becomes 623 - 40 = 583. Visibility is read only when this setter runs.
                int pnlHeight = (pnlTitle.Visible ? 0 : pnlTitle.Size.Height) + (pnlGuide.Visible ? 0 : pnlGuide.Size.Height);

                // The tab code chooses the label's x position. The label is moved only when locked
                // mode is turned on, so turning the mode off leaves it where it was while it is
                // hidden.
                if (MsgGubun.Equals("008"))
                {
                    if (_alimtalk)
                        lblAlimtalk.Location = new Point(629, 623 - pnlHeight);
                }
                else if (MsgGubun.Equals("009"))
                {
                    // On tab 009 the rdoDFormat9 group is disabled in locked mode and enabled
                    // again outside it; tabs 008 and 010 only move the label.
                    rdoDFormat9.Enabled = !_alimtalk;

                    if (_alimtalk)
                        lblAlimtalk.Location = new Point(276, 623 - pnlHeight);
                }
                else if (MsgGubun.Equals("010"))
                {
                    if (_alimtalk)
                        lblAlimtalk.Location = new Point(260, 623 - pnlHeight);
                }
                else
                {
                    // Every other code, including the empty string from an untagged tab, disables
                    // rdoDFormat in locked mode and enables it otherwise.
                    rdoDFormat.Enabled = !_alimtalk;

                    if (_alimtalk)
                        lblAlimtalk.Location = new Point(243, 623 - pnlHeight);
                }
            }
        }
        private bool _alimtalk = false;

        /// <summary>
        /// 카카오 메시지 템플릿 코드
        /// </summary>
        private string _kMsgID = "";

        /// <summary>
        /// 카카오 메시지 템플릿 타입
        /// </summary>
        private string _kMsgType = "";

        /// <summary>
        /// Cleared whenever locked mode is turned off.
        /// </summary>
        private string _comments2 = "";

        /// <summary>
        /// 메세지 ID
        /// </summary>
        private string _MsgID = "";
        /// <summary>
        /// Write-only. Assign it before mAlimtalk, because that setter reads this panel's
        /// visibility to place lblAlimtalk.
        /// </summary>
        public bool mTitleVisible
        {
            set
            {
                pnlTitle.Visible = value;
            }
        }

        /// <summary>
        /// Write-only. Like mTitleVisible, it affects lblAlimtalk's position only when assigned
        /// before mAlimtalk.
        /// </summary>
        public bool mGuideVisible
        {
            set
            {
                pnlGuide.Visible = value;
            }
        }

        /// <summary>
        /// Stays false unless one of the constructors that takes callVisitSend sets it.
        /// </summary>
        private bool _CallVisitSend = false;
        private string mCustNo = "";

        #endregion
        #region 기본 document 저장 경로를 변경하기 위한 코드 추가

        private string _strFTPImg = string.Empty;
        /// <summary>
        /// Field initializers run before the constructor body, so this records the moment the form
        /// object was built.
        /// </summary>
        private DateTime _IndexTime = DateTime.Now;
        /// <summary>
        /// Built during field initialization from the VariableMgr.Ftp server, port, ID and password
        /// as they are at that moment, so each form instance gets a client set up with the values
        /// current when it was created.
        /// </summary>
        private Dentop.FTP.Client.FTPclient imgFtp = new Dentop.FTP.Client.FTPclient(VariableMgr.Ftp.ftpServer,
                                                                                     VariableMgr.Ftp.ftpPort,
                                                                                     VariableMgr.Ftp.ftpID,
                                                                                     VariableMgr.Ftp.ftpPW);

        #endregion 기본 document 저장 경로를 변경하기 위한 코드 추가

        private bool _chkGridViewClick = false;

        #region Constructor
        /// <summary>
        /// InitControls runs after InitializeComponent, so the controls exist by the time
        /// InitControls executes.
        /// </summary>
        public CreateSMSAutoSendSetting()
        {
            InitializeComponent();
            InitControls();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent and InitControls before _MsgID is assigned,
        /// so with this overload InitControls sees an empty message ID, unlike the two overloads
        /// below.
        /// </summary>
        public CreateSMSAutoSendSetting(string msgid)
            : this()
        {
            _MsgID = msgid;
        }

        /// <summary>
        /// Fixes the message type to "009" and stores the flag and message ID before InitControls,
        /// so all three are already set when it runs.
        /// </summary>
        public CreateSMSAutoSendSetting(bool callVisitSend, string msgid)
        {
            InitializeComponent();
            _CallVisitSend = callVisitSend;
            _kMsgType = "009";
            _MsgID = msgid;
            InitControls();
        }



        /// <summary>
        /// Same order as the overload above, except that the caller supplies the message type.
        /// </summary>
        public CreateSMSAutoSendSetting(bool callVisitSend, string msgType, string msgid)
        {
            InitializeComponent();
            _CallVisitSend = callVisitSend;
            _kMsgType = msgType;
            _MsgID = msgid;
            InitControls();
        }
        #endregion

        /// <summary>
        /// _termDate and _termTime both start at 0.
        /// </summary>
        private int _termDate = 0;
        private int _termTime = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnWord1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btngrdSearchUP;
        private DevExpress.XtraEditors.SimpleButton btngrdSearchDown;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAlter;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        /// <summary>
        /// mAlimtalk enables and disables the first two buttons of this editor by index, so it
        /// needs at least two buttons or that setter throws.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit bxtFilePath;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtSenderNo;
        private DevExpress.XtraEditors.PanelControl pnlWords;
        private DevExpress.XtraEditors.SimpleButton btnWord13;
        private DevExpress.XtraEditors.SimpleButton btnWord8;
        private DevExpress.XtraEditors.SimpleButton btnWord4;
        private DevExpress.XtraEditors.SimpleButton btnWord11;
        private DevExpress.XtraEditors.SimpleButton btnWord12;
        private DevExpress.XtraEditors.SimpleButton btnWord7;
        private DevExpress.XtraEditors.SimpleButton btnWord3;
        private DevExpress.XtraEditors.SimpleButton btnWord10;
        private DevExpress.XtraEditors.SimpleButton btnWord6;
        private DevExpress.XtraEditors.SimpleButton btnWord14;
        private DevExpress.XtraEditors.SimpleButton btnWord2;
        private DevExpress.XtraEditors.SimpleButton btnWord9;
        private DevExpress.XtraEditors.SimpleButton btnWord5;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnGuideList;
        private DevExpress.XtraEditors.SimpleButton btnSmsMsgSet;
        private DevExpress.XtraEditors.SimpleButton btnAlimtalk;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.SimpleButton btnThumnail;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        /// <summary>
        /// mAlimtalk switches this memo's Tag and ReadOnly state together.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit mmoComments;
        private DevExpress.XtraEditors.PictureEdit picImg;
        /// <summary>
        /// TxtByte and lblUnit are visible only outside locked mode.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TxtByte;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.ComboBoxEdit cboSpecialType4;
        private DevExpress.XtraEditors.ComboBoxEdit cboSpecialType3;
        private DevExpress.XtraEditors.ComboBoxEdit cboCounsel;
        private DevExpress.XtraEditors.ComboBoxEdit cboSpecialType2;
        private DevExpress.XtraEditors.ComboBoxEdit cboTendency;
        private DevExpress.XtraEditors.ComboBoxEdit cboSpecialType1;
        private DevExpress.XtraEditors.ComboBoxEdit cboCrmGubun;
        private DevExpress.XtraEditors.ComboBoxEdit cboSogaeType;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtTermDateAfter;
        private DevExpress.XtraEditors.TextEdit txtTermDateBefore;
        private DevExpress.XtraEditors.CheckEdit chkTermDate3;
        private DevExpress.XtraEditors.PanelControl pnlSetting1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit txtMsgSubject;
        /// <summary>
        /// A TextEdit used as a label. mAlimtalk shows it and moves it to a point chosen by the
        /// current tab code.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit lblAlimtalk;
        private DevExpress.XtraEditors.SimpleButton btnLimitClose;
        private DevExpress.XtraEditors.SimpleButton btnLimitSave;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cboLimitEndMMs;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.GroupControl pnlLimitSetting;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.ComboBoxEdit cboLimitStartHHs;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit cboLimitStartMMs;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cboLimitEndHHs;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit43;
        private DevExpress.XtraEditors.CheckEdit chkTermDate2;
        private DevExpress.XtraEditors.PanelControl pnlSetting2;
        private DevExpress.XtraEditors.RadioGroup rdoTFormat;
        /// <summary>
        /// This is the format group that mAlimtalk toggles for any tab whose code is not 008, 009
        /// or 010.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdoDFormat;
        private DevExpress.XtraEditors.RadioGroup rdoDaysFormat;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.PanelControl panelControl20;
        private DevExpress.XtraEditors.CheckEdit chkSendFlag;
        private DevExpress.XtraEditors.CheckEdit chkLMSYN;
        private DevExpress.XtraEditors.TextEdit textEdit32;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl30;
        private DevExpress.XtraEditors.SimpleButton btnDayofweekSendTime;
        private DevExpress.XtraEditors.CheckEdit chkTermTime2;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.ComboBoxEdit cboSendTimeTOTMM;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.ComboBoxEdit cboSendTimeTOTHH;
        private DevExpress.XtraEditors.CheckEdit chkTermTime1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl31;
        private DevExpress.XtraEditors.CheckEdit chkTermDate1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.ComboBoxEdit cboInDoctor;
        private iProCloud.iProControl.ComControl.ucCheckCombo ccbInDoctor;
        private DevExpress.XtraEditors.CheckEdit chkNewPatientFlag;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private DevExpress.XtraEditors.CheckEdit chkAgreement7;
        private DevExpress.XtraEditors.CheckEdit chkVisitExecuteFlag;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkAgreement5;
        private iProCloud.iProControl.ComControl.ucCheckCombo ccbNotInDoctor;
        private DevExpress.XtraEditors.ComboBoxEdit cboNotInDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SimpleButton btnSugaAdd;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSugaView;
        private DevExpress.XtraGrid.GridControl grdSuga;
        private DevExpress.XtraEditors.PanelControl panelControl42;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl PnlTreatSendSet;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.TextEdit txtMsgSubject2;
        private DevExpress.XtraEditors.PanelControl panelControl35;
        private DevExpress.XtraEditors.CheckEdit chkSendFlag2;
        private DevExpress.XtraEditors.CheckEdit chkChild;
        private DevExpress.XtraEditors.CheckEdit chkLMSYN8;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.ComboBoxEdit cboNotInTreatmentKind;
        /// <summary>
        /// When pnlTitle or pnlGuide is hidden, mAlimtalk places lblAlimtalk higher by that panel's
        /// height.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlTitle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl pnlGuide;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl pnlControls;
        /// <summary>
        /// The Tag of the selected page is the kind code behind MsgGubun and MsgGubunName; a page
        /// without a Tag reports empty strings for both.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabMsgGubun;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private iProCloud.iProControl.ComControl.ucCheckCombo ccbAppDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit cboAppDoctor;
        private DevExpress.XtraEditors.ComboBoxEdit cboAppTreatmentKind;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private iProCloud.iProControl.ComControl.ucCheckCombo ccbRecDoctor;
        private DevExpress.XtraEditors.ComboBoxEdit cboRecDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.ComboBoxEdit cboRecType;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.CheckEdit chkAgreement3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.PanelControl pnlTab8;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        /// <summary>
        /// Plain WinForms RadioButtons, unlike the DevExpress editors around them. SelectedrdoAVR
        /// reads their Checked state and sets their colours.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoR;
        private System.Windows.Forms.RadioButton rdoA;
        private System.Windows.Forms.RadioButton rdoV;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private DevExpress.XtraEditors.TextEdit textEdit26;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        /// <summary>
        /// SelectedrdoAVR enables only one of groupControlA, groupControlV and groupControlR at a
        /// time.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlR;
        private DevExpress.XtraEditors.CheckEdit chkParentsR;
        private DevExpress.XtraEditors.CheckEdit chkTermTypeR;
        private DevExpress.XtraEditors.GroupControl groupControlA;
        private DevExpress.XtraEditors.CheckEdit chkTermTypeA;
        private DevExpress.XtraEditors.GroupControl groupControlV;
        private DevExpress.XtraEditors.CheckEdit chkParentsV;
        private DevExpress.XtraEditors.CheckEdit chkTermTypeV;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit chk009Send;
        private DevExpress.XtraEditors.CheckEdit chkLMSYN9;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.RadioGroup rdoDaysFormat9;
        private DevExpress.XtraEditors.PanelControl pnlTFormat9;
        private DevExpress.XtraEditors.RadioGroup rdoTFormat9;
        private DevExpress.XtraEditors.PanelControl pnlDFormat9;
        /// <summary>
        /// mAlimtalk disables this group in locked mode, but only while tab 009 is selected.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdoDFormat9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.PanelControl panelControl21;
        private DevExpress.XtraEditors.RadioGroup rdoDaysFormat10;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit chkLMSYN10;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private DevExpress.XtraEditors.PanelControl pnlTFormat10;
        private DevExpress.XtraEditors.RadioGroup rdoTFormat10;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private DevExpress.XtraEditors.PanelControl pnlDFormat10;
        /// <summary>
        /// Unlike rdoDFormat and rdoDFormat9, this group is not toggled by mAlimtalk when tab 010
        /// is selected.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdoDFormat10;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraGrid.GridControl grdSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSearchView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
    }
}
