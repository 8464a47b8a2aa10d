/*
 * Shared static state and helper routines for the X-ray image viewer, covering MySQL image
 * records, an FTP image store, local temp folders and launching external 3D viewers. SetFTPinfo
 * has to run before any FTP method: it fills the local and remote directory fields, creates the
 * local folders and builds the one FTPClient that every transfer method shares. Each FTP method
 * logs in, works, and closes that client in a finally block. Image files sit on the server under a
 * base directory plus a yyyy/MM/dd path derived from the image date. The viewer launchers read an
 * executable path from this machine's Settings row and pass it either a script file or the .dcm
 * files found in a folder.
 */
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.XRay.Interface;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Policy;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace iProCloud.XRay.Common
{
    /// <summary>
    /// Apart from the empty Dispose pattern, every member is static, so all windows in the process
    /// share one set of settings, paths, FTP client and work mode.
    /// </summary>
    class XrayUtil : IDisposable
    {
        #region Enum
        /// <summary>
        /// Current image view type, read and written only through ViewType.
        /// </summary>
        private static ImageViewType _imageViewType;
        /// <summary>
        /// Starts in 뷰 mode; ChangeWorkMode toggles it between 뷰 and 진료.
        /// </summary>
        private static WorkMode _workStatus = WorkMode.뷰;
        /// <summary>
        /// Container that owns the thumbnail and search panels. The panel, echo and CT download
        /// methods dereference it, so it must be set before they are called.
        /// </summary>
        private static MultiViewerContainer _parent;
        /// <summary>
        /// Holds the thumbnail rows that DownloadThumbnail produced. It is kept only for the plain
        /// IO query and cleared for any other query.
        /// </summary>
        private static DataTable _thumTable;

        /// <summary>
        /// One FTP client shared by all transfer methods. It is created in SetFTPinfo, and each
        /// method calls Login at the start and Close in finally, so calls are not meant to run at
        /// the same time.
        /// </summary>
        private static FTPClient ftp;
        private static string ftpServer;
        /// <summary>
        /// Local temp folders. File names are appended to these paths directly, as in
        /// _localSaveTempDir + fileName, so each path is expected to end with a backslash.
        /// </summary>
        private static string _localDicomTempDir;
        private static string _localMedicalTempDir;
        private static string _localThumbnailTempDir;
        private static string _localSaveTempDir;
        /// <summary>
        /// Remote base directories for thumbnail, medical and DICOM files. A yyyy/MM/dd path from
        /// GetProcessDirName is appended to each, so each is expected to end with a slash.
        /// </summary>
        private static string ftpThumbnailDir;
        private static string ftpDicomDir;
        private static string ftpMedicalDir;
        private static string ftpID;
        private static string ftpPW;

        /// <summary>
        /// Set to "300x200" by GetSettings and exposed read-only through Magnify.
        /// </summary>
        private static string _magnify;   //돋보기 크기
        private static bool _antiAlias;   //확대 방식
        public static bool _delDragObject { get; set; }   //드래그한 객체 삭제

        public static bool _rightDragPanning { get; set; } = true;  //오른쪽 마우스 드래그 팬 ture  일때 왼쪽마우스로 패닝

        private static string _split;     //분활 넘버
        private static string _prt;       //인쇄 크기
        private static string _ctView;     //CT영상 호출
        private static string _ipAddr;    //연결 IP
        private static string _comName;   //연결 컴퓨터명
        private static string _macAddr;   //연결 맥어드레스
        private static string _imgDel;    //이미지 완전 삭제
        private static string _prtPatInfo;   //인쇄 출력물에 환자정보 표시
        private static Color _patInfoColor;   //인쇄 출력물에 환자정보 색상
        private static string _lang;

        private static string _authorUse = string.Empty; // 사용 권한
        /// <summary>
        /// Starts true, and SetUserAuthor sets it back to true.
        /// </summary>
        private static bool _delYN = true;    //삭제 권한
        private static bool _isClose = false;

        #region 임플란트 관련
        private static string _implantImageFile = string.Empty;   //선택한 임플란트 이미지
        private static float _implantLength; //임플란트 높이 (mm 단위)
        private static float _implantDiameter;  //임플란트 폭경 (mm 단위)
        #endregion
        #endregion

        #region Dispose
        /// <summary>
        /// The finalizer has nothing to release, because the class holds no instance resources
        /// besides the disposed flag.
        /// </summary>
        ~XrayUtil()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(true);
        }

        /// <summary>
        /// Only marks the instance as disposed. None of the static fields, such as the FTP client
        /// or the thumbnail table, are touched, so disposing an instance leaves the shared state as
        /// it is.
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
        {
            if (_alreadyDisposed)
                return;

            if (isDisposing)
            {
            }

            _alreadyDisposed = true;
        }

        private bool _alreadyDisposed = false;
        #endregion

        #region Property
        /// <summary>
        /// Written by DownloadThumbnail, which stores its result table only for the unfiltered IO
        /// query and otherwise clears the rows of whatever table it held before.
        /// </summary>
        public static DataTable ThumTable
        {
            get { return _thumTable; }
            set { _thumTable = value; }
        }

        public static ImageViewType ViewType
        {
            get { return _imageViewType; }
            set { _imageViewType = value; }
        }

        public static WorkMode WorkStatus
        {
            get { return _workStatus; }
            set { _workStatus = value; }
        }

        /// <summary>
        /// ChageScreenMode, ChangeWorkMode, the echo methods and DownloadCTImage all go through
        /// this property without checking for null.
        /// </summary>
        public static MultiViewerContainer Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public static string LocalMedicalTempDir
        {
            get { return _localMedicalTempDir; }
            set { _localMedicalTempDir = value; }
        }

        public static string LocalThumbnailTempDir
        {
            get { return _localThumbnailTempDir; }
            set { _localThumbnailTempDir = value; }
        }

        public static string LocalSaveTempDir
        {
            get { return _localSaveTempDir; }
            set { _localSaveTempDir = value; }
        }

        public static string LocalDicomTempDir
        {
            get { return _localDicomTempDir; }
            set { _localDicomTempDir = value; }
        }

        /// <summary>
        /// The read-only settings below have no setters; GetSettings and getComInfo fill them.
        /// Until those run they hold field defaults: null strings, false and Color.Empty.
        /// </summary>
        public static string Magnify
        {
            get { return _magnify;}
        }

        public static bool AntiAlias
        {
            get { return _antiAlias; }
        }

        public static string Split
        {
            get { return _split; }
        }

        public static string Prt
        {
            get { return _prt; }
        }

        public static string ImgDel
        {
            get { return _imgDel; }
        }

        public static string PrtPatInfo
        {
            get { return _prtPatInfo; }
        }

        public static Color PatInfoColor
        {
            get { return _patInfoColor; }
        }

        public static string CtView
        {
            get { return _ctView; }
        }

        public static string IpAddr
        {
            get { return _ipAddr; }
        }

        public static string ComName
        {
            get { return _comName; }
        }

        public static string MacAddr
        {
            get { return _macAddr; }
        }

        /// <summary>
        /// The only writer in this class besides the setter is SetUserAuthor, which sets it to
        /// true.
        /// </summary>
        public static bool DelYN
        {
            get { return _delYN; }
            set { _delYN = value; }
        }

        public static string AuthorUse
        {
            get { return _authorUse; }
        }

        public static bool IsClose
        {
            get { return _isClose; }
            set { _isClose = value; }
        }

        #region 임플란트 관련
        public static string ImplantImageFile
        {
            get { return _implantImageFile; }
            set { _implantImageFile = value; }
        }
        public static float ImplantLength
        {
            get { return _implantLength; }
            set { _implantLength = value; }
        }
        public static float ImplantDiameter
        {
            get { return _implantDiameter; }
            set { _implantDiameter = value; }
        }
        #endregion
        #endregion

        #region Method

        /// <summary>
        /// Looks up the patient through ImgxUtil and copies the first row into the PatientData
        /// globals. When no row comes back nothing is changed, including gID.
        /// </summary>
        public static void SetPatientinfo(string id)
        {
            ImgxUtil imgUtil = new ImgxUtil();
            DataTable tempTable = imgUtil.GetPatientInfo(id);
            if (tempTable.Rows.Count > 0)
            {
                PatientData.gID = id;
                PatientData.gChartID = tempTable.Rows[0]["ChartID"].ToString();
                PatientData.gSsn = tempTable.Rows[0]["Ssn"].ToString();
                PatientData.gName = tempTable.Rows[0]["Name"].ToString();
                // BirthDate is expected as eight digits, yyyyMMdd. It is cut into yyyy-MM-dd so
                // DisplayAge can parse it, for example "19900115" becomes "1990-01-15". A shorter
                // value makes Substring throw ArgumentOutOfRangeException.
                PatientData.gAge = DisplayAge(tempTable.Rows[0]["BirthDate"].ToString().Substring(0, 4) + "-" + tempTable.Rows[0]["BirthDate"].ToString().Substring(4, 2) + "-" + tempTable.Rows[0]["BirthDate"].ToString().Substring(6, 2));
                // The gender code is compared in both cases. M or m maps to 남, F or f maps to 여,
                // and anything else, including an empty value, maps to 기타.
                if (tempTable.Rows[0]["Gender"].ToString() == "M" || tempTable.Rows[0]["Gender"].ToString() == "m")
                    PatientData.gSex = "남";
                else if (tempTable.Rows[0]["Gender"].ToString() == "F" || tempTable.Rows[0]["Gender"].ToString() == "f")
                    PatientData.gSex = "여";
                else
                    PatientData.gSex = "기타";
            }
            imgUtil.Dispose();
        }

        /// <summary>
        /// Sets fixed display and print defaults instead of loading them, then resets the delete
        /// permission and gathers the machine's network identity. getComInfo appends to _macAddr
        /// and _ipAddr, so the values depend on what those fields already hold.
        /// </summary>
        public static void GetSettings()
        {
            _antiAlias = true;
            _magnify = "300x200";
            _split = "4";
            _prt = "0";
            _ctView = "";
            _prtPatInfo = "0";
            _patInfoColor = Color.Green; 
            _imgDel = "0";

            SetUserAuthor();
            getComInfo();
        }

        public static void SetUserAuthor()
        {
            DelYN = true;
        }

        /// <summary>
        /// Builds the MAC and IPv4 strings for every adapter that is up and is not loopback. It
        /// also records the host name from the IP global properties.
        /// </summary>
        public static void getComInfo()
        {
            IPGlobalProperties compProps = IPGlobalProperties.GetIPGlobalProperties();
            _comName = compProps.HostName;

            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

            // With no interfaces the method returns early, so the MAC and IP fields keep their
            // previous values, null on a first call, and do not get the placeholder values set
            // below.
            if (nics == null || nics.Length < 1)
            {
                return;
            }

            foreach (NetworkInterface adapter in nics)
            {
                IPInterfaceProperties properties = adapter.GetIPProperties();

                // Adapters that are down or loopback are skipped entirely, so they add neither a
                // MAC segment nor an IP segment.
                if (adapter.OperationalStatus == OperationalStatus.Up && !adapter.NetworkInterfaceType.Equals(NetworkInterfaceType.Loopback))
                {
                    PhysicalAddress address = adapter.GetPhysicalAddress();
                    byte[] bytes = address.GetAddressBytes();

                    for (int i = 0; i < bytes.Length; i++)
                    {
                        // Each byte becomes two uppercase hex digits with no separator. For
                        // example, the bytes 00 1A 2B 3C 4D 5E give "001A2B3C4D5E", followed by
                        // the '/' added next.
                        _macAddr += bytes[i].ToString("X2");
                    }

                    _macAddr += "/";

                    UnicastIPAddressInformationCollection uniCast = properties.UnicastAddresses;

                    // Every IPv4 address of the adapter is appended with no separator between
                    // them. The trailing '/' is added whenever the adapter has any unicast
                    // address, even when all of them are IPv6, which can leave an empty segment
                    // such as "//".
                    if (uniCast.Count > 0)
                    {
                        foreach (System.Net.NetworkInformation.UnicastIPAddressInformation uni in uniCast)
                        {
                            if (uni.Address.AddressFamily.Equals(AddressFamily.InterNetwork))
                            {
                                _ipAddr += uni.Address.ToString();
                            }
                        }
                        _ipAddr += "/";
                    }
                }
            }

            // The trailing '/' is removed and each string is cut to at most 50 characters. Three
            // adapters give 3 × 12 hex digits plus two slashes, 38 characters, which fits; a fifth
            // adapter would be truncated in the middle of its MAC.
            if (!string.IsNullOrEmpty(_macAddr) && !string.IsNullOrEmpty(_ipAddr))
            {
                _macAddr = _macAddr.TrimEnd('/');
                _macAddr = _macAddr.Substring(0, _macAddr.Length > 50 ? 50 : _macAddr.Length);
                _ipAddr = _ipAddr.TrimEnd('/');
                _ipAddr = _ipAddr.Substring(0, _ipAddr.Length > 50 ? 50 : _ipAddr.Length);
            }
            else
            {
                // If either string is still null or empty, both fall back to fixed placeholder
                // values, so IpAddr and MacAddr are set on every path after the early return.
                _macAddr = "00:00:00:00:00:00";
                _ipAddr = "127.0.0.1";
            }
        }

        /// <summary>
        /// Inserts one worklog row for the current login. Text values go through MySQL parameters,
        /// while workType and tableID are ints and are formatted into the SQL text directly.
        /// WorkTime comes from the server's Now(), FormName is always '이미지', and a null workDetail
        /// is stored through its parameter.
        /// </summary>
        public static void MakeWorkLog(string patientID, string chartID, string workData, int workType = -1, int tableID = 0, object workDetail = null)
        {
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iWorkData", workData));
            parameter.Add(new MySqlParameter("@iWorkDetail", workDetail));
            parameter.Add(new MySqlParameter("@iLoginID", LoginInfo.UserID));
            parameter.Add(new MySqlParameter("@iPatientID", patientID));
            parameter.Add(new MySqlParameter("@iChartID", chartID));
            // getIP runs a DNS lookup on every call, so each log insert first resolves the host
            // name. It can also record a different address from IpAddr, which comes from the
            // adapters.
            parameter.Add(new MySqlParameter("@iIP", getIP()));
            parameter.Add(new MySqlParameter("@iPcName", Environment.MachineName));

            string sqlText = "";

            sqlText = string.Format("INSERT INTO worklog (WorkTime, LoginID, PatientID, ChartID, Type, TableID, WorkData, WorkDetail, IP , PcName, FormName) " +
                                    "Values ( Now(), @iLoginID,  @iPatientID, @iChartID, {0},  {1},  @iWorkData, @iWorkDetail,  @iIP ,  @iPcName, '이미지' ) ;  "
                                       , workType, tableID);

            
            iProCloud.Util.Sql.ExecuteNonQuery(sqlText, parameter);
        }

        /// <summary>
        /// Resolves the local host name through DNS and returns the first IPv4 entry. With no IPv4
        /// entry, FirstOrDefault returns null and the ToString call throws.
        /// </summary>
        private static string getIP()
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            IPAddress ip = host.AddressList.FirstOrDefault(addr => addr.AddressFamily == AddressFamily.InterNetwork);
            return ip.ToString();
        }

        //이미지 설정 변경
        public static void SetImageDBEdit(string ImageID, bool Anno)
        {
            // The update is attributed to the doctor in PatientData, or to the fixed ID "Imgx"
            // when no doctor is set. changeImageDate, changeImageOption and copyImage use the same
            // fallback.
            string _tmpUserID = string.Empty;
            if (string.IsNullOrEmpty(PatientData.gDoctorID))
                _tmpUserID = "Imgx";
            else
                _tmpUserID = PatientData.gDoctorID;

            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iImage_ID", ImageID));
            // The annotation flag is stored as 'Y' or 'N', never as an empty string, so the CASE
            // below always overwrites Anno_Flag.
            parameter.Add(new MySqlParameter("@iAnno_Flag", Anno ? "Y" : "N"));
            parameter.Add(new MySqlParameter("@iUserID", _tmpUserID));

            // Each CASE keeps the stored column when its parameter is an empty string or 0 and
            // overwrites it otherwise, so one statement can serve partial updates. Image_Option is
            // handled differently: it takes @iImage_Option when the tooth number is '0' and
            // otherwise becomes '[ n ]', so tooth "16" gives "[ 16 ]".
            string _sqlText =   "UPDATE	Images " +
                                " SET	Patient_ID		=	( CASE WHEN @iPatient_ID	= ''	THEN Patient_ID		ELSE	@iPatient_ID				END ) " +
                                "	,	Equip_ID		=	( CASE WHEN @iEquip_ID		= ''	THEN Equip_ID		ELSE	@iEquip_ID					END ) " +
                                "	,	image_Type_ID	=	( CASE WHEN @iImage_Type_ID	= ''	THEN image_Type_ID	ELSE	@iImage_Type_ID				END ) " +
                                "	,	Image_Ext		=	( CASE WHEN @iImage_Ext		= ''	THEN Image_Ext		ELSE	@iImage_Ext					END ) " +
                                "	,	Dpi_X			=	( CASE WHEN @iDpi_X			=  0	THEN Dpi_X			ELSE	@iDpi_X						END ) " +
                                "	,	Dpi_Y			=	( CASE WHEN @iDpi_Y			=  0	THEN Dpi_Y			ELSE	@iDpi_Y						END ) " +
                                "	,	Tooth_No		=	( CASE WHEN @iTooth_No		= ''	THEN Tooth_No		ELSE	@iTooth_No					END ) " +
                                "	,	Image_Date		=	( CASE WHEN @iImage_Date	= ''	THEN Image_Date		ELSE	@iImage_Date				END ) " +
                                "	,	Image_Time		=	( CASE WHEN @iImage_Time	= ''	THEN Image_Time		ELSE	@iImage_Time				END ) " +
                                "	,	Anno_Flag		=	( CASE WHEN @iAnno_Flag		= ''	THEN Anno_Flag		ELSE	@iAnno_Flag					END ) " +
                                "	,	Dicom_Flag		=	( CASE WHEN @iDicom_Flag	= ''	THEN Dicom_Flag		ELSE	@iDicom_Flag				END ) " +
                                "	,	Image_Option	=	( CASE WHEN @iTooth_No		= '0'	THEN @iImage_Option ELSE concat(	'[ ' , @iTooth_No , ' ]') 	END ) " +
                                "	,	TubeVol			=	( CASE WHEN @iTubeVol		=  0	THEN TubeVol		ELSE	@iTubeVol					END ) " +
                                "	,	TubeCur			=	( CASE WHEN @iTubeCur		=  0	THEN TubeCur		ELSE	@iTubeCur					END ) " +
                                "	,	XrayTime		=	( CASE WHEN @iXrayTime		=  0	THEN XrayTime		ELSE	@iXrayTime					END ) " +
                                "	,	CTpath			=	( CASE WHEN @iCtPath		= ''	THEN CTpath			ELSE	@iCtPath					END ) " +
                                "	,	UpdId			=	@iUserID " +
                                "	,	UpdDate			=	Now() " +
                                " WHERE	Image_ID		=	@iImage_ID ;";

            Util.Sql.ExecuteNonQuery(_sqlText, parameter);
        }

        //이미지 삭제
        public static void deleteImage(string ImageID)
        {
            // Deletes one image. The work log is written first, so it records the attempt even if
            // the user cancels or the delete fails. When ImgDel is "1", the files and the row are
            // removed for good; otherwise the row is only marked invalid. GetSettings sets ImgDel
            // to "0", so the soft path is the default.
            string _tmpUserID = string.Empty;
            XrayUtil.MakeWorkLog(PatientData.gID, PatientData.gChartID, "이미지삭제", (int)WorkType.이미지삭제, 0, ImageID);

            _tmpUserID = Model.LoginInfo.UserID;
            if (ImgDel == "1")
            {
                //데이터, FTP 파일 완전 삭제
                System.Windows.Forms.Cursor preCursor = System.Windows.Forms.Cursor.Current;

                string _date = string.Empty;
                List<MySqlParameter> parameter = new List<MySqlParameter>();
                parameter.Add(new MySqlParameter("@iImage_ID", ImageID));
                // Only rows still marked valid are found, so an image that was already
                // soft-deleted counts here as not found.
                string _sqlText = "SELECT * FROM Images WHERE image_ID = @iImage_ID AND VALID = 'Y' ";
                DataTable dtData = iProCloud.Util.Sql.ExecuteData(_sqlText, parameter);

                if (dtData.Rows.Count > 0)
                {
                    DataRow r = dtData.Rows[0];
                    // The image date from the row is the only value used later; it selects the
                    // yyyy/MM/dd folder for the remote files.
                    _date = dtData.Rows[0]["Image_Date"].ToString().Trim();
                    string _imgTypeName = dtData.Rows[0]["Image_Type_ID"].ToString().Trim();
                }
                else
                {
                    // When the row is missing, the message is shown but execution continues to the
                    // confirmation. With _date still empty, GetProcessDirName throws inside the
                    // try below, and that error goes to the generic catch message.
                    switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                    {
                        case "en":
                            welroRen.Control.iProMessageBox.Show(" window, the image ID was not found.");
                            break;
                        case "ja":
                            welroRen.Control.iProMessageBox.Show("ウィンドウの画像IDが見つかりませんでした。");
                            break;
                        default:
                            welroRen.Control.iProMessageBox.Show("이미지 ID  를 찾지 못했습니다.");
                            break;
                    }
                }

                DialogResult result;
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en":
                        {
                            result = welroRen.Control.iProMessageBox.Show("Do you want to delete the file for good?", "Delete File", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        }
                        break;
                    case "ja":
                        {
                            result = welroRen.Control.iProMessageBox.Show("ファイルを削除しますか？", "ファイルを削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        }
                        break;
                    default:
                        {
                            result = welroRen.Control.iProMessageBox.Show("정말로 파일을 삭제하시겠습니까?", "파일 삭제", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        }
                        break;
                }
                // Cancelling returns before the try, so the FTP client is never logged in and the
                // cursor is never changed.
                if (result != DialogResult.OK) { return; }
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ftp.Login();
                    // The folder comes from the row's Image_Date: a value starting with yyyy-MM-dd
                    // gives "yyyy/MM/dd/". The thumbnail and medical files are then addressed as
                    // ImageID.jpg in that folder.
                    string dirName = GetProcessDirName(_date) + "/";
                    string fileName = ftpThumbnailDir + dirName + ImageID + ".jpg";
                    // The thumbnail and medical deletes are not wrapped in their own try. If
                    // either fails, the rest of the try is skipped, including the row delete, so
                    // the database row stays.
                    ftp.DeleteFile(fileName);
                    fileName = ftpMedicalDir + dirName + ImageID + ".jpg";
                    ftp.DeleteFile(fileName);
                    try
                    {
                        // The annotation name comes from the medical path by changing .jpg to
                        // .ann. A failure here, for example a missing .ann file, is ignored.
                        fileName = GetAnnotationsFileName(fileName);
                        ftp.DeleteFile(fileName);
                    }
                    catch { }

                    // The DICOM path is built with .jpg and then changed to .dcm. The .zip name is
                    // derived from that .dcm path, so both refer to ImageID in the dated DICOM
                    // folder.
                    fileName = ftpDicomDir + dirName + ImageID + ".jpg";
                    try
                    {
                        fileName = GetDicomImageName(fileName);
                        ftp.DeleteFile(fileName);
                    }
                    catch { }
                    
                    try
                    {
                        fileName = GetZipFileName(fileName);
                        ftp.DeleteFile(fileName);
                    }
                    catch { }

                    List<MySqlParameter> deleteParameter = new List<MySqlParameter>();
                    deleteParameter.Add(new MySqlParameter("@iImage_ID", ImageID));
                    string _sqlTxt = "DELETE FROM Images  WHERE Image_ID = @iImage_ID; ";

                    // The row is deleted only after every file step above has completed or been
                    // ignored.
                    Util.Sql.ExecuteNonQuery(_sqlTxt, deleteParameter);
                }
                catch (Exception ex)
                {
                    welroRen.Control.iProMessageBox.Show(ex.Message);
                }
                finally
                {
                    // Runs on success, failure or error: the shared client is closed and the
                    // cursor saved before the dialog is restored.
                    ftp.Close();
                    Cursor.Current = preCursor;
                }
            }
            else
            {
                // The soft delete marks the row invalid and records the login user and time. The
                // files stay on the FTP server.
                List<MySqlParameter> parameter = new List<MySqlParameter>();
                parameter.Add(new MySqlParameter("@iImage_ID", ImageID));
                parameter.Add(new MySqlParameter("@iUserID", _tmpUserID));
                string _sqlText = "UPDATE	Images " +
                                  " SET	Valid		=	'N'	" +
                                  "	,	UpdID		=	 @iUserID	" +
                                  "	,	UpdDate		=	Now()  WHERE	Image_ID	= @iImage_ID  ";
                Util.Sql.ExecuteNonQuery(_sqlText, parameter);
            }
        }

        //이미지 변경(날짜변경)
        public static void changeImageDate(ImageObjectData ImageIOD, DateTime ChangeDate)
        {
            // Changes an image's date in the database and, only when the UPDATE affected a row,
            // creates the new dated folders and moves the files. moveFtpFile reads ImageIOD.date
            // as the old location, so callers must not update that field before this call.
            string _tmpUserID = string.Empty;
            if (string.IsNullOrEmpty(PatientData.gDoctorID))
                _tmpUserID = "Imgx";
            else
                _tmpUserID = PatientData.gDoctorID;

            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iImage_ID", ImageIOD.id));
            parameter.Add(new MySqlParameter("@iImage_Date", ChangeDate.ToString("yyyy-MM-dd")));
            parameter.Add(new MySqlParameter("@iUserID", _tmpUserID));

            string _sqlText =   "UPDATE	Images " +	
                                    " SET	Image_Date		=	( CASE WHEN @iImage_Date	= ''	THEN Image_Date		ELSE	@iImage_Date				END ) "+
                                    "	,	UpdId			=	@iUserID " +
                                    "	,	UpdDate			=	Now() " +
                                    " WHERE	Image_ID		=	@iImage_ID  ;";

            // ExecuteNonQuery's count decides whether the files move. An unknown Image_ID gives 0,
            // and then nothing happens on FTP.
            int i = Util.Sql.ExecuteNonQuery(_sqlText, parameter);

            if (i > 0)
            {
                CheckAndMakeFtpDir(ChangeDate);
                moveFtpFile(ImageIOD, ChangeDate);
            }
        }

        public static void changeImageOption(ImageObjectData ImageIOD)
        {
            // Updates the tooth number and the label for one image, attributed to the doctor or to
            // "Imgx".
            string _tmpUserID = string.Empty;
            if (string.IsNullOrEmpty(PatientData.gDoctorID))
                _tmpUserID = "Imgx";
            else
                _tmpUserID = PatientData.gDoctorID;

            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iImage_ID", ImageIOD.id));
            parameter.Add(new MySqlParameter("@iTooth_No", ImageIOD.toothNo));
            parameter.Add(new MySqlParameter("@iImage_Option", ImageIOD.option));
            parameter.Add(new MySqlParameter("@iUserID", _tmpUserID));

            // Tooth_No is kept when the new value is empty. Image_Option becomes '[ n ]' unless
            // the tooth number is '0' or empty, in which case it keeps its stored value.
            // ImageIOD.option is written into Image_Type_ID, not into Image_Option.
            string _sqlText =   "UPDATE	Images " +
                                " SET		Tooth_No		=	( CASE WHEN @iTooth_No		= ''	THEN Tooth_No		ELSE	@iTooth_No					END ) " +
                                "	,	Image_Option	=	( CASE WHEN @iTooth_No		= '0'	or @iTooth_No = '' THEN Image_Option ELSE concat(	'[ ' , @iTooth_No , ' ]') 	END ) "+
                                "    ,	Image_Type_ID =	@iImage_Option " +
                                "	,	UpdId			=	@iUserID " +
                                "	,	UpdDate			=	Now() " +
                                " WHERE	Image_ID		=	@iImage_ID  ;";

                Util.Sql.ExecuteNonQuery(_sqlText, parameter);
        }

        public static void copyImage(ImageObjectData ImageIOD, DateTime ChangeDate)
        {
            // Runs the same date UPDATE as changeImageDate, but moves the files whatever the row
            // count is and does not call CheckAndMakeFtpDir first, so the target dated folders are
            // expected to exist already.
            string _tmpUserID = string.Empty;
            if (string.IsNullOrEmpty(PatientData.gDoctorID))
                _tmpUserID = "Imgx";
            else
                _tmpUserID = PatientData.gDoctorID;

            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iImage_ID", ImageIOD.id));  
            parameter.Add(new MySqlParameter("@iImage_Date", ChangeDate.ToString("yyyy-MM-dd")));
            parameter.Add(new MySqlParameter("@iUserID", _tmpUserID));

            string _sqlText = "UPDATE	Images " +	
                                    " SET	Image_Date		=	( CASE WHEN @iImage_Date	= ''	THEN Image_Date		ELSE	@iImage_Date				END ) "+
                                    "	,	UpdId			=	@iUserID " +
                                    "	,	UpdDate			=	Now() " +
                                    " WHERE	Image_ID		=	@iImage_ID  ;";

            Util.Sql.ExecuteNonQuery(_sqlText, parameter);

            moveFtpFile(ImageIOD, ChangeDate);
        }

        //이미지 객체 리싸이징
        public static Image ChangeResizeImage(Image rImage, Size size)
        {
            // Fits the image inside the given box while keeping its aspect ratio. The side with
            // the larger source-to-box ratio is pinned to the box and the other is scaled in
            // integer arithmetic. For example, 1000×500 into 200×200 gives ratios 5 and 2.5, so h
            // = 200·500/1000 = 100 and the result is 200×100.
            int w = size.Width;
            int h = size.Height;

            // When the two ratios are equal, neither branch runs and the image fills the box
            // exactly. Smaller images are scaled up too, so 100×50 into 200×200 also becomes
            // 200×100.
            if (Convert.ToDouble(rImage.Width) / Convert.ToDouble(w) > Convert.ToDouble(rImage.Height) / Convert.ToDouble(h))
            {
                h = (w * rImage.Height) / rImage.Width;
            }
            else if (Convert.ToDouble(rImage.Width) / Convert.ToDouble(w) < Convert.ToDouble(rImage.Height) / Convert.ToDouble(h))
            {
                w = (h * rImage.Width) / rImage.Height;
            }
            // The target is 24-bit RGB, so any alpha channel is dropped and transparent areas come
            // out as whatever DrawImage leaves in an uninitialised bitmap.
            Bitmap newImage = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            Graphics grp = Graphics.FromImage(newImage);
            grp.InterpolationMode = InterpolationMode.HighQualityBicubic;
            grp.DrawImage(rImage, new Rectangle(0, 0, w, h));
            grp.Dispose();
            // The source image is disposed here, so callers must not use the instance they passed
            // in. This also releases the file lock that Image.FromFile holds, which is what lets
            // ResizeSaveImage write back to the same path.
            rImage.Dispose();

            return newImage;
        }

        public static Image ChangeResizeImage(Image rImage, int defaultx)
        {
            // Scales only when the longer side is bigger than defaultx, so smaller images keep
            // ratio 1. For example, 1600×1200 with defaultx 400 gives ratio 400/1600 = 0.25 and a
            // 400×300 result. Square images take the height branch, which gives the same result.
            double ratio = 1;
            if (rImage.Width > rImage.Height)
            {
                if (rImage.Width > defaultx)
                    ratio = defaultx * 1.0 / rImage.Width;
            }
            else
            {
                if (rImage.Height > defaultx)
                    ratio = defaultx * 1.0 / rImage.Height;
            }

            using (MemoryStream m = new MemoryStream())
            {
                // Create a new Bitmap with dimensions for the thumbnail.
                Bitmap NewBitmap = new Bitmap(rImage, (int)(rImage.Width * ratio), (int)(rImage.Height * ratio));

                ImageCodecInfo myImageCodecInfo;
                try
                {
                    using (EncoderParameters myEncoderParameters = new EncoderParameters())
                    {
                        using (EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (byte)90))
                        {
                            // First throws if no JPEG encoder is registered. The catch below then
                            // retries the save with the default JPEG settings instead of quality
                            // 90.
                            myImageCodecInfo = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);

                            myEncoderParameters.Param[0] = myEncoderParameter;
                            NewBitmap.Save(m, myImageCodecInfo, myEncoderParameters);
                        }
                    }
                }
                catch
                {
                    NewBitmap.Save(m, ImageFormat.Jpeg);
                }
                // As in the Size overload, the input image is disposed, so the caller keeps only
                // the returned bitmap.
                rImage.Dispose();

                Image img = NewBitmap;
                return img;
            }
        }


        // 원하는 크기로 리싸이즈하여 저장
        private static bool ResizeSaveImage(string path, Image rImage, Size size)
        {
            // Despite the name, mError is true on success and false when resizing or saving threw.
            // A width of 0 skips resizing and saves the image as it is.
            bool mError = true;
            try
            {
                if (size.Width != 0)
                {
                    // ChangeResizeImage disposes the loaded image, so when path is the file the
                    // image came from, the lock is gone before Save writes to it. With width 0 no
                    // dispose happens, and saving over a file still held by Image.FromFile fails,
                    // which returns false.
                    rImage = ChangeResizeImage(rImage, size);
                }
                rImage.Save(path);
            }
            catch (Exception)
            {
                mError = false;
            }
            return mError;
        }


        //이미지 FTP 이동(날짜 변경으로 FTP상에서만 이동 시키기위함)
        public static void moveFtpFile(ImageObjectData imageIOD, DateTime changeDate)
        {
            // Moves an image's remote files from the folder for imageIOD.date to the folder for
            // changeDate. The thumbnail and medical files must move. The .dcm, .zip and
            // extensionless variants are each moved only if present, since their failures are
            // ignored.
            try
            {
                ftp.Login();
                string dirName = GetProcessDirName(imageIOD.date) +"/" ;
                string chgDirName = GetProcessDirName(changeDate.ToString("yyyy-MM-dd")) + "/";
                // Both dates map to the same yyyy/MM/dd folder, so there is nothing to move. The
                // return still runs the finally block, which closes the client.
                if (dirName == chgDirName)
                    return;

                string fromFTPServerPath = ftpThumbnailDir + dirName + imageIOD.name;
                string toFTPServerPath = ftpThumbnailDir + chgDirName + imageIOD.name;
                // Thumbnail and medical renames are not guarded individually. If either fails, the
                // whole move stops there and the server-error message below is shown.
                ftp.RenameFile(fromFTPServerPath, toFTPServerPath, true);

                fromFTPServerPath = ftpMedicalDir + dirName + imageIOD.name;
                toFTPServerPath = ftpMedicalDir + chgDirName + imageIOD.name;
                ftp.RenameFile(fromFTPServerPath, toFTPServerPath, true);

                fromFTPServerPath = ftpDicomDir + dirName + imageIOD.name;
                toFTPServerPath = ftpDicomDir + chgDirName + imageIOD.name;
                try
                {
                    // The DICOM names are chained from one another. For a name "ID.jpg" this step
                    // uses ID.dcm, the next uses ID.zip, and the last strips the extension to
                    // plain ID.
                    fromFTPServerPath = GetDicomImageName(fromFTPServerPath);
                    toFTPServerPath = GetDicomImageName(toFTPServerPath);
                    ftp.RenameFile(fromFTPServerPath, toFTPServerPath, true);
                }

                catch { }

                try
                {
                    fromFTPServerPath = GetZipFileName(fromFTPServerPath);
                    toFTPServerPath = GetZipFileName(toFTPServerPath);
                    ftp.RenameFile(fromFTPServerPath, toFTPServerPath, true);
                }
                catch { }

                try
                {
                    // ChangeExtension with an empty extension leaves a trailing dot, as in "ID.",
                    // which TrimEnd removes so the extensionless entry can be renamed.
                    fromFTPServerPath = ChangeFileNameExt(fromFTPServerPath, "").TrimEnd('.');
                    toFTPServerPath = ChangeFileNameExt(toFTPServerPath, "").TrimEnd('.');
                    ftp.RenameFile(fromFTPServerPath, toFTPServerPath, true);
                }
                catch { }
            }
            catch
            {
                // The warning is chosen by the two-letter UI culture: English, Japanese, or Korean
                // for anything else. It is shown for any failure not caught above, including
                // Login.
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en":
                        MessageBox.Show("Unable to connect to an image server, image server is not working can not be sure.\r\nImage server, or check your connection settings.", "Image server Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case "ja":
                        MessageBox.Show("イメージサーバーに接続できない場合や、画像サーバーが機能しなくなってしまいますができます。\r\nイメージサーバー、または接続の設定を確認してください。", "イメージサーバー エラ―", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    default:
                        MessageBox.Show("이미지 서버에 연결할 수 없거나, 이미지 서버가 작동하지 않습니다.\r\n이미지 서버 또는 연결 설정을 확인하십시오.", "이미지 서버 문제", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
            finally
            {
                ftp.Close();
            }
        }

        public static void CreateLocalTempDir()
        {
            // Each missing temp folder is created and marked hidden by adding the Hidden flag to
            // its existing attributes.
            if (!Directory.Exists(_localMedicalTempDir))
            {
                DirectoryInfo di = Directory.CreateDirectory(_localMedicalTempDir);
                di.Attributes = di.Attributes | FileAttributes.Hidden;  //숨김처리
            }

            if (!Directory.Exists(_localThumbnailTempDir))
            {
                DirectoryInfo di = Directory.CreateDirectory(_localThumbnailTempDir);
                di.Attributes = di.Attributes | FileAttributes.Hidden;  //숨김처리
            }

            if (!Directory.Exists(_localSaveTempDir))
            {
                DirectoryInfo di = Directory.CreateDirectory(_localSaveTempDir);
                di.Attributes = di.Attributes | FileAttributes.Hidden;  //숨김처리
            }

            if (!Directory.Exists(_localDicomTempDir))
            {
                DirectoryInfo di = Directory.CreateDirectory(_localDicomTempDir);
                di.Attributes = di.Attributes | FileAttributes.Hidden;  //숨김처리
            }

            // The trailing backslash is trimmed before "Cache\" is appended, so the cache is a
            // sibling folder, not a child. "C:\Tmp\Thumb\" gives "C:\Tmp\ThumbCache\". It is not
            // hidden, and DeleteLocalTempDir leaves it in place, so cached thumbnails outlive the
            // session.
            if (!Directory.Exists(_localThumbnailTempDir.TrimEnd('\\') + "Cache\\"))
            {
                DirectoryInfo di = Directory.CreateDirectory(_localThumbnailTempDir.TrimEnd('\\') + "Cache\\");
            }
        }

        //로컬 TEMP 디렉토리 삭제
        public static void DeleteLocalTempDir()
        {
            // The folders are deleted in order inside one try. If a folder cannot be removed, for
            // example because a file is in use, the exception is swallowed and the later folders
            // are not attempted.
            try
            {
                if (Directory.Exists(_localMedicalTempDir))
                    Directory.Delete(_localMedicalTempDir, true);
                if (Directory.Exists(_localThumbnailTempDir))
                    Directory.Delete(_localThumbnailTempDir, true);
                if (Directory.Exists(_localSaveTempDir))
                    Directory.Delete(_localSaveTempDir, true);
                if (Directory.Exists(_localDicomTempDir))
                    Directory.Delete(_localDicomTempDir, true);
            }
            catch
            {
            }
        }

        //FTP 이동할 dir(년,월,일단위) 체크 및 생성
        public static void CheckAndMakeFtpDir(DateTime changeDate)
        {
            try
            {
                // Takes the first ten characters of the culture-formatted DateTime and splits them
                // on '-'. This works only when the current culture writes dates as yyyy-MM-dd; any
                // other format throws here or picks the wrong parts, and the empty catch hides
                // that.
                string[] dirName = changeDate.ToString().Substring(0, 10).Split('-');
                string year = dirName[0];
                string month = dirName[1];
                string day = dirName[2];
                ftp.Login();
                // The year, month and day levels are created one after another, because each level
                // has to exist before the next can be created. The bases come straight from
                // VariableMgr, not from the cached fields.
                ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + year + "/");
                ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/");
                ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/" + day + "/");
                ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + year + "/");
                ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/");
                ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/" + day + "/");
                ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpDicomDir + year + "/");
                ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpDicomDir + year + "/" + month + "/");
                ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpDicomDir + year + "/" + month + "/" + day + "/");
                ftp.Close();
            }
            catch (Exception)
            {
            }
        }

        public static void SetFTPinfo()
        {
            // The local paths must be assigned before CreateLocalTempDir, which reads these fields
            // to create the folders.
            _localMedicalTempDir = welroRen.VariableMgr.Ftp.localMedicalTempDir;
            _localDicomTempDir = welroRen.VariableMgr.Ftp.localDicomTempDir;
            _localThumbnailTempDir = welroRen.VariableMgr.Ftp.localThumbnailTempDir;
            _localSaveTempDir = welroRen.VariableMgr.Ftp.localSaveTempDir;
            CreateLocalTempDir();

            ftpThumbnailDir = welroRen.VariableMgr.Ftp.ftpThumbnailDir;
            ftpDicomDir = welroRen.VariableMgr.Ftp.ftpDicomDir;
            ftpMedicalDir = welroRen.VariableMgr.Ftp.ftpMedicalDir;
            
            // The server is given to FTPClient as "host:port". This object replaces any earlier
            // client, so calling SetFTPinfo again drops the previous connection object.
            ftp = new FTPClient(string.Format("{0}:{1}", welroRen.VariableMgr.Ftp.ftpServer, welroRen.VariableMgr.Ftp.ftpPort.ToString())
                                                        , welroRen.VariableMgr.Ftp.ftpID, welroRen.VariableMgr.Ftp.ftpPW);
        }

        //반사광선 데이터 전달
        public static void EchoReflectionData(ReflectionEchoData echoData)
        {
            // Forwards the data to the parent form only if it implements IParentDX; otherwise it
            // does nothing. Parent must already be set, because ParentForm is read from the cast
            // value.
            IParentDX parent = ((ContainerControl)Parent).ParentForm as IParentDX;
            if (parent != null)
            {
                parent.EchoReflectionData(echoData);
            }
        }

        public static void EchoMenuData(string mData)
        {
            IParentDX parent = ((ContainerControl)Parent).ParentForm as IParentDX;
            if (parent != null)
            {
                parent.EchoMenuData(mData);
            }
        }

        public static void ChageScreenMode(ScreenMode mode)
        {
            // Normal mode hides the thumbnail and search panels. Every other ScreenMode shows
            // them.
            if (mode == ScreenMode.Normal)
            {
                Parent.dpThumbnail.Hide();
                Parent.dpImageSerach.Hide();
            }
            else
            {
                Parent.dpThumbnail.Show();
                Parent.dpImageSerach.Show();
            }
        }

        public static void ChangeWorkMode(WorkMode wm)
        {
            // Only a 진료 request does anything: it flips between 뷰 and 진료, hiding the panels when
            // entering 진료 and showing them when returning to 뷰. The form is then told the
            // resulting status. If the status is neither value, it stays as it is but is still
            // reported.
            if (wm == WorkMode.진료)
            {
                IParentDX parent = ((ContainerControl)Parent).ParentForm as IParentDX;

                if (_workStatus == WorkMode.뷰)
                {
                    Parent.dpThumbnail.Hide();
                    Parent.dpImageSerach.Hide();
                    _workStatus = WorkMode.진료;
                }
                else if (_workStatus == WorkMode.진료)
                {
                    Parent.dpThumbnail.Show();
                    Parent.dpImageSerach.Show();
                    _workStatus = WorkMode.뷰;
                }

                if (parent != null)
                {
                    parent.ChageWorkMode(_workStatus);
                }
            }
            else if (wm == XRay.Interface.WorkMode.앨범)
            {
            }
        }

        public static string GetAnnotationsFileName(string fileName)
        {
            string _result = string.Empty;
            // ChangeExtension replaces only the last extension, so "a/ID.jpg" becomes "a/ID.ann".
            // A name with no extension gains ".ann".
            _result = Path.ChangeExtension(fileName, "ann");
            return _result;
        }

        public static string GetAlbumAnnotationsFileName(string fileName)
        {
            string _result = string.Empty;
            // Gives "ID.album.ann" for "ID.jpg", so the album annotation sits beside the regular
            // ".ann" file without replacing it.
            _result = Path.ChangeExtension(fileName, "album.ann");
            return _result;
        }

        public static string GetDicomImageName(string fileName)
        {
            string _result = string.Empty;
            _result = Path.ChangeExtension(fileName, "dcm");
            return _result;
        }

        public static string GetZipFileName(string fileName)
        {
            string _result = string.Empty;
            _result = Path.ChangeExtension(fileName, "zip");
            return _result;
        }

        public static string ChangeFileNameExt(string fileName, string ext)
        {
            string _result = string.Empty;
            // With an empty ext, "ID.jpg" becomes "ID." with a trailing dot, which moveFtpFile
            // trims off.
            _result = Path.ChangeExtension(fileName, ext);
            return _result;
        }

        public static string GetMedicalImageName(string fileName)
        {
            string _result = string.Empty;
            // Names with an extension have it replaced by .jpg, and bare names get ".jpg"
            // appended. Either way the result ends in .jpg.
            if (Path.HasExtension(fileName))
            {
                _result = Path.ChangeExtension(fileName, "jpg");
            }
            else
            {
                _result = fileName + ".jpg";
            }

            return _result;
        }

        public static string GetProcessDirName(string date)
        {
            string _result = string.Empty;
            // Takes the first ten characters and turns dashes into slashes, so a value starting
            // with yyyy-MM-dd maps to the folder yyyy/MM/dd. Input shorter than ten characters
            // throws ArgumentOutOfRangeException, and input in another date format gives a wrong
            // folder.
            _result = date.Substring(0, 10).Replace("-", "/");
            return _result;
        }

        /// <summary>
        /// Queries the patient's valid images and fetches each thumbnail, from the per-patient
        /// local cache when present and from FTP otherwise. Each row gets a JPEG byte array in
        /// "Thumb" and a caption in "Title", and imageInfo receives one entry per row that got a
        /// thumbnail. The table is bound to the grid in finally, even when the server login fails.
        /// </summary>
        public static void DownloadThumbnail(ref DevExpress.XtraEditors.ProgressBarControl myPro, ThumbnailData data, ref DevExpress.XtraGrid.GridControl brower, out List<ImageObjectData> imageInfo, bool all = false)
        {
            imageInfo = new List<ImageObjectData>();
            string stpName = string.Empty;
            string dirName = string.Empty;
            string medicalDir = ftpMedicalDir;
            string thumbDir = ftpThumbnailDir;
            string localDir = LocalThumbnailTempDir;
            string fileName = string.Empty;
            string tmb = string.Empty;
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iPPK", data.patient_id));
            // Quotes are stripped from the incoming filter strings, because they arrive pre-quoted
            // for SQL text; "'IO'" becomes IO. In "all" mode the type list loses double quotes,
            // and the single quotes are trimmed per item below.
            parameter.Add(new MySqlParameter("@iDates", data.image_date.Replace("'", "")));
            parameter.Add(new MySqlParameter("@iImageTypes", all? data.image_type.Replace("\"","") : data.image_type.Replace("'","")));
            parameter.Add(new MySqlParameter("@iTNo", data.teeth_no));
            
            StringBuilder _sqlBuilder = new StringBuilder();
            if (all)
            {                
                _sqlBuilder.Append("SELECT	*, '' Title" +
                                                    "	      FROM	Images" +
                                                    "	     WHERE	Patient_ID = @iPPK  " +
                                                    "	       AND	Valid      = 'Y'  ");
                // The comma-separated type list becomes one parameter per item. "'IO','PA'" gives
                // @iImageType0 = IO and @iImageType1 = PA, and the clause IN ( @iImageType0,
                // @iImageType1 ). A blank type list adds no filter, so every type is returned,
                // newest date first.
                if (!string.IsNullOrWhiteSpace(data.image_type))
                {
                    string[] _types = data.image_type.Split(',');
                    List<string> _typeParams = new List<string>();
                    for (int i = 0; i < _types.Length; i++)
                    {
                        string _paramName = "@iImageType" + i.ToString();
                        parameter.Add(new MySqlParameter(_paramName, _types[i].Trim().Trim('\'', '"')));
                        _typeParams.Add(_paramName);
                    }
                    _sqlBuilder.Append(string.Format("   AND Image_Type_ID IN ( {0}  ) ", string.Join(", ", _typeParams)));
                }

                _sqlBuilder.Append("ORDER BY Image_Date DESC, Image_time DESC; ");
            }
            else
                _sqlBuilder.Append("SELECT	*, '' Title" +
                                                  "	      FROM	Images" +
                                                  "	     WHERE	Patient_ID = @iPPK  AND Image_Date = @iDates   AND Image_Type_ID = @iImageTypes" +
                                                  "	       AND	Valid      = 'Y' ORDER BY Image_time ; ");

            // The single-date query matches one exact Image_Date and one type and orders by time
            // only, which gives the day view its chronological order.
            DataTable dt = Util.Sql.ExecuteData(_sqlBuilder.ToString(), parameter);
            // Added as an object column so a byte[] can be stored per row for the grid's image
            // display.
            dt.Columns.Add("Thumb", typeof(object));

            // The comparison uses the still-quoted type, so only the exact value "'IO'" with no
            // tooth number keeps the table in ThumTable. Any other query clears the rows of the
            // previously kept table; it does not replace it.
            if (data.image_type == "'IO'" && data.teeth_no == "")
            {
                _thumTable = dt;
            }
            else
            {
                if (_thumTable != null)
                    _thumTable.Clear();
            }

            myPro.Visible = true;

            // The bar counts rows, not percent. Position advances only for rows that got a
            // thumbnail, so skipped rows leave it short of Maximum.
            myPro.Properties.Maximum = dt.Rows.Count;
            myPro.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            myPro.Properties.DisplayFormat.FormatString = "#'%'";
            try
            {
                try
                {
                    // A failed login shows the warning and returns from inside the try. The
                    // finally block below still closes the client, hides the bar and binds the
                    // table without thumbnails.
                    ftp.Login();
                }
                catch
                {
                    switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                    {
                        case "en":
                            MessageBox.Show("Unable to connect to an image server or image server is not working.\r\n", "Image server problems", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case "ja":
                            MessageBox.Show("画像サーバーに接続できない場合や、画像サーバーが機能しなくなってしまいます。\r\n", "画像サーバーの問題", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        default:
                            MessageBox.Show("이미지 서버에 연결할 수 없거나, 이미지 서버가 작동하지 않을수 있습니다.\r\n", "이미지 서버 문제", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                    }
                    myPro.Visible = false;
                    brower.Update();
                    return;
                }

                foreach (DataRow r in dt.Rows)
                {
                    try
                    {
                        // The full file is "ID.ext", and the smaller variant is "ID_8.ext". For ID
                        // ABC and ext jpg that is ABC.jpg and ABC_8.jpg, both in the row's dated
                        // folder.
                        fileName = r["Image_ID"].ToString() + "." + r["Image_Ext"].ToString();
                        tmb = r["Image_ID"].ToString() + "_8." + r["Image_Ext"].ToString();
                        dirName = GetProcessDirName(r["Image_Date"].ToString()) + "/";
                        stpName = medicalDir + dirName + fileName;
                        
                        // A missing medical file offers to delete the record, with No as the
                        // default button. deleteImage follows the ImgDel setting, and its
                        // hard-delete path logs in and closes this same shared client while the
                        // loop is running.
                        if (!ftp.FtpFileExists(stpName))
                        {

                            DialogResult _resule;
                            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                            {
                                case "en":
                                    _resule = welroRen.Control.iProMessageBox.Show("No medical image. Do you want to delete the image information?", "Delete Image Information", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                    break;
                                case "ja":
                                    _resule = welroRen.Control.iProMessageBox.Show("診療の画像がありません。画像の情報を削除しますか？", "画像の情報を削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                    break;
                                default:
                                    _resule = welroRen.Control.iProMessageBox.Show("진료 이미지가 없습니다. 이미지 정보를 삭제하시겠습니까?", "이미지 정보 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                    break;
                            }

                            if (_resule == DialogResult.Yes)
                            {
                                deleteImage(r["Image_ID"].ToString().Trim());
                            }
                        }
                        else
                        {
                            stpName = thumbDir + dirName + fileName;
                            // The thumbnail check is on the full-name file in the thumbnail
                            // folder, even though the download below prefers the _8 variant when
                            // it exists.
                            if (!ftp.FtpFileExists(stpName))
                            {
                                DialogResult _resule;
                                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                                {
                                    case "en":
                                        _resule = welroRen.Control.iProMessageBox.Show("No thumbnail image. Do you want to delete the image information?", "Delete Image Information", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                        break;
                                    case "ja":
                                        _resule = welroRen.Control.iProMessageBox.Show("サムネイル画像がありません。画像の情報を削除しますか？", "画像の情報を削除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                        break;
                                    default:
                                        _resule = welroRen.Control.iProMessageBox.Show("축소판 이미지가 없습니다. 이미지 정보를 삭제하시겠습니까?", "이미지 정보 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                                        break;
                                }

                                if (_resule == DialogResult.Yes)
                                {
                                    deleteImage(r["Image_ID"].ToString().Trim());
                                }
                            }
                            else
                            {
                                // The cache folder is named after the patient and chart with
                                // punctuation removed. "PatientName_A-12" becomes
                                // "PatientName_A12", because the underscore is kept and the dash
                                // is dropped.
                                string _name = RemoveSpecialChars(PatientData.gName + "_" + PatientData.gChartID);

                                if (!Directory.Exists(localDir.TrimEnd('\\') + "Cache\\" + _name + "\\"))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(localDir.TrimEnd('\\') + "Cache\\" + _name + "\\");
                                }

                                FileInfo fi = new FileInfo(localDir.TrimEnd('\\') + "Cache\\" +  _name + "\\" + fileName);

                                // A cache hit only copies into the temp folder. A miss downloads
                                // into temp and then copies into the cache, so each file is
                                // fetched from FTP once per patient cache.
                                if (fi.Exists)
                                {
                                    fi.CopyTo(localDir + fileName, true);
                                }
                                else
                                {
                                    if (ftp.FtpFileExists(thumbDir + dirName + tmb))
                                        ftp.Download(thumbDir + dirName + tmb, localDir + fileName, false);
                                    else
                                        ftp.Download(stpName, localDir + fileName, false);

                                    File.Copy(localDir + fileName, localDir.TrimEnd('\\') + "Cache\\" + _name + "\\" +fileName, true);
                                }
                                
                                myPro.Position++;
                                myPro.Update();

                                ImageObjectData temp = new ImageObjectData();
                                temp.date = r["Image_Date"].ToString().Trim();
                                temp.time = r["Image_Time"].ToString().Trim();
                                temp.id = r["Image_ID"].ToString().Trim();
                                temp.name = fileName;
                                temp.imageName = r["Image_ID"].ToString().Trim();
                                temp.toothNo = r["Tooth_No"].ToString().Trim();
                                temp.equip = r["Equip_ID"].ToString().Trim();
                                temp.type = r["Image_Type_ID"].ToString().Trim();
                                temp.option = r["Image_Option"].ToString().Trim();
                                // Empty DPI values become 0. Others go through float.Parse with
                                // the current culture, and a parse failure sends the row to the
                                // per-row catch.
                                temp.x = r["Dpi_X"].ToString().Trim() == "" ? 0 : float.Parse(r["Dpi_X"].ToString().Trim());
                                temp.y = r["Dpi_Y"].ToString().Trim() == "" ? 0 : float.Parse(r["Dpi_Y"].ToString().Trim());
                                temp.ctPath = r["CTpath"].ToString().Trim();
                                temp.Anno = r["Anno"].ToString().Trim();
                                imageInfo.Add(temp);


                                string titl = string.Empty;
                                string _date = string.Empty;
                                // An empty date filter or one longer than 15 characters means
                                // several dates may be shown, so the caption uses the image date.
                                // A single-date view uses the time instead.
                                if (data.image_date == ""  || data.image_date.Length > 15)
                                    _date = r["Image_Date"].ToString().Trim();
                                else
                                    _date = r["Image_Time"].ToString().Trim();


                                // PA and CE images with an option get its short name in brackets,
                                // and IO and VI images get the tooth number, as in "10:15:00[16]".
                                // Other types keep the bare date or time.
                                if ((temp.type == "PA" || temp.type == "CE") && temp.option != "")
                                {
                                    _date = _date + "[" + ImgxUtil.GetImageOptionNickName(temp.option) + "]";
                                }
                                else if (temp.type == "IO" || temp.type == "VI")
                                    _date = _date + "[" + r["Tooth_No"].ToString().Trim() + "]";

                                r["Title"] = _date;

                                // The file is re-encoded as JPEG bytes for the grid and the image
                                // is disposed at once. That releases the lock Image.FromFile holds
                                // on the temp file, so later runs can overwrite it.
                                Image rImage = Image.FromFile(localDir + fileName);

                                using (MemoryStream m = new MemoryStream())
                                {
                                    rImage.Save(m, ImageFormat.Jpeg);
                                    r["Thumb"] = m.ToArray();
                                }
                                rImage.Dispose();

                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_NORUN_FTP);
            }
            finally
            {
                // The client is closed and the table bound whether the loop completed or not.
                ftp.Close();
                myPro.Visible = false;
                brower.DataSource = dt;
                dt.Dispose();
            }
        }

        public static void DownloadMedical(string fileName, string date)
        {
            try
            {
                // Fetches one medical image into the medical temp folder, preferring the _8
                // variant. Either file is saved under the original name, and when neither exists
                // nothing is downloaded and no message appears.
                ftp.Login();

                string dirName = GetProcessDirName(date);

                string stpName = ftpMedicalDir + dirName + "/" + fileName;
                // The _8 suffix is inserted before the last four characters, which assumes a dot
                // and a three-letter extension. "ABC.jpg" becomes "ABC_8.jpg", but "ABC.jpeg"
                // would become "ABC._8jpeg".
                string tmb = ftpMedicalDir + dirName + "/" + fileName.Substring(0, fileName.Length - 4) + "_8" + fileName.Substring(fileName.Length - 4);
                string localDir = LocalMedicalTempDir;
                
                if (ftp.FtpFileExists(tmb))
                {
                    ftp.Download(tmb, localDir + fileName, false);
                }
                else
                {
                    if (ftp.FtpFileExists(stpName))
                    {
                        ftp.Download(stpName, localDir + fileName, false);
                    }
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
            finally { ftp.Close(); }
        }

        public static void DownloadCopyImage(string source, string target, string date)
        {
            try
            {
                // Downloads a medical image from its dated folder into the save temp folder under
                // the name target. If the remote file is missing, nothing happens and no message
                // is shown.
                ftp.Login();

                string dirName = GetProcessDirName(date);
                string stpName = ftpMedicalDir + dirName + "/" + source;
                string localDir = LocalSaveTempDir;
                
                if (ftp.FtpFileExists(stpName))
                {
                    ftp.Download(stpName, localDir + target, false);
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
            finally { ftp.Close(); }
        }
       
        public static bool DownloadCTImage(string source, string target, string date)
        {
            Pietschsoft.ProgressDialog DownloadProgressDialog;
            uint TotalFiles;
            bool _result = false;
            try
            {
                // Downloads every entry listed in the DICOM folder named by source into the target
                // folder, showing a modal progress dialog on Parent's handle. It returns true only
                // when the loop got close enough to the end of the list.
                ftp.Login();

                string dirName = GetProcessDirName(date);
                string stpName = ftpDicomDir + dirName + "/" + source;
                string targetName = target;

                // The remote listing sets the dialog maximum and drives the loop. An empty list
                // skips the loop entirely and the method returns false.
                string[] ctList = ftp.GetFileList(stpName);

                DownloadProgressDialog = new Pietschsoft.ProgressDialog(Parent.Handle);
                DownloadProgressDialog.Title = "CT Image Download";
                DownloadProgressDialog.CancelMessage = "Please wait while the operation is cancelled";
                DownloadProgressDialog.Maximum = (uint)ctList.Length;
                DownloadProgressDialog.Value = 0;
                DownloadProgressDialog.Line1 = "CT Image Download";
                DownloadProgressDialog.Line3 = "Calculating Time Remaining...";
                DownloadProgressDialog.ShowDialog(Pietschsoft.ProgressDialog.PROGDLG.Modal,
                                                  Pietschsoft.ProgressDialog.PROGDLG.AutoTime,
                                                  Pietschsoft.ProgressDialog.PROGDLG.NoMinimize);
                TotalFiles = 0;

                if (ctList.Length != 0)
                {
                    foreach (string _fileName in ctList)
                    {
                        // The counter goes up before the cancel and sentinel checks, so the entry
                        // that stops the loop is counted even though it is not downloaded.
                        TotalFiles++;

                        if (DownloadProgressDialog.HasUserCancelled) { break; }

                        DownloadProgressDialog.Value = TotalFiles;
                        DownloadProgressDialog.Line2 = "Image #" + TotalFiles;

                        // An entry named "aaa" or an empty entry ends the download. Entries after
                        // it in the list are not fetched.
                        if (_fileName == "aaa" || _fileName == "") { break; }

                        ftp.Download(stpName + "/" + _fileName, targetName + "\\" + _fileName);
                    }
                    DownloadProgressDialog.CloseDialog();
                    // The result is true when TotalFiles + 2 is at least the list length. With 10
                    // entries, a full run gives 10 and success, stopping at entry 8 gives 8 + 2 =
                    // 10 and still success, and cancelling at entry 5 gives 7 < 10 and false.
                    if (!(TotalFiles + 2 < ctList.Length)) _result = true;
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
            finally { ftp.Close(); }

            return _result;
        }

        public static void UploadImage(string fileName, string date)
        {
            try
            {
                // Uploads the full image from the save temp folder to the medical folder, then
                // shrinks the same local file to fit 200×200 and uploads that as the thumbnail.
                // After the call the local save file holds the thumbnail, not the full image.
                ftp.Login();
                string dirName = GetProcessDirName(date);

                string localPath = _localSaveTempDir + fileName;
                string localThPath = LocalThumbnailTempDir;

                string stpPath = ftpMedicalDir + dirName + "/" + fileName;
                string stpThPath = ftpThumbnailDir + dirName + "/" + fileName;

                Size refSize = new Size(200, 200);

                // A missing local file makes the method do nothing, with no message and no upload.
                if (File.Exists(localPath))
                {
                    ftp.Upload(localPath, stpPath);

                    Image rImage = Image.FromFile(localPath);

                    // The resize disposes the loaded image before saving over the same path, which
                    // releases Image.FromFile's lock. On failure no thumbnail is uploaded.
                    if (ResizeSaveImage(localPath, rImage, refSize))
                    {
                        ftp.Upload(localPath, stpThPath);

                        //원본 이미지(리싸이즈 전) 썸네일 저장
                        string _name = localThPath.TrimEnd('\\') + "Cache\\" + RemoveSpecialChars(PatientData.gName + "_" + PatientData.gChartID) + "\\" + fileName;
                        // The resized file replaces the cached copy only if the patient's cache
                        // already holds a file with that name. A new image is not added to the
                        // cache here.
                        if (File.Exists(_name))
                        {
                            File.Copy(localPath, _name, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                ftp.Close();
            }
        }

        public static void UploadImage(string FileName, string Date, string Chart_ID, string Chart_NM)
        {
            try
            {
                // Same upload as the two-argument overload, but the cache folder name comes from
                // the chart name and ID passed in rather than from PatientData, and that folder is
                // created when missing.
                ftp.Login();
                string dirName = GetProcessDirName(Date);

                string localPath = _localSaveTempDir + FileName;
                string localThPath = LocalThumbnailTempDir;

                string stpPath = ftpMedicalDir + dirName + "/" + FileName;
                string stpThPath = ftpThumbnailDir + dirName + "/" + FileName;

                Size refSize = new Size(200, 200);

                if (File.Exists(localPath))
                {
                    ftp.Upload(localPath, stpPath);

                    Image rImage = Image.FromFile(localPath);

                    if (ResizeSaveImage(localPath, rImage, refSize))
                    {
                        ftp.Upload(localPath, stpThPath);

                        //원본 이미지(리싸이즈 전) 썸네일 저장
                        string _folderName = RemoveSpecialChars(Chart_NM + "_" + Chart_ID);

                        if (!Directory.Exists(localThPath.TrimEnd('\\') + "Cache\\" + _folderName + "\\"))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(localThPath.TrimEnd('\\') + "Cache\\" + _folderName + "\\");
                        }

                        // The FileInfo points at the folder path, and FileInfo.Exists is false for
                        // a directory, so the resized file is always copied into the folder as
                        // FileName, overwriting any earlier copy.
                        FileInfo fi = new FileInfo(localThPath.TrimEnd('\\') + "Cache\\" + _folderName + "\\");
                        if (!fi.Exists)
                        {
                            File.Copy(localPath, fi.ToString() + FileName, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                ftp.Close();
            }
        }

        public static void UploadAnno(string fileName, string date)
        {
            try
            {
                // Uploads the image's .ann sidecar from the save temp folder to the medical folder
                // of the given date. Both names are derived from fileName by swapping the
                // extension, and a missing local file means no upload.
                ftp.Login();

                string dirName = GetProcessDirName(date);

                string stpPath = ftpMedicalDir + dirName + "/" + fileName;
                string localPath = _localSaveTempDir + fileName;

                localPath = GetAnnotationsFileName(localPath);
                stpPath = GetAnnotationsFileName(stpPath);

                if (File.Exists(localPath))
                {
                    ftp.Upload(localPath, stpPath);
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                ftp.Close();
            }
        }

        public static void UploadAlbumAnno(string fileName, string date)
        {
            try
            {
                // Same as UploadAnno but for the ".album.ann" sidecar, so the album annotations
                // are stored next to the regular ones without replacing them.
                ftp.Login();

                string dirName = GetProcessDirName(date);
                string stpPath = ftpMedicalDir + dirName + "/" + fileName;
                string localPath = _localSaveTempDir + fileName;

                localPath = GetAlbumAnnotationsFileName(localPath);
                stpPath = GetAlbumAnnotationsFileName(stpPath);

                if (File.Exists(localPath))
                {
                    ftp.Upload(localPath, stpPath);
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                ftp.Close();
            }
        }
        
        public static bool IsProcessOpen(string name)
        {
            // This is a case-sensitive substring test on every running process name, so "view"
            // also matches "viewer" and "preview".
            foreach (Process clsProcess in Process.GetProcesses())
            {
                if (clsProcess.ProcessName.Contains(name))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool TxtOD3D(string dataPath)
        {
            // Lists the .dcm files directly inside dataPath, without looking in subfolders, and
            // writes Script.txt there for the external viewer in the system default encoding. More
            // than 4000 files overflow the array and return false. A missing folder shows a
            // message and also returns false.
            string[] files = new string[4000];
            int num = 0;
            DirectoryInfo di = new DirectoryInfo(dataPath);
            if (!di.Exists)
            {
                welroRen.Control.iProMessageBox.Show("The directory does not exist.");
                return false;
            }

            try
            {
                FileSystemInfo[] fileInfos = di.GetFileSystemInfos();
                foreach (FileSystemInfo fileInfo in fileInfos)
                {
                    if (fileInfo is FileInfo)
                    {
                        FileInfo info = (FileInfo)fileInfo;
                        if (info.Extension.ToLower() == ".dcm")
                        {
                            files[num] = info.FullName;
                            num++;
                        }

                    }
                }

                using (StreamWriter str = new StreamWriter(dataPath + "\\Script.txt", false, System.Text.Encoding.Default))
                {
                    str.WriteLine("##################################################################");
                    str.WriteLine("# Start of script file");
                    str.WriteLine("CMV_ScriptReading_Type001 # Script Version Indicator (Always Should-be)");
                    str.WriteLine("##################################################################");
                    str.WriteLine("# Image File Information");
                    // The count written is the number of .dcm files found. The "at least 2" note
                    // in the script text is not checked, so 0 or 1 is written as is.
                    str.WriteLine("NUMIMAGES {0} # At least 2 (more than 2 images) [Mandatory]", num);
                    str.WriteLine("DOIMPORT 0 # Import to OnDemand3D App by background [Optional:default(false)]");
                    str.WriteLine("DELETEORIGINAL 0 # Delete original files after import [Optional:default(false)]");
                    str.WriteLine("##################################################################");
                    str.WriteLine("# Filenames; Full-path should be specified for a DICOM data image.");
                    str.WriteLine("Filepath # Next line should be specified for a DICOM data");
                    for (int i = 0; i < num; i++)
                    {
                        str.WriteLine("{0}", files[i]);
                    }
                    str.WriteLine("# End of script file");
                    str.WriteLine("##################################################################");
                    str.Flush();
                    str.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool RunOD3D(string dataPath)
        {
            // Launches the viewer whose executable path is in this machine's Settings row, column
            // OD3DFile. Without a row, or when the file does not exist, nothing starts but true is
            // still returned; false means only that Process.Start threw.
            string sqlText = string.Empty;
            string fileName = string.Empty;

            sqlText = "SELECT * FROM Settings WHERE ClientID = @iClientID ; ";
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iClientID", System.Environment.MachineName));

            DataTable dt = iProCloud.Util.Sql.ExecuteData(sqlText, parameter);

            if (dt.Rows.Count > 0)
            {
                fileName = (string)dt.Rows[0]["OD3DFile"];
            }

            dt.Dispose();

            try
            {

                if (File.Exists(fileName))
                {
                    ProcessStartInfo si = new ProcessStartInfo(fileName);
                    si.WindowStyle = ProcessWindowStyle.Maximized;
                    if (dataPath == "")
                        si.Arguments = "";
                    else
                    {
                        // Points the viewer at the Script.txt that TxtOD3D writes, so that method
                        // should run first on the same dataPath. An empty dataPath starts the
                        // viewer with no arguments.
                        si.Arguments = "\"/read:" + dataPath + "\\Script.txt\" /module:{08B970D5-2AD8-41e6-BA49-FA951F89D50D}";
                    }
                    Process.Start(si);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool TxtEZ3D(string dataPath)
        {
            // Writes the same .dcm list as TxtOD3D with a shorter header: the count sits alone at
            // the start of its line, with no keyword. The same 4000-file limit and return values
            // apply.
            string[] files = new string[4000];
            int num = 0;

            DirectoryInfo di = new DirectoryInfo(dataPath);
            if (!di.Exists)
            {
                welroRen.Control.iProMessageBox.Show("The directory does not exist.");
                return false;
            }
            try
            {
                FileSystemInfo[] fileInfos = di.GetFileSystemInfos();
                foreach (FileSystemInfo fileInfo in fileInfos)
                {
                    if (fileInfo is FileInfo)
                    {
                        FileInfo info = (FileInfo)fileInfo;
                        if (info.Extension.ToLower() == ".dcm")
                        {
                            files[num] = info.FullName;
                            num++;
                        }

                    }
                }

                using (StreamWriter str = new StreamWriter(dataPath + "\\Script.txt", false, System.Text.Encoding.Default))
                {
                    str.WriteLine("# Start of script file");
                    str.WriteLine("");
                    str.WriteLine("CMV_ScriptReading_Type001 # Script Version Indicator");
                    str.WriteLine("##################################################################");
                    str.WriteLine("# Image File Information");
                    str.WriteLine("{0} # Number of Image Files", num);
                    str.WriteLine("");
                    str.WriteLine("# filenames; Full-path should be specified for a DICOM images");
                    for (int i = 0; i < num; i++)
                    {
                        str.WriteLine("{0}", files[i]);
                    }
                    str.WriteLine("# End of script");
                    str.Flush();
                    str.Close();
                }

                return true;
            }
            catch
            {
                return false;
            }

        }

        public static bool RunEZ3D(string dataPath)
        {
            // Reads the same OD3DFile setting as RunOD3D and passes only the quoted script path,
            // with no module switch.
            string sqlText = string.Empty;
            string fileName = string.Empty;

            sqlText = "SELECT * FROM Settings WHERE ClientID = @iClientID ; ";
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iClientID", System.Environment.MachineName));

            DataTable dt = iProCloud.Util.Sql.ExecuteData(sqlText, parameter);

            if (dt.Rows.Count > 0)
            {
                fileName = (string)dt.Rows[0]["OD3DFile"];
            }

            dt.Dispose();

            try
            {
                if (File.Exists(fileName))
                {
                    ProcessStartInfo si = new ProcessStartInfo(fileName);
                    si.WindowStyle = ProcessWindowStyle.Maximized;
                    if (dataPath == "")
                        si.Arguments = "";
                    else
                        si.Arguments = "\"/read:" + dataPath + "\\Script.txt\"";
                    Process.Start(si);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        internal static void TxtXD3D(string dataPath)
        {
            // A third Script.txt layout, with the version marker and the count each on their own
            // line. It returns nothing: a missing folder shows a message, and every other failure,
            // including more than 4000 files, is silently ignored.
            string[] files = new string[4000];
            int num = 0;

            DirectoryInfo di = new DirectoryInfo(dataPath);
            if (!di.Exists)
            {
                welroRen.Control.iProMessageBox.Show("The directory does not exist.");
            }
            else
            {
                try
                    {
                        FileSystemInfo[] fileInfos = di.GetFileSystemInfos();
                        foreach (FileSystemInfo fileInfo in fileInfos)
                        {
                            if (fileInfo is FileInfo)
                            {
                                FileInfo info = (FileInfo)fileInfo;
                                if (info.Extension.ToLower() == ".dcm")
                                {
                                    files[num] = info.FullName;
                                    num++;
                                }

                            }
                        }

                        using (StreamWriter str = new StreamWriter(dataPath + "\\Script.txt", false, System.Text.Encoding.Default))
                        {
                            str.WriteLine("# Start of script file");
                            str.WriteLine("");
                            str.WriteLine("# Script Version Indicator");
                            str.WriteLine("CMV_ScriptReading_Type001");
                            str.WriteLine("##################################################################");
                            str.WriteLine("# Image File Information");
                            str.WriteLine("# Number of Image Files");
                            str.WriteLine("{0}", num);
                            str.WriteLine("");
                            str.WriteLine("# filenames; Full-path should be specified for a DICOM images");
                            for (int i = 0; i < num; i++)
                            {
                                str.WriteLine(files[i]);
                            }
                            str.WriteLine("# End of script");
                            str.Flush();
                            str.Close();
                        }
                    }

                catch { }
            }
        }

        public static bool RunXD3D(string dataPath)
        {
            // Same launch rules as RunOD3D. Only the module value in the arguments differs, and
            // Script.txt is expected from TxtXD3D.
            string sqlText = string.Empty;
            string fileName = string.Empty;

            sqlText = "SELECT * FROM Settings WHERE ClientID = @iClientID ; ";
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iClientID", System.Environment.MachineName));

            DataTable dt = iProCloud.Util.Sql.ExecuteData(sqlText, parameter);

            if (dt.Rows.Count > 0)
            {
                fileName = (string)dt.Rows[0]["OD3DFile"];
            }

            dt.Dispose();

            try
            {

                if (File.Exists(fileName))
                {
                    ProcessStartInfo si = new ProcessStartInfo(fileName);
                    si.WindowStyle = ProcessWindowStyle.Maximized;
                    if (dataPath == "")
                        si.Arguments = "";
                    else
                    {
                        si.Arguments = "\"/read:" + dataPath + "\\Script.txt\" /module:{21BE1398-3992-4753-809D-730630778181}";
                    }
                    Process.Start(si);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        internal static bool RunAV(string dataPath)
        {
            // Opens the configured viewer on a single DICOM file: the first .dcm that the folder
            // listing returns, which is not sorted by name. The Settings lookup runs before the
            // folder check.
            string sqlText = string.Empty;
            string stPath = string.Empty;
            string fileName = string.Empty;

            sqlText = "SELECT * FROM Settings WHERE ClientID = @iClientID ; ";
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iClientID", System.Environment.MachineName));

            DataTable dt = iProCloud.Util.Sql.ExecuteData(sqlText, parameter);

            if (dt.Rows.Count > 0)
            {
                stPath = (string)dt.Rows[0]["OD3DFile"];
            }
            dt.Dispose();

            DirectoryInfo di = new DirectoryInfo(dataPath);
            if (!di.Exists)
            {
                welroRen.Control.iProMessageBox.Show("The directory does not exist.");
                return false;
            }
            try
            {
                FileSystemInfo[] fileInfos = di.GetFileSystemInfos();
                foreach (FileSystemInfo fileInfo in fileInfos)
                {
                    if (fileInfo is FileInfo)
                    {
                        FileInfo info = (FileInfo)fileInfo;
                        if (info.Extension.ToLower() == ".dcm")
                        {
                            // Only the first match is used. If the folder has no .dcm file,
                            // fileName stays empty and the viewer is started with an empty quoted
                            // path.
                            fileName = info.FullName;
                            break;
                        }

                    }
                }
            }
            catch
            {
                welroRen.Control.iProMessageBox.Show("Dicom file does not exist.");
                return false;
            }

            try
            {
                if (File.Exists(stPath))
                {
                    ProcessStartInfo si = new ProcessStartInfo(stPath);
                    si.WindowStyle = ProcessWindowStyle.Maximized;
                    si.Verb = "Open";
                    // The argument is a language switch followed by the quoted file path, so paths
                    // with spaces stay in one argument.
                    si.Arguments = "-English \"" + fileName + "\"";
                    Process.Start(si);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        internal static bool RunCS3D(string dataPath)
        {
            // Like RunAV, but the folder is checked before the Settings lookup and the quoted
            // first .dcm path is the only argument.
            string fileName = string.Empty;
            string sqlText = string.Empty;
            string stPath = string.Empty;

            DirectoryInfo di = new DirectoryInfo(dataPath);
            if (!di.Exists)
            {
                welroRen.Control.iProMessageBox.Show("The directory does not exist.");
                return false;
            }
            try
            {
                FileSystemInfo[] fileInfos = di.GetFileSystemInfos();
                foreach (FileSystemInfo fileInfo in fileInfos)
                {
                    if (fileInfo is FileInfo)
                    {
                        FileInfo info = (FileInfo)fileInfo;
                        if (info.Extension.ToLower() == ".dcm")
                        {
                            fileName = info.FullName;
                            break;
                        }
                    }
                }
            }
            catch
            {
                welroRen.Control.iProMessageBox.Show("Dicom file does not exist.");
                return false;
            }

            sqlText = "SELECT * FROM Settings WHERE ClientID = @iClientID ; ";
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iClientID", System.Environment.MachineName));

            DataTable dt = iProCloud.Util.Sql.ExecuteData(sqlText, parameter);

            if (dt.Rows.Count > 0)
            {
                stPath = (string)dt.Rows[0]["OD3DFile"];
            }
            dt.Dispose();

            try
            {
                if (File.Exists(stPath))
                {
                    ProcessStartInfo si = new ProcessStartInfo(stPath);
                    si.WindowStyle = ProcessWindowStyle.Maximized;
                    si.Arguments = "\"" + fileName + "\"";
                    Process.Start(si);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string RemoveSpecialChars(string str)
        {
            // Strips each listed punctuation character. Underscores, spaces and backslashes are
            // kept, so "Name_A-12" becomes "Name_A12". The result is used as a folder name, and a
            // null input throws on Contains.
            string[] specialChars = new string[] { ",", ".", "/", "!", "@", "#", "$", "%", "^", "&", "*", "'", "\"", ";", "-", "(", ")", ":", "|", "[", "]" };
            for (int i = 0; i < specialChars.Length; i++)
            {
                if (str.Contains(specialChars[i]))
                {
                    str = str.Replace(specialChars[i], "");
                }
            }
            return str;
        }

        public static void DeleteImageData(string sFileName)
        {
            // Removes only the database row. No file is deleted and no work log is written, unlike
            // deleteImage. A message appears when no row matched.
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iImage_ID", sFileName));
            string _sqlText = "DELETE FROM	Images  WHERE	Image_ID = @iImage_ID;";
            if (iProCloud.Util.Sql.ExecuteNonQuery(_sqlText, parameter) < 1)
            {
                welroRen.Control.iProMessageBox.Show("이미지 삭제에 실패하였습니다.");
            }
        }

        public static string GetCopyImageName(string typeName)
        {
            // Returns "stamp_chart_type.jpg" for the current patient, or an empty string after
            // showing the error if the name cannot be built, for example when gChartID is null.
            string _saveFilename = string.Empty;

            try
            {
                _saveFilename = MakeImageName(typeName) + ".jpg";
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }

            return _saveFilename;
        }

        //원본 저장할 이미지 파일 명 경로
        public static string GetCopyImageName(string ImageDate, string ChartID, string ChartNM, string typeName)
        {
            // The four-argument path passes ImageDate and ChartNM along, but MakeImageName uses
            // only ChartID and typeName, so the result has the same shape as the one-argument
            // overload.
            string _saveFilename = string.Empty;

            try
            {
                _saveFilename = MakeImageName(ImageDate, ChartID, ChartNM, typeName) + ".jpg";
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }

            return _saveFilename;
        }

        public static string ConvertDateToString(DateTime p_indexTime)
        {
            // Joins the culture's short date with its dashes removed, then hour, minute, second
            // and millisecond, none of them zero-padded. For example, 9:05:03.007 adds "9537"
            // after the date part.
            return p_indexTime.ToShortDateString().Replace("-", "") + p_indexTime.Hour.ToString()
                + p_indexTime.Minute.ToString() + p_indexTime.Second.ToString() + p_indexTime.Millisecond.ToString();
        }

        private static string MakeImageName(string ImageDate, string ChartID, string ChartNM, string typeName)
        {
            // The stamp is taken from DateTime.Now, so two calls in the same millisecond give the
            // same name.
            string _date = ConvertDateToString(DateTime.Now);

            string _result = _date + "_" + ChartID + "_" + typeName;

            return _result;
        }

        public static string MakeImageName(string typeName)
        {
            string _date = ConvertDateToString(DateTime.Now);
            // Uses the global chart number, trimmed. A null gChartID throws here, and
            // GetCopyImageName catches that.
            string _chartID = PatientData.gChartID.Trim();

            string _result = _date + "_" + _chartID + "_" + typeName;

            return _result;
        }

        public static void LocalCopyImage(string sourcePath_Old, string sourcePath_New)
        {
            try
            {
                // Both names are relative to the save temp folder. An existing target is
                // overwritten, a missing source is silently skipped, and any copy error shows a
                // fixed message.
                string localPath = _localSaveTempDir + sourcePath_Old;
                string localPathNew = _localSaveTempDir + sourcePath_New;

                if (File.Exists(localPath))
                    File.Copy(localPath, localPathNew, true);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("원본을 복사 중 실패하였습니다.");
            }
        }

        public static void DownloadCopyImage(string source, string target, string date, bool sFlag)
        {
            // When sFlag is false, the method returns before touching the FTP client. Otherwise it
            // does the same download as the three-argument overload.
            if (!sFlag) return;

            try
            {
                ftp.Login();

                string dirName = GetProcessDirName(date);
                string stpName = ftpMedicalDir + dirName + "/" + source;
                string localDir = LocalSaveTempDir;

                if (ftp.FtpFileExists(stpName))
                {
                    ftp.Download(stpName, localDir + target, false);
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
            finally { ftp.Close(); }
        }

        public static void ImageDeleteFTP(string FileName, string date)
        {

            // Deletes the medical and thumbnail files for one name and date on FTP, each only if
            // present. The database row and local files are left alone, and any failure shows a
            // bare "ERROR" box.
            string dirName = GetProcessDirName(date);

            string localPath = _localSaveTempDir + FileName;
            string localThPath = LocalThumbnailTempDir;

            string stpPath = ftpMedicalDir + dirName + "/" + FileName;
            string stpThPath = ftpThumbnailDir + dirName + "/" + FileName;

            try
            {
                ftp.Login();
                if (ftp.FtpFileExists(stpPath))
                    ftp.DeleteFile(stpPath);

                if (ftp.FtpFileExists(stpThPath))
                    ftp.DeleteFile(stpThPath);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("ERROR");
            }
            finally
            {
                ftp.Close();
            }
        }

        public static void ImageDeleteLOCAL(string FileName)
        {
            // Deletes the named file in the save temp folder if it exists. Other errors, such as a
            // locked file, propagate to the caller.
            string localPath = _localSaveTempDir + FileName;
            
            if (File.Exists(localPath))
                File.Delete(localPath);
        }

        #region Xml 파일생성(Ez3D-i 실행용)
        public static void XmlEZ3iD(string dataPath, string ChartID, string ID, string Values)
        {
            // Builds the XML parameter file for the external viewer from the .dcm files directly
            // inside dataPath. There is room for 1000 paths; more than that throws and ends in the
            // error message.
            string[] files = new string[1000];
            //Ez3D-i  실행을 위해 dcm 파일 리스트 하여 name 에 저장
            int num = 0;
            DirectoryInfo di = new DirectoryInfo(dataPath);

            // A missing folder shows a message but does not return. GetFileSystemInfos then throws
            // inside the try, so the user sees the XML error message as well.
            if (!di.Exists)
            {
                MessageBox.Show("The directory does not exist.");
            }

            // ex ) <File path = "D:\Data\Im-0002-0001.dcm"></File>
            try
            {
                FileSystemInfo[] fileInfos = di.GetFileSystemInfos();
                foreach (FileSystemInfo fileInfo in fileInfos)
                {
                    if (fileInfo is FileInfo)
                    {
                        FileInfo info = (FileInfo)fileInfo;
                        if (info.Extension.ToLower() == ".dcm")
                        {
                            files[num] = info.FullName;
                            num++;
                        }
                    }
                }

                //Ez3D-i를 호출할 Xml(xml 파일 생성)
                XmlDocument xmlDoc = new XmlDocument();
                // Empty encoding and standalone strings give a declaration with only the version
                // attribute.
                XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0", "", "");
                xmlDoc.AppendChild(docNode);

                // The resulting shape is E3Param with id=ChartID and Value=Values, holding a
                // Caller with id=ID, a Files element with one File path entry per .dcm, and an
                // Output with path=dataPath.
                XmlNode RootE3Param = xmlDoc.CreateElement("E3Param");   //<RootE3Param...
                XmlAttribute TitleAtt = xmlDoc.CreateAttribute("id");   //id="환자차트번호"
                TitleAtt.Value = ChartID;
                RootE3Param.Attributes.Append(TitleAtt);

                XmlAttribute EngravedAtt = xmlDoc.CreateAttribute("Value");
                EngravedAtt.Value = Values;
                RootE3Param.Attributes.Append(EngravedAtt);

                xmlDoc.AppendChild(RootE3Param);

                XmlNode ElementCaller = xmlDoc.CreateElement("Caller");  //<Caller"
                XmlAttribute TitleAttCaller = xmlDoc.CreateAttribute("id");
                TitleAttCaller.Value = ID;
                ElementCaller.Attributes.Append(TitleAttCaller);

                RootE3Param.AppendChild(ElementCaller);

                XmlNode ElementFile = xmlDoc.CreateElement("Files");   //>>>>Files List
                RootE3Param.AppendChild(ElementFile);

                for (int i = 0; i < num; i++)
                {
                    ElementFile.AppendChild(CreateNode(xmlDoc, "File", files[i]));    //>>시작할 dcm 파일 <File path"dicom:..
                }

                XmlNode ElementOutput = xmlDoc.CreateElement("Output");
                XmlAttribute _OutputPath = xmlDoc.CreateAttribute("path");
                _OutputPath.Value = dataPath;
                ElementOutput.Attributes.Append(_OutputPath);
                RootE3Param.AppendChild(ElementOutput);

                // A relative file name, so the XML is written to the process's current directory,
                // not to dataPath.
                xmlDoc.Save("Ez3Di_Call.xml");
            }
            catch
            {
                MessageBox.Show("Ez3D-i XML 파일을 생성 중 오류가 발생 하였습니다.");
            }
        }

        /// <summary>
        /// Despite its name, innerXml becomes the value of a "path" attribute. The element itself
        /// stays empty.
        /// </summary>
        private static XmlNode CreateNode(XmlDocument xmlDoc, string name, string innerXml)
        {
            XmlNode node = xmlDoc.CreateElement(name);
            XmlAttribute _Path = xmlDoc.CreateAttribute("path");
            _Path.Value = innerXml;
            node.Attributes.Append(_Path);
            return node;
        }

        public static void RunEZ3iD(string dataPath)
        {
            // Reads the executable from Settings, then replaces the dataPath argument with the
            // folder in SettingInfo.xml under the application folder: first row of table "Ray",
            // column AZ3000CTdata. The parameter passed in is never used.
            string sqlText = string.Empty;
            string fileName = string.Empty;
            sqlText = "SELECT * FROM Settings WHERE ClientID = @iClientID ; ";
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iClientID", System.Environment.MachineName));
            DataTable dt = iProCloud.Util.Sql.ExecuteData(sqlText, parameter);
            if (dt.Rows.Count > 0)
                fileName = (string)dt.Rows[0]["OD3DFile"];
            DataSet Ds = new DataSet();
            Ds.ReadXml(Application.StartupPath + "\\SettingInfo.xml");
            dataPath = Ds.Tables["Ray"].Rows[0]["AZ3000CTdata"].ToString();

            // An empty folder setting only shows a request to set the folder. The launch below is
            // still attempted with that empty path.
            if (dataPath == "")
                MessageBox.Show("i-pro 폴더를 지정 후 재 진행 해주시길 바랍니다.");

            try
            {
                if (File.Exists(fileName))
                    Process.Start(fileName, "/param:" + dataPath + "\\Ez3Di_Call.xml\"");
            }
            catch
            {
                MessageBox.Show("Ez3D-i 실행을 할 수 없습니다.");

            }
            dt.Dispose();
        }
        #endregion


        public static bool RunTR3D(string dataPath, string ctPath)
        {

            // Writes a small text record to the application folder with the executable, the DICOM
            // path and the command line, then starts the viewer with "-3" joined directly to
            // ctPath. The writer stays open until the method returns, and the return value has the
            // same meaning as in RunOD3D.
            using (StreamWriter str = new StreamWriter(Application.StartupPath + "\\Triana 3D Viewer Script.txt", false, System.Text.Encoding.Default))
            {
                str.WriteLine("##################################################################");

                string sqlText = string.Empty;
                string fileName = string.Empty;
                string stPath = string.Empty;

                sqlText = "SELECT * FROM Settings WHERE ClientID = @iClientID ; ";
                List<MySqlParameter> parameter = new List<MySqlParameter>();
                parameter.Add(new MySqlParameter("@iClientID", System.Environment.MachineName));

                DataTable dt = iProCloud.Util.Sql.ExecuteData(sqlText, parameter);

                if (dt.Rows.Count > 0)
                {
                    stPath = (string)dt.Rows[0]["OD3DFile"];
                }

                str.WriteLine("실행파일               = " + stPath);
                str.WriteLine("dcm 파일 위치          = " + ctPath);
                str.WriteLine("Triana 3D Vierwer 호출 = " + stPath + " -3" + ctPath);

                dt.Dispose();

                try
                {

                    if (File.Exists(stPath))
                    {
                        ProcessStartInfo si = new ProcessStartInfo(stPath);
                        si.WindowStyle = ProcessWindowStyle.Maximized;
                        // No space separates the switch from the path, so a ctPath of C:\CT gives
                        // the argument " -3C:\CT".
                        si.Arguments = " -3" + ctPath;
                        Process.Start(si);
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        public static bool RunHX3D(string ctPath)
        {

            // Like RunTR3D, but the arguments are the current chart number and ctPath separated by
            // a space. The parameter line is recorded only when the executable exists.
            using (StreamWriter str = new StreamWriter(Application.StartupPath + "\\HDX WillMaster 3D Viewer Script.txt", false, System.Text.Encoding.Default))
            {
                str.WriteLine("##################################################################");

                string sqlText = string.Empty;
                string fileName = string.Empty;
                string stPath = string.Empty;

                sqlText = "SELECT * FROM Settings WHERE ClientID = @iClientID ; ";
                List<MySqlParameter> parameter = new List<MySqlParameter>();
                parameter.Add(new MySqlParameter("@iClientID", System.Environment.MachineName));

                DataTable dt = iProCloud.Util.Sql.ExecuteData(sqlText, parameter);

                if (dt.Rows.Count > 0)
                {
                    stPath = (string)dt.Rows[0]["OD3DFile"];
                }

                dt.Dispose();

                try
                {
                    
                    if (File.Exists(stPath))
                    {
                        ProcessStartInfo si = new ProcessStartInfo(stPath);
                        si.WindowStyle = ProcessWindowStyle.Maximized;
                        si.Arguments = PatientData.gChartID + " " + ctPath;
                
                        str.WriteLine("HDX Parameter 호출 CHARTID ' ' CT Path  = " + PatientData.gChartID + " " + ctPath);
                        Process.Start(si);
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        public static string DisplayAge(string birthDate, string type = "")
        {
            // Blank input gives "0". Anything Convert.ToDateTime cannot parse throws
            // FormatException to the caller.
            if (string.IsNullOrWhiteSpace(birthDate))
                return "0";

            DateTime birth;
            birth = Convert.ToDateTime(birthDate);

            // Counts whole calendar months between birth and today, then takes one away when this
            // month's birthday has not yet come. For example, 14 months apart with the day not
            // reached gives 13, which is "1y 1m", or "1세 1개월" with type "K".
            int _d = ((DateTime.Today.Year - birth.Year) * 12) + (DateTime.Today.Month - birth.Month);
            // The day correction happens only when the month difference is positive. A difference
            // of 1 before the birthday day becomes 0 and returns "0y 0m", while differences of 0
            // or less return the bare "0".
            if (_d > 0)
            {
                if (DateTime.Today.Day - birth.Day < 0)
                    _d--;

                return (_d / 12).ToString() + (type.Equals("K") ? "세 " : "y ") + (_d % 12).ToString() + (type.Equals("K") ? "개월" : "m");
            }
            return "0";
        }

        /// <returns>0:폴더 위치, 1:자동반영여부, 2:픽셀수</returns>
        public static string[] GetEyefiSetting()
        {
            // Reads three values from the XrayMain key under HKLM. The first statement only makes
            // sure the key exists, creating it if needed, and then disposes it; the second opens
            // it writable. Both need admin rights, and any failure is swallowed, so the array can
            // come back with null entries.
            string[] str = new string[3];

            try
            {
                (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XrayMain", false)
                                    ?? Microsoft.Win32.Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\XrayMain")).Dispose();

                Microsoft.Win32.RegistryKey key = (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XrayMain", true)
                                                    ?? Microsoft.Win32.Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\IXrayMainnxMain"));

                str[0] = key.GetValue("EyefiPath", "").ToString();
                // Pixel is read only when UseResize is "Y". Otherwise index 2 is "0", so callers
                // can treat "0" as no resizing.
                str[1] = key.GetValue("UseResize", "N").ToString();

                if (str[1].Equals("Y"))
                    str[2] = key.GetValue("Pixel", "Y").ToString();
                else
                    str[2] = "0";

                key.Dispose();
            }
            catch (Exception)
            {
           
            }
            return str;
        }

        public static string DisplayPatientInfo(PatientInfo s_selectPatientInfo)
        {
            String patientInfo = "";
            // The format uses index 1 for the name, 4 for gender, 3 for age and 2 for the chart
            // number. Index 0, the logged-in user's name, is passed but never shown, giving text
            // like "Name (gender, age) | 차트번호: chart".
            patientInfo = String.Format("{1} ({4}, {3}) | 차트번호: {2}   ",
                                LoginInfo.UserName,
                                s_selectPatientInfo.Name,
                                s_selectPatientInfo.ChartID,
                                s_selectPatientInfo.SAge,
                                s_selectPatientInfo.Gender);

            return patientInfo;
        }
        #endregion
    }
}
