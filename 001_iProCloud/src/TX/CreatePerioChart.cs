/*
 * Builds a periodontal chart form for one patient: a date grid of chart records, a tooth-number
 * grid, and upper and lower measurement grids with three columns per tooth, driven by a numeric
 * keypad and sixteen tooth toggle buttons. Which teeth are excluded is held in two places, the
 * UnSelectValues dictionary keyed by tooth-number text and the unSelectedTeeth table of
 * mdsTeethData. ToothIndex turns a tooth number into a position from 0 to 15, and that position
 * picks both the toggle button and the grid columns. Toggling a tooth updates the exclusion state,
 * switches its columns on or off and redraws that tooth through DrawingPerio. mfnSetEnable unlocks
 * every input only while the date grid holds at least one row, and then re-applies the tooth
 * button states.
 */
using iProCloud.Class;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace iProCloud.TX
{
    /// <summary>
    /// 치주차트 만들기
    /// </summary>
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        #region Var(멤버 변수 or 속성 등등..)

        /// <summary>
        /// 화자 정보
        /// </summary>
        public PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// Chart master key. It stays -1 until the int constructor or the TXKey setter assigns it,
        /// and TXKey reads and writes this same field.
        /// </summary>
        int MasterKey = -1;
        private DBTXPerio _dbTxPerio;
        private List<TXPerio> txPerios;
        private List<TXToothPerio> txToothPerios;

        /// <summary>
        /// Starting direction for keypad focus movement, set to the right.
        /// </summary>
        private FocusDirection mDirection = FocusDirection.Right;

        /// <summary>
        /// 마지막 입력 레코드인지
        /// </summary>
        private bool mIsNewFlag = false;
        /// <summary>
        ///  소수점 입력 상태인지
        /// </summary>
        private bool mDecimalInput = false;

        /// <summary>
        /// 삭제후 Refresh
        /// </summary>
        private bool mIsClickedDelete = false;

        /// <summary>
        /// Three Tahoma sizes. They are created once with the form and kept in fields so they can
        /// be reused.
        /// </summary>
        private Font dotFont = new Font("Tahoma", 5.8f);
        private Font smallFont = new Font("Tahoma", 6.0f);
        private Font basicFont = new Font("Tahoma", 8.9f);


        /// <summary>
        /// Holds the unSelectedTeeth table, whose TeethNum column lists the teeth removed from the
        /// chart. mfnSetSelecdTeethData adds rows to it and removes rows from it.
        /// </summary>
        DataSet mdsTeethData = null;
        private Form makeNewPlan = null;
        private GridView mFocusedGridView = null;
        private int mOldSelectedRowHandle = 0;
        private Dictionary<string, int> keyValues;
        /// <summary>
        /// Draws the tooth picture. It may be null, so callers check it before redrawing a single
        /// tooth.
        /// </summary>
        private DrawingPerio mDrawingPerio = null;
        private List<EtcCode> memo = new List<EtcCode>();
        /// <summary>
        /// Current arch and tooth kind. Both are passed to mfnGetTeethArray, so they decide which
        /// tooth numbers the sixteen positions stand for.
        /// </summary>
        private AcDang mSelectedAcDang;
        private TeethKind mSelectedTeethKind;
        private bool mSave = true;
        #endregion

        /// <summary>  신환,구환 체크후 Default True   -->성인 Defalut  </summary>
        public bool AddTreat { get; set; }
        bool bindDate = false;
        
        /// <summary>
        /// 생성후 리턴하기 위한 속성
        /// </summary>
        public string TreatDate { get; set; }
        /// <summary>
        /// Lets a caller read or set MasterKey without a separate backing field, so any value
        /// assigned here is the same key the form uses.
        /// </summary>
        public int TXKey { get { return MasterKey; } set { MasterKey = value; } }
        public string TreatDoctor { get; set; }
              

        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public CreatePerioChart()
        {
            InitializeComponent();
            grdDate.ContextMenuStrip = contextMenuStrip;
            // The data service is created before mfnFormInit runs, so it already exists when form
            // setup starts.
            _dbTxPerio = new DBTXPerio();
            mfnFormInit();
        }

        /// <summary>
        /// Chains to the parameterless constructor first. The context menu, data service and
        /// mfnFormInit setup therefore all run before MasterKey receives the given key.
        /// </summary>
        public CreatePerioChart(int masterKey) : this()
        {
            InitializeComponent();
            MasterKey = masterKey;
        }
        #endregion

        #region 선택 버튼 클릭
        /// <summary>
        /// 선택치아 데이터 양식 수정
        /// </summary>
        /// <param name="p_selectedTooth"></param>
        /// <param name="p_toggle"></param>
        private void mfnSetSelecdTeethData(int p_selectedTooth, bool p_toggle)
        {
            // Maps each position from 0 to 15 to a tooth number for the current arch and kind.
            // p_selectedTooth is used as an index into this array, so it must fall inside the
            // array's bounds.
            int[] selectedTeeth = mfnGetTeethArray(mSelectedAcDang, mSelectedTeethKind);
            // An entry of -1 means no tooth sits at this position, so the exclusion table is left
            // unchanged.
            if (selectedTeeth[p_selectedTooth] == -1) return;
            // A true toggle brings the tooth back into the chart, so its row is taken out of
            // unSelectedTeeth. A false toggle excludes it, so a row is added.
            if (p_toggle)
            {
                // The filter compares TeethNum against the number as quoted text. The delete only
                // runs when a match exists, and it removes just the first match.
                if (mdsTeethData.Tables["unSelectedTeeth"].Select("TeethNum = '" + selectedTeeth[p_selectedTooth].ToString() + "'").Length != 0)
                    mdsTeethData.Tables["unSelectedTeeth"].Rows.Remove(
                        mdsTeethData.Tables["unSelectedTeeth"].Select("TeethNum = '" + selectedTeeth[p_selectedTooth].ToString() + "'")[0]);
            }
            else
            {
                // A row is added only when none exists yet. Excluding the same tooth twice
                // therefore still leaves only one row.
                if (mdsTeethData.Tables["unSelectedTeeth"].Select("TeethNum = '" + selectedTeeth[p_selectedTooth].ToString() + "'").Length == 0)
                    mdsTeethData.Tables["unSelectedTeeth"].Rows.Add(new object[] { selectedTeeth[p_selectedTooth] });
            }

        }
        /// <summary>
        /// 선택 치아 색상 부여
        /// </summary>
        private void mfnDrawSelectedTeethAll()
        {
            // Sets the toggle button checked for each tooth listed in UnSelectValues, so the
            // buttons show the current exclusion set again.
            foreach (var unSelectValue in UnSelectValues)
            {
                // A key that is missing from ToothIndex throws here. ToothIndex must therefore
                // hold every tooth number that can reach UnSelectValues.
                int num = ToothIndex[unSelectValue.Key];

                // Positions 0 to 7 run from L8 down to L1, and positions 8 to 15 run from R1 up to
                // R8. This is the same order used by the checkBtns array in mfnSetEnable.
                switch (num)
                {
                    case 0:
                        cbtnL8.Checked = true;
                        break;
                    case 1:
                        cbtnL7.Checked = true;
                        break;
                    case 2:
                        cbtnL6.Checked = true;
                        break;
                    case 3:
                        cbtnL5.Checked = true;
                        break;
                    case 4:
                        cbtnL4.Checked = true;
                        break;
                    case 5:
                        cbtnL3.Checked = true;
                        break;
                    case 6:
                        cbtnL2.Checked = true;
                        break;
                    case 7:
                        cbtnL1.Checked = true;
                        break;
                    case 8:
                        cbtnR1.Checked = true;
                        break;
                    case 9:
                        cbtnR2.Checked = true;
                        break;
                    case 10:
                        cbtnR3.Checked = true;
                        break;
                    case 11:
                        cbtnR4.Checked = true;
                        break;
                    case 12:
                        cbtnR5.Checked = true;
                        break;
                    case 13:
                        cbtnR6.Checked = true;
                        break;
                    case 14:
                        cbtnR7.Checked = true;
                        break;
                    case 15:
                        cbtnR8.Checked = true;
                        break;
                }
            }
        }




        /// <summary>
        /// Maps tooth-number text such as "16" to its position from 0 to 15. That position gives
        /// the tooth grid column and the three measurement columns.
        /// </summary>
        private Dictionary<string, int> ToothIndex;
        /// <summary>
        /// Holds the excluded teeth, keyed by tooth-number text. In this class the value is always
        /// -1, so only the presence of a key matters.
        /// </summary>
        private Dictionary<string, int> UnSelectValues;
        private void mfnSelectedTeethEnableToggle(object p_btn, bool p_toggle)
        {
            // p_btn must be a CheckButton, because the cast throws for any other sender.
            var check = (CheckButton)p_btn;

            // The tooth number comes from the button caption with "#" removed, for example "#14"
            // becomes "14".
            string num = check.Text.Replace("#", "");
            // A blank caption is resolved by control name instead. Only L8, L7, L6, R6, R7 and R8
            // have a mapping here, to 18, 17, 16, 26, 27 and 28.
            if (string.IsNullOrWhiteSpace(num))
            {
                if (check.Name == "cbtnL8")
                    num = "18";
                if (check.Name == "cbtnL7")
                    num = "17";
                if (check.Name == "cbtnL6")
                    num = "16";
                if (check.Name == "cbtnR6")
                    num = "26";
                if (check.Name == "cbtnR7")
                    num = "27";
                if (check.Name == "cbtnR8")
                    num = "28";
            }
            else
            {
                // When the child option is selected, 40 is subtracted to reach the adult key used
                // by ToothIndex. For example, a caption of "#55" becomes "15".
                if (rdoChild.Checked)
                    num = (Convert.ToInt32(num) - 40).ToString();
            }
            int key = ToothIndex[num];

            // The Tag records which arch the tooth is on. Numbers starting with 1 or 2 get "U" and
            // all others get "B", so "36" gets "B".
            if (p_toggle)
            {
                // Removing a key that is absent has no effect, so re-including a tooth that was
                // never excluded is harmless.
                UnSelectValues.Remove(num);
                ((CheckButton)p_btn).Tag = (num.StartsWith("1") || num.StartsWith("2")) ? "U" : "B";
            }
            else
            {
                // The tooth is added only when it is absent, which keeps repeated exclusion from
                // throwing on a duplicate key. The Tag is set only on this first add.
                if (UnSelectValues.ContainsKey(num) == false)
                {
                    UnSelectValues.Add(num, -1);
                    ((CheckButton)p_btn).Tag = (num.StartsWith("1") || num.StartsWith("2")) ? "U" : "B";
                }
            }

            // Column 0 of the tooth grid comes before the sixteen per-tooth columns, so position
            // key uses column key + 1. For example, key 2 uses column 3.
            mfnColumnEnable(p_toggle, grdTeethView, grdTeethView.Columns[key + 1]);

            // Each tooth owns three consecutive columns after one leading column in both the upper
            // and lower grids. For example, key 2 covers columns 7, 8 and 9, and key 15 covers
            // columns 46, 47 and 48.
            mfnColumnEnable(p_toggle, grdUpPerioView, grdUpPerioView.Columns[(key * 3) + 1]);
            mfnColumnEnable(p_toggle, grdUpPerioView, grdUpPerioView.Columns[(key * 3) + 2]);
            mfnColumnEnable(p_toggle, grdUpPerioView, grdUpPerioView.Columns[(key * 3) + 3]);
            mfnColumnEnable(p_toggle, grdLowPerioView, grdLowPerioView.Columns[(key * 3) + 1]);
            mfnColumnEnable(p_toggle, grdLowPerioView, grdLowPerioView.Columns[(key * 3) + 2]);
            mfnColumnEnable(p_toggle, grdLowPerioView, grdLowPerioView.Columns[(key * 3) + 3]);


            // Only the toggled tooth is redrawn, using its position and the current arch name.
            if (mDrawingPerio != null)
                mDrawingPerio.mfnOneDraw(key, mSelectedAcDang.ToString());
        }

        #endregion
        #region Column 마다Enable, Disable
        /// <summary>
        /// Column마다 Enable, Disable
        /// </summary>
        private void mfnSetEnable()
        {
            // Unlocks or locks every input depending on whether the date grid holds at least one
            // chart record.
            if (grdDateView.RowCount > 0)
            {
                grdUpPerio.Enabled = true;
                grdLowPerio.Enabled = true;
                grdTeeth.Enabled = true;
                txtMemo.Enabled = true;
                btnOk.Enabled = true;
                btnPrint.Enabled = true;

                // The keypad buttons, focus arrows, clear button and the three option panels are
                // all switched together with the grids.
                BtnNum0.Enabled = true;
                BtnNum1.Enabled = true;
                BtnNum2.Enabled = true;
                BtnNum3.Enabled = true;
                BtnNum4.Enabled = true;
                BtnNum5.Enabled = true;
                BtnNum6.Enabled = true;
                BtnNum7.Enabled = true;
                BtnNum8.Enabled = true;
                BtnNum9.Enabled = true;
                BtnNum10.Enabled = BtnNum11.Enabled = BtnNum12.Enabled = true;
                cBtnDot.Enabled = true;
                BtnFocusLeft.Enabled = true;
                BtnFocusRight.Enabled = true;
                BtnNumC.Enabled = true;
                pnlPart.Enabled = pnlGubun.Enabled = pnlInput.Enabled = true;

                cbtnL8.Enabled = true;
                cbtnL7.Enabled = true;
                cbtnL6.Enabled = true;
                cbtnL5.Enabled = true;
                cbtnL4.Enabled = true;
                cbtnL3.Enabled = true;
                cbtnL2.Enabled = true;
                cbtnL1.Enabled = true;
                cbtnR1.Enabled = true;
                cbtnR2.Enabled = true;
                cbtnR3.Enabled = true;
                cbtnR4.Enabled = true;
                cbtnR5.Enabled = true;
                cbtnR6.Enabled = true;
                cbtnR7.Enabled = true;
                cbtnR8.Enabled = true;

                // After the buttons are enabled, their checked state is rebuilt from
                // UnSelectValues so the display matches the stored exclusions.
                mfnDrawSelectedTeethAll();
            }
            else
            {
                // Without any date record, the grids, memo, save and print buttons are disabled,
                // so nothing can be entered or saved.
                grdUpPerio.Enabled = false;
                grdLowPerio.Enabled = false;
                grdTeeth.Enabled = false;
                txtMemo.Enabled = false;
                btnOk.Enabled = false;
                btnPrint.Enabled = false;

                BtnNum0.Enabled = false;
                BtnNum1.Enabled = false;
                BtnNum2.Enabled = false;
                BtnNum3.Enabled = false;
                BtnNum4.Enabled = false;
                BtnNum5.Enabled = false;
                BtnNum6.Enabled = false;
                BtnNum7.Enabled = false;
                BtnNum8.Enabled = false;
                BtnNum9.Enabled = false;
                BtnNum10.Enabled = BtnNum11.Enabled = BtnNum12.Enabled = false;
                cBtnDot.Enabled = false;
                BtnFocusLeft.Enabled = false;
                BtnFocusRight.Enabled = false;
                BtnNumC.Enabled = false;
                pnlPart.Enabled = pnlGubun.Enabled = pnlInput.Enabled = false;

                cbtnL8.Enabled = false;
                cbtnL7.Enabled = false;
                cbtnL6.Enabled = false;
                cbtnL5.Enabled = false;
                cbtnL4.Enabled = false;
                cbtnL3.Enabled = false;
                cbtnL2.Enabled = false;
                cbtnL1.Enabled = false;
                cbtnR1.Enabled = false;
                cbtnR2.Enabled = false;
                cbtnR3.Enabled = false;
                cbtnR4.Enabled = false;
                cbtnR5.Enabled = false;
                cbtnR6.Enabled = false;
                cbtnR7.Enabled = false;
                cbtnR8.Enabled = false;

                // A wait cursor is shown while the buttons are checked, and the arrow cursor is
                // set again at the end.
                Cursor = Cursors.WaitCursor;
                int[] teethArray = mfnGetTeethArray(mSelectedAcDang, mSelectedTeethKind);
                // The buttons are put in the same order used by mfnDrawSelectedTeethAll, so index
                // i here matches position i in the teeth array.
                CheckButton[] checkBtns = new CheckButton[16];
                checkBtns[0] = cbtnL8;
                checkBtns[1] = cbtnL7;
                checkBtns[2] = cbtnL6;
                checkBtns[3] = cbtnL5;
                checkBtns[4] = cbtnL4;
                checkBtns[5] = cbtnL3;
                checkBtns[6] = cbtnL2;
                checkBtns[7] = cbtnL1;
                checkBtns[8] = cbtnR1;
                checkBtns[9] = cbtnR2;
                checkBtns[10] = cbtnR3;
                checkBtns[11] = cbtnR4;
                checkBtns[12] = cbtnR5;
                checkBtns[13] = cbtnR6;
                checkBtns[14] = cbtnR7;
                checkBtns[15] = cbtnR8;

                // Checks one button per entry in the teeth array. The array must have at most
                // sixteen entries, or checkBtns[i] goes out of range.
                for (int i = 0; i < teethArray.Length; i++)
                    checkBtns[i].Checked = true;
                Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region Controls
        private Panel pnlHead;
        private Panel pnlMain;
        private Panel pnlBase;
        private Panel pnlBottom;
        private Panel pnlDetail;
        private Panel pnlTeeth;
        private PictureEdit pictureEdit1;
        /// <summary>
        /// Grid for the lower row of measurements. Its view's columns are addressed as (key * 3) +
        /// 1 through + 3 per tooth.
        /// </summary>
        private GridControl grdLowPerio;
        private GridView grdLowPerioView;
        private GridControl grdUpPerio;
        private GridView grdUpPerioView;
        private GridControl grdTeeth;
        private GridView grdTeethView;
        /// <summary>
        /// Forty-eight columns, which is sixteen teeth times three, matching the three-per-tooth
        /// index arithmetic.
        /// </summary>
        private GridColumn colPerio1;
        private GridColumn colPerio2;
        private GridColumn colPerio3;
        private GridColumn colPerio4;
        private GridColumn colPerio5;
        private GridColumn colPerio6;
        private GridColumn colPerio7;
        private GridColumn colPerio8;
        private GridColumn colPerio9;
        private GridColumn colPerio10;
        private GridColumn colPerio11;
        private GridColumn colPerio12;
        private GridColumn colPerio13;
        private GridColumn colPerio14;
        private GridColumn colPerio15;
        private GridColumn colPerio16;
        private GridColumn colPerio17;
        private GridColumn colPerio18;
        private GridColumn colPerio19;
        private GridColumn colPerio20;
        private GridColumn colPerio21;
        private GridColumn colPerio22;
        private GridColumn colPerio23;
        private GridColumn colPerio24;
        private GridColumn colPerio25;
        private GridColumn colPerio26;
        private GridColumn colPerio27;
        private GridColumn colPerio28;
        private GridColumn colPerio29;
        private GridColumn colPerio30;
        private GridColumn colPerio31;
        private GridColumn colPerio32;
        private GridColumn colPerio33;
        private GridColumn colPerio34;
        private GridColumn colPerio35;
        private GridColumn colPerio36;
        private GridColumn colPerio37;
        private GridColumn colPerio38;
        private GridColumn colPerio39;
        private GridColumn colPerio40;
        private GridColumn colPerio41;
        private GridColumn colPerio42;
        private GridColumn colPerio43;
        private GridColumn colPerio44;
        private GridColumn colPerio45;
        private GridColumn colPerio46;
        private GridColumn colPerio47;
        private GridColumn colPerio48;
        /// <summary>
        /// Title column that comes before the sixteen tooth columns. Because of it, tooth columns
        /// are indexed from key + 1.
        /// </summary>
        private GridColumn colTTitle;
        private GridColumn colTeeth1;
        private GridColumn colTeeth2;
        private GridColumn colTeeth3;
        private GridColumn colTeeth4;
        private GridColumn colTeeth5;
        private GridColumn colTeeth6;
        private GridColumn colTeeth7;
        private GridColumn colTeeth8;
        private GridColumn colTeeth9;
        private GridColumn colTeeth10;
        private GridColumn colTeeth11;
        private GridColumn colTeeth12;
        private GridColumn colTeeth13;
        private GridColumn colTeeth14;
        private GridColumn colTeeth15;
        private GridColumn colTeeth16;
        /// <summary>
        /// Title column that comes before the forty-eight measurement columns in the upper grid.
        /// </summary>
        private GridColumn colPTitle1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn colPTitle2;
        /// <summary>
        /// Forty-eight lower-grid measurement columns, using the same three-per-tooth layout as
        /// colPerio1 to colPerio48.
        /// </summary>
        private GridColumn colLPerio1;
        private GridColumn colLPerio2;
        private GridColumn colLPerio3;
        private GridColumn colLPerio4;
        private GridColumn colLPerio5;
        private GridColumn colLPerio6;
        private GridColumn colLPerio7;
        private GridColumn colLPerio8;
        private GridColumn colLPerio9;
        private GridColumn colLPerio10;
        private GridColumn colLPerio11;
        private GridColumn colLPerio12;
        private GridColumn colLPerio13;
        private GridColumn colLPerio14;
        private GridColumn colLPerio15;
        private GridColumn colLPerio16;
        private GridColumn colLPerio17;
        private GridColumn colLPerio18;
        private GridColumn colLPerio19;
        private GridColumn colLPerio20;
        private GridColumn colLPerio21;
        private GridColumn colLPerio22;
        private GridColumn colLPerio23;
        private GridColumn colLPerio24;
        private GridColumn colLPerio25;
        private GridColumn colLPerio26;
        private GridColumn colLPerio27;
        private GridColumn colLPerio28;
        private GridColumn colLPerio29;
        private GridColumn colLPerio30;
        private GridColumn colLPerio31;
        private GridColumn colLPerio32;
        private GridColumn colLPerio33;
        private GridColumn colLPerio34;
        private GridColumn colLPerio35;
        private GridColumn colLPerio36;
        private GridColumn colLPerio37;
        private GridColumn colLPerio38;
        private GridColumn colLPerio39;
        private GridColumn colLPerio40;
        private GridColumn colLPerio41;
        private GridColumn colLPerio42;
        private GridColumn colLPerio43;
        private GridColumn colLPerio44;
        private GridColumn colLPerio45;
        private GridColumn colLPerio46;
        private GridColumn colLPerio48;
        private Panel pnlPic;
        private GridColumn colLPerio47;
        private Panel panel1;
        /// <summary>
        /// Keypad buttons. mfnSetEnable turns them all on or off together, depending on whether a
        /// date record exists.
        /// </summary>
        private SimpleButton BtnFocusLeft;
        private SimpleButton BtnNumC;
        private SimpleButton BtnNum1;
        private SimpleButton BtnNum2;
        private SimpleButton BtnFocusRight;
        private SimpleButton BtnNum4;
        private SimpleButton BtnNum0;
        private SimpleButton BtnNum3;
        private SimpleButton BtnNum9;
        private SimpleButton BtnNum7;
        private SimpleButton BtnNum8;
        private SimpleButton BtnNum5;
        private SimpleButton BtnNum6;
        /// <summary>
        /// Sixteen tooth toggle buttons, from L8 to R8. Their position order matches ToothIndex
        /// positions 0 to 15.
        /// </summary>
        private CheckButton cbtnL8;
        private MemoEdit txtMemo;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private CheckButton cbtnR8;
        private CheckButton cbtnR7;
        private CheckButton cbtnR6;
        private CheckButton cbtnR5;
        private CheckButton cbtnR4;
        private CheckButton cbtnR3;
        private CheckButton cbtnR2;
        private CheckButton cbtnR1;
        private CheckButton cbtnL1;
        private CheckButton cbtnL2;
        private CheckButton cbtnL3;
        private CheckButton cbtnL4;
        private CheckButton cbtnL5;
        private CheckButton cbtnL6;
        private CheckButton cbtnL7;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        /// <summary>
        /// Toggle for decimal entry on the keypad. mfnSetEnable locks it together with the other
        /// keypad buttons.
        /// </summary>
        private CheckButton cBtnDot;
        private GridColumn gridColumn123;
        private GridColumn gridColumn124;
        private GridColumn gridColumn125;
        private SimpleButton btnPrint;
        private SimpleButton btnPlusThree;
        private SimpleButton btnPlusTwo;
        private SimpleButton btnPlusOne;
        private SimpleButton btnMinus;
        private SimpleButton btnNew;
        /// <summary>
        /// Date grid of chart records. Its row count decides whether mfnSetEnable unlocks the
        /// inputs, and its context menu is attached in the constructor.
        /// </summary>
        private GridControl grdDate;
        private GridView grdDateView;
        private GridColumn gridColumn67;
        private GridColumn gridColumn120;
        private GridColumn gridColumn121;
        private GridColumn gridColumn122;
        private GridColumn gridColumn117;
        private GridColumn gridColumn118;
        private Panel pnlGubun;
        private Label label2;
        private Panel pnlPart;
        private Label label1;
        /// <summary>
        /// Upper or lower arch choice, inside pnlPart, which is locked until a date record exists.
        /// </summary>
        private IRadioButton rdoUpper;
        private IRadioButton rdoLower;
        private Panel pnlInput;
        private IRadioButton rdoLeft;
        private IRadioButton rdoRight;
        private Label label3;
        /// <summary>
        /// Child or adult choice. When child is checked, tooth-button numbers are shifted down by
        /// 40 before lookup.
        /// </summary>
        private IRadioButton rdoChild;
        private IRadioButton rdoAdult;
        private Label label4;
        private SimpleButton BtnNum12;
        private SimpleButton BtnNum10;
        private SimpleButton BtnNum11;
        /// <summary>
        /// Context menu assigned to grdDate in the constructor.
        /// </summary>
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem TsmDeletePlan;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private Label lblPart;
        private Label label5;
        private SimpleButton BtnNum13;
        private SimpleButton btnClear;
        private SimpleButton btnCallNote;
        private Panel panel2;
        private Label label6;
        private ICheckBox chkEnter;
        private Label label7;
        private IContainer components = null;
        #endregion
    }
}
