/*
 * Loads the appointment-board settings from the AppointmentSetting table into one object and
 * exposes each setting as a plain read/write property. Constructing it with the default argument
 * calls GetData right away, while passing false leaves every field at its type default until a
 * caller assigns it. GetData runs one SELECT in which SQL supplies defaults for many nullable
 * columns, then copies the first row into the fields, turning text into ints, booleans and dates
 * on the way. The per-weekday start and end times take the general start and end times as their
 * fallback, so those two must be read first and the assignment order inside GetData matters.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
// 진료 사전예약 환경설정 Model
namespace iProCloud.Model
{
    /// <summary>
    /// One instance holds the settings from the first row of the AppointmentSetting table. After
    /// GetData runs, the fields reflect that row only; later edits through the setters stay in this
    /// object.
    /// </summary>
    public class AppointmentSetting
    {
        /// <summary>
        /// Kept as the raw column text; ToString on a NULL column gives an empty string, so these
        /// time fields are "" when the database has no value.
        /// </summary>
        private string _baseAppTime;
        private string _startAppTime;
        /// <summary>
        /// Besides being exposed, _startAppTime and _endAppTime are the fallbacks GetData passes
        /// for every weekday start and end time. They must be assigned before those weekday fields.
        /// </summary>
        private string _endAppTime;
        private string _appDuplicateFlag;
        /// <summary>
        /// The count is held as text, not a number, so any caller doing arithmetic with it has to
        /// parse it first.
        /// </summary>
        private string _sameTimeAppCnt;
        private string _displayDocCnt;
        /// <summary>
        /// Parsed from text with StringExplnce.ToInt, with 0 passed as the second argument.
        /// </summary>
        private int    _appHeight;

        /// <summary>
        /// Each item name is paired with an int colour that is parsed from text the same way as the
        /// other colour fields.
        /// </summary>
        private string _etcItem12;
        private int    _etcColor12;
        private string _etcItem13;
        private int    _etcColor13;
        /// <summary>
        /// DefaultFlag and DocDuplicateFlag are copied verbatim from their columns with no SQL
        /// default, so NULL reaches here as "".
        /// </summary>
        private string _defaultFlag;
        private string _docDuplicateFlag;
        /// <summary>
        /// Always "Y" after GetData, whatever the MsgFlag column holds.
        /// </summary>
        private string _msgFlag;
        /// <summary>
        /// Audit values: the ids are copied as text and the dates go through Util.IsNull.ToDateTime
        /// after being turned into strings.
        /// </summary>
        private string _addId;
        private DateTime _addDate;
        private string _updId;
        private DateTime _updDate;

        private string _showCancelApp;              // 캔슬예약 표시 유무
        private string _defaultReCall;              // 기본 재콜 시간

        private string _showChairApp;              // 치과예약 표시 유무

        private int    _colorLine;                  // 테두리 색
        private int    _colorCell1;                 // Cell 홀수 배경색
        private int    _colorCell2;                 // Cell 짝수 배경색
        private int    _colorLine2;                 // Line 라인 색

        private string _visitOrderUse;              //  진료순번 사용
        private string _weekSundayFlag;             //  일요일포함여부

        /// <summary>
        /// Filled from the AppType column, which the query renames to UseOldApp, with "G" passed to
        /// Util.IsNull.ToStr as the second argument.
        /// </summary>
        private string _useOldApp;                // 예약현황 타입 1.7Old Type

        private string _visitCallVisible;           // 접수콜 표시간격
        private string _appCellStrVisible;          // 셀에 예약시간 표시 여부
        private string _appCellPhoneVisible;        // '휴대전화' 표시 여부
        private string _appDoctorVisible;           // '담당의' 표시 여부
        private string _appCellTelVisible;          // '집전화' 표시 여부
        /// <summary>
        /// The field name is spelled to match the column alias GetData looks up; the row lookup is
        /// by that exact string.
        /// </summary>
        private string _appCellPatientGubunVisivle;         // '환자구분' 표시 여부
        private string _appCellTodoVisible;         // '할일' 표시 여부
        private string _appCellNoteVisible;         // '비고' 표시 여부
        private string _appCellNurseVisible;        // '담당간호사' 표시 여부
        private string _appCellDurVisible;          // '관리자' 표시 여부
        private string _appCellPinfoVisible;        // '화면고정' 표시 여부

        /// <summary>
        /// Unlike the older string-valued display flags, these hold booleans that GetData sets to
        /// true only when the column text is exactly "Y".
        /// </summary>
        private bool _appCellChartIDVisible;       // '환자번호' 표시 여부
        private bool _appCellBirthDayVisible;      // '생년월일' 표시 여부
        private bool _appCellMedicalAlertVisible;  // '중요공지' 표시 여부
        private bool _appCellTendencyVisible;     // '주기사항' 표시 여부
        private bool _appCellPSpecialType1Visible; // '특수환자1' 표시 여부
        private bool _appCellPSpecialType2Visible; // '특수환자2' 표시 여부
        private bool _appCellPSpecialType3Visible; // '특수환자3' 표시 여부
        private bool _appCellPSpecialType4Visible; // '특수환자4' 표시 여부
        private bool _appCellPSpecialType5Visible; // '특수환자5' 표시 여부
        private bool _appCellPSpecialType6Visible; // '특수환자6' 표시 여부

        private bool             _appCellChairVisible;        // '치과 표시' 표시 여부

        private bool   _appCellInputVisible;        // '입력시간' 표시 여부
        private string _visitTodoFlag;              // 일정표시에서 할일 표시방식
        private string _appSimple;                  // 예약현황판 화면 심플
        private string _appPrintDoctor;             // 인쇄 시 보여지는 담당의
        private string _appLandscapeTrue;           // 예약현황판 인쇄 시 Landscape 보기
        private string _appAllAppPrint;             // 예약현황판 종합예약 인쇄시 '동시접근가능수' 보기.

        private string _appVisitCellNoteVisible;    //예약현황판_방문그리드_비고
        private string _appPlusFlagYN;              //예약현황판_추가옵션
        private string _visit3RealReceiptYN;        //예약현황판_적시방문시간_현재시간_표시

        /// <summary>
        /// The query substitutes a fixed font name when the column is NULL and "7.5" when the size
        /// is NULL or empty; the size stays as text here.
        /// </summary>
        private string _appPrintFont;               // 프린트 폰트
        private string _appPrintFontSize;           // 프린트 폰트 크기

        private string _defaultExecute;             // 접수->진료로 넘겨보낼 경우 자동으로 진료연결
        private string _copyClipInit;               // 환자정보 복제시 클립보드 복사된 내용 표시

        private string _appBoardView;               // 날짜보기, 시간보기
        private string _appBoardDayYN;              // 1.7Old 타입 날짜보기에서 예약현황 표시

        private string _visitExceptRecall;          // 예약현황판 - '접수'에서 완료, 취소(회색스킨의 √), 부재 환자 보임/숨김
        private string _cellDivision;               // Cell 칸 나눔 (Y : 나눔, N : 합침)
        /// <summary>
        /// Only the four two-letter combinations are listed; the query supplies "NN" when the
        /// column is NULL, and the value is stored unparsed.
        /// </summary>
        private string _cellOneLine;                // CELL에 방문, 부재, 취소 등이 1줄에 출력 여부('YY', 'YN', 'NY', 'NN')

        /// <summary>
        /// Loaded from AppTerm, which the query turns into '30' when NULL, so a missing value
        /// arrives as "30" before StringExplnce.ToInt parses it. TreatTerm follows the same path.
        /// </summary>
        private int    _appTerm;                    // 예약 간격
        private int    _treatTerm;                  // 진료 간격
        private string _appPatientCount;            // 예약 고객 수
        private string _allAppFind;                 // 모든 예약 찾기
        private string _goodocColor;                // 굿닥예약 생성 예약색상
        /// <summary>
        /// Defaults to "24" in the query when the column is NULL.
        /// </summary>
        private string _timeGubun;                  // 시간 구분변경 (12시간 : 12, 24시간 : 24)
        /// <summary>
        /// The AM, PM and night boundaries have no SQL default, so each is "" when its column is
        /// NULL.
        /// </summary>
        private string _aMF;                        // 오전 시간대
        private string _aMT;
        private string _pMF;
        private string _pMT;
        private string _nightF;
        private string _nightT;
        private string _lunchF;
        private string _lunchT;
        /// <summary>
        /// The lunch and dinner colour pairs receive fixed integer defaults from IFNULL in the
        /// query before being parsed, so a NULL colour column does not end up as 0 unless parsing
        /// falls back.
        /// </summary>
        private int    _lunchColor;
        private int    _lunchColorF;
        private string _dinnerF;
        private string _dinnerT;
        private int    _dinnerColor;
        private int    _dinnerColorF;
        /// <summary>
        /// After GetData, each weekday start time holds its own column value, with _startAppTime
        /// passed as the fallback to Util.IsNull.ToStr; the weekday end times do the same with
        /// _endAppTime.
        /// </summary>
        private string _monStartAppTime;
        private string _tueStartAppTime;
        private string _wedStartAppTime;
        private string _thurStartAppTime;
        private string _friStartAppTime;
        private string _satStartAppTime;
        private string _sunStartAppTime;
        private string _monEndAppTime;
        private string _tueEndAppTime;
        private string _wedEndAppTime;
        private string _thurEndAppTime;
        private string _friEndAppTime;
        private string _satEndAppTime;
        private string _sunEndAppTime;
        private string _showRTime;
        /// <summary>
        /// Unlike the weekday start and end times, the weekday lunch and night boundaries get no
        /// fallback to the general values: a NULL column simply becomes "".
        /// </summary>
        private string _monLunchF;
        private string _tueLunchF;
        private string _wedLunchF;
        private string _thurLunchF;
        private string _friLunchF;
        private string _satLunchF;
        private string _sunLunchF;
        private string _monLunchT;
        private string _tueLunchT;
        private string _wedLunchT;
        private string _thurLunchT;
        private string _friLunchT;
        private string _satLunchT;
        private string _sunLunchT;
        private string _monNightF;
        private string _tueNightF;
        private string _wedNightF;
        private string _thurNightF;
        private string _friNightF;
        private string _satNightF;
        private string _sunNightF;
        private string _monNightT;
        private string _tueNightT;
        private string _wedNightT;
        private string _thurNightT;
        private string _friNightT;
        private string _satNightT;
        private string _sunNightT;
        /// <summary>
        /// Copied as raw text; none of these columns has an SQL default.
        /// </summary>
        private string _printBackColor;
        private string _visitStatusPrint;
        /// <summary>
        /// Parsed with StringExplnce.ToInt, with 0 passed as the second argument.
        /// </summary>
        private int    _treatmentKind;
        private string _alertAppPrint;
        private string _applyEditTodo;
        /// <summary>
        /// _useCancel and _useCancelAppNoteSave are both derived from the single UseCancel column,
        /// which may hold one flag or two flags separated by a slash.
        /// </summary>
        private bool _useCancel;           // 캔슬표시 사용 여부
        private bool _useCancelAppNoteSave;  // 캔슬표시(비고저장) 사용 여부
        /// <summary>
        /// Not wrapped in IFNULL, so a NULL column becomes "" and therefore false.
        /// </summary>
        private bool _useRecallTime;    // 예약경과 콜타임 사용

        /// <summary>
        /// The flag is false unless the column is exactly "Y"; the seconds value defaults to 10 in
        /// the query when NULL.
        /// </summary>
        private bool _useTooltipSec;       // 예약정보 보일 시간 사용 여부
        private int  _tooltipSec;      // 예약정보 시간데이타

        #region -> Properties <-
        /// <summary>
        /// Every property below is a direct pass-through to its backing field with no validation,
        /// conversion or change notification.
        /// </summary>
        public string BaseAppTime
        {
            get { return _baseAppTime; }
            set { _baseAppTime = value; }
        }

        public string StartAppTime
        {
            get { return _startAppTime; }
            set { _startAppTime = value; }
        }

        public string EndAppTime
        {
            get { return _endAppTime; }
            set { _endAppTime = value; }
        }

        public string AppDuplicateFlag
        {
            get { return _appDuplicateFlag; }
            set { _appDuplicateFlag = value; }
        }

        public string SameTimeAppCnt
        {
            get { return _sameTimeAppCnt; }
            set { _sameTimeAppCnt = value; }
        }

        public string DisplayDocCnt
        {
            get { return _displayDocCnt; }
            set { _displayDocCnt = value; }
        }

        public int AppHeight
        {
            get { return _appHeight; }
            set { _appHeight = value; }
        }

        /// <summary>
        /// The colour is an int, the paired item name a string.
        /// </summary>
        public int EtcColor12
        {
            get { return _etcColor12; }
            set { _etcColor12 = value; }
        }

        public string EtcItem12
        {
            get { return _etcItem12; }
            set { _etcItem12 = value; }
        }

        public int EtcColor13
        {
            get { return _etcColor13; }
            set { _etcColor13 = value; }
        }

        public string EtcItem13
        {
            get { return _etcItem13; }
            set { _etcItem13 = value; }
        }

        public string DefaultFlag
        {
            get { return _defaultFlag; }
            set { _defaultFlag = value; }
        }

        public string DocDuplicateFlag
        {
            get { return _docDuplicateFlag; }
            set { _docDuplicateFlag = value; }
        }

        public string MsgFlag
        {
            get { return _msgFlag; }
            set { _msgFlag = value; }
        }

        public string AddId
        {
            get { return _addId; }
            set { _addId = value; }
        }

        /// <summary>
        /// Holds DateTime.MinValue until GetData assigns it, since DateTime is a value type.
        /// </summary>
        public DateTime AddDate
        {
            get { return _addDate; }
            set { _addDate = value; }
        }

        public string UpdId
        {
            get { return _updId; }
            set { _updId = value; }
        }

        public DateTime UpdDate
        {
            get { return _updDate; }
            set { _updDate = value; }
        }

        /// <summary>
        /// The expression-bodied properties from here on behave exactly like the block-bodied ones
        /// above.
        /// </summary>
        public string ShowCancelApp { get => _showCancelApp; set => _showCancelApp = value; }
        public string DefaultReCall { get => _defaultReCall; set => _defaultReCall = value; }

        public string ShowChairApp { get => _showChairApp; set => _showChairApp = value; }

        /// <summary>
        /// The colours are stored as ints parsed from the column text.
        /// </summary>
        public int ColorLine { get => _colorLine; set => _colorLine = value; }
        public int ColorCell1 { get => _colorCell1; set => _colorCell1 = value; }
        public int ColorCell2 { get => _colorCell2; set => _colorCell2 = value; }
        public int ColorLine2 { get => _colorLine2; set => _colorLine2 = value; }
        public string VisitOrderUse { get => _visitOrderUse; set => _visitOrderUse = value; }
        public string WeekSundayFlag { get => _weekSundayFlag; set => _weekSundayFlag = value; }

        public string UseOldApp { get => _useOldApp; set => _useOldApp = value; }

        public string VisitCallVisible { get => _visitCallVisible; set => _visitCallVisible = value; }
        public string AppCellStrVisible { get => _appCellStrVisible; set => _appCellStrVisible = value; }
        public string VisitTodoFlag { get => _visitTodoFlag; set => _visitTodoFlag = value; }
        public string AppSimple { get => _appSimple; set => _appSimple = value; }
        public string AppPrintDoctor { get => _appPrintDoctor; set => _appPrintDoctor = value; }
        public string AppLandscapeTrue { get => _appLandscapeTrue; set => _appLandscapeTrue = value; }
        public string AppAllAppPrint { get => _appAllAppPrint; set => _appAllAppPrint = value; }

        public string AppCellPhoneVisible { get => _appCellPhoneVisible; set => _appCellPhoneVisible = value; }
        public string AppDoctorVisible { get => _appDoctorVisible; set => _appDoctorVisible = value; }
        public string AppCellTelVisible { get => _appCellTelVisible; set => _appCellTelVisible = value; }
        /// <summary>
        /// The spelling matches both the backing field and the SQL alias GetData reads.
        /// </summary>
        public string AppCellPatientGubunVisivle { get => _appCellPatientGubunVisivle; set => _appCellPatientGubunVisivle = value; }
        public string AppCellTodoVisible { get => _appCellTodoVisible; set => _appCellTodoVisible = value; }
        public string AppCellNoteVisible { get => _appCellNoteVisible; set => _appCellNoteVisible = value; }
        public string AppVisitCellNoteVisible { get => _appVisitCellNoteVisible; set => _appVisitCellNoteVisible = value; }
        public string AppPlusFlagYN { get => _appPlusFlagYN; set => _appPlusFlagYN = value; }
        public string Visit3RealReceiptYN { get => _visit3RealReceiptYN; set => _visit3RealReceiptYN = value; }
        public string AppPrintFont { get => _appPrintFont; set => _appPrintFont = value; }
        public string AppPrintFontSize { get => _appPrintFontSize; set => _appPrintFontSize = value; }
        public string AppCellNurseVisible { get => _appCellNurseVisible; set => _appCellNurseVisible = value; }
        public string AppCellDurVisible { get => _appCellDurVisible; set => _appCellDurVisible = value; }
        public string DefaultExecute { get => _defaultExecute; set => _defaultExecute = value; }
        public string CopyClipInit { get => _copyClipInit; set => _copyClipInit = value; }
        public string AppBoardView { get => _appBoardView; set => _appBoardView = value; }
        public string AppBoardDayYN { get => _appBoardDayYN; set => _appBoardDayYN = value; }
        public string VisitExceptRecall { get => _visitExceptRecall; set => _visitExceptRecall = value; }
        public string CellDivision { get => _cellDivision; set => _cellDivision = value; }
        public string CellOneLine { get => _cellOneLine; set => _cellOneLine = value; }
        /// <summary>
        /// Both intervals are ints; with the query default a NULL column yields 30.
        /// </summary>
        public int    AppTerm { get => _appTerm; set => _appTerm = value; }
        public int    TreatTerm { get => _treatTerm; set => _treatTerm = value; }
        public string AppPatientCount { get => _appPatientCount; set => _appPatientCount = value; }
        public string AllAppFind { get => _allAppFind; set => _allAppFind = value; }
        public string GoodocColor { get => _goodocColor; set => _goodocColor = value; }
        public string AppCellPinfoVisible { get => _appCellPinfoVisible; set => _appCellPinfoVisible = value; }
        /// <summary>
        /// Holds "12" or "24" per the field comment, with "24" supplied by the query when NULL.
        /// </summary>
        public string TimeGubun { get => _timeGubun; set => _timeGubun = value; }
        /// <summary>
        /// Plain text boundaries; NULL columns surface as "".
        /// </summary>
        public string AMF { get => _aMF; set => _aMF = value; }
        public string AMT { get => _aMT; set => _aMT = value; }
        public string PMF { get => _pMF; set => _pMF = value; }
        public string PMT { get => _pMT; set => _pMT = value; }
        public string NightF { get => _nightF; set => _nightF = value; }
        public string NightT { get => _nightT; set => _nightT = value; }
        public string LunchF { get => _lunchF; set => _lunchF = value; }
        public string LunchT { get => _lunchT; set => _lunchT = value; }
        public int    LunchColor { get => _lunchColor; set => _lunchColor = value; }
        public int    LunchColorF { get => _lunchColorF; set => _lunchColorF = value; }
        public string DinnerF { get => _dinnerF; set => _dinnerF = value; }
        public string DinnerT { get => _dinnerT; set => _dinnerT = value; }
        public int    DinnerColor { get => _dinnerColor; set => _dinnerColor = value; }
        public int    DinnerColorF { get => _dinnerColorF; set => _dinnerColorF = value; }
        /// <summary>
        /// When a weekday's own column is empty or NULL, these are expected to hold the general
        /// start or end value, because GetData passes that value as the fallback.
        /// </summary>
        public string MonStartAppTime { get => _monStartAppTime; set => _monStartAppTime = value; }
        public string TueStartAppTime { get => _tueStartAppTime; set => _tueStartAppTime = value; }
        public string WedStartAppTime { get => _wedStartAppTime; set => _wedStartAppTime = value; }
        public string ThurStartAppTime { get => _thurStartAppTime; set => _thurStartAppTime = value; }
        public string FriStartAppTime { get => _friStartAppTime; set => _friStartAppTime = value; }
        public string SatStartAppTime { get => _satStartAppTime; set => _satStartAppTime = value; }
        public string SunStartAppTime { get => _sunStartAppTime; set => _sunStartAppTime = value; }
        public string MonEndAppTime { get => _monEndAppTime; set => _monEndAppTime = value; }
        public string TueEndAppTime { get => _tueEndAppTime; set => _tueEndAppTime = value; }
        public string WedEndAppTime { get => _wedEndAppTime; set => _wedEndAppTime = value; }
        public string ThurEndAppTime { get => _thurEndAppTime; set => _thurEndAppTime = value; }
        public string FriEndAppTime { get => _friEndAppTime; set => _friEndAppTime = value; }
        public string SatEndAppTime { get => _satEndAppTime; set => _satEndAppTime = value; }
        public string SunEndAppTime { get => _sunEndAppTime; set => _sunEndAppTime = value; }
        public string ShowRTime { get => _showRTime; set => _showRTime = value; }

        /// <summary>
        /// These stay "" for NULL columns; nothing falls back to LunchF, LunchT, NightF or NightT.
        /// </summary>
        public string MonLunchF { get => _monLunchF; set => _monLunchF = value; }
        public string TueLunchF { get => _tueLunchF; set => _tueLunchF = value; }
        public string WedLunchF { get => _wedLunchF; set => _wedLunchF = value; }
        public string ThurLunchF { get => _thurLunchF; set => _thurLunchF = value; }
        public string FriLunchF { get => _friLunchF; set => _friLunchF = value; }
        public string SatLunchF { get => _satLunchF; set => _satLunchF = value; }
        public string SunLunchF { get => _sunLunchF; set => _sunLunchF = value; }
        public string MonLunchT { get => _monLunchT; set => _monLunchT = value; }
        public string TueLunchT { get => _tueLunchT; set => _tueLunchT = value; }
        public string WedLunchT { get => _wedLunchT; set => _wedLunchT = value; }
        public string ThurLunchT { get => _thurLunchT; set => _thurLunchT = value; }
        public string FriLunchT { get => _friLunchT; set => _friLunchT = value; }
        public string SatLunchT { get => _satLunchT; set => _satLunchT = value; }
        public string SunLunchT { get => _sunLunchT; set => _sunLunchT = value; }
        public string MonNightF { get => _monNightF; set => _monNightF = value; }
        public string TueNightF { get => _tueNightF; set => _tueNightF = value; }
        public string WedNightF { get => _wedNightF; set => _wedNightF = value; }
        public string ThurNightF { get => _thurNightF; set => _thurNightF = value; }
        public string FriNightF { get => _friNightF; set => _friNightF = value; }
        public string SatNightF { get => _satNightF; set => _satNightF = value; }
        public string SunNightF { get => _sunNightF; set => _sunNightF = value; }
        public string MonNightT { get => _monNightT; set => _monNightT = value; }
        public string TueNightT { get => _tueNightT; set => _tueNightT = value; }
        public string WedNightT { get => _wedNightT; set => _wedNightT = value; }
        public string ThurNightT { get => _thurNightT; set => _thurNightT = value; }
        public string FriNightT { get => _friNightT; set => _friNightT = value; }
        public string SatNightT { get => _satNightT; set => _satNightT = value; }
        public string SunNightT { get => _sunNightT; set => _sunNightT = value; }

        // new 디자인 환자정보 c21
        public bool AppCellChartIDVisible { get => _appCellChartIDVisible; set => _appCellChartIDVisible = value; }
        /// <summary>
        /// True only when the stored column text was exactly "Y"; NULL was mapped to 'N' in the
        /// query and so reads false.
        /// </summary>
        public bool AppCellBirthDayVisible { get => _appCellBirthDayVisible; set => _appCellBirthDayVisible = value; }
        public bool AppCellMedicalAlertVisible { get => _appCellMedicalAlertVisible; set => _appCellMedicalAlertVisible = value; }
        public bool AppCellTendencyVisible { get => _appCellTendencyVisible; set => _appCellTendencyVisible = value; }
        public bool AppCellPSpecialType1Visible { get => _appCellPSpecialType1Visible; set => _appCellPSpecialType1Visible = value; }
        public bool AppCellPSpecialType2Visible { get => _appCellPSpecialType2Visible; set => _appCellPSpecialType2Visible = value; }
        public bool AppCellPSpecialType3Visible { get => _appCellPSpecialType3Visible; set => _appCellPSpecialType3Visible = value; }
        public bool AppCellPSpecialType4Visible { get => _appCellPSpecialType4Visible; set => _appCellPSpecialType4Visible = value; }
        public bool AppCellPSpecialType5Visible { get => _appCellPSpecialType5Visible; set => _appCellPSpecialType5Visible = value; }
        public bool AppCellPSpecialType6Visible { get => _appCellPSpecialType6Visible; set => _appCellPSpecialType6Visible = value; }
        public bool AppCellChairVisible { get => _appCellChairVisible; set => _appCellChairVisible = value; }
        public bool AppCellInputVisible { get => _appCellInputVisible; set => _appCellInputVisible = value; }

        public string PrintBackColor { get => _printBackColor; set => _printBackColor = value; }
        public string VisitStatusPrint { get => _visitStatusPrint; set => _visitStatusPrint = value; }
        /// <summary>
        /// Parsed from text with 0 passed as the fallback argument to StringExplnce.ToInt.
        /// </summary>
        public int TreatmentKind { get => _treatmentKind; set => _treatmentKind = value; }
        public string AlertAppPrint { get => _alertAppPrint; set => _alertAppPrint = value; }
        public string ApplyEditTodo { get => _applyEditTodo; set => _applyEditTodo = value; }

        /// <summary>
        /// Both come from one column: "Y/Y" sets both true, "Y/N" sets only UseCancel, and a value
        /// without a slash leaves UseCancelAppNoteSave false.
        /// </summary>
        public bool UseCancel { get => _useCancel; set => _useCancel = value; }
        public bool UseCancelAppNoteSave { get => _useCancelAppNoteSave; set => _useCancelAppNoteSave = value; }
        public bool UseRecallTime { get => _useRecallTime; set => _useRecallTime = value; }

        /// <summary>
        /// TooltipSec keeps its number even when UseTooltipSec is false; callers decide whether to
        /// use it.
        /// </summary>
        public bool UseTooltipSec { get => _useTooltipSec; set => _useTooltipSec = value; }
        public int TooltipSec { get => _tooltipSec; set => _tooltipSec = value; }
        #endregion

        #region -> 생성자 <-
        /// <summary>
        /// With no argument the settings are loaded from the database during construction, so
        /// construction then needs a working connection and at least one row. Passing false skips
        /// the query: strings stay null, numbers 0, booleans false and dates DateTime.MinValue.
        /// </summary>
        public AppointmentSetting(bool p_getdata = true)
        {
            // GetData can also be called again later to reload every field from the table.
            if (p_getdata) this.GetData();
        }
        #endregion

        #region -> 데이터 취득 <-
        /// <summary>
        /// Runs one query and overwrites every field from the first returned row. If the table is
        /// empty, dt.Rows[0] throws, so a row must exist; any rows after the first are ignored.
        /// </summary>
        public void GetData()
        {
            // IFNULL and CASE give NULL columns their defaults inside SQL, so the C# assignments
            // below only copy or parse. Columns without such a wrapper become "" through
            // DBNull.ToString. AppType is renamed to UseOldApp here, and the C# side reads it
            // under that alias.
            DataTable dt = Util.Sql.ExecuteData(@"
SELECT BaseAppTime, StartAppTime, EndAppTime, AppDuplicateFlag, SameTimeAppCnt
     , DisplayDocCnt, AppHeight, EtcItem12, EtcItem13, EtcColor12
     , EtcColor13, DefaultFlag, DocDuplicateFlag, MsgFlag
     , AddId, AddDate, UpdId, UpdDate, ShowCancelApp
     , DefaultReCall
     , ShowChairApp
     , ColorLine
     , ColorCell1
     , ColorCell2
     , ColorLine2
     , VisitOrderUse
     , WeekSundayFlag
     , AppType as UseOldApp
     , VisitCallVisible

     , IFNULL(AppCellStrVisible, 'N') as AppCellStrVisible
     , IFNULL(AppCellPhoneVisible, 'N') as AppCellPhoneVisible
     , IFNULL(AppDoctorVisible, 'N') as AppDoctorVisible
     , IFNULL(AppCellTelVisible, 'N') as AppCellTelVisible
     , IFNULL(AppCellPatientGubunVisivle, 'N') as AppCellPatientGubunVisivle
     , IFNULL(AppCellTodoVisible, 'N') as AppCellTodoVisible
     , IFNULL(AppCellNoteVisible, 'N') as AppCellNoteVisible
     , IFNULL(AppCellNurseVisible, 'N') as AppCellNurseVisible
     , IFNULL(AppCellDurVisible, 'N') as AppCellDurVisible
     , IFNULL(AppCellPinfoVisible, 'N') as AppCellPinfoVisible


     , IFNULL(AppCellChartIDVisible, 'N') as AppCellChartIDVisible
     , IFNULL(AppCellBirthDayVisible, 'N') as AppCellBirthDayVisible
     , IFNULL(AppCellMedicalAlertVisible, 'N') as AppCellMedicalAlertVisible
     , IFNULL(AppCellTendencyVisible, 'N') as AppCellTendencyVisible
     , IFNULL(AppCellPSpecialType1Visible, 'N') as AppCellPSpecialType1Visible
     , IFNULL(AppCellPSpecialType2Visible, 'N') as AppCellPSpecialType2Visible
     , IFNULL(AppCellPSpecialType3Visible, 'N') as AppCellPSpecialType3Visible
     , IFNULL(AppCellPSpecialType4Visible, 'N') as AppCellPSpecialType4Visible
     , IFNULL(AppCellPSpecialType5Visible, 'N') as AppCellPSpecialType5Visible
     , IFNULL(AppCellPSpecialType6Visible, 'N') as AppCellPSpecialType6Visible
     , IFNULL(AppCellChairVisible, 'N') as AppCellChairVisible
     , IFNULL(AppCellInputVisible, 'N') as AppCellInputVisible

     , VisitTodoFlag
     , AppSimple
     , AppPrintDoctor
     , AppLandscapeTrue
     , AppAllAppPrint
     , AppVisitCellNoteVisible
     , AppPlusFlagYN
     , Visit3RealReceiptYN
     , IFNULL(AppPrintFont , '맑은 고딕') as AppPrintFont
     , CASE WHEN AppPrintFontSize = '' or AppPrintFontSize IS NULL
            THEN '7.5' ELSE AppPrintFontSize End AS AppPrintFontSize
     , DefaultExecute
     , CopyClipInit
     , IFNULL(AppBoardView, 'U') AS AppBoardView
     , IFNULL(AppBoardDayYN, 'N') as AppBoardDayYN
     , IFNULL(VisitExceptRecall, 'N') AS VisitExceptRecall	
     , IFNULL(CellDivision, 'Y') AS CellDivision	
     , IFNULL(CellOneLine, 'NN')  AS CellOneLine
     , IFNULL(AppTerm, '30') AS AppTerm		
     , IFNULL(TreatTerm, '30')	AS TreatTerm
     , IFNULL(AppPatientCount, 'N') AS AppPatientCount
     , IFNULL(AllAppFind, 'N')	AS AllAppFind
     , IFNULL(GoodocColor, 'N') AS GoodocColor
     , IFNULL(TimeGubun , '24') AS TimeGubun
     , AMF, AMT, PMF, PMT, NightF, NightT
,ShowRTime

,  LunchF
,  LunchT
,  IFNULL(LunchColor, -16256) as LunchColor
,  IFNULL(LunchColorF, -1) as LunchColorF
,  DinnerF
,  DinnerT
,  IFNULL(DinnerColor, -128) as DinnerColor
,  IFNULL(DinnerColorF, -1) as DinnerColorF

,  MonStartAppTime
,  TueStartAppTime
,  WedStartAppTime
,  ThurStartAppTime
,  FriStartAppTime
,  SatStartAppTime
,  SunStartAppTime
,  MonEndAppTime
,  TueEndAppTime
,  WedEndAppTime
,  ThurEndAppTime
,  FriEndAppTime
,  SatEndAppTime
,  SunEndAppTime
,  MonLunchF
,  TueLunchF
,  WedLunchF
,  ThurLunchF
,  FriLunchF
,  SatLunchF
,  SunLunchF
,  MonLunchT
,  TueLunchT
,  WedLunchT
,  ThurLunchT
,  FriLunchT
,  SatLunchT
,  SunLunchT
,  MonNightF
,  TueNightF
,  WedNightF
,  ThurNightF
,  FriNightF
,  SatNightF
,  SunNightF
,  MonNightT
,  TueNightT
,  WedNightT
,  ThurNightT
,  FriNightT
,  SatNightT
,  SunNightT
,PrintBackColor,VisitStatusPrint,TreatmentKind,AlertAppPrint,ApplyEditTodo
,UseCancel,UseRecallTime, UseTooltipSec, IFNULL(TooltipSec, 10) as TooltipSec
     FROM AppointmentSetting;");

            // The general start and end times are read first because the weekday fallbacks further
            // down pass these fields as their default.
            this._baseAppTime               =              dt.Rows[0]["BaseAppTime"].ToString();
            this._startAppTime              =              dt.Rows[0]["StartAppTime"].ToString();
            this._endAppTime                =              dt.Rows[0]["EndAppTime"].ToString();
            this._appDuplicateFlag          =              dt.Rows[0]["AppDuplicateFlag"].ToString();
            this._sameTimeAppCnt            =              dt.Rows[0]["SameTimeAppCnt"].ToString();
            this._displayDocCnt             =              dt.Rows[0]["DisplayDocCnt"].ToString();
            // Integer columns are read as text and parsed by StringExplnce.ToInt, with 0 given as
            // the second argument.
            this._appHeight                 =   StringExplnce.ToInt(dt.Rows[0]["AppHeight"].ToString(), 0);

            this._etcItem12                 =              dt.Rows[0]["EtcItem12"].ToString();
            this._etcColor12                =   StringExplnce.ToInt(dt.Rows[0]["EtcColor12"].ToString(), 0);    //12번째 배경색
            this._etcItem13                 =              dt.Rows[0]["EtcItem13"].ToString();
            this._etcColor13                =   StringExplnce.ToInt(dt.Rows[0]["EtcColor13"].ToString(), 0);    //13번째 배경색
            this._defaultFlag               =              dt.Rows[0]["DefaultFlag"].ToString();
            this._docDuplicateFlag          =              dt.Rows[0]["DocDuplicateFlag"].ToString();
            // MsgFlag is selected by the query, but the field is set to "Y" here instead of being
            // read from the row.
            this._msgFlag                   =              "Y";
            this._addId                     =              dt.Rows[0]["AddId"].ToString();
            // The dates are first turned into strings, then converted by Util.IsNull.ToDateTime.
            this._addDate                   =   Util.IsNull.ToDateTime(dt.Rows[0]["AddDate"].ToString());
            this._updId                     =              dt.Rows[0]["UpdId"].ToString();
            this._updDate                   =   Util.IsNull.ToDateTime(dt.Rows[0]["UpdDate"].ToString());

           

            this._showCancelApp             = dt.Rows[0]["ShowCancelApp"].ToString(); ;
            this._defaultReCall             = dt.Rows[0]["DefaultReCall"].ToString();

            this._showChairApp              = dt.Rows[0]["ShowChairApp"].ToString();

            // The four display colours have no SQL default, so a NULL column reaches ToInt as "".
            this._colorLine                 = StringExplnce.ToInt(dt.Rows[0]["ColorLine"].ToString(), 0);    // 셀 테두리 색
            this._colorCell1                = StringExplnce.ToInt(dt.Rows[0]["ColorCell1"].ToString(), 0);   // 셀 홀수 배경색
            this._colorCell2                = StringExplnce.ToInt(dt.Rows[0]["ColorCell2"].ToString(), 0);   // 셀 짝수 배경색
            this._colorLine2                = StringExplnce.ToInt(dt.Rows[0]["ColorLine2"].ToString(), 0);   // 라인 색

            this._visitOrderUse             = dt.Rows[0]["VisitOrderUse"].ToString();
            this._weekSundayFlag            = dt.Rows[0]["WeekSundayFlag"].ToString();

            // The column is selected as AppType but looked up by its alias; "G" is the second
            // argument to Util.IsNull.ToStr.
            this._useOldApp                 = Util.IsNull.ToStr(dt.Rows[0]["UseOldApp"], "G", false);
            
            this._visitCallVisible          = dt.Rows[0]["VisitCallVisible"].ToString();
            // These older display flags stay strings, "Y" or "N", with 'N' substituted in the
            // query for NULL, unlike the newer boolean flags below.
            this._appCellStrVisible         = dt.Rows[0]["AppCellStrVisible"].ToString();
            this._visitTodoFlag             = dt.Rows[0]["VisitTodoFlag"].ToString();
            this._appSimple                 = dt.Rows[0]["AppSimple"].ToString();
            this._appPrintDoctor            = dt.Rows[0]["AppPrintDoctor"].ToString();
            this._appLandscapeTrue          = dt.Rows[0]["AppLandscapeTrue"].ToString();
            this._appAllAppPrint            = dt.Rows[0]["AppAllAppPrint"].ToString();

            this._appCellPhoneVisible        = dt.Rows[0]["AppCellPhoneVisible"].ToString();
            this._appDoctorVisible           = dt.Rows[0]["AppDoctorVisible"].ToString();
            this._appCellTelVisible          = dt.Rows[0]["AppCellTelVisible"].ToString();
            this._appCellPatientGubunVisivle = dt.Rows[0]["AppCellPatientGubunVisivle"].ToString();
            this._appCellTodoVisible         = dt.Rows[0]["AppCellTodoVisible"].ToString();
            this._appCellNoteVisible         = dt.Rows[0]["AppCellNoteVisible"].ToString();
            this._appVisitCellNoteVisible    = dt.Rows[0]["AppVisitCellNoteVisible"].ToString();
            this._appPlusFlagYN              = dt.Rows[0]["AppPlusFlagYN"].ToString();
            this._visit3RealReceiptYN        = dt.Rows[0]["Visit3RealReceiptYN"].ToString();
            // The font name and size arrive already defaulted by the query, a fixed name for NULL
            // and "7.5" for NULL or empty size, and are kept as text.
            this._appPrintFont               = dt.Rows[0]["AppPrintFont"].ToString();
            this._appPrintFontSize           = dt.Rows[0]["AppPrintFontSize"].ToString();
            this._appCellNurseVisible        = dt.Rows[0]["AppCellNurseVisible"].ToString();
            this._appCellDurVisible          = dt.Rows[0]["AppCellDurVisible"].ToString();
            this._defaultExecute             = dt.Rows[0]["DefaultExecute"].ToString();
            this._copyClipInit               = dt.Rows[0]["CopyClipInit"].ToString();
            // Defaults from the query: "U" for AppBoardView, "N" for AppBoardDayYN and
            // VisitExceptRecall, "Y" for CellDivision and "NN" for CellOneLine.
            this._appBoardView               = dt.Rows[0]["AppBoardView"].ToString();
            this._appBoardDayYN              = dt.Rows[0]["AppBoardDayYN"].ToString();
            this._visitExceptRecall          = dt.Rows[0]["VisitExceptRecall"].ToString();
            this._cellDivision               = dt.Rows[0]["CellDivision"].ToString();
            this._cellOneLine                = dt.Rows[0]["CellOneLine"].ToString();
            // With the query default, a NULL AppTerm or TreatTerm arrives as "30" and is parsed to
            // 30.
            this._appTerm                    = StringExplnce.ToInt(dt.Rows[0]["AppTerm"].ToString(), 0);
            this._treatTerm                  = StringExplnce.ToInt(dt.Rows[0]["TreatTerm"].ToString(), 0);
            this._appPatientCount            = dt.Rows[0]["AppPatientCount"].ToString();
            this._allAppFind                 = dt.Rows[0]["AllAppFind"].ToString();
            this._goodocColor                = dt.Rows[0]["GoodocColor"].ToString();
            this._appCellPinfoVisible        = dt.Rows[0]["AppCellPinfoVisible"].ToString();
            // TimeGubun arrives as "24" when NULL; the AM, PM and night boundaries below have no
            // default.
            this._timeGubun                  = dt.Rows[0]["TimeGubun"].ToString();
            this._aMF                        = dt.Rows[0]["AMF"].ToString();
            this._aMT                        = dt.Rows[0]["AMT"].ToString();
            this._pMF                        = dt.Rows[0]["PMF"].ToString();
            this._pMT                        = dt.Rows[0]["PMT"].ToString();
            this._nightF                     = dt.Rows[0]["NightF"].ToString();
            this._nightT                     = dt.Rows[0]["NightT"].ToString();
            this._lunchF                     = dt.Rows[0]["LunchF"].ToString();
            this._lunchT                     = dt.Rows[0]["LunchT"].ToString();
            // The colour columns already carry their integer defaults from IFNULL before ToInt
            // runs.
            this._lunchColor                 = StringExplnce.ToInt(dt.Rows[0]["LunchColor"].ToString(), 0);
            this._lunchColorF                = StringExplnce.ToInt(dt.Rows[0]["LunchColorF"].ToString(), 0);
            this._dinnerF                    = dt.Rows[0]["DinnerF"].ToString();
            this._dinnerT                    = dt.Rows[0]["DinnerT"].ToString();
            this._dinnerColor                = StringExplnce.ToInt(dt.Rows[0]["DinnerColor"].ToString(), 0);
            this._dinnerColorF               = StringExplnce.ToInt(dt.Rows[0]["DinnerColorF"].ToString(), 0);
            // When a weekday column is empty, the general start time read earlier is passed in as
            // the value to use. For example, with StartAppTime "09:00" and a NULL MonStartAppTime,
            // the intended result is "09:00".
            this._monStartAppTime            = Util.IsNull.ToStr(dt.Rows[0]["MonStartAppTime"], this._startAppTime, false);
            this._tueStartAppTime            = Util.IsNull.ToStr(dt.Rows[0]["TueStartAppTime"], this._startAppTime, false);
            this._wedStartAppTime            = Util.IsNull.ToStr(dt.Rows[0]["WedStartAppTime"], this._startAppTime, false);
            this._thurStartAppTime           = Util.IsNull.ToStr(dt.Rows[0]["ThurStartAppTime"], this._startAppTime, false);
            this._friStartAppTime            = Util.IsNull.ToStr(dt.Rows[0]["FriStartAppTime"], this._startAppTime, false);
            this._satStartAppTime            = Util.IsNull.ToStr(dt.Rows[0]["SatStartAppTime"], this._startAppTime, false);
            this._sunStartAppTime            = Util.IsNull.ToStr(dt.Rows[0]["SunStartAppTime"], this._startAppTime, false);
            // Same pattern for the end times, using the general end time already stored in
            // _endAppTime.
            this._monEndAppTime              = Util.IsNull.ToStr(dt.Rows[0]["MonEndAppTime"], this._endAppTime, false);
            this._tueEndAppTime              = Util.IsNull.ToStr(dt.Rows[0]["TueEndAppTime"], this._endAppTime, false);
            this._wedEndAppTime              = Util.IsNull.ToStr(dt.Rows[0]["WedEndAppTime"], this._endAppTime, false);
            this._thurEndAppTime             = Util.IsNull.ToStr(dt.Rows[0]["ThurEndAppTime"], this._endAppTime, false);
            this._friEndAppTime              = Util.IsNull.ToStr(dt.Rows[0]["FriEndAppTime"], this._endAppTime, false);
            this._satEndAppTime              = Util.IsNull.ToStr(dt.Rows[0]["SatEndAppTime"], this._endAppTime, false);
            this._sunEndAppTime              = Util.IsNull.ToStr(dt.Rows[0]["SunEndAppTime"], this._endAppTime, false);
            this._showRTime                  = dt.Rows[0]["ShowRTime"].ToString();

            // No fallback here: a NULL weekday lunch or night boundary stays "" instead of copying
            // LunchF, LunchT, NightF or NightT.
            this._monLunchF                  = dt.Rows[0]["MonLunchF"].ToString();
            this._tueLunchF                  = dt.Rows[0]["TueLunchF"].ToString();
            this._wedLunchF                  = dt.Rows[0]["WedLunchF"].ToString();
            this._thurLunchF                 = dt.Rows[0]["ThurLunchF"].ToString();
            this._friLunchF                  = dt.Rows[0]["FriLunchF"].ToString();
            this._satLunchF                  = dt.Rows[0]["SatLunchF"].ToString();
            this._sunLunchF                  = dt.Rows[0]["SunLunchF"].ToString();
            this._monLunchT                  = dt.Rows[0]["MonLunchT"].ToString();
            this._tueLunchT                  = dt.Rows[0]["TueLunchT"].ToString();
            this._wedLunchT                  = dt.Rows[0]["WedLunchT"].ToString();
            this._thurLunchT                 = dt.Rows[0]["ThurLunchT"].ToString();
            this._friLunchT                  = dt.Rows[0]["FriLunchT"].ToString();
            this._satLunchT                  = dt.Rows[0]["SatLunchT"].ToString();
            this._sunLunchT                  = dt.Rows[0]["SunLunchT"].ToString();
            this._monNightF                  = dt.Rows[0]["MonNightF"].ToString();
            this._tueNightF                  = dt.Rows[0]["TueNightF"].ToString();
            this._wedNightF                  = dt.Rows[0]["WedNightF"].ToString();
            this._thurNightF                 = dt.Rows[0]["ThurNightF"].ToString();
            this._friNightF                  = dt.Rows[0]["FriNightF"].ToString();
            this._satNightF                  = dt.Rows[0]["SatNightF"].ToString();
            this._sunNightF                  = dt.Rows[0]["SunNightF"].ToString();
            this._monNightT                  = dt.Rows[0]["MonNightT"].ToString();
            this._tueNightT                  = dt.Rows[0]["TueNightT"].ToString();
            this._wedNightT                  = dt.Rows[0]["WedNightT"].ToString();
            this._thurNightT                 = dt.Rows[0]["ThurNightT"].ToString();
            this._friNightT                  = dt.Rows[0]["FriNightT"].ToString();
            this._satNightT                  = dt.Rows[0]["SatNightT"].ToString();
            this._sunNightT                  = dt.Rows[0]["SunNightT"].ToString();
        
            // new 디자인 환자정보 c21
            this._appCellChartIDVisible               = dt.Rows[0]["AppCellChartIDVisible"].ToString().Equals("Y");
            // These, like the chart-ID flag just above, compare the column text with "Y" using an
            // exact, case-sensitive match. NULL becomes 'N' in the query and so false; "y" or any
            // other text is also false.
            this._appCellBirthDayVisible              = dt.Rows[0]["AppCellBirthDayVisible"].ToString().Equals("Y");
            this._appCellMedicalAlertVisible          = dt.Rows[0]["AppCellMedicalAlertVisible"].ToString().Equals("Y");
            this._appCellTendencyVisible              = dt.Rows[0]["AppCellTendencyVisible"].ToString().Equals("Y");
            this._appCellPSpecialType1Visible         = dt.Rows[0]["AppCellPSpecialType1Visible"].ToString().Equals("Y"); 
            this._appCellPSpecialType2Visible         = dt.Rows[0]["AppCellPSpecialType2Visible"].ToString().Equals("Y");
            this._appCellPSpecialType3Visible         = dt.Rows[0]["AppCellPSpecialType3Visible"].ToString().Equals("Y");
            this._appCellPSpecialType4Visible         = dt.Rows[0]["AppCellPSpecialType4Visible"].ToString().Equals("Y");
            this._appCellPSpecialType5Visible         = dt.Rows[0]["AppCellPSpecialType5Visible"].ToString().Equals("Y");
            this._appCellPSpecialType6Visible         = dt.Rows[0]["AppCellPSpecialType6Visible"].ToString().Equals("Y");
            this._appCellChairVisible                 = dt.Rows[0]["AppCellChairVisible"].ToString().Equals("Y");
            this._appCellInputVisible                 = dt.Rows[0]["AppCellInputVisible"].ToString().Equals("Y");

            // These five columns have no SQL default; NULLs become "" and TreatmentKind is parsed
            // with 0 as the fallback argument.
            this._printBackColor                      = dt.Rows[0]["PrintBackColor"].ToString();
            this._visitStatusPrint                    = dt.Rows[0]["VisitStatusPrint"].ToString();
            this._treatmentKind                      = StringExplnce.ToInt(dt.Rows[0]["TreatmentKind"].ToString(), 0);
            this._alertAppPrint                       = dt.Rows[0]["AlertAppPrint"].ToString();
            this._applyEditTodo                       = dt.Rows[0]["ApplyEditTodo"].ToString();
            // UseCancel can carry two flags as "first/second", for example "Y/N", which gives
            // _useCancel true and _useCancelAppNoteSave false.
            var useCancel = dt.Rows[0]["UseCancel"].ToString();
            // Any slash splits the text; only the first two parts are used, so "Y/Y/N" behaves
            // like "Y/Y", and "Y/" gives true and false because the second part is "".
            if (useCancel.Contains("/")) {
                this._useCancel                       = useCancel.Split('/')[0].Equals("Y"); 
                this._useCancelAppNoteSave            = useCancel.Split('/')[1].Equals("Y"); 
            }
            else {
                // A value without a slash sets only the first flag. NULL reaches here as "" and
                // gives false for both.
                this._useCancel                       = useCancel.Equals("Y"); 
                this._useCancelAppNoteSave            = false;
            }

            // No IFNULL in the query, so a NULL column becomes "" and the flag is false.
            this._useRecallTime                       = dt.Rows[0]["UseRecallTime"].ToString().Equals("Y");

            // TooltipSec is read even when the flag is false; the query supplies 10 when the
            // seconds column is NULL, so it is parsed as 10.
            this._useTooltipSec                       = dt.Rows[0]["UseTooltipSec"].ToString().Equals("Y");
            this._tooltipSec                          = StringExplnce.ToInt(dt.Rows[0]["TooltipSec"].ToString(), 0);

        }
        #endregion

    }
}
