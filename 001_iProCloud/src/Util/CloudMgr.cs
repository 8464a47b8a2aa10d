/*
 * Moves clinic image and document files between local disk and remote storage. It uses an FTP path
 * when VariableMgr.ClinicInfo.gLocalVersion or a non-"C" saveGubun selects it, and an Amazon S3
 * bucket otherwise. Remote keys and local cache paths both come from a date-prefixed file name:
 * ReturnDirName turns its first eight characters into a "yyyy/MM/dd" folder, which is appended to
 * a category prefix such as "SCAN/". The image download methods look in a temp tree under
 * VariableMgr.Ftp.localScanTempDir first and contact storage only on a miss, writing the fetched
 * file to that same path. Credentials, bucket, domain and directories are read from VariableMgr on
 * every call, so that state must be filled in beforehand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Amazon.S3;
using Amazon.S3.Model;
using iProCloud.Model;
using welroRen;
using RestSharp;

namespace iProCloud.Util
{
    /// <summary>
    /// Holds no state of its own; every member is static and reads its configuration from
    /// VariableMgr at call time, so changes there take effect on the next call.
    /// </summary>
    public class CloudMgr
    {
        /// <summary>
        /// Builds the upload folder for today's date in the form "yyyy/MM/dd/", with month and day
        /// zero-padded, so month 3 becomes "03". Local installs put it under the FTP scan
        /// directory, and cloud installs put it under the "SCAN/" key prefix.
        /// </summary>
        public static string getScanUploadPath()
        {
            if (VariableMgr.ClinicInfo.gLocalVersion)
            {
                // ftpScanDir is concatenated with no separator, so the configured value must
                // already end with "/".
                return VariableMgr.Ftp.ftpScanDir + DateTime.Now.Year.ToString() + "/" + string.Format("{0:00}", DateTime.Now.Month) + "/" + string.Format("{0:00}", DateTime.Now.Day) + "/";
            }
            else
            {
                // The fixed "SCAN/" prefix matches the default gubun used by the download methods,
                // so a file uploaded under this path can be found again by its name.
                StringBuilder sb = new StringBuilder();
                sb.Append("SCAN/");
                sb.Append(DateTime.Now.Year.ToString()); sb.Append("/");
                sb.Append(string.Format("{0:00}", DateTime.Now.Month)); sb.Append("/");
                sb.Append(string.Format("{0:00}", DateTime.Now.Day)); sb.Append("/");
                return sb.ToString();
            }
        }
        /// <summary>
        /// Same layout as the parameterless overload, but it uses the given date, so the folder of
        /// an earlier day can be rebuilt.
        /// </summary>
        public static string getScanUploadPath(DateTime date)
        {
            if (VariableMgr.ClinicInfo.gLocalVersion)
            {
                return VariableMgr.Ftp.ftpScanDir + date.Year.ToString() + "/" + string.Format("{0:00}", date.Month) + "/" + string.Format("{0:00}", date.Day) + "/";
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SCAN/");
                sb.Append(date.Year.ToString()); sb.Append("/");
                sb.Append(string.Format("{0:00}", date.Month)); sb.Append("/");
                sb.Append(string.Format("{0:00}", date.Day)); sb.Append("/");
                return sb.ToString();
            }

        }
        /// <summary>
        /// Local installs hand the whole list to FTP.uploadFile and return its result. Cloud
        /// installs upload the files one at a time and return true once the loop finishes; an
        /// upload exception is not caught here and reaches the caller.
        /// </summary>
        public static bool UploadFile(List<UploadFile> uploadFiles)
        {
            if (VariableMgr.ClinicInfo.gLocalVersion)
            {
                // FTP
                return FTP.uploadFile(uploadFiles);
            }
            else
            {
                var bucketRegion = Amazon.RegionEndpoint.APNortheast2;
                Amazon.S3.AmazonS3Client client = new Amazon.S3.AmazonS3Client(VariableMgr.ClinicInfo.gApiKey, VariableMgr.ClinicInfo.gScreatKey, bucketRegion);

                try
                {
                    // Forces TLS 1.2 process-wide on ServicePointManager before any S3 traffic.
                    // Any failure while setting the protocol is swallowed, so the upload is still
                    // attempted.
                    System.Net.ServicePointManager.SecurityProtocol =SecurityProtocolType.Tls12;
                    if(Enum.IsDefined(typeof(SecurityProtocolType), SecurityProtocolType.Tls12)) 
                        System.Net.ServicePointManager.SecurityProtocol |=(SecurityProtocolType)12288;  // 윈도우 버전 낮을경우..
                }
                catch{}
                // Each file gets its own TransferUtility, which is disposed after its upload. If
                // one file throws, the files before it stay uploaded and the rest are skipped.
                foreach (UploadFile uploadFile in uploadFiles)
                {
                    using (Amazon.S3.Transfer.TransferUtility transferUtility
                    = new Amazon.S3.Transfer.TransferUtility(VariableMgr.ClinicInfo.gApiKey, VariableMgr.ClinicInfo.gScreatKey, bucketRegion))
                    {
                        // The object key is UploadFilePath plus ImageName with nothing between
                        // them, so UploadFilePath must end with "/", as the getScanUploadPath
                        // output does.
                        transferUtility.Upload(uploadFile.LocalFilePath, VariableMgr.ClinicInfo.gStorage, uploadFile.UploadFilePath + uploadFile.ImageName);
                    }
                }

                return true;

            }
        }

        /// <summary>
        /// Returns the image, or null when it cannot be found or read. saveGubun "C" (the default)
        /// reads from S3, and any other value goes through FTP; the comparison is case-sensitive.
        /// gubun is the key prefix and must end with "/".
        /// </summary>
        public static Image DownloadFile(string ftpFileName,string gubun= "SCAN/",string saveGubun= "C")
        {
            // A name with no dot gets ".jpg", so "12345678ab" becomes "12345678ab.jpg". A name
            // containing a dot anywhere is left as it is.
            if (!ftpFileName.Contains(".")) ftpFileName += ".jpg";
            // ReturnDirName needs at least eight characters, and for "12345678ab.jpg" it gives
            // "1234/56/78".
            string sReadPath = ReturnDirName(ftpFileName);
            // 로컬 Temp Mgr
            StringBuilder localDir = new StringBuilder();
            // The cache path mirrors the remote key with backslashes: localScanTempDir + "SCAN\" +
            // "1234\56\78" + "\" + name. localScanTempDir must therefore end with a separator.
            localDir.Append(VariableMgr.Ftp.localScanTempDir);
            localDir.Append(gubun.Replace("/", "\\"));
            localDir.Append(sReadPath.Replace("/", "\\"));
            localDir.Append("\\");
            localDir.Append(ftpFileName);
            // On a cache hit the image is loaded from disk and returned with no network call.
            if (File.Exists(localDir.ToString()))
            {
                using (FileStream fs = new FileStream(localDir.ToString(), FileMode.Open,FileAccess.ReadWrite))
                {
                    Image image = Image.FromStream(fs);
                    fs.Dispose();

                    return image;
                }
            }

            // FileRead
            StringBuilder key = new StringBuilder();
            // Remote key for the example name: "SCAN/1234/56/78/12345678ab.jpg".
            key.Append(gubun);
            key.Append(sReadPath); key.Append("/"); key.Append(ftpFileName);

            if (saveGubun.Equals("C"))
            {
                try
                {
                    try
                    {
                        // Same process-wide TLS setup as in UploadFile, with failures ignored.
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        if (Enum.IsDefined(typeof(SecurityProtocolType), SecurityProtocolType.Tls12))
                            System.Net.ServicePointManager.SecurityProtocol |= (SecurityProtocolType)12288;  // 윈도우 버전 낮을경우..
                    }
                    catch { }
                    var bucketRegion = Amazon.RegionEndpoint.APNortheast2;
                    Amazon.S3.AmazonS3Client client = new Amazon.S3.AmazonS3Client(VariableMgr.ClinicInfo.gApiKey, VariableMgr.ClinicInfo.gScreatKey, bucketRegion);

                    Amazon.S3.Model.GetObjectRequest request = new GetObjectRequest();

                    request.BucketName = VariableMgr.ClinicInfo.gStorage;//Bucket Name;
                    request.Key = key.ToString();
                    // The whole object is written to the cache path, so the next call for the same
                    // name takes the cache branch at the top.
                    using (GetObjectResponse response = client.GetObject(request))
                    {
                        response.WriteResponseStreamToFile(localDir.ToString());
                    }

                    if (File.Exists(localDir.ToString()))
                    {
                        using (FileStream fs = new FileStream(localDir.ToString(), FileMode.Open, FileAccess.ReadWrite))
                        {
                            // Loads with embedded colour management on and image-data validation
                            // off.
                            Image image = Image.FromStream(fs,true, false);
                            fs.Dispose();
                            
                            return image;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                try
                {
                    Image image = null;

                    // Maps gubun to a configured FTP directory by case-insensitive substring:
                    // anything containing "SCAN" uses ftpScanDir, and anything containing
                    // "MEDICAL" uses ftpMedicalDir. Any other value is passed on unchanged. This
                    // branch does not use the local cache path.
                    if (gubun.ToUpper().Contains("SCAN"))
                        gubun = VariableMgr.Ftp.ftpScanDir;
                    else if (gubun.ToUpper().Contains("MEDICAL"))
                        gubun =VariableMgr.Ftp.ftpMedicalDir ;

                    image = FTP.DownloadFile(ftpFileName, gubun,VariableMgr.Ftp.ftpServer, VariableMgr.Ftp.ftpPort);

                    return image;
                }
                catch (Exception)
                {
                }

            }

            // Reached when the S3 file was not present after the download, or when either branch
            // threw, since both catch blocks swallow the exception.
            return null;
        }

        /// <summary>
        /// Returns a local file path instead of an Image and always uses the "SCAN/" prefix. A
        /// blank saveGubun means S3. It returns the cached or downloaded path, "" when the FTP
        /// branch produced no file, and null when the S3 branch produced no file or anything threw.
        /// </summary>
        public static string DownloadFilePath(string ftpFileName, string saveGubun)
        {
            if (string.IsNullOrWhiteSpace(saveGubun)) saveGubun = "C";

            string gubun = "SCAN/";
            if (!ftpFileName.Contains(".")) ftpFileName += ".jpg";
            string sReadPath = ReturnDirName(ftpFileName);

            StringBuilder localDir = new StringBuilder();
            localDir.Append(VariableMgr.Ftp.localScanTempDir);
            localDir.Append(gubun.Replace("/", "\\"));
            localDir.Append(sReadPath.Replace("/", "\\"));
            localDir.Append("\\");
            localDir.Append(ftpFileName);
            // A cache hit returns at once, so a stale local copy is never refreshed.
            if (File.Exists(localDir.ToString()))
            {
                return localDir.ToString();
            }

            // FileRead
            StringBuilder key = new StringBuilder();
            key.Append(gubun);
            key.Append(sReadPath); key.Append("/"); key.Append(ftpFileName);

            try
            {
                if (saveGubun.Equals("C"))
                {
                    try
                    {
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        if (Enum.IsDefined(typeof(SecurityProtocolType), SecurityProtocolType.Tls12))
                            System.Net.ServicePointManager.SecurityProtocol |= (SecurityProtocolType)12288;  // 윈도우 버전 낮을경우..
                    }
                    catch { }
                    var bucketRegion = Amazon.RegionEndpoint.APNortheast2;
                    Amazon.S3.AmazonS3Client client = new Amazon.S3.AmazonS3Client(VariableMgr.ClinicInfo.gApiKey, VariableMgr.ClinicInfo.gScreatKey, bucketRegion);

                    Amazon.S3.Model.GetObjectRequest request = new GetObjectRequest();
                    request.BucketName = VariableMgr.ClinicInfo.gStorage;//Bucket Name;
                    request.Key = key.ToString();
                    using (GetObjectResponse response = client.GetObject(request))
                    {
                        response.WriteResponseStreamToFile(localDir.ToString());
                    }
                    if (File.Exists(localDir.ToString()))
                    {
                        return localDir.ToString();
                    }
                }
                else
                {
                    // FTP is given the full local target path and the "/Scan/" remote folder;
                    // success is judged only by whether the file exists afterwards.
                    FTP.DownloadFile(ftpFileName, localDir.ToString(), "/Scan/");
                    if (File.Exists(localDir.ToString()))
                    {
                        return localDir.ToString();
                    }
                    return "";
                }
            }
            catch (Exception) {
            }
            return null;
        }
        /// <summary>
        /// Like DownloadFile on the S3 path, but it always uses S3, creates the cache folder, and
        /// returns the image scaled by adjustImage to 400 pixels wide.
        /// </summary>
        public static Image DownloadResizeImg(string ftpFileName, string gubun = "SCAN/")
        {
            if (!ftpFileName.Contains(".")) ftpFileName += ".jpg";
            Image image = null;
            string sReadPath = ReturnDirName(ftpFileName);
            // 로컬 Temp 
            StringBuilder localDir = new StringBuilder();
            localDir.Append(VariableMgr.Ftp.localScanTempDir);
            localDir.Append(gubun.Replace("/", "\\"));
            localDir.Append(sReadPath.Replace("/", "\\"));
            // The folder is created before the file name is appended, so image.Save below has a
            // directory to write into.
            if (!Directory.Exists(localDir.ToString())) Directory.CreateDirectory(localDir.ToString());
            localDir.Append("\\");
            localDir.Append(ftpFileName);
            if (File.Exists(localDir.ToString()))
            {
                using (FileStream fs = new FileStream(localDir.ToString(), FileMode.Open, FileAccess.Read))
                {
                    image = Image.FromStream(fs);
                    fs.Dispose();
                }
            }
            else
            {
                // FileRead
                StringBuilder key = new StringBuilder();
                key.Append(gubun);
                key.Append(sReadPath);  key.Append("/");   key.Append(ftpFileName);
                try
                {
                    try
                    {
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        if (Enum.IsDefined(typeof(SecurityProtocolType), SecurityProtocolType.Tls12))
                            System.Net.ServicePointManager.SecurityProtocol |= (SecurityProtocolType)12288;  // 윈도우 버전 낮을경우..
                    }
                    catch { }
                    Amazon.S3.AmazonS3Config config = new AmazonS3Config();
                    config.ServiceURL = VariableMgr.ClinicInfo.gDomain;
                    var bucketRegion = Amazon.RegionEndpoint.APNortheast2;
                    Amazon.S3.AmazonS3Client client = new Amazon.S3.AmazonS3Client(VariableMgr.ClinicInfo.gApiKey, VariableMgr.ClinicInfo.gScreatKey, bucketRegion);
                    GetObjectRequest request = new GetObjectRequest();
                    request.BucketName = VariableMgr.ClinicInfo.gStorage;//Bucket Name;
                    request.Key = key.ToString();
                    using (GetObjectResponse response = client.GetObject(request))
                    using (System.IO.BinaryReader reader = new System.IO.BinaryReader(response.ResponseStream))
                    {
                        // The stream's reported Length is used to read the whole object into one
                        // byte array, which Common.GetImage then decodes.
                        byte[] binData = reader.ReadBytes((int)response.ResponseStream.Length);
                        image = Common.GetImage(binData);
                        // Saving to the cache path lets later calls load the image from disk.
                        image.Save(localDir.ToString());
                }
                }
                catch (Exception ex)
                {
                    // Removes any partial cache file so a later call does not load it. If the
                    // failure happened after decoding, image is already set and is still resized
                    // and returned; otherwise image is null.
                    File.Delete(localDir.ToString());
                }
            }

            // adjustImage passes null through, so callers get null when both the cache and the
            // download failed.
            return adjustImage(image);
        }
        /// <summary>
        /// Scales an image to 400 pixels wide, keeping the aspect ratio with integer arithmetic.
        /// For 1600x1200, height = 1200*400/1600 = 300, giving 400x300. For 1000x333, 133200/1000
        /// truncates to 133. Narrower images are enlarged, so 200x100 becomes 400x200.
        /// </summary>
        private static Image adjustImage(Image imgPhoto)
        {
            if (imgPhoto == null) return imgPhoto;
            int maxWidth = 400;
            int height = (imgPhoto.Height * maxWidth) / imgPhoto.Width;
            // sourceWidth stays 1, so the multiplications below leave width and height unchanged.
            float sourceWidth = 1;

            bool resizeImg = true;
            if (imgPhoto.Width == 400)
            {
                resizeImg = false;
            }

            // With sourceWidth at 1, this returns the original image only when it is exactly 400
            // pixels wide.
            if (sourceWidth == 1 && !resizeImg)
            {
                return imgPhoto;
            }
            int width = Convert.ToInt32(maxWidth * sourceWidth);
            height = Convert.ToInt32(height * sourceWidth);

            Bitmap image = new Bitmap(imgPhoto, new System.Drawing.Size(width, height));
            // The input image is disposed, so callers must use only the returned Bitmap.
            imgPhoto.Dispose();
            imgPhoto = null;
            return image;
        }

        /// <summary>
        /// Downloads an annotation file to the flat temp folder from ReturnLocalTempPath, with
        /// ".spd" as the default extension. There is no cache check, so it downloads on every call.
        /// The remote key still uses the "SCAN/" prefix plus the date folder. On every failure it
        /// returns "" and never null.
        /// </summary>
        public static string DownloadAnnoFile(string ftpFileName, string saveGubun)
        {
            if (string.IsNullOrWhiteSpace(saveGubun)) saveGubun = "C";

            string gubun = "SCAN/";
            if (!ftpFileName.Contains(".")) ftpFileName += ".spd";
            try
            {
                string sReadPath = ReturnDirName(ftpFileName);

                // FileRead
                StringBuilder key = new StringBuilder();
                key.Append(gubun);
                key.Append(sReadPath); key.Append("/"); key.Append(ftpFileName);

                // The local copy lands in one shared folder named only by the file name, not in
                // the date tree used by the image methods.
                string localDir = ReturnLocalTempPath(ftpFileName);
                if (saveGubun.Equals("C"))
                {
                    var bucketRegion = Amazon.RegionEndpoint.APNortheast2;
                    Amazon.S3.AmazonS3Client client = new Amazon.S3.AmazonS3Client(VariableMgr.ClinicInfo.gApiKey, VariableMgr.ClinicInfo.gScreatKey, bucketRegion);

                    Amazon.S3.Model.GetObjectRequest request = new GetObjectRequest();

                    request.BucketName = VariableMgr.ClinicInfo.gStorage;//Bucket Name;
                    request.Key = key.ToString();
                    using (GetObjectResponse response = client.GetObject(request))
                    {
                        response.WriteResponseStreamToFile(localDir);
                    }
                    if (File.Exists(localDir))
                    {
                        return localDir;
                    }
                }
                else
                {
                    FTP.DownloadFile(ftpFileName, localDir.ToString(), "/Scan/");
                    if (File.Exists(localDir))
                    {
                        return localDir;
                    }
                    return "";
                }
            }
            catch (Exception)
            {
            }

            return "";
        }
        /// <summary>
        /// Same flow as DownloadAnnoFile, but with ".jpg" as the default extension. It returns the
        /// local path, or "" on any failure.
        /// </summary>
        public static string DownloadSPenFile(string ftpFileName, string saveGubun)
        {
            if (string.IsNullOrWhiteSpace(saveGubun)) saveGubun = "C";

            string gubun = "SCAN/";
            if (!ftpFileName.Contains(".")) ftpFileName += ".jpg";
            try
            {
                string sReadPath = ReturnDirName(ftpFileName);

                // FileRead
                StringBuilder key = new StringBuilder();
                key.Append(gubun);
                key.Append(sReadPath); key.Append("/"); key.Append(ftpFileName);

                string localDir = ReturnLocalTempPath(ftpFileName);
                if (saveGubun.Equals("C"))
                {
                    var bucketRegion = Amazon.RegionEndpoint.APNortheast2;
                    Amazon.S3.AmazonS3Client client = new Amazon.S3.AmazonS3Client(VariableMgr.ClinicInfo.gApiKey, VariableMgr.ClinicInfo.gScreatKey, bucketRegion);

                    Amazon.S3.Model.GetObjectRequest request = new GetObjectRequest();

                    request.BucketName = VariableMgr.ClinicInfo.gStorage;//Bucket Name;
                    request.Key = key.ToString();
                    using (GetObjectResponse response = client.GetObject(request))
                    {
                        response.WriteResponseStreamToFile(localDir);
                    }
                    if (File.Exists(localDir))
                    {
                        return localDir;
                    }
                }
                else
                {
                    FTP.DownloadFile(ftpFileName, localDir, "/Scan/");
                    if (File.Exists(localDir))
                    {
                        return localDir;
                    }
                    return "";
                }
            }
            catch (Exception)
            {
            }
            return "";
        }
        /// <summary>
        /// Turns the first eight characters of a name into a folder path: "12345678ab.jpg" gives
        /// "1234/56/78". The exact name ".jpg", which an empty name becomes after the extension is
        /// added, gives "". Any other name shorter than eight characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string ReturnDirName(string fileName)
        {
            if (fileName.Equals(".jpg")) return "";
            StringBuilder sb = new StringBuilder();
            sb.Append(fileName.Substring(0, 4));
            sb.Append("/");
            sb.Append(fileName.Substring(4, 2));
            sb.Append("/");
            sb.Append(fileName.Substring(6, 2));
            return sb.ToString();
        }

        /// <summary>
        /// Gives Application.StartupPath + "\Temp\LocalFileDocumentTempDir\" + fileName, creating
        /// the folder on first use. Files with the same name in different date folders map to the
        /// same local path.
        /// </summary>
        public static string ReturnLocalTempPath(string fileName)
        {
            StringBuilder key = new StringBuilder();
            key.Append(Application.StartupPath); key.Append("\\Temp\\LocalFileDocumentTempDir\\");
            if(!Directory.Exists(key.ToString()))
                 Directory.CreateDirectory(key.ToString());
            key.Append(fileName);
            return key.ToString();
        }


        // rest
        public static bool uploadFileToCloud(List<UploadFile> uploadFiles)
        {
            string delimiter1 = " ";
            string delimiter2 = "\n";
            // Calls putObject once per file, with ImageName as the object name and LocalFilePath
            // as both the file path and the attachment name. Unlike UploadFile, UploadFilePath is
            // not part of the object name. It returns true once the loop ends.
            foreach (UploadFile uploadFile in uploadFiles)
            {
                putObject(uploadFile.ImageName, uploadFile.LocalFilePath,uploadFile.LocalFilePath);
            }

            return true;

        }
        /// <summary>
        /// Builds a RestRequest for gDomain + "/" + gStorage + "/" + objectName. It sets the Host
        /// header, attaches the local file under the name fileName, and then adds the signing
        /// headers through authorization.
        /// </summary>
        private static void putObject(string objectName, string localFilePath,string fileName)
        {
            var client = new RestClient(VariableMgr.ClinicInfo.gDomain + "/" + VariableMgr.ClinicInfo.gStorage + "/" + objectName);

            RestRequest request = new RestRequest();

            request.AddHeader("Host", VariableMgr.ClinicInfo.gDomain.Replace("https://",""));
            request.AddFile(fileName, localFilePath);
            authorization(request, "kr-standard", VariableMgr.ClinicInfo.gApiKey, VariableMgr.ClinicInfo.gScreatKey, objectName);
           
        }

        /// <summary>
        /// Adds the date and payload headers, then builds the canonical request, scope, string to
        /// sign and signature from the same values, and finally adds the Authorization header. The
        /// header values and the signed text share one timestamp string, so they agree with each
        /// other.
        /// </summary>
        private static void authorization(RestRequest request, string regionName, string accessKey, string secretKey, string objectName)
        {
            string delimiter1 = " ";
            string delimiter2 = "\n";

            DateTime datetime = new DateTime();

            // The stamp is the millisecond difference between datetime and 1970-01-01 09:00,
            // rounded and written as a whole-number string.
            DateTime sTime = new DateTime(1970, 1, 1, 9, 0, 0);

            Double _unixTime = datetime.Subtract(sTime).TotalMilliseconds;

            string unixTimeStamp = Math.Round(_unixTime).ToString();
            request.AddHeader("X-Amz-Date", unixTimeStamp);


            // "UNSIGNED-PAYLOAD" means the file body is not hashed; the same literal also ends the
            // canonical request.
            request.AddHeader("X-Amz-Content-Sha256", "UNSIGNED-PAYLOAD");

            // Canonical header block, with lower-case names and each entry ending in a newline:
            // "x-amz-date:<stamp>\nx-amz-content-sha256:UNSIGNED-PAYLOAD\n".
            StringBuilder sbHeaders = new StringBuilder();

            sbHeaders.Append("X-Amz-Date".ToLower());
            sbHeaders.Append(":");
            sbHeaders.Append(unixTimeStamp);
            sbHeaders.Append(delimiter2);

            sbHeaders.Append("X-Amz-Content-Sha256".ToLower());
            sbHeaders.Append(":");
            sbHeaders.Append("UNSIGNED-PAYLOAD");
            sbHeaders.Append(delimiter2);

            string signedHeaders = getSignedHeaders(unixTimeStamp);

            // The path is the bucket name, a double slash and the object name; the query string is
            // empty.
            string canonicalRequest = getCanonicalRequest(request.Method.ToString(), VariableMgr.ClinicInfo.gStorage + "//" + objectName, "", sbHeaders.ToString(), signedHeaders);

            // The datestamp is DateTime.Now.ToShortTimeString() with hyphens removed. getSignature
            // works it out again the same way, and the scope and the signing key need the same
            // string for the signature to match the credential.
            string scope = getScope(DateTime.Now.ToShortTimeString().Replace("-", ""), regionName);

            string stringToSign = getStringToSign(unixTimeStamp, scope, canonicalRequest);

            string signature = getSignature(secretKey, DateTime.Now.ToShortTimeString().Replace("-", ""), regionName, stringToSign);

            string authorization = getAuthorization(accessKey, scope, signedHeaders, signature);

            request.AddHeader("Authorization", authorization);
        }

        /// <summary>
        /// Gives "x-amz-date:&lt;stamp&gt;,x-amz-content-sha256:UNSIGNED-PAYLOAD,". The check below
        /// trims only a trailing ";", so the final comma stays.
        /// </summary>
        private static string getSignedHeaders(string unixTimeStamp)
        {
            StringBuilder sbHeaders = new StringBuilder();

            sbHeaders.Append("X-Amz-Date".ToLower());
            sbHeaders.Append(":");
            sbHeaders.Append(unixTimeStamp);
            sbHeaders.Append(",");

            sbHeaders.Append("X-Amz-Content-Sha256".ToLower());
            sbHeaders.Append(":");
            sbHeaders.Append("UNSIGNED-PAYLOAD");
            sbHeaders.Append(",");

            string signedHeaders = sbHeaders.ToString();

            if (signedHeaders.EndsWith(";"))
            {
                signedHeaders = signedHeaders.Substring(0, signedHeaders.Length - 1);
            }
            return signedHeaders;
        }
        /// <summary>
        /// Joins the method, path, query, header block and signed headers with "\n", then ends with
        /// "UNSIGNED-PAYLOAD". The header block already ends in "\n", so a blank line comes before
        /// the signed headers.
        /// </summary>
        private static string getCanonicalRequest(string method, string path, string standardizedQueryParameters, string standardizedHeaders, string signedHeaders)
        {
            StringBuilder sb = new StringBuilder()
                    .Append(method).Append("\n")
                    .Append(path).Append("\n")
                    .Append(standardizedQueryParameters).Append("\n")
                    .Append(standardizedHeaders).Append("\n")
                    .Append(signedHeaders).Append("\n")
                    .Append("UNSIGNED-PAYLOAD");
            return sb.ToString();
        }
        /// <summary>
        /// Same layout as the overload above, but it uses gDomain where that one takes a path.
        /// </summary>
        private static string getCanonicalRequest(string method, string standardizedQueryParameters, string standardizedHeaders, string signedHeaders)
        {
            StringBuilder sb = new StringBuilder()
                    .Append(method).Append("\n")
                    .Append(VariableMgr.ClinicInfo.gDomain).Append("\n")
                    .Append(standardizedQueryParameters).Append("\n")
                    .Append(standardizedHeaders).Append("\n")
                    .Append(signedHeaders).Append("\n")
                    .Append("UNSIGNED-PAYLOAD");
            return sb.ToString();
        }
    
        /// <summary>
        /// Gives "&lt;datestamp&gt;/&lt;region&gt;/s3/aws4_request", for example
        /// "&lt;datestamp&gt;/kr-standard/s3/aws4_request" for the region that putObject passes.
        /// </summary>
        private static string getScope(string datestamp, string regionName)
        {
            StringBuilder sb = new StringBuilder()
                    .Append(datestamp).Append("/")
                    .Append(regionName).Append("/")
                    .Append("s3").Append("/")
                    .Append("aws4_request");
            return sb.ToString();
        }

        /// <summary>
        /// Derives the signing key by chained HMAC-SHA256: first "AWS4"+secret over the datestamp,
        /// then that result over the region, "s3" and "aws4_request" in turn. The final key signs
        /// stringToSign. Each output is the next key, so the order cannot change.
        /// </summary>
        private static string getSignature(string secretKey, string datestamp, string regionName, string stringToSign)
        {
            var kSecret = System.Text.Encoding.UTF8.GetBytes("AWS4" + secretKey);
            var kDate = sign(datestamp, kSecret);
            var kRegion = sign(regionName, kDate);
            var kService = sign("s3", kRegion);
            var kSigning = sign("aws4_request", kService);
            var hash = signToString(stringToSign, kSigning);

            return hash;
        }
        /// <summary>
        /// Returns the raw 32-byte HMAC-SHA256 of the UTF-8 text, which the next step uses as its
        /// key.
        /// </summary>
        private static byte[] sign(string stringData, byte[] key)
        {
            byte[] retVal;
            byte[] stringDataBytes = System.Text.Encoding.UTF8.GetBytes(stringData);
            using (HMACSHA256 hmac = new HMACSHA256(key))
            {
                retVal = hmac.ComputeHash(stringDataBytes);
            }
            return retVal;
        }

        /// <summary>
        /// Same HMAC as sign, but Base64-encoded, so the 32-byte result becomes a 44-character
        /// string.
        /// </summary>
        private static string signToString(string stringData, byte[] key)
        {
            string retVal = "";
            byte[] stringDataBytes = System.Text.Encoding.UTF8.GetBytes(stringData);
            using (HMACSHA256 hmac = new HMACSHA256(key))
            {
                var result = hmac.ComputeHash(stringDataBytes);
                retVal = Convert.ToBase64String(result);
            }
            return retVal;
        }

        /// <summary>
        /// Gives "AWS4-HMAC-SHA256\n&lt;stamp&gt;\n&lt;scope&gt;\n&lt;hash of canonical
        /// request&gt;".
        /// </summary>
        private static string getStringToSign(string timestamp, string scope, string canonicalRequest)
        {
            StringBuilder sb = new StringBuilder("AWS4-HMAC-SHA256")
                    .Append("\n")
                    .Append(timestamp).Append("\n")
                    .Append(scope).Append("\n")
                    .Append(hash(canonicalRequest));
            return sb.ToString();
        }

        /// <summary>
        /// SHA-256 of the UTF-8 text, Base64-encoded to 44 characters.
        /// </summary>
        private static string hash(string text)
        {
            string hash = "";
            using (SHA256Managed sha = new SHA256Managed())
            {
                var hashBytes = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text));
                hash = Convert.ToBase64String(hashBytes);
            }
            return hash;
        }

        /// <summary>
        /// Gives "AWS4-HMAC-SHA256 Credential=&lt;accessKey&gt;/&lt;scope&gt;,
        /// SignedHeaders=&lt;list&gt;, Signature=&lt;signature&gt;".
        /// </summary>
        private static string getAuthorization(string accessKey, string scope, string signedHeaders, string signature)
        {
            var credential = accessKey + "/" + scope;
            var credentialHeader = "Credential=" + credential;
            var signedHeadersHeader = "SignedHeaders=" + signedHeaders;
            var signatureHeader = "Signature=" + signature;
            StringBuilder sb = new StringBuilder()
                    .Append("AWS4-HMAC-SHA256")
                    .Append(" ")
                    .Append(credentialHeader).Append(", ")
                    .Append(signedHeadersHeader).Append(", ")
                    .Append(signatureHeader);
            return sb.ToString();
        }
    }
}
