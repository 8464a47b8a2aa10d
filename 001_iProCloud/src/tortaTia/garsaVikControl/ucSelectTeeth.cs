/*
 * Draws a clickable chart of the tooth numbers 11–48 and 51–85, keeps the current choice as one
 * comma-separated string and reports each change through 치아번호선택변경_Event. 버튼영역초기화 builds 52
 * rectangles whose indices line up with _toothNoList, 치아번호Arr and _toolTipList, and OnPaint and
 * the mouse handlers depend on that shared order. Selections come from six buttons created on
 * Load, from the context-menu handlers and from clicking or dragging on the chart, and every
 * accepted one ends in 치아번호선택변경됨. While b환자선택필요 is true, PatientID must be set before the buttons
 * or the mouse can select; setting it also resets the per-tooth state. Clear and 치아선택 change the
 * selection without raising the event, and getSelectTeeth splits it into per-group strings for
 * Tooth1–Tooth4.
 */
#region

using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.Utils.Svg;
using System.Linq;

#endregion

namespace iProCloud.iProControl
{
    public partial class ucSelectTeeth : DevExpress.XtraEditors.XtraUserControl
    {
        #region 멤버필드

        /// <summary>
        /// Fill color for teeth found in the selection string. OnPaint lightens it by 50 per
        /// channel on hover, giving (237,66,66). It darkens it by 60 for the gradient's other end,
        /// giving (127,0,0) after clamping at zero.
        /// </summary>
        private static Color m_c선택색 = Color.FromArgb(187, 16, 16);
        private static Color m_c임플선택색 = Color.FromArgb(255, 136, 0);
        private static Color m_c폰틱선택색 = Color.FromArgb(170, 85, 153);
        /// <summary>
        /// Static, so one value is shared by every instance; initSetting writes the same value 5
        /// back.
        /// </summary>
        private static int n히스토리최대 = 5;
        private Color m_c경계색 = Color.Empty;
        /// <summary>
        /// When true, the side buttons and mouse selection refuse to act until PatientID holds a
        /// non-empty value. 치아버튼_Click shows a message box instead, and OnMouseDown stores no drag
        /// start point, so OnMouseUp ignores the release.
        /// </summary>
        private bool b환자선택필요 = true;
        private bool b틀니임플정보보이기 = false;
        private string sz틀니임플정보 = "";
        private string sz아치와이어정보 = "";
        private Rectangle 틀니임플표시영역 = Rectangle.Empty;
        /// <summary>
        /// b활성화 gates the selection paths: the side buttons, 치아번호선택변경됨, mouse down, hover tracking
        /// and mouse up all return early when it is false. The drag flag is raised in OnMouseMove
        /// and lowered on every press and on a left release.
        /// </summary>
        private bool
            b활성화 = true,
            b왼쪽버튼누르고마우스드래그중 = false;
        /// <summary>
        /// Static, so one value holds for every instance. When true, the 상악, 전체선택 and 하악 buttons
        /// pick the lists without the x8 numbers; the context-menu handlers ignore it and take the
        /// list tied to their item.
        /// </summary>
        private static bool b제3대구치제외 = false;

        /// <summary>
        /// Preferred width of the tooth area in pixels. 버튼영역초기화 copies it into a local and clamps
        /// only the copy, so this field keeps its value across resizes.
        /// </summary>
        private int n치아영역폭 = 550;
        /// <summary>
        /// Integer labels drawn in OnPaint, built in the constructor in the same order as
        /// _toothNoList so one index serves both lists.
        /// </summary>
        private List<int> 치아번호Arr = new List<int>();
        /// <summary>
        /// String form of each tooth number, indexed like _toothPosition: for indices below 32, 2k
        /// is a top-row number and 2k+1 the number drawn below it. Selection tests and the strings
        /// sent in events use these values.
        /// </summary>
        private List<string> _toothNoList = new List<string>();
        /// <summary>
        /// Hit-test and drawing rectangles rebuilt by 버튼영역초기화: 32 from its first loop, then 20 from
        /// its second, 52 in all, matching _toothNoList index for index. The list stays empty while
        /// the client is narrower than 300 pixels.
        /// </summary>
        private List<Rectangle> _toothPosition = new List<Rectangle>();
        private List<과거진료> 과거치료내역Arr = new List<과거진료>();
        /// <summary>
        /// Tooltip text per rectangle index, 52 slots to match _toothPosition; reset to empty
        /// strings by the constructor and by 진료내역불러오기.
        /// </summary>
        private string[] _toolTipList = new string[52];
        /// <summary>
        /// Client point where a left press started. Point.Empty means no selection drag is pending,
        /// and OnMouseUp then returns without changing anything.
        /// </summary>
        private Point 왼쪽_마우스다운시작위치 = Point.Empty;
        private string _tooth1 = string.Empty;
        private string _tooth2 = string.Empty;
        private string _tooth3 = string.Empty;
        private string _tooth4 = string.Empty;
        /// <summary>
        /// Index into _toothPosition of the rectangle under the pointer, or -1 for none; OnPaint
        /// lightens only that one tooth.
        /// </summary>
        private int m_n마우스오버영역Index = -1;
        /// <summary>
        /// Selected teeth as one comma-separated string, such as "11,12,21" from a list or ",11,12"
        /// after mouse toggling. Membership is tested with Contains, and the events, OnPaint and
        /// getSelectTeeth all read this single string.
        /// </summary>
        private string _currentSelectTooth = string.Empty;
        private string _currentSelectTooth1 = string.Empty;
        private string _currentSelectTooth2 = string.Empty;
        private string _currentSelectTooth3 = string.Empty;
        private string _currentSelectTooth4 = string.Empty;
        /// <summary>
        /// Companion value cleared together with the tooth selection by the menus, Clear and
        /// PatientID, and set only by 치아선택.
        /// </summary>
        private string m_n현재선택된임플 = string.Empty;
        private string _PatientID = string.Empty;
        private string sz현재히스토리툴팁 = "";
        /// <summary>
        /// Last tooth number reported through 치아마우스오버_Event, so the event fires once per change of
        /// tooth rather than on every mouse move.
        /// </summary>
        private string n이전마우스오버치아번호 = string.Empty;
        private ToolTip 히스토리Tooltip = new ToolTip();

        /// <summary>
        /// The first argument carries what the action touched: the list of hit numbers for mouse
        /// selection, or the whole new list for buttons and menus. The second is always the full
        /// current selection string.
        /// </summary>
        public delegate void 치아번호선택변경_Delegate(string n변경된치아, string n선택된치아);

        public event 치아번호선택변경_Delegate 치아번호선택변경_Event;

        /// <summary>
        /// Raised from OnMouseMove with the tooth number under the pointer whenever it differs from
        /// the last one reported.
        /// </summary>
        public delegate void 치아마우스오버_Delegate(string n선택된치아);

        public event 치아마우스오버_Delegate 치아마우스오버_Event;

