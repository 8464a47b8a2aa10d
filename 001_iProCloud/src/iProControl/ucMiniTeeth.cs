using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.JX;
using DevExpress.Utils.Drawing;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Svg;
using DevExpress.Utils.Menu;
using iProCloud.Util;
using iProCloud.Model;
using iProCloud.Interface;
using DevExpress.Utils;

namespace iProCloud.iProControl {
    public partial class ucMiniTeeth : XtraUserControl {
        /// <summary>
        /// Filled by getSetting on the background worker started in the constructor, and refilled
        /// after the settings dialog closes with OK. The quadrant buttons and the tooltip read
        /// LastTeethSelect, ShowTXHistory, ShowGalreriaHistory and HistoryCnt from it.
        /// </summary>
        private TeethSetting teethSettings;              //치아 설정 
        /// <summary>
        /// Tooltip history source used instead of dtHistory whenever it is non-null;
        /// TooltipTreatMoveAction filters its entries by kind, counts each MasterKey once and
        /// orders them by MDate, newest first.
        /// </summary>
        private List<TXChart> TXChartList;                   //차트 History를 사용하는 경우

        /// <summary>
        /// One shared tooltip on the panel; TooltipTreatMoveAction clears it and sets new text each
        /// time the pointer enters a different tooth.
        /// </summary>
        protected ToolTip mTreatToolTip;                    //툴팁
        /// <summary>
        /// Panel coordinates of the last right-button release; CmsTeethOption_ItemClicked looks for
        /// the tooth whose rectangle contains this point and then resets it to (0,0).
        /// </summary>
        private Point mRightClickPoint;

        /// <summary>
        /// Raised after a click or drag selection and after any group or chain button, carrying
        /// GetSelectedTeethNum output such as "16N|21I|".
        /// </summary>
        public event TeethSelectedEventHandler TeethSelected;
        /// <summary>
        /// Status code that SelectedTooth toggles onto already selected teeth under the drag while
        /// TreatPlanStatusMode is on; Paint draws symbols for E, I, B and C.
        /// </summary>
        public string TreatPlanStatus { get; set; }      //선택 치료 계획 Status
        /// <summary>
        /// Raised after a context-menu state change was stored and returned a positive id, with the
        /// tooth number and the flag letter.
        /// </summary>
        public event TeethStatusChangedEventHandler TeethStatusChanged;
        //컨텍 메뉴 사용여부 동적으로 사용
        public bool UseTeethStateChangeMenu { get; set; }
        /// <summary>
        /// Empty means no patient: ReloadTeethState then returns without doing anything and the
        /// right-click state menu is not offered.
        /// </summary>
        private string _patientID = string.Empty;        //환자 ID
        private string _doctorID = string.Empty;
        /// <summary>
        /// Setting this only stores the ID; ReloadTeethState and getTreatHistory have to be called
        /// to load tooth states and history for it.
        /// </summary>
        public string PatientID {
            get {
                return _patientID;
            }
            set {
                _patientID = value;
            }
        }
       
        /// <summary>
        /// Number of the tooth whose tooltip was built last; it is compared with each tooth key so
        /// moving inside one tooth does not rebuild the text, and it is not reset when the pointer
        /// leaves, so returning to the same tooth keeps the previous tooltip.
        /// </summary>
        private string _mouseLocationTeeth;

        /// <summary>
        /// Rebuilt from scratch by every InitTeeth: 32 permanent teeth (11–48) plus, outside
        /// elastic mode, 20 primary teeth (51–85). The int keys let the SortedList copies in the
        /// getters enumerate teeth in ascending number order.
        /// </summary>
        private Hashtable TeethList;                  //치아리스트 Key : (int)TeethNo, Value : Tooth 
        /// <summary>
        /// Filled once by InitCanal on Load with a count string per tooth number, covering every
        /// key InitTeeth can create in either mode.
        /// </summary>
        private Hashtable CanalList;                  //치아번호 별 근관 수
        /// <summary>
        /// Ordered tooth numbers as strings with "/" entries separating chains; DrawLine connects
        /// neighbouring entries, Back/New/Clear and SelectedTooth edit it, and GetSelectTeeth
        /// serialises it into Elastic.
        /// </summary>
        private ArrayList _elasticTeethList;             //고무줄 치료계획 Key : (int)TeethNo Value : TeethNo ... 고무줄 패치에 사용
        /// <summary>
        /// Palette taken once from the current look and feel in the constructor and passed to every
        /// Render call in Paint.
        /// </summary>
        private DevExpress.Utils.Design.ISvgPaletteProvider palette = null;

        private bool _elalsticMode;
        /// <summary>
        /// Switching modes rebuilds the layout, which changes both the tooth rows and which buttons
        /// are visible; assigning the value it already has skips the rebuild.
        /// </summary>
        public bool ElasticMode {
            get {
                return _elalsticMode;
            }
            set {
                if(_elalsticMode != value) {
                    _elalsticMode = value;
                    InitTeeth();                
                }
                else _elalsticMode = value;
            }
        }
        /// <summary>
        /// Shows or hides the settings item together with the separator above it, so hiding it does
        /// not leave a bare separator at the end of the menu.
        /// </summary>
        public bool ShowSetting {
            get {
                return (tsmSetting.Visible);
            }
            set {
                tsmSetting.Visible = toolStripSeparator1.Visible = value;
            }
        }

        private List<TXChart> txCharts;                          //치료 History        
        /// <summary>
        /// Runs getSetting a single time off the UI thread and is disposed in RunWorkerCompleted.
        /// </summary>
        private BackgroundWorker backgroundWorker;

        private DBTXSetting _dbTXSetting;
        /// <summary>
        /// History rows with HistoryTooth, HistoryDate, HistoryKind, HistoryText and ToothMark
        /// columns; starts as an empty table and is replaced or merged by getTreatHistory and
        /// RefreshHistory.
        /// </summary>
        private DataTable dtHistory;
        private bool _treatPlanStatusMode = false;
        /// <summary>
        /// Plan-status mode changes how SelectedTooth treats a drag and how Paint draws selected
        /// teeth.
        /// </summary>
        public bool TreatPlanStatusMode {    //치료계획에서 치료 Status를 변경할 상태값
            get {
                return _treatPlanStatusMode;
            }
            set {
                _treatPlanStatusMode = value;
                // Pushes the flag onto each Tooth present right now; Tooth objects created by a
                // later InitTeeth are not touched by this setter.
                IDictionaryEnumerator ide = TeethList.GetEnumerator();
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if (t != null) {
                        t.TreatPlanStatusMode = _treatPlanStatusMode;
                    }
                }
            }
        }
        /// <summary>
        /// Handed to the settings dialog that tsmSetting_Click opens.
        /// </summary>
        public string TreatDoctor { get; set; }
        /// <summary>
        /// Copied from teethSettings.LastTeethSelect at every group-button click; decides whether
        /// teeth whose number ends in 8 take part in the permanent-tooth buttons.
        /// </summary>
        private bool SelectLastTeeth { get; set; }

        /// <summary>
        /// f labels teeth, fe draws the larger status symbols and labels of non-normal teeth, mark
        /// draws history marks, and normal/small are the button fonts chosen by control height
        /// (below 138 pixels uses small).
        /// </summary>
        private Font f = new Font("맑은 고딕", 8.999999F, FontStyle.Bold);
        private Font fe = new Font("맑은 고딕", 14.25F, FontStyle.Bold);
        private Font mark = new Font("맑은 고딕", 7F);
        private Font normal = new Font("맑은 고딕", 7.250f, FontStyle.Bold);
        private Font small = new Font("맑은 고딕", 5.25f, FontStyle.Bold);

