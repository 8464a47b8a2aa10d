/*
 * Copies dental images to an FTP server under year/month/day folders and records each one in the
 * Images table of a MySQL database. Each public transfer method names the image, writes a
 * 200-pixel-wide thumbnail into a local folder, uploads the thumbnail and the full image, checks
 * on the server that each upload is there, then inserts an Images row for the patient found by
 * chart id. MakeClientDir must run before SaveImage because it sets the shared savePath field that
 * SaveImage writes into. Both methods return true only when no checked step set their status flag
 * to false; some failures are only logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Dentop.FTP.Client;
using MySql.Data.MySqlClient;

namespace LinkerProject.Class
{
    /// <summary>
    /// Keeps no state between calls except savePath, which MakeClientDir resets on every transfer.
    /// </summary>
    public class Transfer
    {
        /// <summary>
        /// Uploads one image with its thumbnail and registers it. The result is false if the
        /// thumbnail cannot be built, an upload is not found on the server, no server IP is
        /// configured, or any exception occurs. A failed database insert is only logged and does
        /// not change the result.
        /// </summary>
        public bool TransferAndSaveImage(string astrChartId, string astrName, string astrImageType, string astrImagePath, string astrDicomPath, string astrSeq)
        {
            log("\r\n ChartId : " + astrChartId +
                "\r\n Name : " + astrName +
                "\r\n Type : " + astrImageType +
                "\r\n Path : " + astrImagePath +
                "\r\n DicomPath:" + astrDicomPath,
                astrSeq);

            //Data 초기화
            Util data = new Util();
            data.SetSharedDataSetting();
            FTPclient _ftp;

            //data
            string ftpServer = VariableMgr.Ftp.ftpServer;                       // ftp 서버
            string ftpImgDestination = VariableMgr.Ftp.ftpThumbnailDir;         // 썸네일 경로
            string ftpNameDestination = VariableMgr.Ftp.ftpMedicalDir;          // 원본 이미지 경로
            string ftpUserID = VariableMgr.Ftp.ftpID;                           // ftp 아이디
            string ftpPassword = VariableMgr.Ftp.ftpPW;                         // ftp 비밀번호

            // 파일 이름 작명
            string imageID = string.Empty;
            // Starts true, and each failing step below clears it; it is the method's return value.
            bool isActualFileTransfersOk = true;    //실제파일 이송여부
            string imagePath = string.Empty;
            string imagePath2 = string.Empty; //썸네일 full 경로
            string filePath = string.Empty;
            string filePath2 = string.Empty;

            try
            {
                log("try", astrSeq);
                // OpenOrCreate neither truncates nor seeks, so each run writes from offset zero
                // over any text already in the file. The StreamWriter's using block also closes
                // this stream.
                FileStream txtfile = new FileStream(Application.StartupPath + "\\" + "HDX WillMaster 3D Viewer Script.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                using (StreamWriter w = new StreamWriter(txtfile))
                {
                    w.WriteLine("##################################################################");

                    ///////////////////////////////////////////////////////////////////////////////
                    // Local Path 체크 해서 Directory 없으면, 생성한다.
                    MakeClientDir();

                    //Start FTP
                    _ftp = new FTPclient(ftpServer, ftpUserID, ftpPassword);
                    // Login comes before any directory is created or any file is sent on this
                    // connection.
                    _ftp.Login();
                    //연월일 디렉토리 생성
                    string[] dateDir = DateTime.Now.ToShortDateString().Split('-');
                    // Split('-') expects the current culture's short date to read like yyyy-MM-dd,
                    // giving year, month and day in that order; any other separator leaves one
                    // element and dateDir[1] throws, which the outer catch turns into false.
                    string dir1 = dateDir[0];
                    string dir2 = dateDir[1];
                    string dir3 = dateDir[2];
                    // Each level is created separately under the thumbnail, medical and DICOM
                    // roots, so the day folders exist before GetFtpUploadPath points an upload at
                    // them.
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + dir1 + "/");
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + dir1 + "/" + dir2 + "/");
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + dir1 + "/" + dir2 + "/" + dir3 + "/");
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + dir1 + "/");
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + dir1 + "/" + dir2 + "/");
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + dir1 + "/" + dir2 + "/" + dir3 + "/");
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpDicomDir + dir1 + "/");
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpDicomDir + dir1 + "/" + dir2 + "/");
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpDicomDir + dir1 + "/" + dir2 + "/" + dir3 + "/");

                    log("MyCT : " + data.ModalityCT, astrSeq);
                    log("MyPA : " + data.ModalityPA, astrSeq);
                    log("MyCE : " + data.ModalityCE, astrSeq);
                    // Keeps the caller's type as the modality unless it matches one of the
                    // configured CT, PA or CE values, in which case the short code is stored
                    // instead.
                    data.Modality = astrImageType;
                    if (astrImageType == data.ModalityCT) // CT
                        data.Modality = "CT";
                    else if (astrImageType == data.ModalityPA) // PA
                        data.Modality = "PA";
                    else if (astrImageType == data.ModalityCE) // CE
                        data.Modality = "CE";

                    //JPG 파일 생성전 사용할 이미지ID 생성
                    if (data.mRegistryKey != null && !string.IsNullOrEmpty(data.mRegistryKey.GetValue("ServerIP", "").ToString()))
                    {
                        //서버와 연결
                        imageID = RemoveSpecialChars(DateTime.Now.ToString("yyyyMMddHHmm") + "_" + astrSeq + "_" + astrChartId + "_" + astrName + "_" + data.Modality) + ".jpg";
                    } 
                    else
                    {
                        //DB와 연결
                        imageID = GetMedicalImageName(astrChartId, astrName, data.Modality, astrSeq);
                    }
                    // Two naming schemes are used. With a server IP in the registry the name is
                    // timestamp_seq_chart_name_modality. Otherwise GetMedicalImageName puts no
                    // underscore between timestamp and seq. Both strip the characters removed by
                    // RemoveSpecialChars before ".jpg" is added.
                    log("Image ID : " + imageID, astrSeq);
                    w.WriteLine("저장될 이미지명 = " + imageID);

                    // The image and its thumbnail are read and written by GDI+, which takes the path as
                    // the system gives it (under Mono no backslash stands for a folder there).
                    var tempPath = Path.Combine(Application.StartupPath, "temp", "HDXImage");
                    // The source image is copied under the generated name, so the thumbnail and
                    // the medical upload both carry imageID as their file name.
                    var temp2HDX = Path.Combine(tempPath, imageID);
                    Directory.CreateDirectory(tempPath);

                    log("File.Copy >> " + astrImagePath + " >> " + temp2HDX, astrSeq);
                    // File.Copy without overwrite throws if the target exists; since names change
                    // only once a minute, a second transfer of the same chart, name, seq and
                    // modality within one minute ends in the outer catch and returns false.
                    File.Copy(astrImagePath, temp2HDX);

                    // Thumbnail failure is caught here so the full image is still uploaded; the
                    // flag records the failure.
                    try
                    {
                        //생성된 imageID로 썸네일 파일 생성
                        SaveImage(temp2HDX, imageID, out imagePath2);
                        w.WriteLine("썸네일 파일 생성경로 : " + imagePath2);
                        log("썸네일 파일 생성경로 : " + imagePath2, astrSeq);
                    }
                    catch (Exception e)
                    {
                        // savePath is already set by MakeClientDir above, so this logs the path
                        // the thumbnail would have had.
                        log("썸네일 생성 실패:" + savePath + imageID + "\r\n" + e.Message, astrSeq);
                        isActualFileTransfersOk = false;
                    }

                    // SaveImage assigns its out parameter only after saving, so an exception
                    // leaves imagePath2 empty and this branch reports the missing thumbnail.
                    if (!imagePath2.Equals("")) // 썸네일이 제대로 생성 되었으면
                    {
                        if (File.Exists(imagePath2))
                        {
                            // The "T" type selects the thumbnail root and today's date folder,
                            // matching the directories created above.
                            filePath = GetFtpUploadPath(imagePath2, "T", imageID);
                            w.WriteLine("thumnail FtpUpload");
                            log("thumnail FtpUpload", astrSeq);
                            _ftp.Upload(imagePath2, filePath);
                            w.WriteLine("업로드한 썸네일 파일명 : " + imageID);
                            log("업로드한 썸네일 파일명 : " + imageID, astrSeq);
                            // Success is judged by asking the server whether the file now exists
                            // at the target path, not by Upload returning.
                            if (!_ftp.FtpFileExists(filePath)) //업로드 실패
                            {
                                log("업로드된 썸네일이 없음. FTP 경로: " + filePath, astrSeq);
                                isActualFileTransfersOk = false;
                            }
                        }
                    }
                    else//썸네일 생성 오류
                    {
                        log("no thumnail file.. " + imagePath2, astrSeq);
                        isActualFileTransfersOk = false;
                    }

                    // The medical upload sends the temporary copy, not the caller's file, so the
                    // caller's file is never moved or deleted.
                    if (File.Exists(temp2HDX))
                    {
                        filePath2 = GetFtpUploadPath(temp2HDX, "M", imageID);
                        w.WriteLine("medical FtpUpload");
                        log("medical FtpUpload", astrSeq);
                        _ftp.Upload(temp2HDX, filePath2);
                        w.WriteLine("업로드한 원본 파일명: " + imageID);
                        log("업로드한 원본 파일명: " + imageID, astrSeq);
                        if (!_ftp.FtpFileExists(filePath2)) //업로드 실패
                        {
                            log("업로드된 이미지가 없음. FTP 경로: " + filePath2, astrSeq);
                            isActualFileTransfersOk = false;
                        }
                    }
                    else
                    { //원본이미지 전송실패
                        log("no medical file.." + temp2HDX, astrSeq);
                        isActualFileTransfersOk = false; 
                    }

                    // Configured DPI values are the default; with GetEquipIDDpi set,
                    // SelectEquipInfo replaces them and leaves 0 and 0 if it finds no single
                    // matching equipment row.
                    int dpix, dpiy;
                    dpix = data.Dpix;
                    dpiy = data.Dpiy;

                    if (data.GetEquipIDDpi)
                        SelectEquipInfo(data.EquipID, data.Modality, out dpix, out dpiy);
                                        
                    // The same registry check as for naming decides whether the image is
                    // registered; without a server IP nothing is inserted and the result is false.
                    if (data.mRegistryKey != null && !string.IsNullOrEmpty(data.mRegistryKey.GetValue("ServerIP", "").ToString()))
                    {
                        //서버와 연결
                        if (InsertData(imageID, data.EquipID, "Imgxhdx", astrChartId, astrName, data.Modality, "", astrDicomPath, dpix, dpiy, astrSeq))//디비 등록(이미지코드, 장비명, 추가직원명,chart_id,이름)
                        {
                            log("이미지 등록", astrSeq);
                            // Local copies are removed only when every step succeeded, and each
                            // file only when its remote copy is confirmed, so a failed transfer
                            // leaves both local files for another attempt.
                            if (isActualFileTransfersOk)
                            {
                                log("local 파일 삭제", astrSeq);
                                if (_ftp.FtpFileExists(filePath))
                                    File.Delete(imagePath2); // 썸네일 파일
                                if (_ftp.FtpFileExists(filePath2))
                                    File.Delete(temp2HDX); // RAW 이미지 파일
                                log("local 파일 삭제완료", astrSeq);
                            }
                            else // 업로드 실패된 경우 local 파일은 유지함. 
                            {
                                log("업로드 실패되어 Local 파일 유지", astrSeq);
                            }
                        }
                        else
                        {
                            log("이미지 등록 실패", astrSeq);
                        }
                    } 
                    else
                    {
                        // Reached when no server IP is configured; uploads may already have
                        // happened, but no row is written.
                        log("등록 실패.", astrSeq);
                        isActualFileTransfersOk = false;
                    }                    

                    // Close is reached only on the normal path inside the using block.
                    _ftp.Close();
                }//close using stream
            }
            catch (Exception ex)
            {
                // Any exception, including those from the date split, File.Copy or the FTP calls,
                // is logged, shown to the user in a message box and turns the result false.
                log(ex.Message, astrSeq);
                MessageBox.Show(ex.Message);
                isActualFileTransfersOk = false;
            }

            return isActualFileTransfersOk;
        }


        /// <summary>
        /// Transfers a PNG image of type "ML" for a patient looked up by chart id. Unlike
        /// TransferAndSaveImage, it uploads the caller's file directly, names the image with the
        /// patient's stored name, and deletes only the local thumbnail after a successful insert.
        /// </summary>
        public bool TransferAndSaveMeditImage(string astrChartId, string astrImageType, string astrImagePath, string astrSeq)
        {
            FileInfo fileInfo = new FileInfo(astrImagePath);
            // Any type other than exactly "ML", or a path that does not exist, returns false
            // before anything is logged or opened.
            if (!astrImageType.Equals("ML") || !fileInfo.Exists)
                return false;

            DateTime time = DateTime.Now;
            log("\r\n Type : " + astrImageType +
                "\r\n Path : " + astrImagePath,
                astrSeq);

            //Data 초기화
            Util data = new Util();
            data.SetSharedDataSetting();
            FTPclient _ftp;

            //data
            string ftpServer = VariableMgr.Ftp.ftpServer;                       // ftp 서버
            string ftpImgDestination = VariableMgr.Ftp.ftpThumbnailDir;         // 썸네일 경로
            string ftpNameDestination = VariableMgr.Ftp.ftpMedicalDir;          // 원본 이미지 경로
            string ftpUserID = VariableMgr.Ftp.ftpID;                           // ftp 아이디
            string ftpPassword = VariableMgr.Ftp.ftpPW;                         // ftp 비밀번호

            // 파일 이름 작명
            string imageID = string.Empty;
            // Cleared by thumbnail, upload-check or missing-server failures; a failed insert is
            // only logged and leaves it unchanged.
            bool transferOk = true;    //실제파일 이송여부

            string imagePath = string.Empty;
            string imagePath2 = string.Empty; //썸네일 full 경로
            string filePath = string.Empty;
            string filePath2 = string.Empty;

            // Every ".png" in the file name is removed, so "scan.png" becomes "scan"; this text is
            // stored as the image option of the inserted row.
            string etcImageName = fileInfo.Name.Replace(".png", "");
            byte[] image = new byte[0];

            try
            {
                FileStream txtfile = new FileStream(Application.StartupPath + "\\" + "Medit LInk Viewer Script.txt", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                using (StreamWriter w = new StreamWriter(txtfile))
                {
                    w.WriteLine("##################################################################");
                    
                    //신규 등록 이미지 일 경우 ChartID로 Name 검색
                    var query = "SELECT " +
                        "ID, Name, DoctorID " +
                        "FROM Patient " +
                        "WHERE ChartID = @iChartID ";
                    // Only valid patients are considered.
                    query += "AND VALID = 'Y' ";

                    var queryParam = new List<MySqlParameter>();
                    queryParam.Add(new MySqlParameter("@iChartID", astrChartId));

                    var ds = Sql.ExecuteData(query, queryParam);
                    // Exactly one valid patient must match; none or several returns false before
                    // any FTP work, and the using block still closes the script file.
                    if (ds.Rows.Count != 1)
                        return false;

                    string patientNo = ds.Rows[0]["ID"].ToString();
                    string name = ds.Rows[0]["Name"].ToString();
                    string doctorId = ds.Rows[0]["DoctorID"].ToString();

                    ///////////////////////////////////////////////////////////////////////////////
                    // Local Path 체크 해서 Directory 없으면, 생성한다.
                    MakeClientDir();

                    //Start FTP
                    _ftp = new FTPclient(ftpServer, ftpUserID, ftpPassword);
                    _ftp.Login();
                    //연월일 디렉토리 생성
                    var dateDir = DateTime.Now.ToShortDateString().Split('-');
                    // Same dash-separated short date assumption as in TransferAndSaveImage. Only
                    // the full day path is requested for the thumbnail and medical roots, and no
                    // DICOM folder is made.
                    var dir1 = dateDir[0];
                    var dir2 = dateDir[1];
                    var dir3 = dateDir[2];
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + dir1 + "/" + dir2 + "/" + dir3 + "/");
                    _ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + dir1 + "/" + dir2 + "/" + dir3 + "/");

                    //JPG 파일 생성전 사용할 이미지ID 생성
                    imageID = GetMedicalImageName(astrChartId, name, astrImageType, astrSeq);

                    // This is where SaveImage writes the thumbnail, so deleting it after
                    // registration removes the local thumbnail.
                    var repository = savePath + imageID;

                    //썸네일 파일 생성 후 전송
                    try
                    {
                        //생성된 imageID로 썸네일 파일 생성
                        SaveImage(astrImagePath, imageID, out imagePath2);
                        w.WriteLine("썸네일 파일 생성경로 : " + imagePath2);
                        log("썸네일 파일 생성경로 : " + imagePath2, astrSeq);
                    }
                    catch (Exception e)
                    {
                        log("썸네일 생성 실패:" + imagePath2 + "\r\n" + e.Message, astrSeq);
                        transferOk = false;
                    }

                    // Unlike TransferAndSaveImage, a missing thumbnail here only skips its upload;
                    // the flag was already cleared if SaveImage threw.
                    if (File.Exists(imagePath2))
                    {
                        //파일 전송
                        var remoteTargetPath = GetFtpUploadPath(string.Empty, "T", imageID);
                        _ftp.Upload(imagePath2, remoteTargetPath);
                        if (!_ftp.FtpFileExists(remoteTargetPath)) //업로드 실패
                        {
                            log("업로드 썸네일 없음. FTP 경로: " + remoteTargetPath, astrSeq);
                            transferOk = false;
                        }
                    }

                    // The caller's original file is uploaded and is left on disk afterwards.
                    if (File.Exists(astrImagePath))
                    {
                        //파일 전송
                        var remoteTargetPath = GetFtpUploadPath(string.Empty, "M", imageID);
                        _ftp.Upload(astrImagePath, remoteTargetPath);
                        if (!_ftp.FtpFileExists(remoteTargetPath)) //업로드 실패
                        {
                            log("업로드 이미지 없음. FTP 경로: " + remoteTargetPath, astrSeq);
                            transferOk = false;
                        }
                    }

                    // Registration errors are logged here and do not change transferOk, so the
                    // method can still return true when the insert threw.
                    try
                    {
                        if (data.mRegistryKey != null && !string.IsNullOrEmpty(data.mRegistryKey.GetValue("ServerIP", "").ToString()))
                        {
                            //서버와 연결
                            if (InsertData(imageID, data.EquipID, "MedImgx", astrChartId, name, data.Modality, etcImageName, "", 0, 0, astrSeq))//디비 등록(이미지코드, 장비명, 추가직원명,chart_id,이름)
                            {
                                log("이미지 등록", astrSeq);
                                // Runs whenever the insert succeeds, even if an upload check
                                // failed earlier.
                                File.Delete(repository);
                            }
                            else
                            {
                                log("이미지 등록 실패", astrSeq);
                            }
                        }
                        else
                        {
                            // Without a configured server IP nothing is inserted, and the result
                            // becomes false even though uploads may have succeeded.
                            log("등록 실패..", astrSeq);
                            transferOk = false;
                        }
                    }
                    catch (Exception e)
                    {
                        log(e.Message + "이미지 등록 실패", astrSeq);
                    }

                    _ftp.Close();
                }//close using stream
            }
            catch (Exception ex)
            {
                // Any other exception, such as one from the patient query or the FTP connection,
                // is logged, shown and returned as false.
                log(ex.Message, astrSeq);
                MessageBox.Show(ex.Message);
                transferOk = false;
            }

            return transferOk;
        }


        /// <summary>
        /// Writes only while Link.TestLogStart is true, prefixing each message with the sequence in
        /// brackets so lines from one transfer can be grouped.
        /// </summary>
        private void log(string msg, string astrSeq) 
        {
            if (Link.TestLogStart)
                Util.Log("[" + astrSeq + "] " + msg);                
        }

        //업로드 될 full path를 구한다.
        public string GetFtpUploadPath(string path, string type, string imgName)
        {
            // Maps "M", "T" and "D" to the medical, thumbnail and DICOM roots; any other type
            // leaves the root empty and the result starts with the date.
            string result = string.Empty;
            string uploadPath = string.Empty;
            string fileName = imgName;

            if (type == "M")
                uploadPath = VariableMgr.Ftp.ftpMedicalDir;
            else if (type == "T")
                uploadPath = VariableMgr.Ftp.ftpThumbnailDir;
            else if (type == "D")
                uploadPath = VariableMgr.Ftp.ftpDicomDir;

            // Takes the first ten characters of the current date-time text and turns dashes into
            // slashes; with a yyyy-MM-dd prefix this gives yyyy/MM/dd, the folder chain created by
            // the transfer methods. For root R and name N the result is R + yyyy/MM/dd/ + N.
            result = uploadPath + DateTime.Now.ToString().Substring(0, 10).Replace("-", "/") + "/";
            result += fileName;

            return result;
        }


        //데이터 베이스에 insert
        private bool InsertData(string astrImgID, string astrEquipID, string addemp, string p_ChartId, string p_name, string astrImageType, string caseID, string DicomPath, int p_dpix, int p_dpiy, string astrSeq)
        {
            // Finds the patient, then inserts one Images row; true only when the insert reports at
            // least one affected row.
            bool result = false;
            string patientNo = "";

            //환자아이디 구함
            string queryServer = "SELECT ID FROM Patient WHERE ChartID = @iChartID " + (string.IsNullOrEmpty(p_name) ? "" : " AND Name = @iName") + " AND Valid = 'Y';";

            var selectParam = new List<MySqlParameter>();
            selectParam.Add(new MySqlParameter("@iChartID", p_ChartId));
            if (!string.IsNullOrEmpty(p_name))
                selectParam.Add(new MySqlParameter("@iName", p_name));

            DataTable ds = Sql.ExecuteData(queryServer, selectParam);
            // This lookup is outside the try below, so an exception it throws reaches the caller
            // instead of being logged here.
            if (ds == null || !(ds.Rows.Count > 0))
            {
                log("조회환자 없음", astrSeq);
                return result;
            }

            //정상적인 검색 결과 환자 번호를 구함
            try
            {
                // With several matching patients, the first returned row's id is used.
                patientNo = ds.Rows[0][0].ToString();

                var mySqlParam = new List<MySqlParameter>();
                mySqlParam.Add(new MySqlParameter("@iPatient_ID", patientNo));
                // The stored image id drops ".jpg", so "X_PA.jpg" is stored as "X_PA"; the
                // extension is kept separately as "jpg".
                mySqlParam.Add(new MySqlParameter("@iImage_ID", astrImgID.Replace(".jpg", "")));
                mySqlParam.Add(new MySqlParameter("@iEquip_ID", astrEquipID));
                mySqlParam.Add(new MySqlParameter("@iImage_Ext", "jpg"));
                mySqlParam.Add(new MySqlParameter("@iImage_Type_ID", astrImageType));
                mySqlParam.Add(new MySqlParameter("@iTooth_No", "0"));
                // Date and time are stored as text in the current culture's short date and long
                // time formats.
                mySqlParam.Add(new MySqlParameter("@iImage_Date", DateTime.Now.ToShortDateString()));
                mySqlParam.Add(new MySqlParameter("@iImage_Time", DateTime.Now.ToLongTimeString()));
                mySqlParam.Add(new MySqlParameter("@iDicom_Flag", "N"));
                mySqlParam.Add(new MySqlParameter("@iImage_Option", caseID));
                // These three parameters get a decimal type but no value.
                mySqlParam.Add(new MySqlParameter("@iTubeVol", MySqlDbType.Decimal));
                mySqlParam.Add(new MySqlParameter("@iTubeCur", MySqlDbType.Decimal));
                mySqlParam.Add(new MySqlParameter("@iXrayTime", MySqlDbType.Decimal));
                mySqlParam.Add(new MySqlParameter("@iUserID", addemp));
                mySqlParam.Add(new MySqlParameter("@iCtPath", DicomPath));
                mySqlParam.Add(new MySqlParameter("@iDpi_X", p_dpix));
                mySqlParam.Add(new MySqlParameter("@iDpi_Y", p_dpiy));

                // Image_Option is "[ 0 ]" when the type is "IO", because the tooth number is
                // always passed as "0"; otherwise it is caseID. Anno_Flag starts as 'N', Valid as
                // 'Y', and the add and update dates are set by the database clock.
                queryServer = @"
INSERT INTO Images(
		Patient_ID,	Image_ID,	Equip_ID,	Image_Ext
	,	image_Type_ID,	Dpi_X,	Dpi_Y,	Tooth_No
	,	Image_Date,	Image_Time,	Anno_Flag,	Dicom_Flag
	,	Image_Option
	,	TubeVol,	TubeCur,	XrayTime,	CTpath
	,	Valid,	AddID,	AddDate,	UpdID,	UpdDate
)
VALUES(
		@iPatient_ID,	@iImage_ID,	@iEquip_ID,	@iImage_Ext
	,	@iImage_Type_ID,	@iDpi_X,	@iDpi_Y,	@iTooth_No
	,	@iImage_Date,	@iImage_Time,	'N',	@iDicom_Flag
	,	( CASE WHEN @iImage_Type_ID = 'IO' THEN CONCAT( '[ ' , @iTooth_No , ' ]' ) ELSE @iImage_Option END )
	,	@iTubeVol,	@iTubeCur,	@iXrayTime,	@iCtPath
	,	'Y',	@iUserID,	Now(),	'',	Now() ); ";

                int rt = Sql.ExecuteNonQuery(queryServer, mySqlParam);

                if (rt > 0)
                    result = true;
            }
            catch (Exception ex)
            {
                log(ex.Message, astrSeq);
            }
            return result;
        }

        /// <summary>
        /// 장비 추가 시 장비 테이블에서 장비 정보를 가져온다
        /// </summary>
        /// <param name="astrEquipID">장비 넘버</param>
        /// <param name="astrImageType">이미지 타입</param>
        /// <param name="astrdpix">출력될 dpi_x</param>
        /// <param name="astrdpiy">출력될 dpi_y</param>
        /// <returns>성공 여부</returns>
        public bool SelectEquipInfo(string astrEquipID, string astrImageType, out int astrdpix, out int astrdpiy)
        {
            // Outputs are zeroed first, so every false return leaves 0 and 0 for the caller.
            astrdpix = 0;
            astrdpiy = 0;

            ///치과장비 중 CT(Prandent), Pan, Ceph에 한해서만 작동
            ///일단 확장성을 고려해서 조건을 주진 않음
            string query = "SELECT Dpi_X, Dpi_Y FROM Equipments WHERE ";

            // The filter depends on which arguments are blank: a blank equipment id filters by
            // image type only, a blank type filters by equipment only, and both given filters by
            // both. For example, equipment "" with type "CT" matches on Image_Type_ID alone.
            if (string.IsNullOrWhiteSpace(astrEquipID))
                query += "Image_Type_ID = @iImage_Type_ID;";
            else if (string.IsNullOrWhiteSpace(astrImageType))
                query += "Equip_ID = @iEquip_ID;";
            else
                query += "Equip_ID = @iEquip_ID AND Image_Type_ID = @iImage_Type_ID;";

            var queryParam = new List<MySqlParameter>();
            // Both parameters are supplied in every case, and the WHERE clause decides which ones
            // are referenced.
            queryParam.Add(new MySqlParameter("@iEquip_ID", astrEquipID));
            queryParam.Add(new MySqlParameter("@iImage_Type_ID", astrImageType));

            DataTable ds = Sql.ExecuteData(query, queryParam);
            // Exactly one equipment row must match; zero or several return false.
            if (ds == null || ds.Rows.Count != 1)
                return false;

            Util util = new Util();
            // The "0" is passed as util.isNull's fallback; int.Parse throws if the resulting text
            // is not a whole number.
            astrdpix = int.Parse(util.isNull(ds.Rows[0]["Dpi_X"], "0"));
            astrdpiy = int.Parse(util.isNull(ds.Rows[0]["Dpi_Y"], "0"));
            return true;
        }

        #region┃ 이미지 썸네일

        /// <summary>
        /// Folder for local thumbnails, ending in a separator so a file name can be appended
        /// directly; it stays empty until MakeClientDir runs.
        /// </summary>
        string savePath = string.Empty;

        //로컬에 저장될 이미지경로 지정 및 폴더가 없을 시 생성
        private void MakeClientDir()
        {
            // Resolves to Temp/ray/thum under the application folder, with the platform's
            // separator added at the end.
            savePath = Path.Combine(Application.StartupPath, "Temp", "ray", "thum") + Path.DirectorySeparatorChar;
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
        }

        // 해당 디렉토리에 이미지를 저장시킨다.
        public void SaveImage(string imagePath, string imageID, out string path)
        {
            string procPath = string.Empty;

            string pUpdatedImageParentId = string.Empty;

            string sPicfile = string.Empty;                // file name    
            sPicfile = imageID;

            // Image Thumnail
            Bitmap Image = new System.Drawing.Bitmap(imagePath);
            // Width is fixed at 200 and height keeps the aspect ratio with integer math,
            // multiplying first: a 1000×800 source gives 800*200/1000 = 160. A source wider than
            // 200 times its height gives height 0, and the Bitmap constructor then throws an
            // ArgumentException, which the callers catch as a thumbnail failure.
            int newW = 200;
            int newH = Image.Height * newW / Image.Width;

            Size size = new Size(newW, newH);
            Bitmap resized = new Bitmap(200, newH);
            Graphics graph = Graphics.FromImage(resized);
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // The whole source is drawn into the full 200-wide rectangle with bicubic filtering.
            graph.DrawImage(Image, new Rectangle(0, 0, 200, newH));

            procPath = savePath + sPicfile;
            // The thumbnail is written under savePath with the image id as its file name,
            // replacing any file already there.
            resized.Save(procPath); // Thumnail 이미지 생성 및 지정 경로에 저장

            graph.Dispose();
            // Disposing the source Bitmap releases its hold on the image file, so the caller can
            // upload or delete it afterwards.
            Image.Dispose();
            resized.Dispose();

            path = procPath; //생성된 thumnail이미지의 경로
        }


        /// <summary>
        /// 의료영상의 이미지명 반환
        /// </summary>
        /// <param name="astrChartId"></param>
        /// <param name="astrName"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public string GetMedicalImageName(string astrChartId, string astrName, string typeName, string astrSeq)
        {
            // Returns an empty string when naming throws, for example when the chart id or name is
            // null and Trim fails; the failure is only logged.
            string ImageName = string.Empty;
            try
            {
                ImageName = MakeImageName(astrChartId, astrName, typeName, astrSeq) + ".jpg";
            }
            catch (Exception ex)
            {
                log("GetMedImgNM:" + ex.Message, astrSeq);
            }

            return ImageName;
        }
        #endregion

        #region┃ ML이미지 저장

        /// <summary>
        /// 의료영상의 이미지명 반환
        /// </summary>
        /// <param name="astrChartId"></param>
        /// <param name="astrName"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private string MakeImageName(string astrChartId, string astrName, string typeName, string astrSeq)
        {
            //년월일시:분
            string makeImageName = DateTime.Now.ToString("yyyyMMddHHmm") + astrSeq;
            // Trimming drops surrounding spaces; inner spaces stay, because RemoveSpecialChars
            // does not remove them.
            string id = astrChartId.Trim();
            string name = astrName.Trim();

            // 이미지 이름에 차트번호와 환자이름을 포함시킨다
            string imageName = RemoveSpecialChars(makeImageName + "_" + id + "_" + name + "_" + typeName);
            return imageName;
        }

        public static string RemoveSpecialChars(string str)
        {
            // Underscores and spaces are not in this list, so the field separators in image names
            // survive.
            string[] chars = { ",", ".", "/", "!", "@", "#", "$", "%", "^", "&", "*", "'", "\"", ";", "-", "(", ")", ":", "|", "[", "]" };
            for (int i = 0; i < chars.Length; i++)
            {
                if (str.Contains(chars[i]))
                {
                    // Removes every occurrence of the character, so "a-b.c" becomes "abc".
                    str = str.Replace(chars[i], "");
                }
            }
            return str;
        }

        #endregion
    }
}