        /// <summary>
        /// Fixed lists used by the buttons and the context-menu handlers; choosing one replaces the
        /// whole selection. The 8번제외 variants leave out 18, 28, 38 and 48.
        /// </summary>
        private string _전악 = "11,12,13,14,15,16,17,18,21,22,23,24,25,26,27,28,31,32,33,34,35,36,37,38,41,42,43,44,45,46,47,48";
        private string _전악8번제외 = "11,12,13,14,15,16,17,21,22,23,24,25,26,27,31,32,33,34,35,36,37,41,42,43,44,45,46,47";
        private string _상악 = "11,12,13,14,15,16,17,18,21,22,23,24,25,26,27,28";
        private string _상악8번제외 = "11,12,13,14,15,16,17,21,22,23,24,25,26,27";
        private string _하악 = "31,32,33,34,35,36,37,38,41,42,43,44,45,46,47,48";
        private string _하악8번제외 = "31,32,33,34,35,36,37,41,42,43,44,45,46,47";
        private string _유치전악 = "51,52,53,54,55,61,62,63,64,65,71,72,73,74,75,81,82,83,84,85";
        private string _유치상악 = "51,52,53,54,55,61,62,63,64,65";
        private string _유치하악 = "71,72,73,74,75,81,82,83,84,85";

        #endregion 멤버필드
        /// <summary>
        /// Plain per-tooth record whose constructor sets zero counts, a false flag and the current
        /// local time. The control keeps 52 of them, recreated by the constructor and by 진료내역불러오기.
        /// </summary>
        private class 과거진료
        {
            public int 항목
            {
                get;
                set;
            }

            public DateTime 입력일
            {
                get;
                set;
            }

            public int 치아갯수
            {
                get;
                set;
            }

            public bool 폰틱존재
            {
                get;
                set;
            }

            public 과거진료()
            {
                항목 = 치아갯수 = 0;
                폰틱존재 = false;
                입력일 = DateTime.Now;
            }
        }

        /// <summary>
        /// Tooth1 to Tooth4 hold the strings built by getSelectTeeth; a value assigned here is
        /// overwritten on the next getSelectTeeth call.
        /// </summary>
        public string Tooth1
        {
            get
            {
                return _tooth1;
            }
            set
            {
                _tooth1 = value;
            }
        }
        public string Tooth2
        {
            get
            {
                return _tooth2;
            }
            set
            {
                _tooth2 = value;
            }
        }
        public string Tooth3
        {
            get
            {
                return _tooth3;
            }
            set
            {
                _tooth3 = value;
            }
        }
        public string Tooth4
        {
            get
            {
                return _tooth4;
            }
            set
            {
                _tooth4 = value;
            }
        }

        /// <summary>
        /// Write-only. Setting it, even to the same ID, clears both selection strings and the extra
        /// info fields, then resets the per-tooth records and tooltips. No selection event is
        /// raised and no repaint is requested, so the cleared selection shows at the next
        /// Invalidate, for example on a mouse move.
        /// </summary>
        public string PatientID
        {
            set
            {
                _PatientID = value;
                _currentSelectTooth = "";
                m_n현재선택된임플 = "";
                sz틀니임플정보 = "";
                sz아치와이어정보 = "";
                틀니임플표시영역 = Rectangle.Empty;
                진료내역불러오기();
            }
        }

        #region 생성자/소멸자

        /// <summary>
        /// 치아 번호 선택 컨트롤 초기화.
        /// </summary>
        public ucSelectTeeth()
        {
            // Must run first, because initEvent subscribes to the menu items created here.
            InitializeComponent();
            // OnPaint redraws the full client area on each Invalidate, which mouse moves trigger
            // constantly, so user painting is combined with double buffering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            initEvent();
            //진료기록 초기화
            for (int i = 0; i < 52; i++)
            {
                // Seed one default record and one empty tooltip per rectangle index.
                과거치료내역Arr.Add(new 과거진료());
                _toolTipList[i] = "";
            }
            //적용될 치아번호 설정
            for (int i = 0; i < 16; i++)
            {
                // Column i runs left to right: i=0 gives 18 over 48, i=7 gives 11 over 41, i=8
                // gives 21 over 31 and i=15 gives 28 over 38. Each column adds its top number,
                // then its bottom number, so indices 0–31 alternate top and bottom.
                int n영구상악 = (i >= 8) ? i + 13 : 18 - i;
                int n영구하악 = (i >= 8) ? i + 23 : 48 - i;
                치아번호Arr.Add(n영구상악);
                치아번호Arr.Add(n영구하악);
                _toothNoList.Add(n영구상악.ToString());
                _toothNoList.Add(n영구하악.ToString());
            }
            for (int i = 0; i < 10; i++)
            {
                // Same pattern for the ten inner columns: j=0 gives 55 and 85, j=4 gives 51 and
                // 81, j=5 gives 61 and 71, j=9 gives 65 and 75. These fill indices 32–51, in the
                // order used by the second layout loop in 버튼영역초기화.
                int n유치상악 = (i >= 5) ? i + 56 : 55 - i;
                int n유치하악 = (i >= 5) ? i + 66 : 85 - i;

                치아번호Arr.Add(n유치상악);
                치아번호Arr.Add(n유치하악);
                _toothNoList.Add(n유치상악.ToString());
                _toothNoList.Add(n유치하악.ToString());
            }
        }

        /// <summary>
        /// 사용 중인 리소스를 정리함.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 생성자/소멸자
        private void initSetting()
        {
            // Restores the history limit; because the field is static, this affects every
            // instance.
            n히스토리최대 = 5;
        }
        private void initEvent()
        {
            // Each menu item is wired to a handler that replaces the selection with a fixed list.
            this.메뉴_영구치8번제외.Click += new System.EventHandler(this.메뉴_영구치8번제외_Click);
            this.메뉴_영구치8번포함.Click += new System.EventHandler(this.메뉴_영구치8번포함_Click);
            this.메뉴_상악8번제외.Click += new System.EventHandler(this.메뉴_상악8번제외_Click);
            this.메뉴_하악8번제외.Click += new System.EventHandler(this.메뉴_하악8번제외_Click);
            this.메뉴_유치전체.Click += new System.EventHandler(this.메뉴_유치전체_Click);
            this.메뉴_유치상악.Click += new System.EventHandler(this.메뉴_유치상악_Click);
            this.메뉴_유치하악.Click += new System.EventHandler(this.메뉴_유치하악_Click);
            this.메뉴_선택해제.Click += new System.EventHandler(this.메뉴_선택해제_Click);
            this.메뉴_상악8번포함.Click += new System.EventHandler(this.메뉴_상악8번포함_Click);
            this.메뉴_하악8번포함.Click += new System.EventHandler(this.메뉴_하악8번포함_Click);
            this.메뉴_설정.Click += new System.EventHandler(this.메뉴_설정_Click);
            메뉴_치식변경.Click += new EventHandler(this.메뉴_치식변경_Click);
            // Load creates the side buttons and runs the first layout; Resize reruns the layout so
            // the rectangles follow the client size.
            this.Load += new EventHandler(치아번호선택컨트롤_Load);
            this.Resize += new EventHandler(치아번호선택컨트롤_Resize);
        }