        /// <summary>
        /// Upper bound for a tooth column width in pixels and the width images are centred in; the
        /// constructor scales it when Common.Ratio exceeds 1, so 1.5 turns 31 into 46.
        /// </summary>
        private int _teethWidth = 31;
        /// <summary>
        /// Tooth1–Tooth4 return the quadrant strings written by GetSelectTeeth,
        /// GetSelectTeethNoStatus and GetSelectPlanTeeth: 1 covers numbers starting 1 or 5, 2
        /// covers 2 or 6, 3 covers 3 or 7, 4 covers 4 or 8.
        /// </summary>
        public string Tooth1 {
            get {
                return _tooth1;
            }
            set {
                _tooth1 = value;
            }
        }
        public string Tooth2 {
            get {
                return _tooth2;
            }
            set {
                _tooth2 = value;
            }
        }
        public string Tooth3 {
            get {
                return _tooth3;
            }
            set {
                _tooth3 = value;
            }
        }
        public string Tooth4 {
            get {
                return _tooth4;
            }
            set {
                _tooth4 = value;
            }
        }
        /// <summary>
        /// The getter returns the stored text, which GetSelectTeeth rewrites in elastic mode and
        /// empties otherwise.
        /// </summary>
        public string Elastic {
            get {
                return _elastic;
            }
            set {
                _elastic = value;
                // Each non-empty "|" part is appended to the chain list without clearing it first,
                // so "11|21|/|31|" adds 11, 21, / and 31 after whatever entries were already
                // there.
                foreach (string no in _elastic.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries)) {
                    _elasticTeethList.Add(no);
                }
            }
        }
        /// <summary>
        /// 치아관련 치료계획 처리
        /// </summary>
        public string ToothPlan1 {
            get;
            set;
        }
        public string ToothPlan2 {
            get;
            set;
        }
        public string ToothPlan3 {
            get;
            set;
        }
        public string ToothPlan4 {
            get;
            set;
        }
        private bool _ImpChkVisible = false;
        /// <summary>
        /// Write-only; the check box is moved and shown or hidden only at the next InitTeeth, not
        /// when this is set.
        /// </summary>
        public bool ImpChkVisible {
            set {
                _ImpChkVisible = value;
            }
        }
        /// <summary>
        /// Reads and writes the check box directly; setting it from code does not raise
        /// ImpChkChanged, which is raised only from the box's MouseUp handler.
        /// </summary>
        public bool ImpChk {
            get {
                return ChkNonImpFlag.Checked;
            }
            set {
                ChkNonImpFlag.Checked = value;
            }
        }
        /// <summary>
        /// Raised with the box's current checked state each time the mouse is released over it.
        /// </summary>
        public event ImpChkChangedEventHandler ImpChkChanged;
        
        /// <summary>
        /// Normalised drag rectangle in panel coordinates; a plain click leaves it zero-sized at
        /// the press point, which still intersects a tooth whose interior strictly contains that
        /// point.
        /// </summary>
        private Rectangle _rectDrag = new Rectangle(0, 0, 0, 0);
        private Point _lastPoint = new Point(0, 0);
        /// <summary>
        /// _startPoint is the press position; _lastPoint follows the pointer while the left button
        /// is held, and the two corners give _rectDrag.
        /// </summary>
        private Point _startPoint = new Point(0, 0);
        /// <summary>
        /// _clicked marks a left press recorded by MouseDown so MouseMove only shows the rectangle
        /// after one; _rectShow tells Paint to draw it.
        /// </summary>
        private bool _clicked = false;
        private bool _rectShow = false;
        private int _clientWidth = 500;
        /// <summary>
        /// Backing fields for Tooth1–Tooth4 and Elastic; they stay empty until one of the GetSelect
        /// methods runs.
        /// </summary>
        private string _tooth1 = string.Empty;
        private string _tooth2 = string.Empty;
        private string _tooth3 = string.Empty;
        private string _tooth4 = string.Empty;
        private string _elastic = string.Empty;

        public ucMiniTeeth() {
            InitializeComponent();
                        
            // Asks for user painting with double buffering on the control itself; the teeth are
            // actually drawn by the panel's Paint handler.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            _dbTXSetting = new DBTXSetting();

            mTreatToolTip = new ToolTip();
            dtHistory = new DataTable();

            // High-DPI scaling of the column cap; at a Common.Ratio of 1 or below the cap stays at
            // 31 pixels.
            if (Common.Ratio > 1d) {
                _teethWidth = (int) (_teethWidth * Common.Ratio);
            }

            // teethSettings is assigned only when getSetting finishes on the worker thread, so the
            // group buttons and the tooltip, which read it, rely on that load having completed.
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;

            // A freshly created worker is never busy, so the settings load always starts here.
            if (!backgroundWorker.IsBusy)
                backgroundWorker.RunWorkerAsync();

            // The backing field is already false, so this does not call InitTeeth; TeethList is
            // also still null here, and InitTeeth returns early when it is.
            ElasticMode = false;

            // These collections must exist before Load, where InitTeeth and the button handlers
            // first use them.
            _elasticTeethList = new ArrayList();
            _mouseLocationTeeth = "";
            TeethList = new Hashtable();
            palette = DevExpress.Utils.Svg.SvgPaletteHelper.GetSvgPalette(this.LookAndFeel, DevExpress.Utils.Drawing.ObjectState.Normal);
            // Right-click menu choices that change a tooth's stored state are handled by
            // CmsTeethOption_ItemClicked.
            CmsTeethOption.ItemClicked += CmsTeethOption_ItemClicked;
        }

        /// <summary>
        /// The worker serves a single run, so it is disposed as soon as getSetting has finished.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            backgroundWorker.Dispose();

        }

        #region ==================== Helper Methods ====================

        /// <summary>
        /// Lays out every tooth rectangle from the current client size and repositions the named
        /// buttons. Worked at the default 500×150: clientWidth 490, ratio 490/16 = 30 (below the 31
        /// cap), height (150−14)/4 = 34, startX (490−480−6)/2 = 2, startY 6, dist 102. Every call
        /// replaces all Tooth objects, so selection, flags, MasterKey and plan status held in
        /// TeethList are not carried across a rebuild.
        /// </summary>
        public void InitTeeth() {
            int clientWidth = (base.ClientSize.Width) - 10;
            // Column width is one sixteenth of the usable width, capped at _teethWidth so a wide
            // control centres the teeth instead of widening them.
            int ratio = clientWidth / 16;
            int height = (base.ClientSize.Height - 14) / 4;
            if (ratio > _teethWidth)
                ratio = _teethWidth;
            // Left margin that centres 16 columns plus the 6-pixel midline gap; the one-pixel gaps
            // added between columns are not part of this sum.
            int startX = (clientWidth - (ratio * 16) - 6) / 2;
            int startY = 6;
            int dist = height * 3;
            int yy = 0;
            int xx = 0;

            // Guards against a call made before the constructor has created the table.
            if (TeethList == null)
                return;

            TeethList.Clear();

            // Elastic layout holds only permanent teeth: the upper row starts at height + 1 and
            // the lower row is 1.5 × height further down, so at 150 pixels (height 34) the rows
            // sit at y 35 and y 86.
            if (_elalsticMode) {
                height = (base.ClientSize.Height - 14) / 4;
                startY = height;
                dist = startY + height / 2;
                for (int i = 0; i < 16; i++) {
                    int w = ratio;
                    int s = 0;
                    int p = 0;
                    // Columns 0–7 walk the 1x/4x quadrants from 18/48 inward to 11/41 (p runs 0 to
                    // −7); columns 8–15 add a 6-pixel midline gap and walk 21/31 outward to 28/38.
                    // Image index i×2 for the upper row and 32 + i×2 for the lower row names the
                    // unselected image, matching the designer's order 18…11, 21…28, 48…41, 31…38
                    // with a pair per tooth.
                    if (i < 8) {
                        s = 0;
                        p = i * -1;
                        TeethList.Add(18 + p, new Tooth(i * 2, new Rectangle(startX + yy + s, startY + 1, w, height - 3), (18 + p).ToString(), true));
                        TeethList.Add(48 + p, new Tooth(32 + i * 2, new Rectangle(startX + yy + s, startY + 1 + dist, w, height - 3), (48 + p).ToString(), true));
                    } else {
                        s = 6;
                        // For i = 8 p is 3, giving upper 21 and lower 48 + 3 − 20 = 31; for i = 15
                        // p is 10, giving 28 and 38.
                        p = (3 + (i - 8));
                        TeethList.Add(18 + p, new Tooth(i * 2, new Rectangle(startX + yy + s, startY + 1, w, height - 3), (18 + p).ToString(), true));
                        // xx records the right edge of the 38 column (i = 15), the anchor the
                        // normal layout uses for the primary-tooth buttons; at the default size it
                        // is 2 + 465 + 6 + 30 = 503.
                        if(48 + p - 20 == 38) {
                            xx = startX + yy + s + w;

                        }
                        TeethList.Add(48 + p - 20, new Tooth(32 + i * 2, new Rectangle(startX + yy + s, startY + 1 + dist, w, height - 3), (48 + p - 20).ToString(), true));
                    }
                
                    // Each column advances by its width plus a one-pixel gap, 31 pixels at the
                    // default size.
                    yy += w + 1;
                }

                // More than two panel children means Load has already added the named buttons (the
                // designer places only the check box), so layouts run before Load skip all button
                // handling.
                if (pnlTeethRect.Controls.Count > 2) {
                    //일반치
                    try {
                        // Each lookup is wrapped on its own so a missing button leaves the others
                        // unaffected; ControlCollection returns null for an unknown name and the
                        // resulting exception is swallowed.
                        this.pnlTeethRect.Controls["상악버튼"].Visible = false;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["상악1버튼"].Visible = false;
                        this.pnlTeethRect.Controls["상악2버튼"].Visible = false;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["전체선택버튼"].Visible = false;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["하악버튼"].Visible = false;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["하악3버튼"].Visible = false;
                        this.pnlTeethRect.Controls["하악4버튼"].Visible = false;
                    } catch {

                    }

                    //유치치
                    try {
                        this.pnlTeethRect.Controls["유치상악버튼"].Visible = false;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치상악5버튼"].Visible = false;
                        this.pnlTeethRect.Controls["유치상악6버튼"].Visible = false;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치전악버튼"].Visible = false;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치하악버튼"].Visible = false;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치하악8버튼"].Visible = false;
                        this.pnlTeethRect.Controls["유치하악7버튼"].Visible = false;
                    } catch {

                    }

                    try {
                        // Elastic mode shows only the Back, Clear and New buttons that edit the
                        // chain list; all group buttons are hidden above.
                        this.pnlTeethRect.Controls["Back"].Visible = true;
                        this.pnlTeethRect.Controls["Clear"].Visible = true;
                        this.pnlTeethRect.Controls["New"].Visible = true;
                    } catch {

                    }
                }
            } else {
                // Normal layout puts the permanent rows at y 7 and 7 + 3×height, leaving two
                // middle rows for primary teeth; at 150 pixels that is y 7 and y 109, each 31
                // pixels tall.
                yy = 0;
                for (int i = 0; i < 16; i++) {
                    int w = ratio;
                    int s = 0;
                    int p = 0;
                    if (i < 8) {
                        s = 0;
                        p = i * -1;
                        TeethList.Add(18 + p, new Tooth(i * 2, new Rectangle(startX + yy + s, startY + 1, w, height - 3), (18 + p).ToString(), true));
                        TeethList.Add(48 + p, new Tooth(32 + i * 2, new Rectangle(startX + yy + s, startY + 1 + dist, w, height - 3), (48 + p).ToString(), true));
                    } else {
                        s = 6;
                        p = (3 + (i - 8));
                        TeethList.Add(18 + p, new Tooth(i * 2, new Rectangle(startX + yy + s, startY + 1, w, height - 3), (18 + p).ToString(), true));
                        if (48 + p - 20 == 38) {
                            xx = startX + yy + s + w;

                        }
                        TeethList.Add(48 + p - 20, new Tooth(32 + i * 2, new Rectangle(startX + yy + s, startY + 1 + dist, w, height - 3), (48 + p - 20).ToString(), true));
                    }

                    yy += w + 1;
                }


                // Primary teeth fill only columns 3–12, under 15–11 and 21–25; the upper primary
                // row is at y 7 + height (41) and the lower at 8 + 2×height (76). Keys are 58 + p
                // (55…51, 61…65) and 88 + p (85…81, then 71…75), and image indices start at 64 and
                // 84, matching the designer's order 55…51, 61…65, 85…81, 71…75.
                yy = 0;
                for (int i = 0; i < 16; i++) {
                    int w = ratio;
                    // Columns 0–2 and 13–15 still advance yy below, so primary teeth stay aligned
                    // with the permanent columns above and below them.
                    if (i < 3 || i > 12) {

                    } else {
                        int s = 0;
                        int p = 0;
                        if (i < 8) {
                            s = 0;
                            p = i * -1;
                            TeethList.Add(58 + p, new Tooth(64 + (i - 3) * 2, new Rectangle(startX + yy + s, startY + 1 + height, w, height - 2), (58 + p).ToString(), false));
                            TeethList.Add(88 + p, new Tooth(84 + (i - 3) * 2, new Rectangle(startX + yy + s, startY + 2 + height * 2, w, height - 3), (88 + p).ToString(), false));
                        } else {
                            s = 6;
                            p = (3 + (i - 8));
                            TeethList.Add(58 + p, new Tooth(64 + (i - 3) * 2, new Rectangle(startX + yy + s, startY + 1 + height, w, height - 2), (58 + p).ToString(), false));
                            TeethList.Add(88 + p - 20, new Tooth(84 + (i - 3) * 2, new Rectangle(startX + yy + s, startY + 2 + height * 2, w, height - 3), (88 + p - 20).ToString(), false));
                        }
                    }


                    yy += w + 1;
                }

                // Left button block: three rows of height hi = (2×height − 3)/3 between the
                // permanent rows, in columns of width ratio. At 150 pixels hi is 21, so 상악1버튼,
                // 상악버튼 and 상악2버튼 sit at y 41, 전체선택버튼 (three columns, 90 px wide) at y 63, and
                // 하악4버튼, 하악버튼 and 하악3버튼 at y 85.
                if (pnlTeethRect.Controls.Count > 2) {
                    int hi = (height * 2 - 3) / 3;
                    int x1i = ratio * 3;
                    int xy1i = ratio;
                    try {
                        this.pnlTeethRect.Controls["상악1버튼"].Visible = true;
                        this.pnlTeethRect.Controls["상악1버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["상악1버튼"].Location = new Point(startX, height + startY + 1);
                        pnlTeethRect.Controls["상악1버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["상악버튼"].Visible = true;
                        this.pnlTeethRect.Controls["상악버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["상악버튼"].Location = new Point(startX + ratio, height + startY + 1);
                        pnlTeethRect.Controls["상악버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["상악2버튼"].Visible = true;
                        this.pnlTeethRect.Controls["상악2버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["상악2버튼"].Location = new Point(startX + ratio * 2, height + startY + 1);
                        pnlTeethRect.Controls["상악2버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["전체선택버튼"].Visible = true;
                        this.pnlTeethRect.Controls["전체선택버튼"].Size = new Size(x1i, hi);
                        this.pnlTeethRect.Controls["전체선택버튼"].Location = new Point(startX, startY + 2 + hi + height);
                        pnlTeethRect.Controls["전체선택버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["하악4버튼"].Visible = true;
                        this.pnlTeethRect.Controls["하악4버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["하악4버튼"].Location = new Point(startX, startY + 3 + (2 * hi) + height);
                        pnlTeethRect.Controls["하악4버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["하악버튼"].Visible = true;
                        this.pnlTeethRect.Controls["하악버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["하악버튼"].Location = new Point(startX + ratio, startY + 3 + (2 * hi) + height);
                        pnlTeethRect.Controls["하악버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["하악3버튼"].Visible = true;
                        this.pnlTeethRect.Controls["하악3버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["하악3버튼"].Location = new Point(startX + ratio * 2, startY + 3 + (2 * hi) + height);
                        pnlTeethRect.Controls["하악3버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }

                    //유치
                    try {
                        // The primary-tooth buttons form the same 3×3 block ending at the right
                        // edge of the 38 column: x starts at xx − 3×ratio − 1, which is 503 − 90 −
                        // 1 = 412 at the default size.
                        this.pnlTeethRect.Controls["유치상악5버튼"].Visible = true;
                        this.pnlTeethRect.Controls["유치상악5버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["유치상악5버튼"].Location = new Point((int)xx - x1i - 1 , height + startY + 1);
                        pnlTeethRect.Controls["유치상악5버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치상악버튼"].Visible = true;
                        this.pnlTeethRect.Controls["유치상악버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["유치상악버튼"].Location = new Point((int)xx - x1i - 1 + ratio, height + startY + 1);
                        pnlTeethRect.Controls["유치상악버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치상악6버튼"].Visible = true;
                        this.pnlTeethRect.Controls["유치상악6버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["유치상악6버튼"].Location = new Point((int)xx - x1i - 1 + ratio * 2, height + startY + 1);
                        pnlTeethRect.Controls["유치상악6버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치전악버튼"].Visible = true;
                        this.pnlTeethRect.Controls["유치전악버튼"].Size = new Size(x1i, hi);
                        this.pnlTeethRect.Controls["유치전악버튼"].Location = new Point((int)xx - x1i - 1 , startY + 2 + hi + height);
                        pnlTeethRect.Controls["유치전악버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치하악8버튼"].Visible = true;
                        this.pnlTeethRect.Controls["유치하악8버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["유치하악8버튼"].Location = new Point((int)xx - x1i - 1, startY + 3 + (2 * hi) + height);
                        pnlTeethRect.Controls["유치하악8버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치하악버튼"].Visible = true;
                        this.pnlTeethRect.Controls["유치하악버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["유치하악버튼"].Location = new Point((int)xx - x1i - 1 + ratio, startY + 3 + (2 * hi) + height);
                        pnlTeethRect.Controls["유치하악버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }
                    try {
                        this.pnlTeethRect.Controls["유치하악7버튼"].Visible = true;
                        this.pnlTeethRect.Controls["유치하악7버튼"].Size = new Size(xy1i, hi);
                        this.pnlTeethRect.Controls["유치하악7버튼"].Location = new Point((int)xx - x1i - 1 + ratio * 2, startY + 3 + (2 * hi) + height);
                        pnlTeethRect.Controls["유치하악7버튼"].Font = base.ClientSize.Height < 138 ? small : normal;
                    } catch {

                    }

                    // The chain-editing buttons are hidden outside elastic mode.
                    try {
                        this.pnlTeethRect.Controls["Back"].Visible = false;
                        this.pnlTeethRect.Controls["Clear"].Visible = false;
                        this.pnlTeethRect.Controls["New"].Visible = false;
                    } catch {

                    }
                }
            }

            // Repaints with the rectangles just built.
            pnlTeethRect.Invalidate();

            // Places the check box 25 pixels in from the bottom-right corner, (475, 125) at
            // 500×150, only when ImpChkVisible asked for it.
            if (_ImpChkVisible) {
                ChkNonImpFlag.Location = new Point(base.Size.Width - 25, base.Size.Height - 25);
            }
            ChkNonImpFlag.Visible = _ImpChkVisible;
            
        }

        /// <summary>
        /// Builds the canal-count table keyed by the same numbers as TeethList, including primary
        /// teeth in either mode; values are strings that GetSelectedTeethCanal joins unchanged.
        /// Called on Load after InitTeeth and not on resize, since it does not depend on layout.
        /// </summary>
        private void InitCanal() {
            CanalList = null;
            CanalList = new Hashtable();

            CanalList.Add(18, "3");
            CanalList.Add(17, "3");
            CanalList.Add(16, "3");
            CanalList.Add(15, "1");
            CanalList.Add(14, "2");
            CanalList.Add(13, "1");
            CanalList.Add(12, "1");
            CanalList.Add(11, "1");
            CanalList.Add(28, "3");
            CanalList.Add(27, "3");
            CanalList.Add(26, "3");
            CanalList.Add(25, "1");
            CanalList.Add(24, "2");
            CanalList.Add(23, "1");
            CanalList.Add(22, "1");
            CanalList.Add(21, "1");
            CanalList.Add(38, "3");
            CanalList.Add(37, "3");
            CanalList.Add(36, "3");
            CanalList.Add(35, "1");
            CanalList.Add(34, "1");
            CanalList.Add(33, "1");
            CanalList.Add(32, "1");
            CanalList.Add(31, "1");
            CanalList.Add(48, "3");
            CanalList.Add(47, "3");
            CanalList.Add(46, "3");
            CanalList.Add(45, "1");
            CanalList.Add(44, "1");
            CanalList.Add(43, "1");
            CanalList.Add(42, "1");
            CanalList.Add(41, "1");
            CanalList.Add(55, "3");
            CanalList.Add(54, "3");
            CanalList.Add(53, "1");
            CanalList.Add(52, "1");
            CanalList.Add(51, "1");
            CanalList.Add(65, "3");
            CanalList.Add(64, "3");
            CanalList.Add(63, "1");
            CanalList.Add(62, "1");
            CanalList.Add(61, "1");
            CanalList.Add(75, "3");
            CanalList.Add(74, "3");
            CanalList.Add(73, "1");
            CanalList.Add(72, "1");
            CanalList.Add(71, "1");
            CanalList.Add(85, "3");
            CanalList.Add(84, "3");
            CanalList.Add(83, "1");
            CanalList.Add(82, "1");
            CanalList.Add(81, "1");
        }

        /// <summary>
        /// Walks a sorted copy so counts come in ascending tooth order, joining the canal counts of
        /// the selected teeth with commas: 16 and 21 selected give "3,1", nothing selected gives an
        /// empty string. Relies on InitCanal having run on Load.
        /// </summary>
        public string GetSelectedTeethCanal() {
            string result = "";
            SortedList TeethSort = new SortedList(TeethList);

            foreach (DictionaryEntry de in TeethSort) {
                Tooth t = de.Value as Tooth;
                if (t.Selected) {
                    int no = Convert.ToInt32(t.No);
                    result += CanalList[no].ToString() + ",";
                }
            }
            // Drops the trailing comma only when something was appended.
            if (!result.Equals(""))
                result = result.Substring(0, result.Length - 1);

            return result;
        }

        /// <summary>
        /// Returns the rectangle spanned by two corner points given in any order.
        /// </summary>
        private Rectangle GetDragRectangle(Point p1, Point p2) {
            return GetDragRectangle(p1.X, p1.Y, p2.X, p2.Y);
        }

        /// <summary>
        /// Swapping the coordinates keeps width and height non-negative whichever way the drag
        /// went: from (50,40) to (20,10) gives x 20, y 10 and 30×30.
        /// </summary>
        private Rectangle GetDragRectangle(int x1, int y1, int x2, int y2) {
            if (x2 < x1) {
                int temp = x2;
                x2 = x1;
                x1 = temp;
            }
            if (y2 < y1) {
                int temp = y2;
                y2 = y1;
                y1 = temp;
            }

            return new Rectangle(x1, y1, x2 - x1, y2 - y1);
        }
        #endregion ==================== Helper Methods ====================

        /// <summary>
        /// Draws each tooth image with its label, the newest history mark from dtHistory and the
        /// selection or plan-status symbols, then the chain lines and the drag rectangle. Outside
        /// elastic mode a selected tooth uses the image right after its ImageIndex, which relies on
        /// the designer adding each number followed by its _ variant.
        /// </summary>
        private void ucMiniTeeth_Paint(object sender, PaintEventArgs e) {
            StringFormat stringLeftTop = new StringFormat();
            stringLeftTop.Alignment = StringAlignment.Center;
            stringLeftTop.LineAlignment = StringAlignment.Center;

            StringFormat stringRightTop = new StringFormat();
            stringRightTop.Alignment = StringAlignment.Center;
            stringRightTop.LineAlignment = StringAlignment.Center;

            Brush brush = Brushes.Black;
            Brush white = Brushes.White;
            Brush red = Brushes.Red;
            Brush blue = Brushes.Blue;
            Brush lightBlue = new SolidBrush(Color.FromArgb(145, 209, 249));
            // TeethList is a Hashtable, so the order in which teeth are drawn is unspecified.
            IEnumerator iter = TeethList.Values.GetEnumerator();
            while (iter.MoveNext()) {
                Tooth t = (Tooth)iter.Current;

                Image image;
                if (t.Selected && !ElasticMode)
                    image = ((ImageCollection<SvgImage, SvgImageInfo>)this.svgImageCollection1)[t.ImageIndex + 1].Render(palette);
                else
                    image = ((ImageCollection<SvgImage, SvgImageInfo>)this.svgImageCollection1)[t.ImageIndex].Render(palette);

                // Centres the rendered image in a column _teethWidth wide starting at the
                // rectangle's left edge, rather than in the rectangle itself.
                e.Graphics.DrawImage(image, t.RectFrame.Location.X + (_teethWidth - image.Width)/2, t.RectFrame.Location.Y);
                string el = t.No;

                // Primary teeth (first digit above 4) are labelled by their last digit, 1 → A
                // through 5 → E, so 53 shows C and 84 shows D.
                if (StringExplnce.ToInt(t.No.Substring(0, 1), 0) > 4) {
                    if (t.No.EndsWith("1")) el = "A";
                    if (t.No.EndsWith("2")) el = "B";
                    if (t.No.EndsWith("3")) el = "C";
                    if (t.No.EndsWith("4")) el = "D";
                    if (t.No.EndsWith("5")) el = "E";
                }
                bool normalStringFormat = true;

                // Picks the newest history row for this tooth whose ToothMark contains "|";
                // HistoryTooth is matched with Contains, a substring test on the stored text, and
                // only the first matching row is read because of the break below.
                string ToothMark = string.Empty;
                Color ToothMarkcolor = Color.Black;
                var jTooth = dtHistory.AsEnumerable().Where(h => h.Field<string>("HistoryTooth").Contains(t.No) && h.Field<string>("ToothMark").Contains("|")).OrderByDescending(h => h.Field<string>("HistoryDate")).ToList();
                foreach (DataRow row in jTooth) {
                    ToothMark = row["ToothMark"].ToString();
                    try {
                        // ToothMark holds comma-separated "text|ARGB" pairs; blank parts are
                        // skipped and the last pair wins, so "A|-16777216" gives mark A in opaque
                        // black. A part without "|" or with a non-numeric colour clears the text,
                        // and then no mark is drawn.
                        string[] temp = ToothMark.Split(',');
                        foreach(string tempStr in temp) {
                            if(string.IsNullOrWhiteSpace(tempStr)) {
                                continue;
                            }
                            //치아에 치료표현
                            string[] cTemp = tempStr.Split('|');
                            ToothMark = cTemp[0];
                            ToothMarkcolor = Color.FromArgb(Convert.ToInt32(cTemp[1]));
                        }
                    } catch {
                        ToothMark = "";
                    }
                    break;
                }

                //기본값
                if (t.Implanted) el = "I";
                else if (t.Ponticed) el = "〓";
                else if (t.Extracted) el = "X";

                // el already carries the status letter chosen just above (I, then 〓, then X, in
                // that order of precedence). In elastic mode selection is shown as a translucent
                // blue dot from ZoomOutRectangle under the label instead of the selected image.
                if (ElasticMode) {
                    if (t.Selected) {
                        e.Graphics.FillEllipse(new SolidBrush(Color.FromArgb(50, Color.Blue)), ZoomOutRectangle(t.RectFrame));
                        e.Graphics.DrawString(el, f, brush, t.RectFrame, stringLeftTop);
                    } else {
                        e.Graphics.DrawString(el, f, brush, t.RectFrame, stringLeftTop);
                    }
                } else {     //치료계획
                    if (t.Selected) {   
                        //치료계획에 저장되어 있는 경우 치료예정으로 표시하기
                        if (t.TreatPlanStatusMode) {
                            RectangleF rectT = t.RectFrame;
                            rectT.Y -= 3;
                            if (t.TreatPlanStatus == "E") {
                                e.Graphics.DrawString(t.No, f, white, t.RectFrame, stringLeftTop);
                                e.Graphics.DrawString("X", fe, lightBlue, rectT, stringLeftTop);
                            } else if(t.TreatPlanStatus == "I") {
                                e.Graphics.DrawString(t.No, f, white, t.RectFrame, stringLeftTop);
                                e.Graphics.DrawString("/", fe, blue, t.RectFrame, stringLeftTop);
                            } else if (t.TreatPlanStatus == "B") {
                                e.Graphics.DrawString(t.No, f, white, t.RectFrame, stringLeftTop);
                                e.Graphics.DrawString("/", fe, red, t.RectFrame, stringLeftTop);
                            } else if (t.TreatPlanStatus == "C") {
                                e.Graphics.DrawString(t.No, f, white, t.RectFrame, stringLeftTop);
                                e.Graphics.DrawString("X", fe, red, t.RectFrame, stringLeftTop);
                            } else
                                e.Graphics.DrawString(el, t.Normal ? f : fe, t.Extracted ? red : white, t.RectFrame, normalStringFormat ? stringLeftTop : stringRightTop);
                        } else
                            e.Graphics.DrawString(el, t.Normal ? f : fe, t.Extracted ? red : white, t.RectFrame, normalStringFormat ? stringLeftTop : stringRightTop);
                    } else
                        e.Graphics.DrawString(el, t.Normal ? f : fe, t.Extracted ? red : brush, t.RectFrame, normalStringFormat ? stringLeftTop : stringRightTop);
                }

                // The mark sits in a 12-pixel strip starting 2 pixels above the tooth rectangle
                // and is drawn after the label so it stays on top.
                if(!string.IsNullOrWhiteSpace(ToothMark)) {
                    RectangleF tooth = new RectangleF(t.RectFrame.Left, t.RectFrame.Top - 2, t.RectFrame.Width, 12);
                    //치아에 치료표현
                    e.Graphics.DrawString(ToothMark, mark, new SolidBrush(ToothMarkcolor), tooth, stringLeftTop);
                }
            }

            // Chain lines are drawn after all teeth so they run across the images.
            if (ElasticMode)
                DrawLine(e.Graphics);

            // Drawn last, translucent blue with a solid outline, only while a left drag is under
            // way.
            if (_rectShow) {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(30, Color.Blue)), _rectDrag);
                e.Graphics.DrawRectangle(Pens.Blue, _rectDrag);
            }
        }

        /// <summary>
        /// Joins each pair of consecutive chain entries with a 2-pixel blue line, skipping any pair
        /// that includes "/": 11, 21, /, 31, 41 draws 11–21 and 31–41 only. Entries are looked up
        /// in TeethList, which in elastic mode holds only permanent teeth.
        /// </summary>
        private void DrawLine(Graphics g) {
            int i = 0;
            while (i < _elasticTeethList.Count) {

                // Stops at the last entry, which has no successor; a list with zero or one entries
                // draws nothing.
                if (i + 1 == _elasticTeethList.Count)
                    return;
                else {
                    if (_elasticTeethList[i].ToString().Equals("/") || _elasticTeethList[i + 1].ToString().Equals("/")) {
                        i++;
                        continue;
                    }
                    Tooth t1 = TeethList[Convert.ToInt32(_elasticTeethList[i])] as Tooth;
                    Tooth t2 = TeethList[Convert.ToInt32(_elasticTeethList[i + 1])] as Tooth;

                    Pen p = new Pen(Color.Blue, 2);
                    g.DrawLine(p, GetPointByRectangle(t1.RectFrame), GetPointByRectangle(t2.RectFrame));
                    p.Dispose();

                    i++;
                }
            }
        }

        /// <summary>
        /// Anchor point one third across and half way down: for (2, 35, 30, 31) it is (12, 50.5).
        /// </summary>
        private PointF GetPointByRectangle(RectangleF rect) {
            PointF point = new PointF(rect.X + rect.Width / 3, rect.Y + rect.Height / 2);
            return point;
        }

        /// <summary>
        /// Shrinks to a third of the size, offset by a fifth of the width and a quarter of the
        /// height: (2, 35, 30, 31) becomes (8, 42.75, 10, 10.33…).
        /// </summary>
        private RectangleF ZoomOutRectangle(RectangleF rect) {
            rect.X += rect.Width / 5;
            rect.Y += rect.Height / 4;
            rect.Width = rect.Width / 3;
            rect.Height = rect.Height / 3;

            return rect;
        }

        /// <summary>
        /// Creates the seventeen named buttons that InitTeeth positions and 치아버튼_Click dispatches
        /// on by Name, then lays out the teeth and builds the canal table. The positions and sizes
        /// set here are provisional for the fourteen group buttons, which InitTeeth overwrites;
        /// Back, Clear and New keep these bottom-right anchored positions. Names must match the
        /// strings used in InitTeeth and the click handler exactly.
        /// </summary>
        private void ucMiniTeeth_Load(object sender, EventArgs e) {

            Button b = new Button();
            b.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            // Uses the same 138-pixel height threshold as InitTeeth when picking the font.
            b.Font = base.ClientSize.Height < 138 ? small : normal;
            b.BackColor = Color.FromArgb(230, 236, 245);
            b.Location = new Point(3, 2);
            b.Name = "상악1버튼";
            b.Size = new Size(20, 20);
            b.TabIndex = 0;
            b.Text = "1";
            b.UseVisualStyleBackColor = true;
            b.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(b);

            Button c = new Button();
            c.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            c.Font = base.ClientSize.Height < 138 ? small : normal;
            c.BackColor = Color.FromArgb(230, 236, 245);
            c.Location = new Point(25, 2);
            c.Name = "상악버튼";
            c.Size = new Size(20, 20);
            c.TabIndex = 0;
            c.Text = "상";
            c.UseVisualStyleBackColor = true;
            c.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(c);

            Button d = new Button();
            d.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            d.Font = base.ClientSize.Height < 138 ? small : normal;
            d.BackColor = Color.FromArgb(230, 236, 245);
            d.Location = new Point(3, 2);
            d.Name = "상악2버튼";
            d.Size = new Size(20, 20);
            d.TabIndex = 0;
            d.Text = "2";
            d.UseVisualStyleBackColor = true;
            d.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(d);

            Button e1 = new Button();
            e1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            e1.BackColor = Color.FromArgb(230, 236, 245);
            e1.Font = base.ClientSize.Height < 138 ? small : normal;
            e1.Size = new Size(65, 20);
            e1.Location = new Point(3, 25);
            e1.Name = "전체선택버튼";
            e1.Text = "전체선택";
            e1.UseVisualStyleBackColor = true;
            e1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(e1);

            Button f1 = new Button();
            f1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            f1.BackColor = Color.FromArgb(230, 236, 245);
            f1.Font = base.ClientSize.Height < 138 ? small : normal;
            f1.Size = new Size(20, 20);
            f1.Location = new Point(3, 48);
            f1.Name = "하악4버튼";
            f1.Text = "4";
            f1.UseVisualStyleBackColor = true;
            f1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(f1);

            Button g1 = new Button();
            g1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            g1.BackColor = Color.FromArgb(230, 236, 245);
            g1.Font = base.ClientSize.Height < 138 ? small : normal;
            g1.Size = new Size(20, 20);
            g1.Location = new Point(25, 48);
            g1.Name = "하악버튼";
            g1.Text = "하악";
            g1.UseVisualStyleBackColor = true;
            g1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(g1);

            Button h1 = new Button();
            h1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            h1.BackColor = Color.FromArgb(230, 236, 245);
            h1.Font = base.ClientSize.Height < 138 ? small : normal;
            h1.Size = new Size(20, 20);
            h1.Location = new Point(3, 48);
            h1.Name = "하악3버튼";
            h1.Text = "3";
            h1.UseVisualStyleBackColor = true;
            h1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(h1);

            //유치치
            Button i1 = new Button();
            // Primary-tooth buttons start near the right edge; their final positions come from
            // InitTeeth.
            i1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            i1.BackColor = Color.FromArgb(230, 236, 245);
            i1.Font = base.ClientSize.Height < 138 ? small : normal;
            i1.Size = new Size(20, 20);
            i1.Location = new Point(this.Width - 67, 2);
            i1.Name = "유치상악5버튼";
            i1.Text = "5";
            i1.UseVisualStyleBackColor = true;
            i1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(i1);

            Button j1 = new Button();
            j1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            j1.BackColor = Color.FromArgb(230, 236, 245);
            j1.Font = base.ClientSize.Height < 138 ? small : normal;
            j1.Size = new Size(65, 20);
            j1.Location = new Point(this.Width - 67, 25);
            j1.Name = "유치상악버튼";
            j1.Text = "상";
            j1.UseVisualStyleBackColor = true;
            j1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(j1);

            Button k1 = new Button();
            k1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            k1.BackColor = Color.FromArgb(230, 236, 245);
            k1.Font = base.ClientSize.Height < 138 ? small : normal;
            k1.Size = new Size(20, 20);
            k1.Location = new Point(this.Width - 67, 47);
            k1.Name = "유치상악6버튼";
            k1.Text = "6";
            k1.UseVisualStyleBackColor = true;
            k1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(k1);

            //하악
            Button l1 = new Button();
            l1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            l1.BackColor = Color.FromArgb(230, 236, 245);
            l1.Font = base.ClientSize.Height < 138 ? small : normal;
            l1.Size = new Size(65, 20);
            l1.Location = new Point(this.Width - 67, 25);
            l1.Name = "유치전악버튼";
            l1.Text = "유치전악";
            l1.UseVisualStyleBackColor = true;
            l1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(l1);

            Button m1 = new Button();
            m1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            m1.BackColor = Color.FromArgb(230, 236, 245);
            m1.Font = base.ClientSize.Height < 138 ? small : normal;
            m1.Size = new Size(20, 20);
            m1.Location = new Point(this.Width - 67, 48);
            m1.Name = "유치하악8버튼";
            m1.Text = "8";
            m1.UseVisualStyleBackColor = true;
            m1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(m1);

            Button n1 = new Button();
            n1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            n1.BackColor = Color.FromArgb(230, 236, 245);
            n1.Font = base.ClientSize.Height < 138 ? small : normal;
            n1.Size = new Size(20, 20);
            n1.Location = new Point(this.Width - 67, 48);
            n1.Name = "유치하악버튼";
            n1.Text = "하";
            n1.UseVisualStyleBackColor = true;
            n1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(n1);

            Button o1 = new Button();
            o1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            o1.BackColor = Color.FromArgb(230, 236, 245);
            o1.Font = base.ClientSize.Height < 138 ? small : normal;
            o1.Size = new Size(20, 20);
            o1.Location = new Point(this.Width - 67, 48);
            o1.Name = "유치하악7버튼";
            o1.Text = "7";
            o1.UseVisualStyleBackColor = true;
            o1.Click += new EventHandler(치아버튼_Click);
            this.pnlTeethRect.Controls.Add(o1);


            // Chain-editing buttons, anchored bottom-right and 70 pixels apart: Clear at Width −
            // 70, Back at Width − 140, New at Width − 210; InitTeeth shows them only in elastic
            // mode.
            Button p1 = new Button();
            p1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            p1.Font = new System.Drawing.Font("맑은 고딕", 7.250f, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            p1.Location = new Point(this.Width - 70, this.Height - 25);
            p1.Name = "Clear";
            p1.Size = new Size(65, 20);
            p1.Click += new EventHandler(치아버튼_Click);
            p1.Text = "Clear";
            this.pnlTeethRect.Controls.Add(p1);

            Button q1 = new Button();
            q1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            q1.Font = new System.Drawing.Font("맑은 고딕", 7.250f, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            q1.Location = new Point(this.Width - 70 - 70, this.Height - 25);
            q1.Name = "Back";
            q1.Size = new Size(65, 20);
            q1.Click += new EventHandler(치아버튼_Click);
            q1.Text = "Back";
            this.pnlTeethRect.Controls.Add(q1);

            Button r1 = new Button();
            r1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            r1.Font = new System.Drawing.Font("맑은 고딕", 7.250f, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            r1.Location = new Point(this.Width - 70 - 70 - 70, this.Height - 25);
            r1.Name = "New";
            r1.Size = new Size(65, 20);
            r1.Click += new EventHandler(치아버튼_Click);
            r1.Text = "New";
            this.pnlTeethRect.Controls.Add(r1);

            // Runs now that the buttons exist, so the Controls.Count check in InitTeeth passes and
            // every group button is positioned.
            this.InitTeeth();
            this.InitCanal();
        }

        /// <summary>
        /// Enables the right-click state menu when at least one valid Etccode row for this option
        /// exists; it runs inside getSetting, so on first load it executes on the worker thread.
        /// </summary>
        private void getUseTeethStateChangeMenu() {
            UseTeethStateChangeMenu = Sql.ExecuteScalar(@"SELECT COUNT(*) FROM Etccode where SystemID = 'TX' AND Codekind = 'J01' AND Code = '040' AND Valid = 'Y' ; ", null) > 0;
        }


        /// <summary>
        /// Worker body: loads settings only and touches no controls.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            getSetting();
        }

        #region ==================== Events ====================

        /// <summary>
        /// Rebuilds teethSettings from the Q result: code 013 sets LastTeethSelect, 014
        /// ShowTXHistory, 015 ShowGalreriaHistory (each true only for UseYn "Y"), and 016 sets
        /// HistoryCnt from KindColor. A code with no row leaves that field as a new TeethSetting
        /// has it. Also refreshes UseTeethStateChangeMenu.
        /// </summary>
        private void getSetting() {
            DataTable dt = _dbTXSetting.ExecuteData("CreateToothSetting", "Q", null);
            teethSettings = new TeethSetting();

            if (dt.Rows.Count > 0) {
                foreach (DataRow dr in dt.Rows) {
                    if (dr["Code"].ToString().Equals("013"))
                        teethSettings.LastTeethSelect = dr["UseYn"].ToString().Equals("Y");
                    if (dr["Code"].ToString().Equals("014"))
                        teethSettings.ShowTXHistory = dr["UseYn"].ToString().Equals("Y");
                    if (dr["Code"].ToString().Equals("015"))
                        teethSettings.ShowGalreriaHistory = dr["UseYn"].ToString().Equals("Y");
                    if (dr["Code"].ToString().Equals("016"))
                        teethSettings.HistoryCnt = Convert.ToInt32(dr["KindColor"].ToString());
                }
            }

            getUseTeethStateChangeMenu();
        }

        /// <summary>
        /// Handles all seventeen named buttons. Each group button toggles: the first pass sets
        /// selAll when any eligible tooth of the group is unselected, and the second pass selects
        /// the whole group, or deselects it when all were already selected. When selecting, the
        /// other dentition's group in the same quadrant is deselected (1↔5, 2↔6, 3↔7, 4↔8).
        /// Afterwards the panel repaints and TeethSelected fires.
        /// </summary>
        private void 치아버튼_Click(object sender, EventArgs e) {
            Button b = sender as Button;
            IDictionaryEnumerator ide = TeethList.GetEnumerator();
            // Read on every click so a settings change applies at once; this needs getSetting to
            // have completed.
            SelectLastTeeth = teethSettings.LastTeethSelect;
            bool selAll = false;
            // Primary-group buttons have no ends-in-8 rule, since primary numbers end in 1–5.
            // Example: 81–84 selected and 85 not gives selAll true, so 81–85 end up selected and
            // every tooth starting with 4 is deselected.
            if(b.Name == "유치하악8버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("8")) {
                            selAll = true; 
                            break;
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("8")) {
                            t.Selected = selAll; 
                        } else if(selAll && t.No.StartsWith("4"))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "유치하악7버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("7")) {
                            selAll = true;
                            break;
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("7")) {
                            t.Selected = selAll;
                        } else if(selAll && t.No.StartsWith("3"))
                            t.Selected = !selAll;
                    }
                }
            }else if(b.Name == "유치상악5버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("5")) {
                            selAll = true;
                            break;
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("5")) {
                            t.Selected = selAll;
                        } else if(selAll && t.No.StartsWith("1"))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "유치상악6버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("6")) {
                            selAll = true;
                            break;
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("6")) {
                            t.Selected = selAll;
                        } else if(selAll && t.No.StartsWith("2"))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "상악1버튼") {
                // Permanent single-quadrant buttons skip numbers ending in 8 unless
                // SelectLastTeeth is on, and a skipped 18 keeps its state. Example with the
                // setting off: 11–17 selected and 18 not leaves selAll false, so 11–17 are
                // deselected and 18 is untouched.
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("1")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                selAll = true;
                                break;
                            }
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("1")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                t.Selected = selAll; 
                            }
                        } else if(selAll && t.No.StartsWith("5"))
                            t.Selected = !selAll;
                    }
                }
            }else if(b.Name == "상악2버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("2")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                selAll = true;
                                break;
                            }
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("2")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                t.Selected = selAll;
                            }
                        } else if(selAll && t.No.StartsWith("6"))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "하악3버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("3")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                selAll = true;
                                break;
                            }
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("3")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                t.Selected = selAll;
                            }
                        } else if(selAll && t.No.StartsWith("7"))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "하악4버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("4")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                selAll = true;
                                break;
                            }
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("4")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                t.Selected = selAll;
                            }
                        } else if(selAll && t.No.StartsWith("8")) 
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "상악버튼") {
                // Arch and full-mouth buttons treat numbers ending in 8 differently from the
                // single-quadrant ones: those teeth are always assigned SelectLastTeeth && selAll,
                // so with the setting off 18 and 28 end up deselected.
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("1") || t.No.StartsWith("2")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                selAll = true;
                                break;
                            }
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("1") || t.No.StartsWith("2")) {
                            if(t.No.EndsWith("8"))
                                t.Selected = SelectLastTeeth && selAll;
                            else
                                t.Selected = selAll;
                        } else if(selAll && (t.No.StartsWith("5") || t.No.StartsWith("6")))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "전체선택버튼") {
                // Covers all four permanent quadrants; when selecting, every primary tooth is
                // deselected.
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("1") || t.No.StartsWith("2") ||
                           t.No.StartsWith("3") || t.No.StartsWith("4")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                selAll = true;
                                break;
                            }
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("1") || t.No.StartsWith("2") ||
                            t.No.StartsWith("3") || t.No.StartsWith("4")) {
                            if(t.No.EndsWith("8"))
                                t.Selected = SelectLastTeeth && selAll;
                            else
                                t.Selected = selAll;
                        } else if(selAll && (t.No.StartsWith("5") || t.No.StartsWith("6") || t.No.StartsWith("7") || t.No.StartsWith("8")))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "하악버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("3") || t.No.StartsWith("4")) {
                            if(!t.No.EndsWith("8") || (t.No.EndsWith("8") && SelectLastTeeth)) {
                                selAll = true;
                                break;
                            }
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("3") || t.No.StartsWith("4")) {
                            if(t.No.EndsWith("8"))
                                t.Selected = SelectLastTeeth && selAll;
                            else
                                t.Selected = selAll;
                        } else if(selAll && (t.No.StartsWith("7") || t.No.StartsWith("8")))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "유치상악버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("5") || t.No.StartsWith("6")) {
                            selAll = true;
                            break;
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("5") || t.No.StartsWith("6")) {
                            t.Selected = selAll;
                        } else if(selAll && (t.No.StartsWith("1") || t.No.StartsWith("2")))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "유치전악버튼") {
                // Covers every primary tooth; when selecting, every permanent tooth is deselected,
                // numbers ending in 8 included.
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("5") || t.No.StartsWith("6") || t.No.StartsWith("7") || t.No.StartsWith("8")) {
                            selAll = true;
                            break;
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("5") || t.No.StartsWith("6") || t.No.StartsWith("7") || t.No.StartsWith("8")) {
                            t.Selected = selAll;
                        } else if(selAll && (t.No.StartsWith("1") || t.No.StartsWith("2") || t.No.StartsWith("3") || t.No.StartsWith("4")))
                            t.Selected = !selAll;
                    }
                }
            } else if(b.Name == "유치하악버튼") {
                foreach(DictionaryEntry de in TeethList) {
                    Tooth t = de.Value as Tooth;
                    if(t != null && !t.Selected) {
                        if(t.No.StartsWith("7") || t.No.StartsWith("8")) {
                            selAll = true;
                            break;
                        }
                    }
                }
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        if(t.No.StartsWith("7") || t.No.StartsWith("8")) {
                            t.Selected = selAll;
                        } else if(selAll && (t.No.StartsWith("3") || t.No.StartsWith("4")))
                            t.Selected = !selAll;
                    }
                }
            } else if (b.Name == "Back") {
                // Removes the last chain step: a trailing "/" is dropped first, then the last
                // tooth entry is deselected and removed, so 11, 21, / becomes 11 with 21
                // deselected.
                if (_elasticTeethList.Count == 0)
                    return;

                if (_elasticTeethList[_elasticTeethList.Count - 1].ToString().Equals("/"))
                    _elasticTeethList.RemoveAt(_elasticTeethList.Count - 1);

                ((Tooth)TeethList[Convert.ToInt32(_elasticTeethList[_elasticTeethList.Count - 1])]).Selected = false;
                _elasticTeethList.RemoveAt(_elasticTeethList.Count - 1);
            } else if (b.Name == "Clear") {
                // Deselects every tooth and empties the chain list; tooth flags are left as they
                // are.
                while (ide.MoveNext()) {
                    Tooth t = ide.Value as Tooth;
                    if(t != null) {
                        t.Selected = false;
                    }
                }
                _elasticTeethList.Clear();
            } else if (b.Name == "New") {
                // Starts a new chain by appending "/", refused on an empty list or right after
                // another "/", so New never adds a leading or repeated separator.
                if (_elasticTeethList.Count == 0)
                    return;

                if (_elasticTeethList[_elasticTeethList.Count - 1].ToString().Equals("/"))
                    return;

                _elasticTeethList.Add("/");
            }

            // Every button path reaches this repaint and event except the early returns in Back
            // and New.
            pnlTeethRect.Invalidate();

            if (TeethSelected != null) {
                TeethSelected(this, new TeethEventArgs(GetSelectedTeethNum(), ""));
            }
        }

        private void ucMiniTeeth_Resize(object sender, EventArgs e) {

        }

        /// <summary>
        /// A left press starts a possible drag: both points are set to the press position, so
        /// _rectDrag is zero-sized, which is what a plain click hands to SelectedTooth on release.
        /// </summary>
        private void ucMiniTeeth_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                _lastPoint.X = e.X;
                _lastPoint.Y = e.Y;
                _startPoint.X = e.X;
                _startPoint.Y = e.Y;
                _rectDrag = GetDragRectangle(_startPoint, _lastPoint);

                _clicked = true;

            } else if (e.Button == MouseButtons.Right) {

            }
        }

        /// <summary>
        /// In elastic mode the handler returns at once, so there is no tooltip and no drag
        /// rectangle, and selection works only by clicking at a point.
        /// </summary>
        private void ucMiniTeeth_MouseMove(object sender, MouseEventArgs e) {
            if (ElasticMode)
                return;


            // The tooltip is refreshed on every move, with or without a pressed button.
            TooltipTreatMoveAction(sender, e);

            if (e.Button == MouseButtons.Left) {
                _lastPoint.X = e.X;
                _lastPoint.Y = e.Y;
                _rectDrag = GetDragRectangle(_startPoint, _lastPoint);

                // The rectangle becomes visible only after a left press recorded by MouseDown.
                if (_clicked) {
                    _rectShow = true;
                    pnlTeethRect.Invalidate();
                }

            } else if (e.Button == MouseButtons.Right) {

            }
        }

        /// <summary>
        /// Left release ends the drag and applies the selection under _rectDrag in toggle mode
        /// (selKind false). Right release remembers the point and offers the state menu only when a
        /// patient is set, the option is enabled and the point lies inside a tooth.
        /// </summary>
        private void ucMiniTeeth_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                _rectShow = false;
                _clicked = false;
                SelectedTooth(false, null);

                pnlTeethRect.Invalidate();
            } else if (e.Button == MouseButtons.Right) {

                mRightClickPoint = new Point(e.X, e.Y);
                if (!string.IsNullOrWhiteSpace(_patientID) && UseTeethStateChangeMenu) {
                    bool check = false;
                    IDictionaryEnumerator iter = TeethList.GetEnumerator();
                    while (iter.MoveNext()) {
                        Tooth t = iter.Value as Tooth;
                        if (t.RectFrame.Contains(e.Location)) {
                            check = true;
                            break;
                        }
                    }
                    // The menu opens on the panel at the release point; mRightClickPoint stays set
                    // for CmsTeethOption_ItemClicked.
                    if(check)
                        CmsTeethOption.Show((Control)sender, e.Location);
                }
                
            }
        }

        /// <summary>
        /// Loads the patient's stored tooth states (action S) into the current Tooth objects. Every
        /// tooth is first reset to normal so states no longer in the result disappear; each row
        /// then sets Implanted, Extracted or Ponticed for TeethFlag I, E or P, or normal for N or
        /// any other value, and records MasterKey. It does not repaint, and since InitTeeth
        /// replaces the Tooth objects, states must be reloaded after a rebuild.
        /// </summary>
        internal void ReloadTeethState() {

            if (string.IsNullOrWhiteSpace(_patientID))
                return;

            List<MySqlParameter> sqlParams = new List<MySqlParameter>
            {
                new MySqlParameter("@iPatientID",       _patientID)
            };

            DataTable dt = _dbTXSetting.ExecuteData("CreateToothSetting", "S", sqlParams);

            IDictionaryEnumerator ide = TeethList.GetEnumerator();

            while (ide.MoveNext()) {
                Tooth t = ide.Value as Tooth;
                t.Implanted = false;
                t.Extracted = false;
                t.Ponticed = false;
                t.Normal = true;
            }

            if (dt.Rows.Count > 0) {
                Tooth temp;
                foreach (DataRow dr in dt.Rows) {
                    // A number absent from TeethList, such as a primary tooth in elastic mode,
                    // gives null from the Hashtable indexer and the row is skipped.
                    temp = TeethList[Convert.ToInt32(dr["TeethNo"].ToString())] as Tooth;

                    if (temp != null) {
                        temp.MasterKey = dr["MasterKey"].ToString();

                        if (dr["TeethFlag"].ToString() == "N") {
                            temp.Ponticed = temp.Extracted = temp.Implanted = false;
                            temp.Normal = true;
                        } else if (dr["TeethFlag"].ToString() == "I") {
                            temp.Implanted = true;
                            temp.Extracted = false;
                            temp.Ponticed = false;
                            temp.Normal = false;
                        } else if (dr["TeethFlag"].ToString() == "E") {
                            temp.Implanted = false;
                            temp.Extracted = true;
                            temp.Ponticed = false;
                            temp.Normal = false;
                        } else if (dr["TeethFlag"].ToString() == "P") {
                            temp.Implanted = false;
                            temp.Extracted = false;
                            temp.Ponticed = true;
                            temp.Normal = false;
                        } else {
                            temp.Ponticed = temp.Extracted = temp.Implanted = false;
                            temp.Normal = true;
                        }
                    }
                }

                dt.Dispose();
            }

        }

        #endregion ==================== Events ====================

        #region ==================== History  ====================

        /// <summary>
        /// Loads history rows for the patient with ucChart action T. With no date the whole table
        /// is replaced; with a date only that day's rows are swapped for fresh ones. Dashes are
        /// removed first, so dashed and plain digit dates are treated alike. Neither path repaints
        /// the panel.
        /// </summary>
        internal void getTreatHistory(string date = "") {
            date = date.Replace("-", "");

            DBChartMain dbChart = new DBChartMain();

            List<MySqlParameter> sqlParams = new List<MySqlParameter>
            {
                new MySqlParameter("@iPatientID", _patientID),
                new MySqlParameter("@iTreatDate", date)
            };
            if(string.IsNullOrWhiteSpace(date))
                dtHistory = dbChart.ExecuteDataSet("ucChart", "T", sqlParams).Tables[0];
            else {
                DataTable dt = dbChart.ExecuteDataSet("ucChart", "T", sqlParams).Tables[0];
                // Existing rows are matched on HistoryDate with brackets and dashes stripped, so a
                // bracketed, dashed date matches the dash-free argument; ToList collects the
                // matches before any row is removed from the table being queried.
                var jTemp = dtHistory.AsEnumerable().Where(h => h.Field<string>("HistoryDate").Replace("[", "").Replace("]", "").Replace("-", "") == date).ToList();
                foreach(DataRow row in jTemp) {
                    dtHistory.Rows.Remove(row);
                }
                foreach(DataRow row in dt.Rows) {
                    DataRow dr = dtHistory.NewRow();
                    // Copies by column position, so the fresh result must have at least as many
                    // columns as dtHistory, in the same order.
                    for (int colIdx = 0; colIdx < dtHistory.Columns.Count; colIdx++) {
                        dr[colIdx] = row[colIdx];
                    }
                    dtHistory.Rows.Add(dr);
                }
                dt.Dispose();
            }
        }

        /// <summary>
        /// Takes the caller's table as the history source, without copying it, and repaints so the
        /// marks update.
        /// </summary>
        internal void RefreshHistory(DataTable dataTable) {
            dtHistory = dataTable;
            pnlTeethRect.Invalidate();
        }
        #endregion ==================== History  ====================

        /// <summary>
        /// Deselects every tooth and empties the chain list, then repaints; flags, plan status and
        /// MasterKey stay as they are, and TeethSelected is not raised.
        /// </summary>
        public void Clear() {
            IDictionaryEnumerator ide = TeethList.GetEnumerator();
            
            while (ide.MoveNext()) {
                Tooth t = ide.Value as Tooth;
                t.Selected = false;
            }

            RemoveAllToolTip();

            _elasticTeethList.Clear();

            pnlTeethRect.Invalidate();
        }

        /// <summary>
        /// Replaces the selection from a "|"-separated list, reading only the first two characters
        /// of each part as the tooth number, so "16N|21I|" selects 16 and 21 and the status letters
        /// are ignored. "/" parts from a chain string are skipped, and TeethSelected is not raised.
        /// </summary>
        public void SetSelectedTeeth(string strDatas) {
            Clear();

            if (strDatas == null || strDatas.Equals(""))
                return;

            foreach (string el in strDatas.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries)) {
                if(string.IsNullOrWhiteSpace(el)) {
                    continue;
                }
                if (el.Equals("/")) {
                    continue;
                }
                Tooth t = TeethList[Convert.ToInt32(el.Substring(0, 2))] as Tooth;
                t.Selected = true;
            }
            pnlTeethRect.Invalidate();
        }

        /// <summary>
        /// Reads the format written by GetSelectPlanTeeth: two digits, a flag letter and an
        /// optional status letter, so "16IC|" selects 16, sets Implanted and sets plan status C.
        /// Each part needs at least three characters. The letter only sets one flag to true; flags
        /// already set on the tooth stay, since Clear does not reset them.
        /// </summary>
        public void SetSelectedPlanTeeth(string strDatas) {

            Clear();

            if (strDatas == null || strDatas.Equals(""))
                return;

            foreach(string el in strDatas.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries)) {
                if(string.IsNullOrWhiteSpace(el)) {
                    continue;
                }
                Tooth t = TeethList[Convert.ToInt32(el.Substring(0, 2))] as Tooth;
                t.Selected = true;

                if (el.Substring(2, 1).Equals("E"))
                    t.Extracted = true;
                else if (el.Substring(2, 1).Equals("I"))
                    t.Implanted = true;
                else if (el.Substring(2, 1).Equals("P"))
                    t.Ponticed = true;
                else
                    t.Normal = true;

                // A fourth character becomes the plan status; without one the tooth keeps its
                // previous status.
                if (el.Length > 3)
                    t.TreatPlanStatus = el.Substring(3, 1);
            }
            pnlTeethRect.Invalidate();
        }

                
        
        #region ------------------------- 선택된 치아 반환 ----------------------------
        /// <summary>
        /// Returns the selected teeth in ascending number order as number + flag + "|", the flag
        /// being E, I, P or N with E checked first: 16 normal and 21 implanted give "16N|21I|".
        /// Each number starts with exactly one of 1–8, so exactly one quadrant branch appends it
        /// and the order stays numeric. Returns an empty string when nothing is selected.
        /// </summary>
        public string GetSelectedTeethNum() {
            StringBuilder hq = new StringBuilder();
            StringBuilder interName = new StringBuilder();
            SortedList TeethSort = new SortedList(TeethList);

            foreach (DictionaryEntry de in TeethSort) {
                Tooth t = de.Value as Tooth;
                if (t.Selected) {
                    interName.Append(t.No);

                    if (t.Extracted) interName.Append("E");
                    else if (t.Implanted) interName.Append("I");
                    else if (t.Ponticed) interName.Append("P");
                    else interName.Append("N");

                    interName.Append("|");

                    if (t.No.StartsWith("1") || t.No.StartsWith("5")) {
                        hq.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("2") || t.No.StartsWith("6")) {
                        hq.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("3") || t.No.StartsWith("7")) {
                        hq.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("4") || t.No.StartsWith("8")) {
                        hq.Append(interName.ToString());
                    }

                    interName.Clear();
                }
            }

            return hq.ToString();
        }

        /// <summary>
        /// 치아번호 , 구분자로 리턴
        /// </summary>
        public string GetSelectedTeethGALRERIA() {
            // Same order as GetSelectedTeethNum but numbers only, comma-separated with the
            // trailing comma trimmed, e.g. "16,21".
            StringBuilder hq = new StringBuilder();
            StringBuilder interName = new StringBuilder();
            SortedList TeethSort = new SortedList(TeethList);

            foreach (DictionaryEntry de in TeethSort) {
                Tooth t = de.Value as Tooth;
                if (t.Selected) {
                    interName.Append(t.No);
                    interName.Append(",");

                    if (t.No.StartsWith("1") || t.No.StartsWith("5")) {
                        hq.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("2") || t.No.StartsWith("6")) {
                        hq.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("3") || t.No.StartsWith("7")) {
                        hq.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("4") || t.No.StartsWith("8")) {
                        hq.Append(interName.ToString());
                    }

                    interName.Clear();
                }
            }
            return hq.ToString().TrimEnd(new char[] { ',' });
        }

        /// <summary>
        /// 치아번호 , 구분자로 리턴
        /// Select된 치아 중 Implanted만 
        /// </summary>
        public string GetSelectedTeetImp() {
            // Same walk, but only implanted teeth add their number and other selected teeth append
            // an empty string: 16 normal and 21 implanted give "21".
            StringBuilder hq = new StringBuilder();
            StringBuilder interName = new StringBuilder();
            SortedList TeethSort = new SortedList(TeethList);

            foreach (DictionaryEntry de in TeethSort) {
                Tooth t = de.Value as Tooth;
                if (t.Selected) {
                    if (t.Implanted) {
                        interName.Append(t.No);
                        interName.Append(",");
                    }
                    if (t.No.StartsWith("1") || t.No.StartsWith("5")) {
                        hq.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("2") || t.No.StartsWith("6")) {
                        hq.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("3") || t.No.StartsWith("7")) {
                        hq.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("4") || t.No.StartsWith("8")) {
                        hq.Append(interName.ToString());
                    }

                    interName.Clear();
                }
            }
            return hq.ToString().TrimEnd(new char[] { ',' });
        }

        /// <summary>
        /// 세부치아번호를 | 구분자로 사분면별 저장
        /// </summary>
        public void GetSelectTeeth() {
            // Splits the selection into Tooth1–Tooth4 (numbers starting 1/5, 2/6, 3/7, 4/8) as
            // number + flag + "|": 16N, 21I and 55N selected give Tooth1 "16N|55N|" and Tooth2
            // "21I|". In elastic mode Elastic becomes the chain list with "|" after every entry,
            // e.g. "11|21|/|31|"; otherwise it is emptied.
            StringBuilder hq1 = new StringBuilder();
            StringBuilder hq2 = new StringBuilder();
            StringBuilder hq3 = new StringBuilder();
            StringBuilder hq4 = new StringBuilder();
            StringBuilder interName = new StringBuilder();
            SortedList TeethSort = new SortedList(TeethList);

            foreach (DictionaryEntry de in TeethSort) {
                Tooth t = de.Value as Tooth;
                if (t.Selected) {
                    interName.Append(t.No);

                    if (t.Extracted) interName.Append("E");
                    else if (t.Implanted) interName.Append("I");
                    else if (t.Ponticed) interName.Append("P");
                    else interName.Append("N");

                    interName.Append("|");

                    if (t.No.StartsWith("1") || t.No.StartsWith("5")) {
                        hq1.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("2") || t.No.StartsWith("6")) {
                        hq2.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("3") || t.No.StartsWith("7")) {
                        hq3.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("4") || t.No.StartsWith("8")) {
                        hq4.Append(interName.ToString());
                    }

                    interName.Clear();
                }
            }
            _tooth1 = hq1.ToString();
            _tooth2 = hq2.ToString();
            _tooth3 = hq3.ToString();
            _tooth4 = hq4.ToString();
            _elastic = "";
            if (ElasticMode) {
                foreach (string el in _elasticTeethList) {
                    _elastic = _elastic + el + "|";
                }
            }
        }
        /// <summary>
        /// 세부치아번호(상태 없이 N)를 | 구분자로 사분면별 저장
        /// </summary>
        public void GetSelectTeethNoStatus() {
            // Same split as GetSelectTeeth, but every tooth is written with N whatever its flags.
            StringBuilder hq1 = new StringBuilder();
            StringBuilder hq2 = new StringBuilder();
            StringBuilder hq3 = new StringBuilder();
            StringBuilder hq4 = new StringBuilder();
            StringBuilder interName = new StringBuilder();
            SortedList TeethSort = new SortedList(TeethList);

            foreach (DictionaryEntry de in TeethSort) {
                Tooth t = de.Value as Tooth;
                if (t.Selected) {
                    interName.Append(t.No);
                    interName.Append("N|");
                    
                    if (t.No.StartsWith("1") || t.No.StartsWith("5")) {
                        hq1.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("2") || t.No.StartsWith("6")) {
                        hq2.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("3") || t.No.StartsWith("7")) {
                        hq3.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("4") || t.No.StartsWith("8")) {
                        hq4.Append(interName.ToString());
                    }

                    interName.Clear();
                }
            }
            _tooth1 = hq1.ToString();
            _tooth2 = hq2.ToString();
            _tooth3 = hq3.ToString();
            _tooth4 = hq4.ToString();
            _elastic = "";
            if (ElasticMode) {
                foreach (string el in _elasticTeethList) {
                    _elastic = _elastic + el + "|";
                }
            }
        }
        /// <summary>
        /// 세부치아번호를 | 구분자로 사분면별 저장
        /// 치료계획용
        /// </summary>
        public void GetSelectPlanTeeth() {
            // Like GetSelectTeeth with the plan status appended after the flag, e.g. "16IC|", the
            // format SetSelectedPlanTeeth reads back; an empty status leaves just number and flag.
            // Elastic is left unchanged here.
            StringBuilder hq1 = new StringBuilder();
            StringBuilder hq2 = new StringBuilder();
            StringBuilder hq3 = new StringBuilder();
            StringBuilder hq4 = new StringBuilder();
            StringBuilder interName = new StringBuilder();
            SortedList TeethSort = new SortedList(TeethList);

            foreach (DictionaryEntry de in TeethSort) {
                Tooth t = de.Value as Tooth;
                if (t.Selected) {
                    interName.Append(t.No);

                    if (t.Extracted) interName.Append("E");
                    else if (t.Implanted) interName.Append("I");
                    else if (t.Ponticed) interName.Append("P");
                    else interName.Append("N");

                    interName.Append(t.TreatPlanStatus);
                    interName.Append("|");

                    if (t.No.StartsWith("1") || t.No.StartsWith("5")) {
                        hq1.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("2") || t.No.StartsWith("6")) {
                        hq2.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("3") || t.No.StartsWith("7")) {
                        hq3.Append(interName.ToString());
                    }
                    if (t.No.StartsWith("4") || t.No.StartsWith("8")) {
                        hq4.Append(interName.ToString());
                    }

                    interName.Clear();
                }
            }
            _tooth1 = hq1.ToString();
            _tooth2 = hq2.ToString();
            _tooth3 = hq3.ToString();
            _tooth4 = hq4.ToString();
        }
        #endregion

        /// <summary>
        /// Each panel resize rebuilds TeethList and repositions the buttons.
        /// </summary>
        private void pnlTeethRect_Resize(object sender, EventArgs e) {
            InitTeeth();
        }

        private void btnSetting_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Applies the clicked state to the tooth under the stored right-click point; items without
        /// a Tag (separator and settings item) return at once. The flags change locally first, then
        /// the state is stored with action I, and a positive returned id updates MasterKey, raises
        /// TeethStatusChanged and asks the main form, through ITXRefreshTeethStatus, to refresh.
        /// </summary>
        private void CmsTeethOption_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            if (e.ClickedItem.Tag == null)
                return;
            IDictionaryEnumerator ide = TeethList.GetEnumerator();
            while (ide.MoveNext()) {
                Tooth t = ide.Value as Tooth;
                string ToothFlag = "";
                if (t.RectFrame.Contains(mRightClickPoint.X, mRightClickPoint.Y)) {
                    if (e.ClickedItem.Tag.ToString() == "N") {
                        t.Extracted = false;
                        t.Implanted = false;
                        t.Ponticed = false;
                        t.Normal = true;
                        ToothFlag = "N";
                    }
                    else if (e.ClickedItem.Tag.ToString() == "I") {
                        t.Extracted = false;
                        t.Implanted = true;
                        t.Ponticed = false;
                        t.Normal = false;
                        ToothFlag = "I";
                    }
                    else if (e.ClickedItem.Tag.ToString() == "E") {
                        t.Implanted = false;
                        t.Extracted = true;
                        t.Ponticed = false;
                        t.Normal = false;
                        ToothFlag = "E";
                    }
                    else if (e.ClickedItem.Tag.ToString() == "P") {
                        t.Implanted = false;
                        t.Extracted = false;
                        t.Ponticed = true;
                        t.Normal = false;
                        ToothFlag = "P";
                    }

                    // @iTeeth is the Hashtable key as text, e.g. "16", the same digits as the
                    // tooth number.
                    List<MySqlParameter> sqlParams = new List<MySqlParameter>
                    {
                        new MySqlParameter("@iUserId", LoginInfo.UserID),
                        new MySqlParameter("@iPatientId", _patientID),
                        new MySqlParameter("@iTeeth", ide.Key.ToString()),
                        new MySqlParameter("@iTeethFlag", ToothFlag),
                    };

                    int iRet = _dbTXSetting.ExecuteInsertReturnID("CreateToothSetting", "I", sqlParams);


                    if (iRet > 0) {
                        t.MasterKey = iRet.ToString();

                        if (TeethStatusChanged != null) {
                            TeethStatusChanged(this, new TeethStatusEventArgs(ide.Key.ToString(), ToothFlag));
                        }

                        ((ITXRefreshTeethStatus)Program.MainForm).RefreshTeethStatus();
                    } 
                       
                }
            }

            // Resets to (0,0), which lies above every tooth row, so a stale point cannot match a
            // tooth.
            mRightClickPoint = new Point();

            pnlTeethRect.Invalidate();
        }

        /// <summary>
        /// Opens the settings dialog modally; on OK the settings are reloaded on the UI thread and
        /// the full history is reloaded with an empty date. The panel is not repainted here.
        /// </summary>
        private void tsmSetting_Click(object sender, EventArgs e) {
            using (CreateToothSetting frm = new CreateToothSetting()) {
                frm.TreatDoctor = this.TreatDoctor;
                frm.StartPosition = FormStartPosition.CenterParent;

                if (frm.ShowDialog() == DialogResult.OK) {
                    getSetting();
                    getTreatHistory("");
                }
            }
        }

        #region ------------------------ 선택된 영역 안에 치아 있는 지 확인 ---------------------------
        /// <summary>
        /// Applies the drag rectangle in two passes. In plan-status mode only the first pass acts:
        /// each selected tooth under the rectangle toggles between TreatPlanStatus and empty (with
        /// "E", "" becomes "E" and "E" becomes ""). Otherwise the first pass sets select when any
        /// tooth under the rectangle is unselected, and the second toggles each tooth under it, or
        /// forces it to select when selKind is true.
        /// </summary>
        private void SelectedTooth(bool selKind, string gubun) {
            IDictionaryEnumerator ide = TeethList.GetEnumerator();
            int key;
            bool select = false;

            while (ide.MoveNext()) {
                Tooth t = ide.Value as Tooth;
                // key is the second digit of the tooth number (16 → 6), used to find teeth 1–5
                // that have a counterpart in the other dentition.
                key = Convert.ToInt32(ide.Key.ToString()[1].ToString());

                if (t.RectFrame.IntersectsWith(_rectDrag)) {
                    if (_treatPlanStatusMode) {
                        if (t.Selected) {
                            if (t.TreatPlanStatus == TreatPlanStatus)
                                t.TreatPlanStatus = "";
                            else
                                t.TreatPlanStatus = TreatPlanStatus;
                        }
                    } else {
                        if (!t.Selected) {
                            select = true;
                        }
                    }
                }
            }

            ide = TeethList.GetEnumerator();
            while (ide.MoveNext()) {
                Tooth t = ide.Value as Tooth;
                key = Convert.ToInt32(ide.Key.ToString()[1].ToString());

                if (t.RectFrame.IntersectsWith(_rectDrag)) {
                    if (TreatPlanStatusMode) {

                    } else {
                        t.Selected = !t.Selected;
                        if (selKind)
                            t.Selected = select;

                        //어금니가 걸친 경우
                        //선택되지 않은 치아에 반대쪽 치아가 선택되어 있다면
                        //선택안된거는 선택취소
                        //선택된 거는 반대쪽 치아 선택 취소
                        if (!ElasticMode) {
                            // Keeps a permanent tooth and its counterpart apart: 14 pairs with 54
                            // (+40), 54 with 14 (−40). If both lie under the rectangle the primary
                            // tooth is deselected, so dragging over the column of 14 and 54
                            // selects only 14; if only one was dragged over, its counterpart is
                            // deselected. Teeth with second digit 6–8 skip this.
                            if (key <= 5 && key >= 1 && t.Selected) {
                                int key2 = (int)ide.Key;

                                if (t.Adulted)
                                    key2 += 40;
                                else
                                    key2 -= 40;


                                if (((Tooth)TeethList[key2]).RectFrame.IntersectsWith(_rectDrag)) {
                                    if (!t.Adulted) {
                                        t.Selected = false;
                                    }
                                } else {
                                    ((Tooth)TeethList[key2]).Selected = false;
                                }
                            }
                        } else {
                            // Elastic mode appends the number unless it equals the last entry, so
                            // clicking the same tooth twice in a row toggles it off without a
                            // second entry. MouseMove returns early in this mode, so the rectangle
                            // is just the press point and a click touches at most one tooth.
                            if (_elasticTeethList.Count == 0 || !_elasticTeethList[_elasticTeethList.Count - 1].ToString().Equals(ide.Key.ToString()))
                                _elasticTeethList.Add(t.No);
                        }
                    }
                }
            }
            // Fires in plan-status mode too, although there the selection itself did not change.
            if (TeethSelected != null) {
                TeethSelected(this, new TeethEventArgs(GetSelectedTeethNum(), ""));
            }
        }
        #endregion ------------------------------------------------------------

        #region ---------- ToolTip --------------------
        /// <summary>
        /// Builds the tooltip when the pointer enters a tooth other than the one handled last, then
        /// stops at that tooth. Text comes from TXChartList when set, otherwise from dtHistory,
        /// filtered by ShowTXHistory and ShowGalreriaHistory and limited by HistoryCnt. The tooltip
        /// is cleared first, so a tooth without qualifying history shows none; the title is "#" +
        /// number + "번".
        /// </summary>
        private void TooltipTreatMoveAction(object sender, MouseEventArgs e) {
            IDictionaryEnumerator ide = TeethList.GetEnumerator();
            int cnt = 0;

            Hashtable ChkedKey = new Hashtable();

            StringBuilder hq = new StringBuilder();

            while(ide.MoveNext()) {
                Tooth tooth = ide.Value as Tooth;

                // Key and No hold the same digits, so this skips rebuilding while the pointer
                // stays on one tooth.
                if (tooth.RectFrame.Contains(e.X, e.Y) && _mouseLocationTeeth != ide.Key.ToString()) {
                    string teethNo = tooth.No;
                    _mouseLocationTeeth = tooth.No;
                    string Content = "";
                    if(TXChartList != null) {
                        // TXChartList path, newest first by MDate: entries are skipped by kind per
                        // the two settings, each MasterKey is counted once up to HistoryCnt, and
                        // only "수가" entries are written, shown with the kind text "보험".
                        foreach(TXChart ht in  TXChartList.Where(t => t.Tooth.Contains(tooth.No)).OrderByDescending(t => t.MDate).ToList()) {
                            if(!teethSettings.ShowTXHistory && ht.RealKindName != "수가") {
                                continue;
                            }

                            if (!teethSettings.ShowGalreriaHistory && ht.RealKindName == "수가") {
                                continue;
                            }

                            if (!ChkedKey.ContainsKey(ht.MasterKey)) {
                                ChkedKey.Add(ht.MasterKey, ht.MDate + " " + (ht.RealKindName == "수가" ? "보험" : ht.RealKindName) + " " + ht.FilterMedicalName + "\r\n");
                                if (cnt < teethSettings.HistoryCnt) {
                                    if(ht.RealKindName == "수가") {
                                        string tValue = ht.FilterMedicalName.Split('\r')[0];
                                        hq.Append("[" + ht.MDate + "] " + (ht.RealKindName == "수가" ? "보험" : ht.RealKindName) + " " + ht.FilterMedicalName + "\r\n");
                                    }

                                    cnt++;
                                }
                            }
                        }
                    } else {
                        // dtHistory path, rows for the tooth newest first: each "진료" row becomes
                        // one line. Other rows are grouped by HistoryDate, texts sharing a date
                        // are comma-joined into chartNum, and a group's line is written when a row
                        // with a different date arrives. Each written line counts towards
                        // HistoryCnt.
                        if (dtHistory.Rows.Count > 0) {
                            int cntIdx = 0;
                            cnt = 0;
                            string chartDate = "";
                            string chartNum = "";

                            foreach (DataRow dr in dtHistory.AsEnumerable().Where(h => h.Field<string>("HistoryTooth").Contains(teethNo)).OrderByDescending(h => h.Field<string>("HistoryDate")).ToList()) {
                                if (!teethSettings.ShowTXHistory && dr["HistoryKind"].ToString() == "진료") {
                                    continue;
                                }

                                if (!teethSettings.ShowGalreriaHistory && dr["HistoryKind"].ToString() == "보험") {
                                    continue;
                                }



                                if (cnt < teethSettings.HistoryCnt) {
                                    if(dr["HistoryKind"].ToString() == "진료") {
                                        hq.Append(dr["HistoryDate"].ToString() + " " + dr["HistoryKind"].ToString() + " " + dr["HistoryText"].ToString() + "\r\n");
                                        cnt++;
                                    } else {
                                        if(chartDate != dr["HistoryDate"].ToString()) {
                                            hq.Append(chartDate + " " + dr["HistoryKind"].ToString() + " " + chartNum + "\r\n");
                                            chartNum = dr["HistoryText"].ToString();
                                            chartDate = dr["HistoryDate"].ToString();
                                            cnt++;
                                        } else {
                                            if (chartNum.Length > 0)
                                                chartNum += ",";

                                            if (!string.IsNullOrWhiteSpace(dr["HistoryText"].ToString()))
                                                chartNum += dr["HistoryText"].ToString();
                                        }
                                    }
                                }

                                cntIdx++;
                            }
                        }
                    }
                    
                    cnt = 0;

                    mTreatToolTip.RemoveAll();
                    if (hq.Length > 0) {
                        mTreatToolTip.ToolTipTitle = "#" + _mouseLocationTeeth + "번";
                        mTreatToolTip.SetToolTip((Control)sender, hq.ToString());
                    }

                    return;
                }
            }
        }

        public void RemoveAllToolTip() {
           
        }
        #endregion ---------- ToolTip --------------------

        private void ChkNonImpFlag_CheckedChanged(object sender, EventArgs e) {

        }
        /// <summary>
        /// Raises ImpChkChanged with the box's checked state on mouse release.
        /// </summary>
        private void ChkNonImpFlag_MouseUp(object sender, MouseEventArgs e) {
            if (ImpChkChanged != null) {
                ImpChkChanged(this, new NonImpChkEventArgs(ChkNonImpFlag.Checked));
            }
        }

        /// <summary>
        /// 치아번호 선택 이벤트
        /// </summary>
        public delegate void TeethSelectedEventHandler(object sender, TeethEventArgs e);
        /// <summary>
        /// Handler type for TeethStatusChanged, raised after a context-menu state change was
        /// stored.
        /// </summary>
        public delegate void TeethStatusChangedEventHandler(object sender, TeethStatusEventArgs e);
        /// <summary>
        /// Handler type for ImpChkChanged, carrying the check box state.
        /// </summary>
        public delegate void ImpChkChangedEventHandler(object sender, NonImpChkEventArgs e);

        private void CmsTeethOption_Opening(object sender, System.ComponentModel.CancelEventArgs e) {

        }
    }
}
