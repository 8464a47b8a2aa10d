/*
 * Holds process-wide settings as public static fields: a shared MySQL connection builder, clinic
 * and login details, file-transfer paths and credentials, user-facing message texts, caller-ID
 * options, device settings and permission flags. The nested structs act only as named groups;
 * their members are static, so no instance is needed and every reader sees the same values. Fields
 * without an initializer start at their type's default, null for strings, 0 for numbers and false
 * for flags, until code assigns them. Apart from a few constants and readonly codes, any part of
 * the program can change a value for all the others.
 */
using MySql.Data.MySqlClient;

namespace welroRen
{
    public static class VariableMgr
    {
        public static MySqlConnectionStringBuilder ZenrorelConnectionString = new MySqlConnectionStringBuilder
        {
            Server = "127.0.0.1",
            Port = 3306,
            Database = "zenrorel01",
            UserID = "zenrorel",
            Password = "",
            SslMode = MySqlSslMode.None,
            AllowPublicKeyRetrieval = true,
            AllowUserVariables = true,
            ConnectionTimeout = 300
        };
        /// <summary>
        /// Starts false and keeps that value until code sets it.
        /// </summary>
        public static bool SettingAuthor = false;

        /// <summary>
        /// Clinic-level settings; strings start empty rather than null, so callers can compare or
        /// concatenate them without a null check, and flags start false except gUseSocket, which
        /// starts true.
        /// </summary>
        public struct ClinicInfo
        {
            public static string gClinicName = string.Empty;
            public static string gClinicNo = string.Empty;
            public static string gClinicKind = string.Empty;
            public static string gAddress = string.Empty;
            public static string gTelNo = string.Empty;
            public static string gBizNo = string.Empty;
            public static string gChiefSsn = string.Empty;
            public static string gChiefName = string.Empty;
            public static string gOnlyTxYN = string.Empty;
            public static string gVersion = string.Empty;
            public static bool gNetworkChart = false;
            public static bool gESign = false;
            public static string gEClinicName = string.Empty;
            public static string gEAddress = string.Empty;
            public static string gEditNum = string.Empty;
            public static string gApiKey = string.Empty;
            public static string gDomain = string.Empty;
            public static string gStorage = string.Empty;
            public static string gScreatKey = string.Empty;
            public static bool gDemo = false;
            public static bool gEdu = false;
            public static string gKakaoPartnerID = string.Empty;
            public static string gNaverBusinessID = string.Empty;
            public static bool gLocalVersion = false;
            public static bool gUseSocket = true;
        }
        public struct ClinicVarInfo
        {
            // Tooth surfaces counted by the plaque (O'Leary) index: 32 teeth x 4 surfaces.
            public static int SERIUS_OHINDEX_128 = 128;
        }
        // worklog Type codes; charts log 400 for an insert and 401 for an update.
        public struct LOGMODE
        {
            /// <summary>
            /// Being const, these numbers are copied at compile time into any assembly that uses
            /// them, so changing one here needs those assemblies rebuilt.
            /// </summary>
            public const int LogOrtho_ModelAnalysis_Insert = 400;
            public const int LogOrtho_ModelAnalysis_Update = 401;
        }
        /// <summary>
        /// Empty until login code fills them; being static, they describe one signed-in user for
        /// the whole process.
        /// </summary>
        public struct UserLogin
        {
            public static string gLoginId = string.Empty;
            public static string gUserId = string.Empty;
            public static string gUserName = string.Empty;
            public static string gUserIP = string.Empty;
            public static string gUserDept = string.Empty;
            public static string gSystemId = string.Empty;
        }
        /// <summary>
        /// File-transfer locations and credentials; every string starts null and ftpPort starts at
        /// 0, so code that reads them before they are set gets null or 0. Only useIIS starts true.
        /// </summary>
        public struct Ftp
        {
            public static string localDicomTempDir;
            public static string localMedicalTempDir;
            public static string localScanTempDir;
            public static string localThumbnailTempDir;
            public static string localSaveTempDir;
            public static string ftpThumbnailDir;
            public static string ftpDicomDir;
            public static string ftpMedicalDir;
            public static string ftpScanDir;
            public static string ftpVCephDir;
            public static string ftpSignDir;
            public static string ftpEtcDir;
            public static string ftpPICDir;
            public static string ftpID;
            public static string ftpPW;
            public static int ftpPort;
            public static string ftpServer;
            public static string ftpPatientPicDir;
            public static bool useIIS = true;
        }
        /// <summary>
        /// User-facing texts for dialogs; they are static but not readonly, so an assignment
        /// anywhere changes the wording everywhere. MESSAGE_INSQ and MESSAGE_SAVEQ hold the same
        /// text, and MESSAGE_INSERTN_NODATA begins with a space.
        /// </summary>
        public struct Message
        {
            public static string MESSAGE_CHANGEPWD = "비밀번호가 변경되었습니다.";
            public static string MESSAGE_DELETE = "자료가 정상적으로 삭제되었습니다.";
            public static string MESSAGE_INSERT = "자료가 정상적으로 저장되었습니다.";
            public static string MESSAGE_INSERTN_NODATA = " 저장할 자료가 없습니다.";
            public static string MESSAGE_INSQ = "저장하시겠습니까?";
            public static string MESSAGE_DELQ = "삭제하시겠습니까?";
            public static string MESSAGE_DUPLICATE_PK = "중복된 자료가 있습니다.";
            public static string MESSAGE_ERRDEL = "삭제 중 오류가 발생하였습니다.";
            public static string MESSAGE_ERRMENU = "메뉴 구성에 실패하였습니다.";
            public static string MESSAGE_ERRSEARCH = "조회 중 오류가 발생하였습니다.";
            public static string MESSAGE_ERRSELECT = "대상이 선택되지 않았습니다.";
            public static string MESSAGE_ERRNOPATIENT = "환자가 선택되지 않았습니다.";
            public static string MESSAGE_ERRSVAE = "저장 중 오류가 발생하였습니다.";
            public static string MESSAGE_ERRSYSTEM = "시스템 장애가 발생하였습니다. 잠시 후 다시 시도해주세요.";
            public static string MESSAGE_EXIST_NAME = "같은 환자 이름이 존재합니다.";
            public static string MESSAGE_EXIST_OSNAME = "같은 사번이 존재합니다.";
            public static string MESSAGE_ERRCANCEL = "취소 중 오류가 발생하였습니다.";
            public static string MESSAGE_JOBEND = "업무를 끝내시겠습니까?";
            public static string MESSAGE_KEYWORD = "검색할 내용을 입력해 주세요.";
            public static string MESSAGE_NOCODE = "해당 코드가 없습니다.";
            public static string MESSAGE_NODATA = "해당 자료가 없습니다.";
            public static string MESSAGE_NOFILE = "파일이 존재하지 않습니다.";
            public static string MESSAGE_NOLOGIN = "아이디와 비밀번호가 일치하지 않습니다.";
            public static string MESSAGE_NORETIREE = "권한이 없어 처리할 수 없습니다. (퇴직자)";
            public static string MESSAGE_NOSITE = "검색할 대상 사이트가 없습니다.";
            public static string MESSAGE_NOTEXIST_PAGE = "존재하지 않는 페이지입니다.";
            public static string MESSAGE_NOTICE = "공지하시겠습니까?";
            public static string MESSAGE_NOUSERID = "등록되지 않은 사용자 아이디입니다.";
            public static string MESSAGE_REQ = "필수 정보가 누락되었습니다.";
            public static string MESSAGE_SAVE = "자료가 정상적으로 등록되었습니다.";
            public static string MESSAGE_SAVEQ = "저장하시겠습니까?";
            public static string MESSAGE_SEAR = "자료가 조회되었습니다.";
            public static string MESSAGE_SYSEND = "시스템을 종료하시겠습니까?";
            public static string MESSAGE_UPDATE = "자료가 정상적으로 수정되었습니다.";
            public static string MESSAGE_UPQ = "수정하시겠습니까?";
            public static string MESSAGE_VALID = "사용자 아이디를 확인해 주세요.";
            public static string MESSAGE_VALPASS = "비밀번호를 확인해 주세요.";
            public static string MESSAGE_VALWORD = "알맞지 않은 문자가 입력되었습니다.";
            public static string MESSAGE_CLOSE = "마감처리 되었습니다.";
            public static string MESSAGE_CANCEL = "마감취소 되었습니다.";
            public static string MESSAGE_NOSELGRID = "그리드를 선택해 주세요.";
            public static string MESSAGE_FILEOPEN = "파일을 여시겠습니까?";
            public static string MESSAGE_NORUN_PROGRAM = "파일을 열기 위한 프로그램이 설치되어 있지 않습니다.";
            public static string MESSAGE_NORUN_FTP = "파일이 존재하지 않거나 이미지 서버에 문제가 발생하였습니다.";
            public static string MESSAGE_NOPATIENT = "환자를 선택해 주세요.";
            public static string MESSAGE_INSINFO_ERR = "정보 수신에 실패하였습니다.";
            public static string MESSAGE_MAINSICK_ERR = "상병명이 없습니다. 입력된 진료를 확인해 주세요.";
            public static string MESSAGE_AUTHOR_ERR = "권한이 없어 처리할 수 없습니다.";
            public static string MESSAGE_EXENOFILE = "실행파일을 찾을 수 없습니다.";
            public static string MESSAGE_VALID_DELETE = "이미 수정 또는 삭제되었습니다.";
        }
        //==================================================================================
        public struct CID
        {
            /// <summary>
            /// CIDUse starts as the string "N" rather than a bool; the other settings start null or
            /// 0.
            /// </summary>
            public static string CIDUse = "N";
            public static int CIDType;
            public static string CIDPath;
            public static string AutoLogin;
            public static string ID;
            public static string PassWD;
            public static string CIDPopUpUseFlag;
            public static int MessageDelay;
            public static string MessageAutoClose;
            public static string MessagePopUpUseFlag;
            public static string SKAppKey;
            public static string LGCIDIP;
            /// <summary>
            /// The six provider codes run from 1 to 6 and are readonly, so they cannot be
            /// reassigned after the type initializes; 0, the default of CIDType, matches none of
            /// them.
            /// </summary>
            public static readonly int CID_KT = 1;
            public static readonly int CID_LG_IMS = 2;
            public static readonly int CID_LG_CENTREX = 3;
            public static readonly int CID_LG_DCS = 4;
            public static readonly int CID_SK_IMS = 5;
            public static readonly int CID_SK_SOHO = 6;
            public static string KTAppKey = "YOUR_KT_APP_KEY";
            // SK CID event types, the codes that SKCIDMgr.StrEvtType names.
            public enum EEventType
            {
                /// <summary>
                /// Codes are spaced in groups: 0 for timeout, 256 to 259 for connection state, 260
                /// and 261 for login, 512 and 513 for authentication, 528 and 529 for account
                /// changes, and 768 for service info. Casting an int outside these to EEventType
                /// gives an unnamed value, not an error.
                /// </summary>
                EVT_TIMEOUT = 0, EVT_CONNECTING = 256, EVT_CONNECTED = 257, EVT_DISCONNECTED = 258, EVT_CONNECTION_FAIL = 259,
                EVT_LOGIN = 260, EVT_LOGOUT = 261, EVT_AUTH_SMS = 512, EVT_AUTH_TTS = 513, EVT_CREATE_USER = 528,
                EVT_CHG_PASSWD = 529, EVT_SERVICE_INFO = 768
            }
        }
        //==================================================================================
        public struct CheatInfo
        {
            /// <summary>
            /// Sets both flags to false, the values they would have anyway; it runs once, before
            /// the first access to a static member of this struct.
            /// </summary>
            static CheatInfo()
            {
                IsTestWebURL = false;
                IsGlobalCheatMode = false;
            }