        //환자 바뀔 때 호출됨.
        internal void 진료내역불러오기()
        {
            // Clears the extra info strings and display area, then replaces the 52 records and
            // tooltips with fresh defaults. The selection itself is not touched here; the
            // PatientID setter clears it before calling.
            sz틀니임플정보 = "";
            sz아치와이어정보 = "";
            틀니임플표시영역 = Rectangle.Empty;
            //진료기록 초기화
            과거치료내역Arr.Clear();
            for (int i = 0; i < 52; i++)
            {
                과거치료내역Arr.Add(new 과거진료());
                _toolTipList[i] = "";
            }
        }

        /// <summary>
        /// 백그라운드 워커 종료 후 정리.
        /// </summary>
        /// <param name="e"></param>
        private void bw히스토리워커_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Disposes the worker that raised the event; any exception during disposal is
                // swallowed.
                var bw = sender as System.ComponentModel.BackgroundWorker;
                if (bw == null) return;

                bw.Dispose();
            }
            catch
            {
            }
        }

        private void bw히스토리워커_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        #region 버튼 이벤트

        private void 메뉴_치식변경_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears both selection strings and reports an empty change, so subscribers receive "" for
        /// both arguments.
        /// </summary>
        private void 메뉴_선택해제_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = "";
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }

        /// <summary>
        /// These handlers replace the selection with their fixed list regardless of b제3대구치제외 and
        /// without the patient check, and pass the new list as both event arguments. When b활성화 is
        /// false, 치아번호선택변경됨 raises no event, but the field has already been overwritten.
        /// </summary>
        private void 메뉴_영구치8번제외_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = _전악8번제외;
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }

        private void 메뉴_영구치8번포함_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = _전악;
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }

        private void 메뉴_상악8번제외_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = _상악8번제외;
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }
        private void 메뉴_상악8번포함_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = _상악;
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }
        private void 메뉴_하악8번제외_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = _하악8번제외;
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }
        private void 메뉴_하악8번포함_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = _하악;
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }

        private void 메뉴_유치전체_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = _유치전악;
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }

        private void 메뉴_유치상악_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = _유치상악;
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }

        private void 메뉴_유치하악_Click(object sender, EventArgs e)
        {
            _currentSelectTooth = _유치하악;
            m_n현재선택된임플 = "";
            치아번호선택변경됨(_currentSelectTooth, "");
        }

        private void 메뉴_설정_Click(object sender, EventArgs e)
        {
        }
        #endregion 버튼 이벤트

        #region UI 이벤트

        private void 치아번호선택컨트롤_Load(object sender, EventArgs e)
        {
            //재초기화 시 컨트롤이 중복으로 등록되지 않도록 모두 제거
            try
            {
                // Clearing also removes the designer-created button1, so only the six buttons
                // added below remain.
                this.Controls.Clear();
            }
            catch
            {
            }
            try
            {
                // Six buttons are added. Their Name values are the keys 치아버튼_Click compares and
                // that 버튼영역초기화 uses to find them in Controls, so renaming one breaks both.
                Button btn상악 = new Button();
                btn상악.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btn상악.BackColor = Color.FromArgb(84, 91, 101);
                btn상악.Font = new Font("맑은 고딕", 8.25F, FontStyle.Bold);
                btn상악.Size = new Size(65, 20);
                btn상악.Location = new Point(3, 2);
                btn상악.FlatStyle = FlatStyle.Flat;
                btn상악.Name = "상악버튼";
                btn상악.Text = "상악";
                btn상악.Click += 치아버튼_Click;
                this.Controls.Add(btn상악);

                Button btn전체 = new Button();
                btn전체.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btn전체.BackColor = Color.FromArgb(84, 91, 101);
                btn전체.Font = new Font("맑은 고딕", 8.25F, FontStyle.Bold);
                btn전체.Size = new Size(65, 20);
                btn전체.Location = new Point(3, 25);
                btn전체.Name = "전체선택버튼";
                btn전체.FlatStyle = FlatStyle.Flat;
                btn전체.Text = "전체선택";
                btn전체.Click += 치아버튼_Click;
                this.Controls.Add(btn전체);

                Button btn하악 = new Button();
                btn하악.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btn하악.BackColor = Color.FromArgb(84, 91, 101);
                btn하악.Font = new Font("맑은 고딕", 8.25F, FontStyle.Bold);
                btn하악.Size = new Size(65, 20);
                btn하악.Location = new Point(3, 48);
                btn하악.Name = "하악버튼";
                btn하악.FlatStyle = FlatStyle.Flat;
                btn하악.Text = "하악";
                btn하악.Click += 치아버튼_Click;
                this.Controls.Add(btn하악);

                Button btn유치상악 = new Button();
                btn유치상악.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btn유치상악.BackColor = Color.FromArgb(84, 91, 101);
                btn유치상악.Font = new Font("맑은 고딕", 8.25F, FontStyle.Bold);
                btn유치상악.Size = new Size(65, 20);
                // The right-hand buttons start at Width - 67 of the current width; 버튼영역초기화 then
                // moves all six relative to the tooth rectangles whenever the layout runs.
                btn유치상악.Location = new Point(this.Width - 67, 2);
                btn유치상악.Name = "유치상악버튼";
                btn유치상악.Text = "유치상악";
                btn유치상악.Click += 치아버튼_Click;
                this.Controls.Add(btn유치상악);

                Button btn선택해제 = new Button();
                btn선택해제.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btn선택해제.BackColor = Color.FromArgb(84, 91, 101);
                btn선택해제.Font = new Font("맑은 고딕", 8.25F, FontStyle.Bold);
                btn선택해제.Size = new Size(65, 20);
                btn선택해제.Location = new Point(this.Width - 67, 25);
                btn선택해제.Name = "선택해제버튼";
                btn선택해제.Text = "선택해제";
                btn선택해제.Click += 치아버튼_Click;
                this.Controls.Add(btn선택해제);

                Button btn유치하악 = new Button();
                btn유치하악.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btn유치하악.BackColor = Color.FromArgb(84, 91, 101);
                btn유치하악.Font = new Font("맑은 고딕", 8.25F, FontStyle.Bold);
                btn유치하악.Size = new Size(65, 20);
                btn유치하악.Location = new Point(this.Width - 67, 48);
                btn유치하악.Name = "유치하악버튼";
                btn유치하악.Text = "유치하악";
                btn유치하악.Click += 치아버튼_Click;
                this.Controls.Add(btn유치하악);

                // AutoPopDelay of 30000 ms keeps each tip up for 30 seconds, and the 50 ms initial
                // and reshow delays let it follow the pointer from tooth to tooth quickly.
                히스토리Tooltip.IsBalloon = false;
                히스토리Tooltip.ShowAlways = true;
                히스토리Tooltip.UseAnimation = true;
                히스토리Tooltip.AutoPopDelay = 30000;
                히스토리Tooltip.InitialDelay = 50;
                히스토리Tooltip.ReshowDelay = 50;
                // Runs the layout now that the buttons exist, so Controls.Count exceeds 2 and they
                // get positioned. Any exception in this block is swallowed.
                버튼영역초기화();
            }
            catch (Exception)
            {
            }
        }

        private void 치아버튼_Click(object sender, EventArgs e)
        {
            // A disabled control ignores button clicks entirely.
            if (!b활성화) return;
            // Buttons refuse to change the selection before a patient is set, unless b환자선택필요 is
            // false.
            if (b환자선택필요 && _PatientID.Equals(""))
            {
               MessageBox.Show("선택된 환자가 없습니다. 먼저 환자를 선택하세요.", "환자선택 오류", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Button table_button = sender as Button;
                // Maps the button's Name to a list. With b제3대구치제외 false, 상악버튼 picks the 16-number
                // upper list; with it true, the 14-number list without 18 and 28. An unknown name
                // leaves the selection as it was but still raises the change event.
                if (table_button.Name == "상악버튼")
                    _currentSelectTooth = (!b제3대구치제외)? _상악: _상악8번제외;
                else if (table_button.Name == "전체선택버튼")
                    _currentSelectTooth = (!b제3대구치제외)? _전악: _전악8번제외;
                else if (table_button.Name == "하악버튼")
                    _currentSelectTooth = (!b제3대구치제외)? _하악 : _하악8번제외;
                else if (table_button.Name == "유치상악버튼")
                    _currentSelectTooth = _유치상악;
                else if (table_button.Name == "선택해제버튼")
                    _currentSelectTooth = "";
                else if (table_button.Name == "유치하악버튼")
                    _currentSelectTooth = _유치하악;

                치아번호선택변경됨(_currentSelectTooth, "");
            }
        }

        private void 치아번호선택컨트롤_Resize(object sender, EventArgs e)
        {
            // Recomputes rectangles and button positions for the new size.
            버튼영역초기화();
        }

        #endregion UI 이벤트

        #region 버튼 영역 초기화

        /// <summary>
        /// 컨트롤 및 버튼 사이즈, 크기, 위치 설정
        /// </summary>
        private void 버튼영역초기화()
        {
            // Rectangles are cleared first, so below 300 pixels of width the list stays empty:
            // OnPaint draws only the background, and mouse handling finds no teeth.
            _toothPosition.Clear();
            if (ClientSize.Width < 300)
                return;
            int n길이 = 0;//중앙정렬을 위한 길이
            try
            {
                //치아 표시 영역
                int n치아영역폭 = this.n치아영역폭;
                // Clamps the tooth area: it shrinks to width - 10 when the client is too narrow,
                // but never below 400. For the designer's 646x160 client, 550 is kept.
                if (n치아영역폭 - 10 > ClientSize.Width)
                    n치아영역폭 = ClientSize.Width - 10;
                if (n치아영역폭 < 400)
                    n치아영역폭 = 400;
                // Sixteen columns share the width: 550 / 16 = 34 pixels per column.
                int n치아버튼폭 = n치아영역폭 / 16;//치아 버튼 한 개의 폭
                // Four rows share the height minus 14: (160 - 14) / 4 = 36 with integer division.
                // Rows 0 and 3 hold the outer numbers, rows 1 and 2 the inner ones.
                int n치아버튼높이 = (ClientSize.Height - 14) / 4;
                // Left edge that centres 16 full columns, plus 5: (646 - 544) / 2 + 5 = 56.
                int x길이 = (ClientSize.Width - (n치아버튼폭 * 16)) / 2 + 5;
                int y높이 = 6;
                // Offset of the bottom row: 36 × 3 = 108 pixels below the top row.
                int n치아버튼높이2 = n치아버튼높이 * 3;    //치아 두번째 버튼을 표시하기 위한 y값 기존의 버튼을 3줄 아래로 내림으로 버튼 하단에 표시됨
                //치아 버튼
                try
                {
                    int n치아위치좌표폭 = 0;//치아 버튼 한 개 폭을 더해서 표시하기 위한 좌표값
                    for (int i = 0; i < 16; i++)
                    {
                        Rectangle rect치아;
                        int n치아버튼위치폭;
                        // Columns 3–12 are 6 pixels narrower than the three outer columns on each
                        // side. With 34-pixel columns that is 28, and the row spans 6 × 34 + 10 ×
                        // 28 = 484 pixels.
                        n치아버튼위치폭 = ((i < 13 && i > 2) ? n치아버튼폭 - 6 : n치아버튼폭);
                        // Columns 8–15 shift right by 6 pixels, leaving a gap between the left and
                        // right halves.
                        int n구분간격차이 = (i >= 8) ? 6 : 0;
                        // Top-row rectangle, trimmed 3 pixels for spacing. For i=0 it is (56, 7,
                        // 31, 33), where 18 is drawn.
                        rect치아 = new Rectangle(x길이 + n치아위치좌표폭 + n구분간격차이, y높이 + 1, n치아버튼위치폭 - 3, n치아버튼높이 - 3);
                        _toothPosition.Add(rect치아);

                        // Matching bottom-row rectangle, three rows lower and 1 pixel further
                        // right: for i=0 it is (57, 115, 31, 33), for 48. Adding top, then bottom,
                        // keeps the order of _toothNoList.
                        rect치아 = new Rectangle(x길이 + n치아위치좌표폭 + 1 + n구분간격차이, y높이 + 1 + n치아버튼높이2, n치아버튼위치폭 - 3, n치아버튼높이 - 3);
                        _toothPosition.Add(rect치아);
                        n치아위치좌표폭 += n치아버튼위치폭;

                        // Tracks the rightmost edge reached by the columns; with the example sizes
                        // it ends at 56 + 484 = 540.
                        if (n길이 < x길이 + n치아위치좌표폭)
                            n길이 = x길이 + n치아위치좌표폭;
                    }

                    //치아 이름
                    int n치아위치좌표폭1 = 0;//치아 버튼 한 개 폭을 더해서 표시하기 위한 좌표값
                    for (int i = 0; i < 16; i++)
                    {
                        Rectangle rect치아;
                        int n치아이름위치폭;     //치아번호 표시영역
                        // Widths for the second pass with 34-pixel columns: 38 for columns 0–2 and
                        // 13–15, 36 for 3, 4, 11 and 12, and 28 for 5–10. All sixteen widths are
                        // accumulated, but rectangles are made only for columns 3–12.
                        n치아이름위치폭 = (!(i < 13 && i > 2) ? n치아버튼폭 + 4 : (!(i < 11 && i > 4) ? n치아버튼폭 + 2 : n치아버튼폭 - 6));
                        if (i >= 3 && i <= 12)
                        {
                            int n구분간격차이 = (i >= 8) ? 6 : 0;
                            // Row 1 and row 2 rectangles for the inner numbers. For i=3 the offset
                            // is 3 × 38 = 114, giving (170, 44, 33, 31) above (171, 79, 33, 31).
                            // Ten columns times two rows give indices 32–51.
                            rect치아 = new Rectangle(x길이 + n치아위치좌표폭1 + n구분간격차이, y높이 + 2 + n치아버튼높이, n치아이름위치폭 - 3, n치아버튼높이 - 5);
                            _toothPosition.Add(rect치아);

                            rect치아 = new Rectangle(x길이 + n치아위치좌표폭1 + 1 + n구분간격차이, y높이 + 1 + n치아버튼높이 * 2, n치아이름위치폭 - 3, n치아버튼높이 - 5);
                            _toothPosition.Add(rect치아);
                        }
                        n치아위치좌표폭1 += n치아이름위치폭;
                    }
                }
                catch (Exception){ }

                //버튼 컨트롤
                if (Controls.Count > 2)
                {
                    // Three buttons fit into the two middle rows: (2 × 36 - 8) / 3 = 21 pixels
                    // each. The Count > 2 check skips this before Load has added the six buttons,
                    // when only button1 exists.
                    int n버튼높이 = ((n치아버튼높이 * 2) - 8) / 3;
                    int n버튼폭 = 65;
                    try
                    {
                        // Each lookup sits in its own try, so a missing button skips only itself.
                        // The left three stack at x = 56, at y 44, 67 and 90 in the example.
                        Controls["상악버튼"].Size = new Size(n버튼폭, n버튼높이);
                        Controls["상악버튼"].Location = new Point(x길이, n치아버튼높이 + y높이 + 2);
                    }
                    catch { }
                    try
                    {
                        Controls["전체선택버튼"].Size = new Size(n버튼폭, n버튼높이);
                        Controls["전체선택버튼"].Location = new Point(x길이, y높이 + 4 + n버튼높이 + n치아버튼높이);
                    }
                    catch { }

                    try
                    {
                        Controls["하악버튼"].Size = new Size(n버튼폭, n버튼높이);
                        Controls["하악버튼"].Location = new Point(x길이, y높이 + 6 + (2 * n버튼높이) + n치아버튼높이);
                    }
                    catch { }

                    try
                    {
                        Controls["유치상악버튼"].Size = new Size(n버튼폭, n버튼높이);
                        // The right three align with index 31, the bottom rectangle of column 15
                        // (38). Its Right edge is 544 in the example, so they sit at x = 544 - 66
                        // = 478.
                        Controls["유치상악버튼"].Location = new Point(_toothPosition[31].Right - n버튼폭 - 1, n치아버튼높이 + y높이 + 2);
                    }
                    catch { }

                    try
                    {
                        Controls["선택해제버튼"].Size = new Size(n버튼폭, n버튼높이);
                        Controls["선택해제버튼"].Location = new Point(_toothPosition[31].Right - n버튼폭 - 1, y높이 + 4 + n버튼높이 + n치아버튼높이);
                    }
                    catch { }

                    try
                    {
                        Controls["유치하악버튼"].Size = new Size(n버튼폭, n버튼높이);
                        Controls["유치하악버튼"].Location = new Point(_toothPosition[31].Right - n버튼폭 - 1, y높이 + 6 + (2 * n버튼높이) + n치아버튼높이);
                    }
                    catch { }
                }

                // Repaints with the new rectangles.
                Invalidate();
            }
            catch (Exception)//생성 중에 발생하는 오류는 무시
            {
            }
        }
        #endregion 버튼 영역 초기화

        #region 메소드

        /// <summary>
        /// 치아번호를 선택한 수정한 컨트롤의 메소드. 선택한 치아번호를 텍스트로 넘김
        /// </summary>
        /// <param name="n변경된치아">추가 또는 삭제된 치아번호</param>
        /// <param name="n변경된임플">변경된 임플 번호</param>
        private void 치아번호선택변경됨(string n변경된치아, string n변경된임플)
        {
            // Single exit for every accepted selection change: it does nothing when disabled,
            // otherwise raises 치아번호선택변경_Event with the given first argument and the current
            // selection, then repaints.
            if (!b활성화) return;
            string[] tempSortData = _currentSelectTooth.Split(',');//정렬
            Array.Sort(tempSortData);
            if (치아번호선택변경_Event != null)
                치아번호선택변경_Event(n변경된치아, _currentSelectTooth);
            Invalidate();
        }

        /// <summary>
        /// 치아번호 선택 초기화
        /// </summary>
        public void Clear()
        {
            // Clears both selection strings and repaints without raising 치아번호선택변경_Event, unlike
            // the menu and button paths.
            _currentSelectTooth = "";
            m_n현재선택된임플 = "";
            Invalidate();
        }

        /// <summary>
        /// 치아번호 선택.
        /// </summary>
        /// <param name="n치아번호">선택할 치아번호</param>
        /// <param name="n임플번호">선택할 임플 번호</param>
        public void 치아선택(string n치아번호, string n임플번호)
        {
            // Takes the strings exactly as given, with no event and no checks. OnPaint and
            // getSelectTeeth read the tooth string as comma-separated two-digit numbers.
            _currentSelectTooth = n치아번호;
            m_n현재선택된임플 = n임플번호;
            Invalidate();
        }

        /// <summary>
        /// 치아번호 선택 영역을 다시 그림
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            //배경 초기화
            using (SolidBrush brush = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            // With fewer than 20 rectangles (0 when the control is narrower than 300 pixels), only
            // the background is drawn.
            if (_toothPosition.Count < 20)
                return;
            var sp = e.Graphics.SmoothingMode;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (StringFormat sf치아위치 = new StringFormat())
            {
                sf치아위치.Alignment = StringAlignment.Center;
                sf치아위치.LineAlignment = StringAlignment.Center;

                // One pass per rectangle: i indexes _toothPosition, _toothNoList and 치아번호Arr
                // together.
                for (int i = 0; i < _toothPosition.Count; i++)
                {
                    //배경 색
                    Color c = Color.RoyalBlue;
                    bool b임플치아 = false,
                        b치아선택됨 = false,
                        b진료있음 = false;
                    // A tooth counts as selected when its number occurs anywhere in the selection
                    // string; unselected teeth keep RoyalBlue.
                    if (_currentSelectTooth.Contains(_toothNoList[i]))
                    {
                        b치아선택됨 = true;
                        c = m_c선택색;
                    }

                    // The hovered tooth is lightened by 50 per channel, clamped at 255: RoyalBlue
                    // (65,105,225) becomes (115,155,255).
                    if (i == m_n마우스오버영역Index)
                    {
                        int r = c.R + 50;
                        int g = c.G + 50;
                        int b = c.B + 50;

                        if (r > 255) r = 255;
                        if (g > 255) g = 255;
                        if (b > 255) b = 255;
                        c = Color.FromArgb(r, g, b);
                    }

                    //그라데이션에 사용
                    int r2 = c.R - 60;
                    int g2 = c.G - 60;
                    int b2 = c.B - 60;
                    // The second gradient color is 60 darker per channel, clamped at 0: RoyalBlue
                    // gives (5,45,165). The vertical brush starts with this darker color at the
                    // top and ends with c at the bottom.
                    if (r2 < 0) r2 = 0;
                    if (g2 < 0) g2 = 0;
                    if (b2 < 0) b2 = 0;
                    Color c2 = Color.FromArgb(r2, g2, b2);

                    //팔레트 및 상하악 구분
                    var currentPalette = DevExpress.Utils.Svg.SvgPaletteHelper.GetSvgPalette(LookAndFeel, DevExpress.Utils.Drawing.ObjectState.Normal);
                    // Numbers starting with 1, 2, 5 or 6 take the upper branch. The palette
                    // follows the current look and feel, so rendered SVG images match the skin.
                    var Upper = IsUpper(_toothNoList[i]);

                    // Outline for the lower-branch shapes, built inside try so a failed arc leaves
                    // an incomplete path instead of aborting the paint.
                    GraphicsPath p = new GraphicsPath();
                    p.StartFigure();
                    try
                    {
                        if (Upper)
                        {
                            if (_toothNoList[i] == "11")
                            {  //기본 그림 
                                // Images are drawn only for 11–18. Indices 0, 2, …, 14 are the
                                // keys without the trailing underscore, in the order they were
                                // added to the collection. Other upper-branch numbers get neither
                                // image nor fill, only their label.
                                e.Graphics.DrawImage(svgImageCollection1[0].Render(currentPalette), _toothPosition[i]);
                            }
                            if (_toothNoList[i] == "12")
                            {  //기본 그림
                                e.Graphics.DrawImage(svgImageCollection1[2].Render(currentPalette), _toothPosition[i]);
                            }
                            if (_toothNoList[i] == "13")
                            {  //기본 그림
                                e.Graphics.DrawImage(svgImageCollection1[4].Render(currentPalette), _toothPosition[i]);
                            }
                            if (_toothNoList[i] == "14")
                            {  //기본 그림
                                e.Graphics.DrawImage(svgImageCollection1[6].Render(currentPalette), _toothPosition[i]);
                            }
                            if (_toothNoList[i] == "15")
                            {  //기본 그림
                                e.Graphics.DrawImage(svgImageCollection1[8].Render(currentPalette), _toothPosition[i]);
                            }
                            if (_toothNoList[i] == "16")
                            {  //기본 그림
                                e.Graphics.DrawImage(svgImageCollection1[10].Render(currentPalette), _toothPosition[i]);
                            }
                            if (_toothNoList[i] == "17")
                            {  //기본 그림
                                e.Graphics.DrawImage(svgImageCollection1[12].Render(currentPalette), _toothPosition[i]);
                            }
                            if (_toothNoList[i] == "18")
                            {  //기본 그림
                                e.Graphics.DrawImage(svgImageCollection1[14].Render(currentPalette), _toothPosition[i]);
                            }
                        }
                        else if (Is대구치(_toothNoList[i]))
                        {
                            // Last digit 6, 7 or 8: two half-width top arcs and one full-width
                            // bottom arc.
                            p.AddArc(_toothPosition[i].X - 1, _toothPosition[i].Y, _toothPosition[i].Width / 2 + 1, _toothPosition[i].Height / 2, 180, 180);
                            p.AddArc(_toothPosition[i].X + (_toothPosition[i].Width / 2), _toothPosition[i].Y, _toothPosition[i].Width / 2 + 1, _toothPosition[i].Height / 2, 180, 180);
                            p.AddArc(_toothPosition[i].X + 1, _toothPosition[i].Y + (_toothPosition[i].Height / 2), _toothPosition[i].Width - 2, _toothPosition[i].Height / 2 - 1, 0, 180);
                        }
                        else if (Is소구치(_toothNoList[i]))
                        {
                            // Last digit 1, 2 or 3: one wide top arc a third of the height tall
                            // and one bottom arc.
                            p.AddArc(_toothPosition[i].X, _toothPosition[i].Y, _toothPosition[i].Width, _toothPosition[i].Height / 3, 180, 180);
                            p.AddArc(_toothPosition[i].X + 1, _toothPosition[i].Y + (_toothPosition[i].Height / 2), _toothPosition[i].Width - 3, _toothPosition[i].Height / 2 - 1, 0, 180);
                        }
                        else
                        {
                            // Last digit 4 or 5: the three-arc shape again, inset by 1–2 pixels.
                            p.AddArc(_toothPosition[i].X + 1, _toothPosition[i].Y, _toothPosition[i].Width / 2 - 1, _toothPosition[i].Height / 2, 180, 180);
                            p.AddArc(_toothPosition[i].X + (_toothPosition[i].Width / 2), _toothPosition[i].Y, _toothPosition[i].Width / 2 - 1, _toothPosition[i].Height / 2, 180, 180);
                            p.AddArc(_toothPosition[i].X + 2, _toothPosition[i].Y + (_toothPosition[i].Height / 2), _toothPosition[i].Width - 4, _toothPosition[i].Height / 2 - 1, 0, 180);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Closing the figure joins the arcs, so FillPath fills one shape.
                    p.CloseFigure();

                    //색 덧칠
                    if (Upper)
                    {

                    }
                    else
                        using (LinearGradientBrush brush = new LinearGradientBrush(_toothPosition[i], c2, c, LinearGradientMode.Vertical))
                            e.Graphics.FillPath(brush, p);
                    // The path is created per tooth on every paint, so it is disposed right away;
                    // the label is then drawn centred in the same rectangle.
                    p.Dispose();

                    //치아 번호 표기
                    using (SolidBrush brush = new SolidBrush(Color.Black))
                        using (Font f = new Font("맑은 고딕", 9, FontStyle.Bold))
                            e.Graphics.DrawString(치아번호Arr[i].ToString(), f, brush, _toothPosition[i], sf치아위치);
                }

                //치아번호 선택시 마우스 드래그 이미지
                if (b왼쪽버튼누르고마우스드래그중 && 왼쪽_마우스다운시작위치 != Point.Empty)
                {
                    // Rubber band from the press point to the live cursor, normalised so width and
                    // height stay non-negative whichever way the pointer moved.
                    Point p = PointToClient(Cursor.Position);
                    Point p1 = 왼쪽_마우스다운시작위치;
                    Rectangle rect = new Rectangle(p1.X > p.X ? p.X : p1.X, p1.Y > p.Y ? p.Y : p1.Y, Math.Abs(p1.X - p.X), Math.Abs(p1.Y - p.Y));
                    using (Pen pen = new Pen(Color.FromArgb(150, 150, 150), 1))
                        e.Graphics.DrawRectangle(pen, rect);
                }
            }

            //컨트롤 테두리 선 - 설정되는 경우에만
            if (BorderStyle == BorderStyle.None && m_c경계색 != Color.Empty)
            {
                // A one-pixel border is drawn only when no standard border is set and a color has
                // been assigned.
                using (Pen pen = new Pen(m_c경계색, 1))
                    e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 1));
            }

            // Restores the smoothing mode read at the start.
            e.Graphics.SmoothingMode = sp;
        }

        /// <summary>
        /// 마우스 다운이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Every press cancels any drag in progress.
            b왼쪽버튼누르고마우스드래그중 = false;
            if (!b활성화)
            {
                왼쪽_마우스다운시작위치 = Point.Empty;
                return;
            }

            // Focus is taken on any press, even when no patient is set.
            if (!Focused)
                Focus();

            if (b환자선택필요 && _PatientID.Equals(""))
            {
                왼쪽_마우스다운시작위치 = Point.Empty;
            }
            else if (e.Button == MouseButtons.Left)
            {
                // Only a left press with a patient set, or with the check turned off, records a
                // start point; every other case stores Point.Empty, so OnMouseUp ignores the
                // release.
                왼쪽_마우스다운시작위치 = e.Location;
            }
            else if (e.Button == MouseButtons.Right)
            {
                왼쪽_마우스다운시작위치 = Point.Empty;
            }
            else if (e.Button == MouseButtons.Middle)
            {
                왼쪽_마우스다운시작위치 = Point.Empty;
            }
        }

        /// <summary>
        /// 마우스 이동 이벤트 및 마우스 아이콘, 치아 선택 박스 변경
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Hit test in index order: the first rectangle containing the pointer wins, and the
            // method returns there.
            for (int i = 0; i < _toothPosition.Count; i++)//포지션 가져옴
            {
                if (_toothPosition[i].Contains(e.Location))//마우스가 선택한 좌표에 있을경우
                {
                    string PID = "";
                    // While dragging, the tooltip text is blanked, so it does not follow the
                    // rubber band.
                    if (!b왼쪽버튼누르고마우스드래그중)
                        PID = _toolTipList[i];
                    // The tooltip is replaced only when its text changes, not on every move within
                    // one tooth.
                    if (sz현재히스토리툴팁 != PID)
                    {
                        sz현재히스토리툴팁 = PID;
                        히스토리Tooltip.RemoveAll();
                        히스토리Tooltip.SetToolTip(this, sz현재히스토리툴팁);
                    }
                    // Tooltips still update when the control is disabled, but the hover highlight
                    // and hover events do not.
                    if (!b활성화) return;
                    m_n마우스오버영역Index = i; //i로 치아 번호를 받을 수 있었음
                    Invalidate(); //마우스올라갈때 치아 색 변경
                    //마우스 오버 이벤트
                    var n마우스오버치아번호 = _toothNoList[i];
                    // The last reported number is updated only when a subscriber exists, so with
                    // no handler attached nothing is remembered.
                    if (n이전마우스오버치아번호 != n마우스오버치아번호 && 치아마우스오버_Event != null)
                    {
                        n이전마우스오버치아번호 = n마우스오버치아번호;
                        치아마우스오버_Event(n이전마우스오버치아번호);
                    }
                    return;
                }
            }

            // Reached only when the pointer is over no tooth. The drag flag is taken from the left
            // button here, so the rubber band appears once the pointer has crossed empty space
            // with the button held.
            if (b활성화)
            {
                Cursor = Cursors.Hand;
                b왼쪽버튼누르고마우스드래그중 = e.Button == MouseButtons.Left;
            }

            // Hover is cleared even when disabled.
            m_n마우스오버영역Index = -1;
            Invalidate();
        }

        /// <summary>
        /// 마우스가 컨트롤 벗어났을 때 이미지
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clears hover on leave, so no tooth stays lightened.
            if (!b활성화) return;
            m_n마우스오버영역Index = -1;
            Invalidate();
        }

        /// <summary>
        /// 마우스 클릭을 뗄 때의 이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!b활성화) return;
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    b왼쪽버튼누르고마우스드래그중 = false;
                    // No pending start point, from a non-left press or a missing patient, means
                    // there is nothing to select.
                    if (왼쪽_마우스다운시작위치 == Point.Empty)
                        return;

                    // Rectangle between press and release. A click without movement gives a
                    // zero-size rectangle, which still intersects a tooth when the point lies
                    // strictly inside it, so a plain click toggles one tooth.
                    Rectangle rect = new Rectangle(왼쪽_마우스다운시작위치.X > e.Location.X ? e.Location.X : 왼쪽_마우스다운시작위치.X, 왼쪽_마우스다운시작위치.Y > e.Location.Y ? e.Location.Y : 왼쪽_마우스다운시작위치.Y, Math.Abs(왼쪽_마우스다운시작위치.X - e.Location.X), Math.Abs(왼쪽_마우스다운시작위치.Y - e.Location.Y));
                    string mouse툴팁 = "";
                    List<string> sel치아 = new List<string>();
                    for (int i = 0; i < _toothPosition.Count; i++)
                    {
                        try
                        {
                            // Every rectangle touched is toggled in index order, and its number is
                            // appended to mouse툴팁, which becomes the first event argument.
                            if (rect.IntersectsWith(_toothPosition[i]))
                            {
                                if (mouse툴팁.Equals(""))
                                    mouse툴팁 = _toothNoList[i];
                                else
                                    mouse툴팁 = string.Format("{0},{1}", mouse툴팁, _toothNoList[i]);
                                // Removing "NN," first handles a number followed by a comma; the
                                // bare "NN" then handles one at the end. With ",11,12" and 11
                                // clicked, the result is ",12".
                                if (_currentSelectTooth.Contains(_toothNoList[i]))
                                {//기존에 선택한 곳을 또 클릭하면, 선택을 해제함.
                                    _currentSelectTooth = _currentSelectTooth.Replace(_toothNoList[i] + ",", "");
                                    _currentSelectTooth = _currentSelectTooth.Replace(_toothNoList[i], "");
                                }
                                else
                                {//기존에 선택하지 않은 곳을 클릭하면, 선택함.
                                    // Appending always adds a leading comma: "" plus 11 becomes
                                    // ",11", then ",11,12". getSelectTeeth drops the empty first
                                    // entry through its StartsWith filters.
                                    _currentSelectTooth = string.Format("{0},{1}", _currentSelectTooth, _toothNoList[i]);
                                }
                                // Remembers each touched number for the partner-removal pass
                                // below.
                                sel치아.Add(_toothNoList[i]);
                            }
                        }
                        catch
                        {
                        }
                    }

                    // For each newly selected number that has a partner whose first digit differs
                    // by 4 (11 and 51, 45 and 85), the partner is removed, so both are never left
                    // selected together. Example: ",51", then a click on 11 gives ",51,11", and
                    // removing "51," leaves ",11". Numbers ending in 6–8 have no partner.
                    foreach (string st in sel치아)
                    {
                        if (st.Equals("11") && _currentSelectTooth.Contains("11"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("51,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("51", "");
                        }
                        if (st.Equals("12") && _currentSelectTooth.Contains("12"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("52,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("52", "");
                        }
                        if (st.Equals("13") && _currentSelectTooth.Contains("13"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("53,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("53", "");
                        }
                        if (st.Equals("14") && _currentSelectTooth.Contains("14"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("54,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("54", "");
                        }
                        if (st.Equals("15") && _currentSelectTooth.Contains("15"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("55,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("55", "");
                        }
                        if (st.Equals("21") && _currentSelectTooth.Contains("21"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("61,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("61", "");
                        }
                        if (st.Equals("22") && _currentSelectTooth.Contains("22"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("62,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("62", "");
                        }
                        if (st.Equals("23") && _currentSelectTooth.Contains("23"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("63,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("63", "");
                        }
                        if (st.Equals("24") && _currentSelectTooth.Contains("24"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("64,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("64", "");
                        }
                        if (st.Equals("25") && _currentSelectTooth.Contains("25"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("65,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("65", "");
                        }
                        if (st.Equals("31") && _currentSelectTooth.Contains("31"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("71,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("71", "");
                        }
                        if (st.Equals("32") && _currentSelectTooth.Contains("32"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("72,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("72", "");
                        }
                        if (st.Equals("33") && _currentSelectTooth.Contains("33"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("73,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("73", "");
                        }
                        if (st.Equals("34") && _currentSelectTooth.Contains("34"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("74,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("74", "");
                        }
                        if (st.Equals("35") && _currentSelectTooth.Contains("35"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("75,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("75", "");
                        }
                        if (st.Equals("41") && _currentSelectTooth.Contains("41"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("81,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("81", "");
                        }
                        if (st.Equals("42") && _currentSelectTooth.Contains("42"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("82,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("82", "");
                        }
                        if (st.Equals("43") && _currentSelectTooth.Contains("43"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("83,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("83", "");
                        }
                        if (st.Equals("44") && _currentSelectTooth.Contains("44"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("84,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("84", "");
                        }
                        if (st.Equals("45") && _currentSelectTooth.Contains("45"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("85,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("85", "");
                        }

                        // Reverse direction: selecting a number from 51–85 removes the matching
                        // number from 11–45.
                        if (st.Equals("51") && _currentSelectTooth.Contains("51"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("11,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("11", "");
                        }
                        if (st.Equals("52") && _currentSelectTooth.Contains("52"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("12,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("12", "");
                        }
                        if (st.Equals("53") && _currentSelectTooth.Contains("53"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("13,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("13", "");
                        }
                        if (st.Equals("54") && _currentSelectTooth.Contains("54"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("14,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("14", "");
                        }
                        if (st.Equals("55") && _currentSelectTooth.Contains("55"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("15,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("15", "");
                        }
                        if (st.Equals("61") && _currentSelectTooth.Contains("61"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("21,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("21", "");
                        }
                        if (st.Equals("62") && _currentSelectTooth.Contains("62"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("22,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("22", "");
                        }
                        if (st.Equals("63") && _currentSelectTooth.Contains("63"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("23,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("23", "");
                        }
                        if (st.Equals("64") && _currentSelectTooth.Contains("64"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("24,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("24", "");
                        }
                        if (st.Equals("65") && _currentSelectTooth.Contains("65"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("25,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("25", "");
                        }
                        if (st.Equals("71") && _currentSelectTooth.Contains("71"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("31,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("31", "");
                        }
                        if (st.Equals("72") && _currentSelectTooth.Contains("72"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("32,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("32", "");
                        }
                        if (st.Equals("73") && _currentSelectTooth.Contains("73"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("33,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("33", "");
                        }
                        if (st.Equals("74") && _currentSelectTooth.Contains("74"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("34,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("34", "");
                        }
                        if (st.Equals("75") && _currentSelectTooth.Contains("75"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("35,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("35", "");
                        }
                        if (st.Equals("81") && _currentSelectTooth.Contains("81"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("41,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("41", "");
                        }
                        if (st.Equals("82") && _currentSelectTooth.Contains("82"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("42,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("42", "");
                        }
                        if (st.Equals("83") && _currentSelectTooth.Contains("83"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("43,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("43", "");
                        }
                        if (st.Equals("84") && _currentSelectTooth.Contains("84"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("44,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("44", "");
                        }
                        if (st.Equals("85") && _currentSelectTooth.Contains("85"))
                        {
                            _currentSelectTooth = _currentSelectTooth.Replace("45,", "");
                            _currentSelectTooth = _currentSelectTooth.Replace("45", "");
                        }
                    }
                    // Reports the touched numbers together with the new full selection.
                    치아번호선택변경됨( mouse툴팁, "");
                }
            }
            catch
            {
            }
            // Runs after any button release on an enabled control, so a right release also
            // discards a pending start point.
            왼쪽_마우스다운시작위치 = Point.Empty;
        }


        #region 치아배열선택 관련 부분

        /// <summary>
        /// 위아래 치아 구분
        /// </summary>
        /// <param name="teethNo"></param>
        /// <returns></returns>
        private bool IsUpper(string teethNo)
        {
            // The upper group is decided by the first digit alone: 1, 2, 5 or 6.
            if (teethNo.StartsWith("1") || teethNo.StartsWith("2") || teethNo.StartsWith("5") || teethNo.StartsWith("6"))
                return true;
            else
                return false;
        }
        /// <summary>
        /// 몇번째 치아인지 구분
        /// </summary>
        /// <param name="teethNo"></param>
        /// <returns></returns>
        private bool Is대구치(string teethNo)
        {
            // True for a last digit of 6, 7 or 8.
            if (teethNo.EndsWith("6") || teethNo.EndsWith("7") || teethNo.EndsWith("8"))
                return true;//대구치임
            else
                return false;
        }

        /// <summary>
        /// 끝자리가 1~3번인 치아인지 확인
        /// </summary>
        /// <param name="teethNo"></param>
        /// <returns></returns>
        private bool Is소구치(string teethNo)
        {
            // True for a last digit of 1, 2 or 3; 4 and 5 fall through to the third shape in
            // OnPaint.
            if (teethNo.EndsWith("1") || teethNo.EndsWith("2") || teethNo.EndsWith("3"))
                return true;
            else
                return false;
        }
        #endregion

        public void getSelectTeeth()
        {
            // For two-digit strings the sort gives numeric order; an empty entry from a leading
            // comma sorts first and is dropped by the StartsWith filters.
            string[] tempSortData = _currentSelectTooth.Split(',');//정렬
            Array.Sort(tempSortData);

            StringBuilder sb = new StringBuilder();
            // Each group takes the numbers starting with one digit from 1 to 4; numbers 51–85 are
            // placed in no Tooth property.
            var arr = tempSortData.Where(o => o.StartsWith("1")).ToArray();
            sb.Append(string.Join(" |", arr));
            // A trailing " |" is appended even for an empty group: 11 and 12 selected give "11 |12
            // |", and no 2x numbers give " |".
            sb.Append(" |");
            _tooth1 = sb.ToString();
            sb.Clear();

            arr = tempSortData.Where(o => o.StartsWith("2")).ToArray();
            sb.Append(string.Join(" |", arr));
            sb.Append(" |");
            _tooth2 = sb.ToString();
            sb.Clear();

            arr = tempSortData.Where(o => o.StartsWith("3")).ToArray();
            sb.Append(string.Join(" |", arr));
            sb.Append(" |");
            _tooth3 = sb.ToString();
            sb.Clear();

            arr = tempSortData.Where(o => o.StartsWith("4")).ToArray();
            sb.Append(string.Join(" |", arr));
            sb.Append(" |");
            _tooth4 = sb.ToString();
        }


        #endregion 메소드
    }
}
