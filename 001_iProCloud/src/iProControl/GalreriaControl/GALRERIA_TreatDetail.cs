/*
 * A WinForms user control that holds the working state of one patient's treatment detail: patient
 * ID, treatment date, union codes, and in-memory DataTables for treatment items, disease codes,
 * grouped buttons and teeth. The constructor builds the table schemas first, then resets controls
 * and data and binds the combos, so every later Clear keeps the columns. Setting PatientInfo to
 * null or to an object with an empty ID runs mfnInitControl, which calls mfnInitData to empty the
 * tables and reset the codes. Several tables are exposed by reference through properties, so
 * callers share rows with this control. ChangeTxMode and mfnGridSizeChange only rearrange layout,
 * sizes and fonts.
 */
using iProCloud.DBService;
using iProCloud.Util;
using velbeVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatDetail : UserControl
    {
        #region Property

        /// <summary>
        /// Write-only. The value is stored in _patientInfo before any reset, so even a null or
        /// empty-ID object stays stored. A null value, or one whose ID is null or empty, resets the
        /// controls and tables through mfnInitControl, which also sets mstrID to "". Any other
        /// value only copies its ID into mstrID and leaves loaded rows as they are.
        /// </summary>
        public Model.PatientInfo PatientInfo
        {
            set
            {
                this._patientInfo = value;
                if (value == null || string.IsNullOrEmpty(value.ID))
                    mfnInitControl();
                else
                    mstrID = _patientInfo.ID;
            }
        }

        public string UnionGubun
        {
            get
            {
                return mstrUnionGubun;
            }
            set
            {
                mstrUnionGubun = value;
            }
        }

        public string TreatDate
        {
            get
            {
                return this.mstrDate;
            }
            set
            {
                // Assigning the date already held does nothing, so the doctor combo is rebound
                // only when the date really changes. mfnInitData never resets mstrDate, so the
                // date survives a patient reset.
                if (value.ToString() != this.mstrDate)
                {
                    this.mstrDate = value;
                    mfnComboBindDoctor(this.mstrDate);
                }
            }
        }

        /// <summary>
        /// mfnInitData sets this back to "1" on every reset, not to an empty string.
        /// </summary>
        public string Num
        {
            get { return this.mstrNum; }
            set { this.mstrNum = value; }
        }
        public string UnionType
        {
            get { return this.mstrUnionType; }
            set { this.mstrUnionType = value; }
        }
        public string TreatCode
        {
            get { return this.mstrTreatCode; }
            set { this.mstrTreatCode = value; }
        }
        public string ToothNum
        {
            get { return this.mstrTooth; }
            set { this.mstrTooth = value; }
        }
        /// <summary>
        /// The setter replaces the reference held in mdtTeeth. The table passed in becomes the one
        /// that mfnInitData clears on the next reset, and it has the GalreriaTreatId, TeethNumber,
        /// Num and AUD columns only if the caller built it with them.
        /// </summary>
        public DataTable TreatTeeth
        {
            get { return this.mdtTeeth; }
            set { this.mdtTeeth = value; }
        }

        public string BundleButtonID
        {
            // Write-only. mstrGroupID is not reset by mfnInitData.
            set { this.mstrGroupID = value; }
        }

        /// <summary>
        /// Returns the live table, not a copy, so rows a caller reads or adds are the same rows
        /// that mfnInitData clears on reset.
        /// </summary>
        public DataTable BundleButtonGroup
        {
            get { return this.mdtGroudButton; }
        }
        /// <summary>
        /// mdtNumGroupButton gets no columns in CreateTreatDataTable and is left out of the clears
        /// in mfnInitData, so whatever it holds survives a reset.
        /// </summary>
        public DataTable BundleButtonNumGroup
        {
            get { return this.mdtNumGroupButton; }
        }

        public bool AddChargeFlag
        {
            // Write-only flag kept in bolAddCharge. mfnInitData does not reset it.
            set { this.bolAddCharge = value; }
        }
        public DataTable AddChargeTreatItems
        {
            // Exposes mdtTreatItems itself. Its schema is fixed in CreateTreatDataTable, and
            // mfnInitData empties its rows on reset.
            get { return this.mdtTreatItems; }
        }

        public bool AddTreat { get; set; }

        #endregion
        #region Variable

        private string mstrUnionGubun;
        private MakeGalreriaTreatment makeGalreriaTreatment;
        private Model.PatientInfo _patientInfo;
        private dbGALRERIAMain _dbGALRERIA;
        private DateTime _dteBudleDisplay;

        private bool mbolOpenFlag = false;
        private bool mbolActivateFlag = false;
        private bool mbolLoadFlag = false;
        private bool mbolSelectPatient = false;
        private bool mbolDCodeDisplay = false;

        private string mstrGalreriaDayId = string.Empty;
        private string mstrDCode = string.Empty;
        private string mstrNum = string.Empty;

        /// <summary>
        /// -99 lies outside 0..9, the valid indexes of the ten-slot mBtnTreatNum array, so it can
        /// never match a real button index.
        /// </summary>
        private int mSelectedTreatNumIndex = -99;
        /// <summary>
        /// Equal to the length of mBtnTreatNum.
        /// </summary>
        private int mMaxBtnCountIndex = 10;
        private int mMaxVisibledTreatNumIndex = 0;

        private string mstrID = "";
        private int mintAge = 0;
        private string mstrDate = string.Empty;
        private string mstrTreatId = "";

        private string mstrComboDoctor = string.Empty;
        private bool mbolHandiAdd = false;        // 장애인가산여부

        /// <summary>
        /// Unlike mstrDentInsFlag, which mfnInitData puts back to "N", this bool is not touched by
        /// the reset.
        /// </summary>
        private bool mbolDentInsFlag = false;     // 치과건강보험여부
        private string mstrDentInsFlag = "N";     // 치과건강보험여부 - N:일반 D:치과의원 M:치과병원
        private bool mbolTreatCodeChange = false;
        /// <summary>
        /// mfnInitData restores this and mbolInsINP01 to true and the two self-pay flags to false,
        /// matching these starting values.
        /// </summary>
        private bool mbolInsDNP01 = true;         // 치과보험:DNP01 적용여부
        private bool mbolDentAllSelfFlag = false; // 레진:DSP01 참조 일반복합레진전치부와구치부 치아전체 본인부담률
        private bool mbolImpAllSelfFlag = false;  // 임프란트:ISP01:임플란트치료관리료의 치아당 본인부담금액 인식 여부
        private bool mbolInsINP01 = true;         // 임프란트보험:INP01 적용여부

        private System.Data.DataSet mdsImplant = new DataSet();
        private string mstrIndDate = string.Empty;
        private string mstrCarNo = string.Empty;
        private string mstrGuaranteesNo = string.Empty;
        private string mstrCarCompany = string.Empty;
        private string mstrTreatGasanCode = "";
        private bool mbolGasanFlag = false;
        /// <summary>
        /// Starts empty, but mfnInitData sets it to "1900-01-01 00:00:00.000". After a construction
        /// that completes, it holds that text until something else assigns it.
        /// </summary>
        private string mstrUpdDate = "";
        private string mstrUnionType = "";
        private string mstrTreatCode = "";
        private bool mbolMT019 = false;
        private string mstrDivisionLaborKind = "0";

        private DataTable mdtTreatItems = new DataTable();
        private DataTable mdtDCode = new DataTable();
        private DataTable mdtDayParticular = new DataTable();
        private DataTable mdtGroudButton = new DataTable();
        private DataTable mdtNumGroupButton = new DataTable();
        private string mstrGroupID = "";
        private DataTable mdtTeeth = new DataTable();
        private string mstrTooth = "";
        private DataTable mdtChargeMsg = new DataTable();
        private DataTable mdtTooth = new DataTable();
        private DataTable mdtPerio = new DataTable();
        private DataSet mdsDent = new DataSet();
        private DataTable mdtFill = new DataTable();
        private DataTable mdtExtTooth = new DataTable();
        private bool mbolFIllDoctor = false;

        /// <summary>
        /// The array is allocated with ten null slots, and the Button objects are not created here.
        /// </summary>
        private System.Windows.Forms.Button[] mBtnTreatNum = new System.Windows.Forms.Button[10];

        private bool bolAddCharge = false;       //진찰료 결재 추가에 의한 불러오기 여부

        /// <summary>
        /// ChangeTxMode assigns this single Font instance to grid cells, grid headers, the combos
        /// and the disabled text boxes, so they all share one object.
        /// </summary>
        private Font fontTxMode = new Font("맑은 고딕", 9.75F);
        private Font fontNum = new Font("맑은 고딕", 10.75F);
        private Font fontSelectNum = new Font("맑은 고딕", 10.75F, FontStyle.Bold);
        private bool _txMode = false;

        /// <summary>
        /// HashSet gives constant-time Contains checks against these four union-type codes.
        /// </summary>
        private HashSet<string> hsUnionType = new HashSet<string> { "4", "5", "7", "8" };

        private HiraDur.IHIRAClient idurClient = null;
        private HiraDur.IHIRAPrescription idurPrescription = null;
        private HiraDur.IHIRAResultSet idurResultSet = null;

        #endregion
        #region Controls

        private System.ComponentModel.IContainer components = null;
        private Panel pnlNum;
        private Panel pnlList;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit txtTreatNote;
        private ucCombo CboTreatDept;
        private ucDoctorCombo CboTreatDoctor;
        private Panel PanTreatNumBG;
        private DevExpress.XtraGrid.GridControl grdTreatItems;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private ContextMenuStrip contTreat;
        private ToolStripMenuItem 내역삭제ToolStripMenuItem;
        private ToolStripMenuItem 내역추가ToolStripMenuItem;
        private ToolStripMenuItem 내역변경ToolStripMenuItem;
        private ContextMenuStrip contNum;
        private ToolStripMenuItem toolStripMenuItem2;
        private DevExpress.XtraEditors.HScrollBar hScrollBar2;
        private DevExpress.XtraGrid.GridControl grdDisease;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDiseaseView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colDCodeDel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn colChk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colCount2;
        private Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btnDCode;
        private DevExpress.XtraEditors.SimpleButton btnSearchNote;
        private ToolStripMenuItem 진찰료추가ToolStripMenuItem;
        private ToolStripMenuItem 재료대변경ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnRootUp;
        private DevExpress.XtraEditors.SimpleButton btnRootDown;
        private DevExpress.XtraEditors.SimpleButton btnXrayUp;
        private DevExpress.XtraEditors.SimpleButton btnXrayDown;
        private DevExpress.XtraEditors.SimpleButton btnAnesUp;
        private DevExpress.XtraEditors.SimpleButton btnAnesDown;
        private Panel pnlTop1;
        private Panel pnlTop4;
        private Panel pnlTop2;
        private Panel pnlTop3;
        private Panel pnlTop0;
        private Panel pnlPrice;
        private Panel pnlTop5;
        private DevExpress.XtraEditors.MemoEdit TxtNote;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private ContextMenuStrip contDCode;
        private ToolStripMenuItem 상병삭제toolStripMenuItem;
        private DevExpress.Utils.ToolTipController TtcCalendar;
        private ToolStripMenuItem 비급여적용ToolStripMenuItem;
        private ToolStripMenuItem 상병변경ToolStripMenuItem;
        private ToolStripMenuItem 상병추가ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice2;
        private DevExpress.XtraEditors.SimpleButton btnPrePrescription;
        private DevExpress.XtraEditors.SimpleButton btnDelNote;
        private DevExpress.XtraEditors.SimpleButton btnSaveNote;

        #endregion
        #region INIT
        /// <summary>
        /// Order matters here. CreateTreatDataTable must run before mfnInitControl, because that
        /// method binds grdDisease to mdtDCode and mfnInitData clears tables whose columns must
        /// already exist. mfnComboBindDoctor receives mstrDate while it is still empty.
        /// </summary>
        public GALRERIA_TreatDetail()
        {
            try
            {
                InitializeComponent();
                _dbGALRERIA = new DBService.dbGALRERIAMain();
                CreateTreatDataTable();
                mfnInitControl();
                mfnComboBind();
                mfnComboBindDoctor(mstrDate);
            }

            catch (Exception ex)
            {
                // The exception is only shown, so construction still returns a control. If, for
                // example, CreateTreatDataTable throws, none of the later steps run.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Keeps the reference passed in, and a later call replaces it.
        /// </summary>
        public void mfnGetMakeGalreriaTreatment(MakeGalreriaTreatment aMake)
        {
            this.makeGalreriaTreatment = aMake;
        }
        #region Method


        #region ChangeTxMode(TX모드시)
        public void ChangeTxMode(int width = 400, int height = 170)
        {
            // This call only ever sets tx mode on, and nothing in this code switches it back off.
            this._txMode = true;

            // With pnlNum docked left at `width` pixels and pnlList filling the remaining space,
            // the number panel keeps a fixed width beside the list.
            this.pnlNum.Dock = DockStyle.Left;
            this.pnlList.Dock = DockStyle.Fill;

            this.pnlTop5.Visible = true;

            this.pnlTop0.Height = height;
            this.pnlNum.Width = width;
            this.pnlPrice.Visible = true;

            this.gridColumn1.Width = 55;
            this.gridColumn3.Width = 50;
            // This width is relative, unlike the others, so each call to ChangeTxMode narrows the
            // column by a further 15 pixels.
            this.gridColumn2.Width -= 15;
            this.gridColumn4.Width = 80;

            this.CboTreatDoctor.AutoHeight = true;
            this.CboTreatDept.AutoHeight = true;
            this.txtTreatNote.Font = TxtNote.Font;


            // At a scale ratio above 1, the doctor combo, textEdit6 and the dept combo are taken
            // out of docking and placed by hand in one row to the right of textEdit1.
            if(Util.Common.Ratio > 1)
            {
                this.txtTreatNote.Height = btnSearchNote.Height;
                // The width parameter is overwritten with pnlTop2's inner width, so the caller's
                // value is not used in this branch.
                width = this.pnlTop2.Width - this.pnlTop2.Padding.Left - this.pnlTop2.Padding.Right;
                this.textEdit6.Dock = this.CboTreatDoctor.Dock = this.CboTreatDept.Dock = DockStyle.None;
                this.textEdit6.Width = textEdit1.Width;

                this.pnlTop2.Height = CboTreatDoctor.Height;

                // Example: pnlTop2 is 500 wide with padding 10 and 10, so width is 480. If
                // textEdit6 is 60 wide, then (480 - 120) / 2 = 180, and each combo gets 180
                // pixels.
                var wCommentTxt = width - this.textEdit6.Width * 2;

                wCommentTxt /= 2;

                // Each control's X is the previous control's right edge, giving the row textEdit1,
                // doctor combo, textEdit6, dept combo, all on textEdit1's Y.
                this.CboTreatDoctor.Location = new Point(this.textEdit1.Location.X + this.textEdit1.Width, this.textEdit1.Location.Y);
                this.CboTreatDoctor.Width = wCommentTxt;

                this.textEdit6.Location = new Point(this.textEdit1.Location.X + this.textEdit1.Width + this.CboTreatDoctor.Width, this.textEdit1.Location.Y);

                this.CboTreatDept.Width = wCommentTxt;
                this.CboTreatDept.Location = new Point(this.textEdit1.Location.X + this.textEdit1.Width + this.CboTreatDoctor.Width + this.textEdit6.Width, this.textEdit1.Location.Y);
            }
            else
            {
                this.textEdit6.Width = textEdit1.Width;

                // A quarter of the parameter, truncated by the int cast. The default 400 gives
                // 100.
                this.CboTreatDoctor.Width = (int)(width * 0.25);
            }

            // Chained assignment runs right to left, so every listed column ends up with the same
            // fontTxMode instance.
            this.gridColumn1.AppearanceCell.Font
                = this.gridColumn2.AppearanceCell.Font
                = this.gridColumn3.AppearanceCell.Font
                = this.gridColumn4.AppearanceCell.Font
                = this.gridColumn6.AppearanceCell.Font
                = this.gridColumn7.AppearanceCell.Font
                = this.gridColumn8.AppearanceCell.Font
                = this.colPCode.AppearanceCell.Font
                = this.gridColumn14.AppearanceCell.Font
                = fontTxMode;

            this.txtTreatNote.Properties.AppearanceReadOnly.Font
                = this.CboTreatDept.ComboFont = this.CboTreatDoctor.Font
                = fontTxMode;

            this.gridColumn1.AppearanceHeader.Font
                = this.gridColumn2.AppearanceHeader.Font
                = this.gridColumn3.AppearanceHeader.Font
                = this.gridColumn4.AppearanceHeader.Font
                = this.gridColumn6.AppearanceHeader.Font
                = this.gridColumn7.AppearanceHeader.Font
                = this.gridColumn8.AppearanceHeader.Font
                = this.colPCode.AppearanceHeader.Font
                = fontTxMode;


            this.textEdit2.Properties.AppearanceDisabled.Font
                = this.textEdit1.Properties.AppearanceDisabled.Font = this.textEdit3.Properties.AppearanceDisabled.Font
                = this.textEdit5.Properties.AppearanceDisabled.Font = this.textEdit6.Properties.AppearanceDisabled.Font
                = fontTxMode;

            this.btnSearchNote.Padding = new Padding(0, 1, 0, 1);
            this.pnlTop3.Padding = new Padding(this.pnlTop1.Padding.Left, 1, 10, 2);
            this.pnlTop4.Padding = new Padding(this.pnlTop1.Padding.Left, 0, 10, 3);

            // dif is how far btnRootUp sits to the right of the grid's left edge. Moving all six
            // buttons left by the same amount keeps their spacing and puts btnRootUp in line with
            // the grid. A second call finds dif equal to 0 and moves nothing.
            var dif = btnRootUp.Location.X - this.grdTreatItems.Location.X;
            this.btnRootUp.Location = new Point(this.btnRootUp.Location.X - dif, this.btnRootUp.Location.Y);
            // Every button takes btnRootUp's Y, which has not changed, so all six share one row.
            this.btnRootDown.Location = new Point(this.btnRootDown.Location.X - dif, this.btnRootUp.Location.Y);

            this.btnAnesUp.Location = new Point(this.btnAnesUp.Location.X - dif, this.btnRootUp.Location.Y);
            this.btnAnesDown.Location = new Point(this.btnAnesDown.Location.X - dif, this.btnRootUp.Location.Y);

            this.btnXrayUp.Location = new Point(this.btnXrayUp.Location.X - dif, this.btnRootUp.Location.Y);
            this.btnXrayDown.Location = new Point(this.btnXrayDown.Location.X - dif, this.btnRootUp.Location.Y);

            this.btnPrePrescription.Visible = false;
        }
        #endregion

        #region 트리팅 내역 길이 변경
        /// <summary>
        /// With bolDockFill true, intW and intH are ignored. Otherwise the grid gets exactly intW
        /// by intH, so the default zeros would leave it with no visible size.
        /// </summary>
        public void mfnGridSizeChange(int intW = 0, int intH = 0, bool bolDockFill = true)
        {
            if (bolDockFill == true)
            {
                this.grdTreatItems.Dock = DockStyle.Fill;
                // BringToFront puts the filled grid above sibling controls in the same parent, so
                // it is not hidden behind them.
                this.grdTreatItems.BringToFront();
            }
            else
            {
                this.grdTreatItems.Dock = DockStyle.None;
                // Anchoring only to the left keeps the fixed size when the parent resizes.
                this.grdTreatItems.Anchor = AnchorStyles.Left;
                this.grdTreatItems.Size = new Size(intW, intH);

            }
        }
        #endregion

        #region 컨트롤 초기화
        private void mfnInitControl()
        {
            // The flag stays true throughout the reset and is set back to false at the end of
            // mfnInitData.
            this.mbolOpenFlag = true;

            this.CboTreatDept.DTSetComboCode("");

            // The disease grid stays bound to the same mdtDCode table, which is emptied next,
            // while the treatment grid is unbound.
            this.grdDisease.DataSource = this.mdtDCode;
            this.grdTreatItems.DataSource = null;

            this.txtTreatNote.Text = this.TxtNote.Text = "";

            this.mfnInitData();
        }
        #endregion

        #region 데이터 초기화
        /// <summary>
        /// Resets the patient-specific codes and flags and removes all rows from the working
        /// tables, ending with the number buttons rebuilt.
        /// </summary>
        private void mfnInitData()
        {
            // DataTable.Clear removes rows but keeps the columns, so the schema built by
            // CreateTreatDataTable survives. mdtNumGroupButton, mdtTooth, mdtExtTooth and
            // mdsImplant are not cleared here.
            this.mdtTreatItems.Clear();
            this.mdtDayParticular.Clear();
            this.mdtDCode.Clear();
            this.mdtGroudButton.Clear();
            mdtTeeth.Clear();
            this.mdtChargeMsg.Clear();
            this.mdtPerio.Clear();
            // DataSet.Clear empties the rows of every table in mdsDent and keeps those tables and
            // their columns.
            this.mdsDent.Clear();
            this.mdtFill.Clear();

            this.mstrID = "";
            this.mstrUnionType = "";
            this.mstrTreatCode = "";
            this.mstrDCode = "";
            this.mstrGalreriaDayId = "";
            this.mstrIndDate = "";
            this.mstrNum = "1";
            mbolMT019 = false;

            this.mstrDentInsFlag = "N";

            this.mbolHandiAdd = false;
            this.mbolInsDNP01 = true;
            this.mbolDentAllSelfFlag = false;
            this.mbolImpAllSelfFlag = false;
            this.mbolInsINP01 = true;

            mstrUpdDate = "1900-01-01 00:00:00.000";

            // Panel children are removed only when there are more than two. Two or fewer are kept,
            // and mfnNumButtonSetting runs either way.
            if (this.PanTreatNumBG.Controls.Count > 2)
                PanTreatNumBG.Controls.Clear();
            this.mfnNumButtonSetting();            
            this.mbolOpenFlag = false;
        }
        #endregion

        #region 데이터테이블 생성
        /// <summary>
        /// Builds the column schemas once, and the constructor calls it before anything else.
        /// Adding the same column names again would throw a DuplicateNameException.
        /// </summary>
        private void CreateTreatDataTable()
        {
            #region 치료 Table 생성
            // Columns added with a name only are typed string. Only Count, InsuranceDiv and
            // MediPayDiv are given other types below.
            this.mdtTreatItems.Columns.Add("GalreriaTreatId");    //트리팅 내역 아이디
            this.mdtTreatItems.Columns.Add("ToothNumber");   //일반치아
            this.mdtTreatItems.Columns.Add("Tooth1");
            this.mdtTreatItems.Columns.Add("Tooth2");
            this.mdtTreatItems.Columns.Add("Tooth3");
            this.mdtTreatItems.Columns.Add("Tooth4");
            this.mdtTreatItems.Columns.Add("ImpTooth");       //임플란트 치아   
            this.mdtTreatItems.Columns.Add("Surface");        //처치면
            this.mdtTreatItems.Columns.Add("NonImpFlag");     //임플란트치아 미선택 여부   
            this.mdtTreatItems.Columns.Add("DCode");          //상병코드
            this.mdtTreatItems.Columns.Add("DName");          //상병코드명
            this.mdtTreatItems.Columns.Add("DiseaseKind");        //질병종류
            this.mdtTreatItems.Columns.Add("DCode2");          //상병코드
            this.mdtTreatItems.Columns.Add("DName2");          //상병코드명
            this.mdtTreatItems.Columns.Add("DiseaseKind2");        //질병종류
            this.mdtTreatItems.Columns.Add("DCode3");          //상병코드
            this.mdtTreatItems.Columns.Add("DName3");          //상병코드명
            this.mdtTreatItems.Columns.Add("DiseaseKind3");        //질병종류
            this.mdtTreatItems.Columns.Add("DoctorID");        //의사아이디
            this.mdtTreatItems.Columns.Add("TreatDept");       //치료과
            this.mdtTreatItems.Columns.Add("ClassDiv");        //임시&영구 치아
            this.mdtTreatItems.Columns.Add("Note");           //비고      
            this.mdtTreatItems.Columns.Add("TreatNote");       //기본사항
            this.mdtTreatItems.Columns.Add("InjectPrescript"); //주사함
            this.mdtTreatItems.Columns.Add("GalreriaDetailId");     //트리팅 내역 상세 아이디 (과거이력에 보이게)
            this.mdtTreatItems.Columns.Add("ItemsCode");       //치료 코드
            this.mdtTreatItems.Columns.Add("ItemsName");       //치료 코드명
            this.mdtTreatItems.Columns.Add("Seq");             //일련번호
            // Count is a double, so fractional counts are kept. Rows must hold a numeric value or
            // DBNull here.
            this.mdtTreatItems.Columns.Add("Count", typeof(double));            //횟수
            this.mdtTreatItems.Columns.Add("InsuranceDiv", typeof(int));        //보험분류
            this.mdtTreatItems.Columns.Add("Price");           //가격
            this.mdtTreatItems.Columns.Add("ListIndex");       //리스트
            this.mdtTreatItems.Columns.Add("Days");            //일수
            this.mdtTreatItems.Columns.Add("OneTwoDiv");       //입원인지 
            this.mdtTreatItems.Columns.Add("CodeDiv");         //분류
            // Stored as int, unlike the untyped string columns around it.
            this.mdtTreatItems.Columns.Add("MediPayDiv", typeof(int));     //의료급여 본인부담률
            this.mdtTreatItems.Columns.Add("OneTimeMediDose"); //1회투약량
            this.mdtTreatItems.Columns.Add("ChargeGubun");     //원내/원외 조제
            this.mdtTreatItems.Columns.Add("ChargeFlag");      //청구 여부
            this.mdtTreatItems.Columns.Add("GroupID");         //그룹아이디
            this.mdtTreatItems.Columns.Add("Num");             //순번    
            this.mdtTreatItems.Columns.Add("AUD");             //상태
            this.mdtTreatItems.Columns.Add("Chk");             //단건&묶음 차수 체크 여부
            this.mdtTreatItems.Columns.Add("AllUnderFlag");    //원내/외별전체본인부담금액여부
            this.mdtTreatItems.Columns.Add("UnitPrice");       //단가
            this.mdtTreatItems.Columns.Add("Clause");          //단서조항
            this.mdtTreatItems.Columns.Add("Item");            //Item
            this.mdtTreatItems.Columns.Add("PCode");           //일일투여량 코드
            this.mdtTreatItems.Columns.Add("RowNum");          //순번
            this.mdtTreatItems.Columns.Add("CalcFlag");        //수동선택 EA Flag
            this.mdtTreatItems.Columns.Add("Price2");          //가격2
            this.mdtTreatItems.Columns.Add("BasePoint");       //기본수가점수
            this.mdtTreatItems.Columns.Add("HandiAdd");        //장애인가산
            this.mdtTreatItems.Columns.Add("DurSeq");          //DUR가산
            this.mdtTreatItems.Columns.Add("MaterialIO");      //재료대 원내/외
            //치아우식 또는 콤포지트수복치아
            //열마다 대상일시, 이갈기USE, 전색제사용, 보철치아USE, 근관치료사용, 충전재명, 수복위치, 방사선촬영 사용여부
            this.mdtTreatItems.Columns.Add("JS002");
            this.mdtTreatItems.Columns.Add("JS005");
            this.mdtTreatItems.Columns.Add("JS006");
            this.mdtTreatItems.Columns.Add("JS007");
            this.mdtTreatItems.Columns.Add("JS008");
            this.mdtTreatItems.Columns.Add("JS009");
            this.mdtTreatItems.Columns.Add("JS010");
            //실런트
            this.mdtTreatItems.Columns.Add("JT018");
            //보철물의 수리 또는 이장 (레진)
            //열마다 실리콘코어사용, 정복성확보목적, 보철치아USE, 욱코수복년도
            this.mdtTreatItems.Columns.Add("JXResin");
            //보철물의 수리 또는 이장 (기타)
            //열마다 실리콘코어사용, 정복성확보목적, 보철치아USE
            this.mdtTreatItems.Columns.Add("JX999");
            //치과 보철물의 수리(정복성 보철물의 수리 또는 이장) 기타치과쪽 처치
            this.mdtTreatItems.Columns.Add("JXEtc");
            //원내 전용 금 지금
            this.mdtTreatItems.Columns.Add("Prefixed");
            //행위료가산1, 행위료가산2
            this.mdtTreatItems.Columns.Add("ActAdd1");
            this.mdtTreatItems.Columns.Add("ActAdd2");

            #endregion

            #region 상병 Table 생성
            // The disease-code rows carry both the day ID and the treatment ID, and mfnInitControl
            // binds this table to grdDisease.
            this.mdtDCode.Columns.Add("GalreriaDayId");      //진료일 아이디
            this.mdtDCode.Columns.Add("GalreriaTreatId");    //트리팅 내역 아이디
            this.mdtDCode.Columns.Add("DCode");         //진단서
            this.mdtDCode.Columns.Add("DiseaseKind");   //질병종류
            this.mdtDCode.Columns.Add("Num");           //순번
            // Seq is Int32 rather than string, so sorting by it is numeric: 2 comes before 10.
            this.mdtDCode.Columns.Add("Seq", typeof(Int32));           //순번
            this.mdtDCode.Columns.Add("AUD");           //상태
            this.mdtDCode.Columns.Add("CodeName");
            this.mdtDCode.Columns.Add("Code");
            #endregion

            #region 질병분류기호 Table 생성
            this.mdtDayParticular.Columns.Add("PCode");
            this.mdtDayParticular.Columns.Add("PNote");
            this.mdtDayParticular.Columns.Add("AUD");
            #endregion

            #region 버튼 그룹 Table 생성
            this.mdtGroudButton.Columns.Add("GalreriaTreatId");
            // Callers must use the column name exactly as written here, GroudID.
            this.mdtGroudButton.Columns.Add("GroudID");
            this.mdtGroudButton.Columns.Add("Num");
            this.mdtGroudButton.Columns.Add("AUD");
            #endregion

            #region 선택한 치아 Table 생성
            // This schema exists only on the original table. A table assigned through TreatTeeth
            // replaces it.
            this.mdtTeeth.Columns.Add("GalreriaTreatId");
            this.mdtTeeth.Columns.Add("TeethNumber");
            this.mdtTeeth.Columns.Add("Num");
            this.mdtTeeth.Columns.Add("AUD");
            #endregion

            #region 조회 Table 생성
            this.mdtChargeMsg.Columns.Add("Code");
            // Unlike mdtTreatItems.Count, this Count column is an untyped string column.
            this.mdtChargeMsg.Columns.Add("Count");
            this.mdtChargeMsg.Columns.Add("Msg");
            this.mdtChargeMsg.Columns.Add("CheckYN");
            #endregion

            //임시&영구 치아 Table 생성
            this.mdtTooth.Columns.Add("Num");
            // mdtTooth is not cleared by mfnInitData, so its rows outlive a patient reset.
            this.mdtTooth.Columns.Add("TeethNumber");
        }
        #endregion

        #endregion
    }
}
