/*
 * Records captured X-ray images in the Images table and builds FTP storage paths for them.
 * InsertImageData looks up the image ID among valid rows. It inserts a new row or updates the
 * existing one, and on success writes a work log through importLog using the shared PatientData
 * globals. CheckAndMakeFtpDir creates today's year, month and day folders under the thumbnail,
 * medical and DICOM roots from VariableMgr.Ftp. The GetFtpUploadPath and GetFtpCtUploadPath
 * overloads build remote paths inside those same dated folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Windows.Forms;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Model;

namespace iProCloud.XRay.Common
{
    public class GateUtil : IDisposable
    {
        private bool _alreadyDisposed = false;

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }
        ~GateUtil()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases nothing in either branch; it only sets _alreadyDisposed, so a second call, from
        /// Dispose or the finalizer, returns at once.
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
        {
            if (_alreadyDisposed)
            {
                return;
            }

            if (isDisposing)
            {
                // Managed objects
            }

            // Unmanaged objects

            _alreadyDisposed = true;
        }

        public void InsertImageData(ImageSaveData data)
        {
            bool isFail = false;
            // The same list is passed to whichever of the INSERT or UPDATE runs below, so their
            // placeholders are bound from here. The acting user comes from LoginInfo rather than
            // from data.
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iPatient_ID", data.patient_id));
            param.Add(new MySqlParameter("@iImage_ID", data.image_id));
            param.Add(new MySqlParameter("@iEquip_ID", data.equip_id));
            param.Add(new MySqlParameter("@iImage_Ext", data.image_ext));
            param.Add(new MySqlParameter("@iImage_Type_ID", data.image_type));
            param.Add(new MySqlParameter("@iTooth_No", data.tooth_no));
            param.Add(new MySqlParameter("@iImage_Date", data.image_date));
            param.Add(new MySqlParameter("@iImage_Time", data.image_time));
            param.Add(new MySqlParameter("@iDicom_Flag", data.dicom_flag));
            param.Add(new MySqlParameter("@iImage_Option", data.image_option));
            param.Add(new MySqlParameter("@iTubeVol", data.tubeVol));
            param.Add(new MySqlParameter("@iTubeCur", data.tubeCur));
            param.Add(new MySqlParameter("@iXrayTime", data.xrayTime));
            param.Add(new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID));
            param.Add(new MySqlParameter("@iCtPath", data.ctPath));

            // With no DPI, Dpi_X and Dpi_Y are bound as decimal-typed parameters with no value
            // set; otherwise the single dpi value is written to both axes.
            if (data.dpi.Equals(null))
            {
                param.Add(new MySqlParameter("@iDpi_X", MySqlDbType.Decimal));
                param.Add(new MySqlParameter("@iDpi_Y", MySqlDbType.Decimal));
            }
            else
            {
                param.Add(new MySqlParameter("@iDpi_X", data.dpi));
                param.Add(new MySqlParameter("@iDpi_Y", data.dpi));
            }

            // The existence check only counts rows with VALID = 'Y', so an image whose only row is
            // not valid takes the INSERT path, while the UPDATE below matches Image_ID without
            // that filter.
            string sql = "SELECT * FROM Images WHERE image_ID = @iImage_ID AND VALID = 'Y';";
            List<MySqlParameter> selectParam = new List<MySqlParameter>();
            selectParam.Add(new MySqlParameter("@iImage_ID", data.image_id));
            DataTable dt = Sql.ExecuteData(sql, selectParam);

            // No valid row: insert a fresh row with Valid 'Y' and Anno_Flag 'N'. For type 'IO',
            // Image_Option is built from the tooth number and the given option is ignored, e.g.
            // tooth '11' stores '[ 11 ]'. AddDate and UpdDate both get Now().
            if (dt.Rows.Count == 0)
            {
                sql = @"
INSERT INTO Images
(
		Patient_ID
	,	Image_ID
	,	Equip_ID
	,	Image_Ext
	,	image_Type_ID
	,	Dpi_X
	,	Dpi_Y
	,	Tooth_No
	,	Image_Date
	,	Image_Time
	,	Anno_Flag
	,	Dicom_Flag
	,	Image_Option
	,	TubeVol
	,	TubeCur
	,	XrayTime
	,	CTpath
	,	Valid
	,	AddID
	,	AddDate
	,	UpdID
	,	UpdDate
)
VALUES
(
		@iPatient_ID 
	,	@iImage_ID
	,	@iEquip_ID
	,	@iImage_Ext
	,	@iImage_Type_ID
	,	@iDpi_X
	,	@iDpi_Y
	,	@iTooth_No
	,	@iImage_Date
	,	@iImage_Time
	,	'N'
	,	@iDicom_Flag
	,	( CASE WHEN @iImage_Type_ID = 'IO' THEN concat( '[ ' , @iTooth_No , ' ]' ) ELSE @iImage_Option END )
	,	@iTubeVol
	,	@iTubeCur
	,	@iXrayTime
	,	@iCtPath
	,	'Y'
	,	@iUserID
	,	Now()
	,	''
	,	Now() ); ";
                // A row count of 0 counts as failure; the message box reports it and isFail keeps
                // the work log from being written.
                if (Sql.ExecuteNonQuery(sql, param) == 0)
                {
                    isFail = true;
                    iProMessageBox.Show("이미지 정보 삽입에 실패하였습니다.");
                }
            }
            else
            {
                //취약점 코드 개선
                sql = @"
UPDATE	Images
   SET	Patient_ID		=	( CASE WHEN @iPatient_ID	= ''	THEN Patient_ID		ELSE	@iPatient_ID				END )
	,	Equip_ID		=	( CASE WHEN @iEquip_ID		= ''	THEN Equip_ID		ELSE	@iEquip_ID					END )
	,	image_Type_ID	=	( CASE WHEN @iImage_Type_ID	= ''	THEN image_Type_ID	ELSE	@iImage_Type_ID				END )
	,	Image_Ext		=	( CASE WHEN @iImage_Ext		= ''	THEN Image_Ext		ELSE	@iImage_Ext					END )
	,	Dpi_X			=	( CASE WHEN @iDpi_X			=  0	THEN Dpi_X			ELSE	@iDpi_X						END )
	,	Dpi_Y			=	( CASE WHEN @iDpi_Y			=  0	THEN Dpi_Y			ELSE	@iDpi_Y						END )
	,	Tooth_No		=	( CASE WHEN @iTooth_No		= ''	THEN Tooth_No		ELSE	@iTooth_No					END )
	,	Image_Date		=	( CASE WHEN @iImage_Date	= ''	THEN Image_Date		ELSE	@iImage_Date				END )
	,	Image_Time		=	( CASE WHEN @iImage_Time	= ''	THEN Image_Time		ELSE	@iImage_Time				END )
	,	Anno_Flag		=	( CASE WHEN @iAnno_Flag		= ''	THEN Anno_Flag		ELSE	@iAnno_Flag					END )
	,	Dicom_Flag		=	( CASE WHEN @iDicom_Flag	= ''	THEN Dicom_Flag		ELSE	@iDicom_Flag				END )
	,	Image_Option	=	( CASE WHEN @iTooth_No		= '0'	THEN @iImage_Option ELSE	concat( '[ ' , @iTooth_No , ' ]')	END )
	,	TubeVol			=	( CASE WHEN @iTubeVol		=  0	THEN TubeVol		ELSE	@iTubeVol					END )
	,	TubeCur			=	( CASE WHEN @iTubeCur		=  0	THEN TubeCur		ELSE	@iTubeCur					END )
	,	XrayTime		=	( CASE WHEN @iXrayTime		=  0	THEN XrayTime		ELSE	@iXrayTime					END )
	,	CTpath			=	( CASE WHEN @iCtPath		= ''	THEN CTpath			ELSE	@iCtPath					END )
	,	UpdId			=	@iUserID
	,	UpdDate			=	Now()
 WHERE	Image_ID		=	@iImage_ID  ; ";
                // The UPDATE keeps a column's stored value wherever the bound value is '' for text
                // or 0 for numbers, so blanks leave fields unchanged. Image_Option takes the given
                // option only when the tooth number is '0', otherwise '[ tooth ]', e.g. tooth '36'
                // gives '[ 36 ]'. A zero row count is reported as an update failure.
                if (Sql.ExecuteNonQuery(sql, param) == 0)
                {
                    isFail = true;
                    iProMessageBox.Show("이미지 정보 수정에 실패하였습니다.");
                }
            }

            // The work log is written only after the insert or update reported at least one
            // affected row.
            if (!isFail)
            {
                importLog(data);
            }
        }

        #region Log
        /// <summary>
        /// Gathers the host name plus MAC and IPv4 address lists of active adapters, then records a
        /// work log entry for the current patient and this image through XrayUtil.MakeWorkLog.
        /// </summary>
        private void importLog(ImageSaveData data)
        {
            string ip = string.Empty;
            string sname = string.Empty;
            string macaddress = string.Empty;
            string ipaddress = string.Empty;


            IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();
            sname = computerProperties.HostName;

            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

            // With no adapters reported, nothing is collected and no work log is made, because the
            // MakeWorkLog call sits in the else branch.
            if (nics == null || nics.Length < 1)
            {
            }
            else
            {
                foreach (NetworkInterface adapter in nics)
                {
                    IPInterfaceProperties adapterProperties = adapter.GetIPProperties();

                    // Adapters that are down or loopback add nothing to either list.
                    if (adapter.OperationalStatus == OperationalStatus.Up && adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        PhysicalAddress address = adapter.GetPhysicalAddress();
                        byte[] bytes = address.GetAddressBytes();
                        // Each MAC byte becomes two uppercase hex digits with no separator, and
                        // each adapter's MAC is followed by '/', giving 'MAC1/MAC2/' before
                        // trimming.
                        for (int i = 0; i < bytes.Length; i++)
                        {
                            macaddress += bytes[i].ToString("X2");
                        }

                        macaddress += "/";


                        UnicastIPAddressInformationCollection uniCast = adapterProperties.UnicastAddresses;

                        // All IPv4 addresses of one adapter are appended back to back without a
                        // separator. A '/' is added only when the adapter has unicast addresses,
                        // so the IP list need not line up slot for slot with the MAC list.
                        if (uniCast.Count > 0)
                        {
                            foreach (UnicastIPAddressInformation uni in uniCast)
                            {
                                if (uni.Address.AddressFamily == AddressFamily.InterNetwork)
                                {

                                    ipaddress += uni.Address.ToString();
                                }
                            }
                            ipaddress += "/";
                        }

                    }
                }

                // Trailing '/' characters are removed and each list is cut to its first 50
                // characters; a 60-character list keeps characters 0 to 49, a shorter one stays
                // whole.
                macaddress = macaddress.TrimEnd('/');
                macaddress = macaddress.Substring(0, (macaddress.Length > 50) ? 50 : macaddress.Length);
                ipaddress = ipaddress.TrimEnd('/');
                ipaddress = ipaddress.Substring(0, (ipaddress.Length > 50) ? 50 : ipaddress.Length);

                //API 변경부분
                XrayUtil.MakeWorkLog(PatientData.gID, PatientData.gChartID, data.image_id, 1101, 0);
            }
        }
        #endregion Log

        /// <summary>
        /// Requests each level separately, year before month before day, under the thumbnail,
        /// medical and DICOM roots. Any exception from connecting, logging in or creating a folder
        /// ends the method without notice to the caller.
        /// </summary>
        public void CheckAndMakeFtpDir()
        {
            try
            {
                FTPClient ftpClinet;
                string ftpThumbnailDir = VariableMgr.Ftp.ftpThumbnailDir;
                string ftpMedicalDir = VariableMgr.Ftp.ftpMedicalDir;
                string ftpDicomDir = VariableMgr.Ftp.ftpDicomDir;

                string path = string.Empty;

                ftpClinet = new FTPClient(VariableMgr.Ftp.ftpServer, VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);

                // Takes the first 10 characters of the current culture's default date-time text
                // and splits on '-'. That text must therefore start with a year-month-day date
                // joined by '-', giving year, month and day at indexes 0, 1 and 2.
                string[] date = DateTime.Now.ToString().Substring(0, 10).Split('-');
                string year = date[0];
                string month = date[1];
                string day = date[2];

                // Login has to come before the directory requests.
                ftpClinet.Login();

                ftpClinet.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/");
                ftpClinet.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/");
                ftpClinet.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/" + day + "/");


                ftpClinet.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/");
                ftpClinet.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/");
                ftpClinet.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/" + day + "/");

                ftpClinet.FtpCreateDirectory(VariableMgr.Ftp.ftpDicomDir + year + "/");
                ftpClinet.FtpCreateDirectory(VariableMgr.Ftp.ftpDicomDir + year + "/" + month + "/");
                ftpClinet.FtpCreateDirectory(VariableMgr.Ftp.ftpDicomDir + year + "/" + month + "/" + day + "/");

                ftpClinet.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds root + 'yyyy/MM/dd/' + file name from today's date text, as CheckAndMakeFtpDir
        /// does. Only the file name of path is kept, e.g. C:\img\a.jpg of type Thumbnail gives
        /// ftpThumbnailDir + 'yyyy/MM/dd/a.jpg'. A type other than the three listed leaves the root
        /// empty.
        /// </summary>
        public string GetFtpUploadPath(string path, ImageDirType type)
        {
            string result = string.Empty;
            string ftpDir = string.Empty;
            string filename = Path.GetFileName(path);
            if (type == ImageDirType.Medical)
                ftpDir = VariableMgr.Ftp.ftpMedicalDir;
            else if (type == ImageDirType.Thumbnail)
                ftpDir = VariableMgr.Ftp.ftpThumbnailDir;
            else if (type == ImageDirType.Dicom)
                ftpDir = VariableMgr.Ftp.ftpDicomDir;

            result = ftpDir + DateTime.Now.ToString().Substring(0, 10).Replace("-", "/") + "/";
            result += filename;

            return result;
        }

        /// <summary>
        /// Same as the overload above but with the given date, whose '-' separators become '/'. For
        /// example, date 'yyyy-MM-dd' and file 'b.dcm' give root + 'yyyy/MM/dd/b.dcm'.
        /// </summary>
        public string GetFtpUploadPath(string path, ImageDirType type, string date)
        {
            string result = string.Empty;
            string ftpDir = string.Empty;
            string filename = Path.GetFileName(path);
            if (type == ImageDirType.Medical)
                ftpDir = VariableMgr.Ftp.ftpMedicalDir;
            else if (type == ImageDirType.Thumbnail)
                ftpDir = VariableMgr.Ftp.ftpThumbnailDir;
            else if (type == ImageDirType.Dicom)
                ftpDir = VariableMgr.Ftp.ftpDicomDir;

            result = ftpDir + date.Replace("-", "/") + "/";
            result += filename;

            return result;
        }

        /// <summary>
        /// Uses today's date text cut to 10 characters, the same form CheckAndMakeFtpDir relies on.
        /// </summary>
        public string GetFtpCtUploadPath(string ctPath)
        {
            return GetFtpCtUploadPath(ctPath, DateTime.Now.ToString().Substring(0, 10));
        }

        /// <summary>
        /// Always under the DICOM root, and returns a folder path with a trailing '/', not a file
        /// path. For example, ctPath 'CT01' and date 'yyyy-MM-dd' give ftpDicomDir +
        /// 'yyyy/MM/dd/CT01/'.
        /// </summary>
        public string GetFtpCtUploadPath(string ctPath, string date)
        {
            string result = string.Empty;
            string ftpDir = string.Empty;


            ftpDir = VariableMgr.Ftp.ftpDicomDir;

            result = ftpDir + date.Replace("-", "/") + "/";
            result = result + ctPath + "/";
            return result;
        }
    }
}