            public static bool IsTestWebURL;
            public static bool IsGlobalCheatMode;
        }
        /// <summary>
        /// Each gUseFlag in this and the similar groups below starts false, so it reads as off
        /// until code sets it.
        /// </summary>
        public struct AddCharge
        {
            public static bool gUseFlag;
        }
        /// <summary>
        /// Permission flags start false, so every right in this and the other Author groups is
        /// denied until code grants it.
        /// </summary>
        public struct AppTimeAuthor
        {
            public static bool Insert;
            public static bool Update;
            public static bool Delete;
        }
        public struct CreditRemote
        {
            public static bool gUseFlag;
        }
        public struct GongDan
        {
            public static string ApiKey;
        }
        public struct Kiosk
        {
            public static bool gUseFlag;
        }
        public struct Koces
        {
            public static bool gUseFlag;
        }
        /// <summary>
        /// Ports and counts are ints starting at 0, while yes/no settings such as SignPadUseYN and
        /// DummyYN are strings that start null, not bools.
        /// </summary>
        public struct KocesDeviceInfo
        {
            public static string ServerIP;
            public static int Port;
            public static int COMPort;
            public static int SignCOMPort;
            public static string SignPad;
            public static string DeviceNo;
            public static string SignPadUseYN;
            public static string DummyYN;
            public static int PrintCnt;
            public static string PrintNew;
            public static string PrintGubun;
            public static string AppPrintMsg;
            public static string Gubun;
        }
        /// <summary>
        /// One flag per menu area, all starting false.
        /// </summary>
        public struct MenuAuthor
        {
            public static bool TX;
            public static bool JX;
            public static bool REX;
            public static bool CRM;
            public static bool EDI;
            public static bool XRAY;
            public static bool EXAM;
            public static bool VISIT;
            public static bool DESK;
            public static bool APP;
        }
        public struct NICE
        {
            public static bool gUseFlag;
        }
        /// <summary>
        /// ServerIP and the ID strings start null, and COMPort starts at 0.
        /// </summary>
        public struct NICEDeviceInfo
        {
            public static string ServerIP;
            public static int COMPort;
            public static string CATID;
            public static string PGCATID;
            public static string AppPrintMsg;
        }
        /// <summary>
        /// All three key strings start null.
        /// </summary>
        public struct OralExam
        {
            public static string ApiKey;
            public static string ApiSchoolKey;
            public static string ApiSenddateKey;
        }
        public struct PatientAuthor
        {
            public static bool Delete;
        }
        public struct REXAuthor
        {
            public static bool GrupSumDate;
            public static bool STATISTICS;
            public static bool CustomerSql;
            public static bool SqlDown;
        }
        public struct RecallAuthor
        {
            public static bool Insert;
            public static bool Update;
            public static bool Delete;
        }
        public struct ReceiptAuthor
        {
            public static bool Insert;
            public static bool Update;
            public static bool Delete;
            public static bool Close;
        }
        public struct SecurityAuthor
        {
            public static bool UserLog;
            public static bool Delete;
        }
        public struct TxAuthor
        {
            public static bool Insert;
            public static bool Update;
            public static bool Delete;
            public static bool AudioDown;
            public static bool Lock;
        }
        /// <summary>
        /// webserverIP starts null until it is assigned.
        /// </summary>
        public struct WebServer
        {
            public static string webserverIP;

        }
    }
}
