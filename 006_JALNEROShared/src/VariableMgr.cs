/*
 * Holds process-wide shared state as static fields grouped under nested structs inside
 * VariableMgr, covering the MDI parent form, patient and login data, paths, format strings,
 * messages and device settings. Every field is static, so an instance of any of these structs
 * carries no data, and all code in the process reads and writes the same single copy. Nothing here
 * locks, validates or resets values. Each field keeps its initializer value (empty string, false,
 * zero or null) until some other code assigns it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace JALNERO.Shared
{
	/// <summary>
	/// Variable에 대한 정의문
	/// </summary>
	public class VariableMgr
	{
		#region MDI전역 변수
		/// <summary>
		/// Backing store for MdiParent. It is null until the setter runs, so callers must handle a
		/// missing parent form.
		/// </summary>
		private static Form _mdiParent;
		/// <summary>
		/// Plain pass-through property with no checks. Null is accepted, and each set replaces the
		/// form for every reader in the process.
		/// </summary>
		public static Form MdiParent
		{
			get
			{
				return _mdiParent;
			}
			set
			{
				_mdiParent = value;
			}
		}

		#endregion

		#region 환자 전역 변수	
		/// <summary>
		/// 시스템에 공통으로 사용되는 접수환자 정보
		/// </summary>
		public struct PatientData
		{
			/// <summary>
			/// Static members of a struct, so `new PatientData()` holds nothing and all readers
			/// share one current patient. Switching patients means overwriting each field, and any
			/// field left untouched keeps the previous patient's value.
			/// </summary>
			public static string gName			= string.Empty;
			public static string gID			= string.Empty;
			public static string gSex			= string.Empty;
			public static string gAge			= string.Empty;
			public static string gChartID		= string.Empty;
			public static string gSsn			= string.Empty;
			public static string gDoctorID		= string.Empty;
			public static string gNurseID		= string.Empty;
			public static string gCellphone		= string.Empty;
			public static string gGCellphone    = string.Empty;  //보호자 연락처
		}

		/// <summary>
		/// Shares field names such as gName and gDoctorID with PatientData but has separate
		/// storage, so writing one struct's field never changes the other's.
		/// </summary>
		public struct NonPatientData
		{
			public static string gAppID			= string.Empty;
			public static string gName			= string.Empty;
			public static string gDoctorID		= string.Empty;
			public static string gCellphone		= string.Empty;
		}
		#endregion		

		#region APP Form 호출 관련
		/// <summary>
		/// APP 호출 Form 정보
		/// </summary>
		public struct AppFormInfo
		{
			/// <summary>
			/// The three values start empty and are independent of FormData in DataTypeMgr; nothing
			/// here copies between them.
			/// </summary>
			public static string gAppFormID		= string.Empty;
			public static string gAppFormName	= string.Empty;
			public static string gAppButtonID	= string.Empty;
		}
		#endregion

		#region 이미지 전역변수
		/// <summary>
		/// 시스템에서 공통으로 사용되는 이미지 변수
		/// </summary>
		public struct Images
		{
			/// <summary>
			/// Null until assigned, so readers must test for null before drawing. The field only
			/// holds a reference; nothing here disposes a bitmap that gets replaced.
			/// </summary>
			public static Bitmap backGround		= null;
		}
		#endregion

		#region DataBase Variable
		/// <summary>
		/// 이미지 / 시스템 등 DB 리스트 정보
		/// </summary>
		public struct DataBase
		{
			/// <summary>
			/// Each entry starts as an empty string until assigned. The Korean-named fields are
			/// ordinary C# identifiers and are used exactly as written.
			/// </summary>
			public static string 이미지			= string.Empty;
			public static string 시스템		= string.Empty;
			public static string RX			= string.Empty;
			public static string TX			= string.Empty;
			public static string GALRERIA		= string.Empty;
			public static string LX			= string.Empty;
			public static string REX		= string.Empty;
			public static string JX			= string.Empty;
			public static string Sign		= string.Empty;
			public static string 코드		= string.Empty;
			public static string 다운로드	= string.Empty;
			public static string 연결정보	= string.Empty;
		}
		#endregion

		#region DataFormat

		/// <summary>
		/// 시스템내 날짜 포멧형식 정의
		/// </summary>
		public struct Format 
		{
			/// <summary>
			/// .NET custom date format strings, where MM is month, mm is minutes and HH is the
			/// 24-hour clock. For example, 9:05:07 PM renders as 21:05:07 with YYYY_MM_DD_HH_MM_SS.
			/// These fields are not const or readonly, so reassigning one changes formatting
			/// everywhere it is read.
			/// </summary>
			public static string YYYY_MM_DD						= "yyyy-MM-dd";
			public static string YYYY_MM_DD_HH_MM_SS			= "yyyy-MM-dd HH:mm:ss";
			public static string YYYYMM							= "yyyyMM";
			public static string YYYYMMDD						= "yyyyMMdd";
			/// <summary>
			/// Produces eight date digits, a space, then colon-separated 24-hour time. A time of
			/// 9:05:07 PM becomes "… 21:05:07".
			/// </summary>
			public static string YYYYMMDDHHmmSS					= "yyyyMMdd HH:mm:ss";			
		}
		#endregion

		#region Message
		/// <summary>
		/// 시스템내 File에 관련된 Message정의
		/// </summary>
		public struct Message
		{
			/// <summary>
			/// User-facing Korean texts held as mutable statics rather than constants, so any code
			/// can replace a message at run time. MESSAGE_INSQ and MESSAGE_SAVEQ currently hold
			/// identical text.
			/// </summary>
			public static string MESSAGE_CHANGEPWD		= "비밀번호가 변경되었습니다."; 
			public static string MESSAGE_DELETE			= "자료가 정상적으로 삭제되었습니다."; 
			public static string MESSAGE_INSERT			= "자료가 정상적으로 저장되었습니다."; 
			public static string MESSAGE_INSQ			= "저장하시겠습니까?";
			public static string MESSAGE_DELQ			= "삭제하시겠습니까?";
			public static string MESSAGE_DUPLICATE_PK   = "중복된 자료가 있습니다."; 
			public static string MESSAGE_ERRDEL			= "삭제중 에러가 발생하였습니다."; 
			public static string MESSAGE_ERRMENU		= "메뉴구성에 실패하였습니다."; 
			public static string MESSAGE_ERRSEARCH		= "조회중 에러가 발생하였습니다."; 
			public static string MESSAGE_ERRSELECT		= "처리할 대상이 선택되지 않았습니다."; 
			public static string MESSAGE_ERRSVAE		= "저장중 에러가 발생하였습니다."; 
			public static string MESSAGE_ERRSYSTEM		= "시스템 장애가 발생했습니다.잠시후 다시 시도하세요."; 
			public static string MESSAGE_EXIST_NAME		= "동일한 환자이름이 이미 존재합니다."; 
			public static string MESSAGE_EXIST_OSNAME	= "동일한 사번이 이미 존재합니다."; 
			public static string MESSAGE_ERRINSERT		= "자료입력시 오류가 발생했습니다."; 
			public static string MESSAGE_JOBEND			= "업무를 끝내시겠습니까?"; 
			public static string MESSAGE_KEYWORD		= "검색할 키워드/조건을 선택입력하여 주십시요."; 
			public static string MESSAGE_NOCODE			= "해당코드가 없습니다."; 
			public static string MESSAGE_NODATA			= "해당자료가 없습니다."; 
			public static string MESSAGE_NOFILE			= "화일이 존재하지 않습니다."; 
			public static string MESSAGE_NOLOGIN		= "아이디와 비밀번호가 일치하지 않습니다."; 
			public static string MESSAGE_NORETIREE		= "퇴직자는 사용 권한이 없습니다."; 
			public static string MESSAGE_NOSITE			= "검색할 대상 사이트가 없습니다."; 
			public static string MESSAGE_NOTEXIST_PAGE	= "존재하지 않는 페이지입니다."; 
			public static string MESSAGE_NOTICE			= "공지하시겠습니까?"; 
			public static string MESSAGE_NOUSERID		= "등록되지 않은 User ID입니다."; 
			public static string MESSAGE_REQ			= "필수정보가 누락되었습니다."; 
			public static string MESSAGE_SAVE			= "자료가 정상적으로 등록되었습니다."; 
			public static string MESSAGE_SAVEQ			= "저장하시겠습니까?"; 
			public static string MESSAGE_SEAR			= "자료가 조회되었습니다."; 
			public static string MESSAGE_SYSEND			= "시스템을 종료하시겠습니까?"; 
			public static string MESSAGE_UPDATE			= "자료가 정상적으로 수정되었습니다."; 
			public static string MESSAGE_UPQ			= "수정하시겠습니까?"; 
			public static string MESSAGE_VALID			= "사용자 아이디를 확인해 주십시요."; 
			public static string MESSAGE_VALPASS		= "비밀번호를 확인해 주십시요."; 
			public static string MESSAGE_VALWORD		= "알맞지 않은 문자가 입력되었습니다.";
			public static string MESSAGE_CLOSE			= "마감처리 되었습니다."; 
			public static string MESSAGE_CANCEL			= "마감취소 되었습니다."; 			
			public static string MESSAGE_NOSELGRID		= "그리드를 선택하여 주십시요";
			public static string MESSAGE_FILEOPEN		= "해당화일을 여시겠습니까?";
			public static string MESSAGE_NORUN_PROGRAM	= "해당화일을 열기위한 프로그램이 설치되어 있지않습니다.";
			public static string MESSAGE_NORUN_FTP		= "해당파일이 존재하지 않거나 이미지 서버에 문제가 발생하였습니다.";
			public static string MESSAGE_NOPATIENT		= "환자를 선택해야 합니다.";
			public static string MESSAGE_INSINFO_ERR    = "정보수신에 실패하였습니다.";
			public static string MESSAGE_MAINSICK_ERR   = "상병명이 없습니다.진료분을 다시 확인 하세요";
			public static string MESSAGE_AUTHOR_ERR     = "권한이 없어 처리할 수 없습니다.";
        }
		#endregion

		#region 실행 응용프로그램 폴더 정보
		/// <summary>
		/// 실행 어플리케이션의 폴더명 정보
		/// </summary>
		public struct AppConfig
		{
			/// <summary>
			/// Folder and title settings that stay empty strings until assigned. A path built from
			/// an empty rootPath carries no root prefix.
			/// </summary>
			public static string rootPath		= string.Empty;
			public static string exePath		= string.Empty;
			public static string tmpPath		= string.Empty;
			public static string printPath		= string.Empty;
			public static string lancherFileName = string.Empty;
			public static string systemTitle	= string.Empty;
			public static string systemName     = string.Empty;
			public static string systemId       = string.Empty;
		}

		public struct StyleColor
		{
			/// <summary>
			/// Single shared colour value, empty by default.
			/// </summary>
			public  static string color = string.Empty;
		}
		#endregion

		#region 로그인 사용자 정보
		/// <summary>
		/// 로그인에 성공한 직원정보
		/// </summary>
		public struct UserLogin
		{
			/// <summary>
			/// Login state shared across the process. gSystemId is separate storage from
			/// AppConfig.systemId, so keeping the two in step is up to the code that assigns them.
			/// </summary>
			public static string gLoginId		= string.Empty;
			public static string gUserId		= string.Empty;
			public static string gUserName		= string.Empty;
			public static string gUserIP		= string.Empty;
			public static string gUserDept		= string.Empty;
			public static string gSystemId		= string.Empty;
		}
		#endregion

		#region 병원 정보
		/// <summary>
		/// 병원 정보(접수, 처방 등 모든 업무에 사용)
		/// </summary>
		public struct ClinicInfo
		{
			/// <summary>
			/// Clinic details default to empty strings. gNetworkChart is the only bool in this
			/// group.
			/// </summary>
			public static string gClinicName	= string.Empty; 
			public static string gClinicNo		= string.Empty;
			public static string gClinicKind	= string.Empty;
			public static string gAddress		= string.Empty;
			public static string gTelNo			= string.Empty;
			public static string gBizNo			= string.Empty;
			public static string gChiefSsn		= string.Empty;
			public static string gChiefName		= string.Empty;
			public static string gOnlyTxYN		= string.Empty;
			public static string gVersion		= string.Empty;
			public static bool   gNetworkChart  = false;//진료차트 사용 여부
        }
		#endregion

		#region KTSeeID Var
		public struct KTSeeID
		{
			public static string gAuthkey = "YOUR_KT_AUTH_KEY";
			public static string gLoginID = "";
			public static string gLoginPW = "";
			/// <summary>
			/// All flags in this group start false, and nothing in this file changes them.
			/// </summary>
			public static bool gIsCIDUse = false;
			public static bool gIsSmsUse = false;
			public static bool gIsLogin = false;
			public static bool gIsAutoLogin = false;

			//서버지정	1 : 개발계, 2 : 고객사 공개용
			public static int gServer = 1;
			
			//KT Caller ID Timer Value
			public static int gTimer = 10;
		
			//KT Caller ID Default Popup P : 팝업, M : 메인화면
			public static string gCIDPopup = "P";
		}
		#endregion

		#region TB 글로벌 자유민_20180903
		public struct TBClient
		{
			//자유민이 체크되어있는경우.
			public static bool gUserFlag = false;
			// 사용자 ip
			public static string gServerIP = "";

            /// <summary>
            /// Unlike the string fields beside it, this table has no initializer and is null until
            /// assigned, so readers must check for null before using rows.
            /// </summary>
            public static System.Data.DataTable gServerList;
            // 날짜 체크 플래그 
            public static string gDayOfWeekFalg = "";
		}
		#endregion


		#region biomed 글로벌 자유민_2019.08.21
		/// <summary>
		/// Same field names as TBClient but separate storage, so a write to one struct never
		/// affects the other.
		/// </summary>
		public struct BioClient
		{
			//자유민이 체크되어있는경우.
			public static bool gUserFlag = false;
			// 사용자 ip
			public static string gServerIP = "";
		}
		#endregion


		#region FDK  사용 여부
		public struct 	Koces
		{
			/// <summary>
			/// Defaults to false.
			/// </summary>
			public static bool gUseFlag = false;
		}
		#endregion

		#region WA  사용 여부
		public struct Wisecare
		{
			/// <summary>
			/// Defaults to false, independently of Koces.gUseFlag.
			/// </summary>
			public static bool gUseFlag = false;
		}
		#endregion

		#region 진료꿀팁
		/// <summary>
		/// 진료꿀팁 정보
		/// </summary>
		public struct CheatInfo
		{
			
			/// <summary>
			/// Runs once, before the first access to a static field of CheatInfo. It sets both
			/// flags to false, which equals the bool default, so they read false until other code
			/// assigns them.
			/// </summary>
			static CheatInfo()
			{
				CheatInfo.IsTestWebURL = false;
				CheatInfo.IsGlobalCheatMode = false;
			}

			// 서버 국내외, 치트서버여부
			public static bool IsTestWebURL;
			public static bool IsGlobalCheatMode;
		}

		#endregion 진료꿀팁

		#region FTP node
		/// <summary>
		/// None of these fields has an initializer, so they start as null rather than empty
		/// strings. A check such as string.IsNullOrEmpty covers both states. ftpPort is a string
		/// and must be parsed before numeric use.
		/// </summary>
		public struct Ftp
		{
			public static string localDicomTempDir;
			public static string localMedicalTempDir;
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
			public static string ftpPort;
			public static string ftpServer;
			public static string ftpPatientPicDir;
		}
		#endregion

		#region FDK Kocode Device
		public struct KocesDeviceInfo
		{
			public static string ServerIP;
			/// <summary>
			/// Integer settings start at zero and string settings start at null.
			/// </summary>
			public static int Port				= 0;
			public static int COMPort			= 0;
			public static int SignCOMPort		= 0;
			public static string SignPad;
			public static string DeviceNo;
			public static string SignPadUseYN;
			public static string DummyYN;
		}
		#endregion

		#region 처방전 권한
		/// <summary>
		/// 처방전 권한정보 정보
		/// </summary>
		public struct TxAuthor
		{
			/// <summary>
			/// Both permissions start false and stay false until assigned.
			/// </summary>
			public static bool UpdFlag		= false;
			public static bool DelFlag		= false;
		}
		#endregion

		#region 처방전 권한 - 선택담당의 약제사 여부
		/// <summary>
		/// 처방전 권한정보 정보
		/// 선택담당의 약제사 여부
		/// </summary>
		public struct TxSelectedDoctor
		{
			/// <summary>
			/// No initializer, so the value is null until assigned.
			/// </summary>
			public static string gTxSelectedDoctorID;
		}
		#endregion

		#region Web Server Node
		/// <summary>
		/// IP and port are both kept as strings that start null. Code needing a numeric port must
		/// parse webserverPort.
		/// </summary>
		public struct WebServer
		{
			public static string webserverIP;
			public static string webserverPort;
		}
		#endregion

		#region WA Wisecare Device
		public struct WisecareDeviceInfo
		{
			/// <summary>
			/// Has the same fields as KocesDeviceInfo, plus SiteCD, StoreCD and PrintCnt, in
			/// separate storage. Its integers start at zero and its strings at null.
			/// </summary>
			public static string ServerIP;
			public static int Port = 0;
			public static int COMPort = 0;
			public static int SignCOMPort = 0;
			public static string SignPad;
			public static string DeviceNo;
			public static string SignPadUseYN;
			public static string DummyYN;
			public static string SiteCD;
			public static string StoreCD;
			public static int PrintCnt = 0;
		}
		#endregion
	}
}
