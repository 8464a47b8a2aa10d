/*
 * Lets the user collect X-ray images from a TWAIN source, adjust them and store them with the
 * patient's record. Each scanned image is encoded as JPEG bytes and added as a row to an in-memory
 * DataTable (dt), which the tile view lists as thumbnails. Clicking a tile decodes that row into
 * picPreview and oriImage. Rotate and flip change oriImage and write the result back into the
 * focused row. On save, every row is written to disk and uploaded with a 200x200 thumbnail over
 * FTP into year/month/day folders, and a metadata record is inserted. XRayTwain_Load must create
 * dt before any transfer handler adds rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using AxTASBASEOPENAPILib;

using iProCloud.Util;
using iProCloud.XRay.Common;
using welroRen;
using welroRen.Control;

using ICSharpCodeZip = ICSharpCode.SharpZipLib.Zip;
using TwainDotNet.WinFroms;
using TwainDotNet;
using Saraff.Twain;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Model;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace iProCloud.XRay.Forms
{
    public partial class XRayTwain : DevExpress.XtraEditors.XtraForm
    {
        #region 변수정의

        /// <summary>
        /// Set by getEzSensorInfo from the registry path; exeInfo's folder becomes equipPath.
        /// </summary>
        System.IO.FileInfo           exeInfo         = null;

        System.Diagnostics.Process   myProcess      = null;
        private DataTable           dt           = null;

        /// <summary>
        /// The next three fields are filled only by getEzSensorInfo when the registry value is
        /// non-empty; otherwise they stay empty strings.
        /// </summary>
        private string              imageName    = string.Empty;
        private string              execPath     = string.Empty;
        private string              equipPath    = string.Empty;
        /// <summary>
        /// Mirrors whether the Saraff data source is in the enabled state, as reported by
        /// twain321_TwainStateChanged.
        /// </summary>
        private bool                _isEnable    = false;
        /// <summary>
        /// Bitmap for the focused tile, decoded by tileView1_Click; the rotate and flip methods
        /// change it in place and then push it back into the row.
        /// </summary>
        private Bitmap oriImage;

        public iProCloud.Model.PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// Image type code added to every generated file name and sent as image_type on save; with
        /// the default, names end in "_IO.jpg".
        /// </summary>
        public string Image_Type_ID { get; set; } = "IO";

        /// <summary>
        /// TwainDotNet scanner session; it delivers each scanned image through TransferImage.
        /// </summary>
        private Twain _Twain;

        /// <summary>
        /// Settings passed to every StartScanning call, set once in the constructor.
        /// </summary>
        private ScanSettings _scanSettings;


        #endregion 변수정의

        #region 초기화
        
        public XRayTwain()
        {
            InitializeComponent();

            // The tile grid shares the context menu whose only item sets the tooth number of the
            // focused row.
            _browser.ContextMenuStrip = contextMenuStrip1;

            // The message hook routes this form's window messages to the TWAIN session, so the
            // form's handle must stay alive while scanning.
            _Twain = new Twain(new WinFormsWindowMessageHook(this));

            // One TransferImage event is raised per scanned image, and each becomes one new row.
            _Twain.TransferImage += _Twain_TransferImage;
            // Single-sided scanning without a document feeder; the driver's own dialog and
            // progress window are shown.
            _scanSettings = new ScanSettings();
            _scanSettings.UseDocumentFeeder = false;
            _scanSettings.ShowTwainUI = true;
            _scanSettings.ShowProgressIndicatorUI = true;
            _scanSettings.UseDuplex = false;
            _scanSettings.Resolution = ResolutionSettings.ColourPhotocopier;
        }

        /// <summary>
        /// Opens the TWAIN source picker; later StartScanning calls use the source chosen here, and
        /// errors only raise a message box.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                _Twain.SelectSource();
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message, "스캔이미지 가져오기", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
            }
        }

        /// <summary>
        /// Starts a scan with _scanSettings; the images arrive later through _Twain_TransferImage,
        /// not as a result of this call.
        /// </summary>
        private void btnAquire_Click(object sender, EventArgs e)
        {
            try
            {
                _Twain.StartScanning(_scanSettings);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SAMPLE1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 이지센서 경로 확인
        /// </summary>
        private void getEzSensorInfo()
        {
            try
            {
                // Opened read-only first only to make sure the key exists, creating it if absent;
                // the handle is then released.
                RegistryKey _RegKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + @"\XrayMain", false)
                                    ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + @"\XrayMain");
                _RegKey.Dispose();

                // Reopened for writing; if it is still missing, a key under a different sub-path
                // is created instead, and the value lookup below then returns the default.
                _RegKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + @"\XrayMain", true) 
                        ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + @"\IXrayMainnxMain");

                // A missing "Ezsensor_Path" value yields "", which skips the path setup below.
                execPath = _RegKey.GetValue("Ezsensor_Path", "").ToString();
                if (execPath != "")
                {
                    // Example: execPath "...\Sensor\app.exe" gives equipPath "...\Sensor" and
                    // imageName "...\Sensor\backup\imageB.bmp". Any exception here is swallowed
                    // and the fields keep their earlier values.
                    exeInfo = new System.IO.FileInfo(execPath);
                    equipPath = exeInfo.DirectoryName.TrimEnd('\\');
                    imageName = equipPath + @"\backup\imageB.bmp";
                }

                _RegKey.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the final assignment decides _isEnable: true exactly when the DSEnabled bit is set
        /// in the new state flags.
        /// </summary>
        private void twain321_TwainStateChanged(object sender, Twain32.TwainStateEventArgs e)
        {
            try
            {
                if ((e.TwainState & Twain32.TwainStateFlag.DSEnabled) == 0 && _isEnable)
                {
                    _isEnable = false;
                }

                _isEnable = (e.TwainState & Twain32.TwainStateFlag.DSEnabled) != 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SAMPLE1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs when a Saraff acquisition ends; each non-null image becomes a row, the same way
        /// _Twain_TransferImage builds one, but nothing is written to disk here.
        /// </summary>
        private void twain321_AcquireCompleted(object sender, EventArgs e)
        {
            if (twain321.ImageCount < 1)
            {
                return;
            }

            // Zero images returns above; a null image at one index is skipped without stopping the
            // loop.
            for (int i = 0; i < twain321.ImageCount; i++)
            {
                if (twain321.GetImage(i) != null)
                {
                    using (WaitCursor WCursor = new WaitCursor())
                    {
                        try
                        {
                            ImageSaveData imageSaveData = new ImageSaveData();

                            string localMedicalTemFile = string.Empty;
                            string fileName = string.Empty;
                            string filePath = string.Empty;

                            // Name is the converted timestamp, chart ID and image type joined by
                            // "_"; filePath puts it in the local medical temp folder, where
                            // SaveImage later writes the file.
                            fileName = XrayUtil.ConvertDateToString(DateTime.Now) + "_" + this.PatientInfo.ChartID + "_" + this.Image_Type_ID + ".jpg";

                            System.Text.StringBuilder strBuilderMedicalTemp = new System.Text.StringBuilder();
                            strBuilderMedicalTemp.Append(welroRen.VariableMgr.Ftp.localMedicalTempDir);
                            strBuilderMedicalTemp.Append(fileName);

                            filePath = strBuilderMedicalTemp.ToString();

                            byte[] buffer;
                            using (MemoryStream ms = new MemoryStream())
                            {
                                // JPEG bytes go into the Thumb column; rotate, flip and save all
                                // work from these bytes rather than from the scanner image.
                                twain321.GetImage(i).Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                buffer = ms.ToArray();
                            }

                            DataRow row = dt.NewRow();
                            row["Thumb"] = buffer;
                            row["FileName"] = fileName;
                            row["FilePath"] = filePath;
                            // "11" is the default tooth number; the context menu can replace it,
                            // and SaveImage sends it as tooth_no.
                            row["Title"] = "11";
                            dt.Rows.Add(row);

                            // Reloads the preview and oriImage from whichever row has focus, which
                            // need not be the row just added.
                            tileView1_Click(null, null);
                            _browser.RefreshDataSource();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One call per image from the TwainDotNet session; a null image is ignored. Failures show
        /// the exception text and leave the table unchanged for this image.
        /// </summary>
        private void _Twain_TransferImage(object sender, TransferImageEventArgs e)
        {
            if (e.Image != null)
            {
                using (WaitCursor WCursor = new WaitCursor())
                {
                    try
                    {
                        ImageSaveData imageSaveData = new ImageSaveData();

                        string localMedicalTemFile = string.Empty;
                        string fileName = string.Empty;
                        string filePath = string.Empty;

                        // Same naming as in twain321_AcquireCompleted: timestamp, chart ID and
                        // image type, placed in the local medical temp folder.
                        fileName = XrayUtil.ConvertDateToString(DateTime.Now) + "_" + this.PatientInfo.ChartID + "_" + this.Image_Type_ID + ".jpg";

                        System.Text.StringBuilder strBuilderMedicalTemp = new System.Text.StringBuilder();
                        strBuilderMedicalTemp.Append(welroRen.VariableMgr.Ftp.localMedicalTempDir);
                        strBuilderMedicalTemp.Append(fileName);

                        filePath = strBuilderMedicalTemp.ToString();

                        // Writes the scan to filePath at once; SaveImage later overwrites that
                        // path with the possibly edited image from the Thumb bytes.
                        e.Image.Save(filePath);

                        byte[] buffer;
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // Encodes a second copy as JPEG for the grid row, separate from the
                            // file written above.
                            e.Image.Save(ms, ImageFormat.Jpeg);
                            buffer = ms.ToArray();
                        }

                        DataRow row = dt.NewRow();
                        row["Thumb"] = buffer;
                        row["FileName"] = fileName;
                        row["FilePath"] = filePath;
                        row["Title"] = "11";
                        dt.Rows.Add(row);

                        // Updates the preview and then rebinds the grid so the new tile appears.
                        tileView1_Click(null, null);
                        _browser.RefreshDataSource();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
            }
        }



        /// <summary>
        /// Builds the table the transfer handlers add to, so it must run before any image arrives.
        /// </summary>
        private void XRayTwain_Load(object sender, EventArgs e)
        {
            // Column names must match the FieldName values of the tile columns ("Thumb", "Title")
            // and the names used in SaveImage.
            dt = new DataTable();
            dt.Columns.Add("Thumb", typeof(object));
            dt.Columns.Add("FilePath", typeof(string));
            dt.Columns.Add("FileName", typeof(string));
            dt.Columns.Add("Title", typeof(string));

            // Binding dt directly means rows added or removed in dt show up in tileView1.
            _browser.DataSource = dt;

            // The window title shows the patient summary from XrayUtil, so PatientInfo must be set
            // before the form loads.
            this.Text = string.Format("Twain   {0}", iProCloud.XRay.Common.XrayUtil.DisplayPatientInfo(this.PatientInfo));
        }
        #endregion 초기화

        #region 버튼이벤트
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveImage();
        }

        /// <summary>
        /// Saves each row that has image bytes, then ends the dialog with OK, also when no rows
        /// exist.
        /// </summary>
        private void SaveImage()
        {
            // RowCount counts view rows; the loop reads cells by view row index.
            if (tileView1.RowCount != 0)
            {
                ImageSaveData imageSaveData                   = new ImageSaveData();
                ImageOptionData imageOptionData               = new ImageOptionData();

                string localThumbFile = string.Empty;
                for (int i = 0; i < tileView1.RowCount; i++)
                {
                    // Rows with null Thumb are skipped without an upload or a database record.
                    if (tileView1.GetRowCellValue(i, "Thumb") != null)
                    {
                        string fileName = tileView1.GetRowCellValue(i, "FileName").ToString();
                        string backupPath = tileView1.GetRowCellValue(i, "FilePath").ToString();

                        // One ImageSaveData is reused for every row; each field is overwritten per
                        // row before InsertImageData.
                        imageSaveData.equip_id = "00000";
                        imageSaveData.image_type = this.Image_Type_ID;
                        // The tooth number comes from the Title column, "11" unless changed
                        // through the context menu.
                        imageSaveData.tooth_no = tileView1.GetRowCellValue(i, "Title").ToString();
                        imageSaveData.image_option = string.Empty;
                        imageSaveData.image_date = DateTime.Now.ToShortDateString();
                        imageSaveData.image_time = DateTime.Now.ToLongTimeString();
                        imageSaveData.patient_id = PatientInfo.ID;
                        imageSaveData.dicom_flag = "N";                                                                  // (Y/N) Flag 셋팅        
                        imageSaveData.tubeCur = 0;
                        imageSaveData.dpi = 0;
                        imageSaveData.tubeVol = 0;
                        imageSaveData.xrayTime = 0;
                        // Example: "X_Y_IO.jpg" gives image_id "X_Y_IO"; GetExtension returns
                        // ".jpg" and removing the first character leaves "jpg".
                        imageSaveData.image_id = Path.GetFileNameWithoutExtension(fileName);
                        imageSaveData.image_ext = Path.GetExtension(fileName).Remove(0, 1);

                        // 의료영상 파일과 썸네일 이미지를 각기 다른 ftp폴더에 업로드 한다.
                        FTPClient ftp;
                        string uploadMedicalPath        = VariableMgr.Ftp.ftpThumbnailDir;
                        string uploadThumbnailPath      = VariableMgr.Ftp.ftpMedicalDir;

                        string localThumbTemFile = string.Empty;

                        // A new FTP connection is opened and closed for each row.
                        ftp = new FTPClient(VariableMgr.Ftp.ftpServer + ":" + VariableMgr.Ftp.ftpPort, VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);
                        ftp.Login();

                        // Takes the first ten characters of the current date-time text and splits
                        // on '-'; this yields three parts only when the culture prints a
                        // hyphen-separated date, in year, month, day order.
                        string[] dateArray = DateTime.Now.ToString().Substring(0, 10).Split('-');
                        string date_Ymd = dateArray[0];
                        string date_M = dateArray[1];
                        string date_d = dateArray[2];

                        // Creates each folder level in turn, year, then month, then day, under
                        // both the medical and thumbnail roots.
                        ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + date_Ymd + @"/");
                        ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + date_Ymd +@"/" + date_M + @"/");
                        ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + date_Ymd + @"/" + date_M + @"/" + date_d + @"/");

                        ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + date_Ymd + @"/");
                        ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + date_Ymd + @"/" + date_M + @"/");
                        ftp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + date_Ymd + @"/" + date_M + @"/" + date_d + @"/");
                        
                        GateUtil gate = new GateUtil();

                        // Decodes the edited JPEG bytes and writes them to the row's FilePath, so
                        // the uploaded file includes any rotate or flip.
                        iProCloud.Util.Common.GetImage((byte[])tileView1.GetRowCellValue(i, "Thumb")).Save(backupPath);

                        // GateUtil builds the remote target from the file name; the same name is
                        // used for the medical and the thumbnail upload.
                        ftp.Upload(backupPath, gate.GetFtpUploadPath(fileName, ImageDirType.Medical));
                        localThumbTemFile = XrayUtil.LocalMedicalTempDir + "thumb_" + fileName;

                        // The thumbnail is resized to 200x200 from the file just written and saved
                        // locally with a "thumb_" prefix before its upload.
                        Image thumbImg = XrayUtil.ChangeResizeImage(Image.FromFile(backupPath), new Size(200, 200));
                        thumbImg.Save(localThumbTemFile);
                        ftp.Upload(localThumbTemFile, gate.GetFtpUploadPath(fileName, ImageDirType.Thumbnail));

                        ftp.Close();

                        // The metadata record is inserted only after both uploads and the FTP
                        // close have run.
                        gate.InsertImageData(imageSaveData);
                        gate.Dispose();

                        // Both local files are removed after upload, so the temp folder holds no
                        // copy of saved images.
                        File.Delete(localThumbTemFile);
                        File.Delete(backupPath);
                    }
                }
            }

            // Closes the modal form with OK, so the caller can refresh its image list.
            this.DialogResult = DialogResult.OK;
        }
        #endregion 버튼이벤트

        /// <summary>
        /// Each of these four buttons changes the focused image and then repaints the grid so the
        /// tile shows the change.
        /// </summary>
        private void btnRotate270_Click(object sender, EventArgs e)
        {
            RotateL();
            _browser.Refresh();
        }

        private void btnRotate90_Click(object sender, EventArgs e)
        {
            RotateR();
            _browser.Refresh();
        }

        private void btnFlipHorizontal_Click(object sender, EventArgs e)
        {
            FlipH();
            _browser.Refresh();
        }

        private void btnFlipVertical_Click(object sender, EventArgs e)
        {
            FlipV();
            _browser.Refresh();
        }

        #region 회 전
        /// <summary>
        /// Needs oriImage from tileView1_Click; the image is rotated 90 degrees clockwise in place
        /// and written back to the row by ApplyChangeImage.
        /// </summary>
        public void RotateR()
        {
            if (tileView1.FocusedRowHandle < 0) return;

            try
            {
                int centerX = oriImage.Width / 2;
                int centerY = oriImage.Height / 2;
                oriImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }

            // The preview and oriImage point to the same Bitmap, so the preview shows the rotated
            // image.
            picPreview.Image = oriImage;
            ApplyChangeImage();
        }

        public void RotateL()
        {
            if (tileView1.FocusedRowHandle < 0) return;

            try
            {
                int centerX = oriImage.Width / 2;
                int centerY = oriImage.Height / 2;

                oriImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }

            picPreview.Image = oriImage;
            ApplyChangeImage();
        }
        #endregion

        #region 대칭
        /// <summary>
        /// Mirrors the image left to right in place, then stores it back into the focused row.
        /// </summary>
        public void FlipH()
        {
            if (tileView1.FocusedRowHandle < 0) return;

            try
            {

                oriImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            catch (Exception ex)
            {
                MessageBox.Show( ex.Source);
            }

            picPreview.Image = oriImage;
            ApplyChangeImage();
        }

        public void FlipV()
        {
            if (tileView1.FocusedRowHandle < 0) return;

            try
            {
                // Rotating 180 degrees and then mirroring on X gives the same result as a
                // top-to-bottom mirror.
                oriImage.RotateFlip(RotateFlipType.Rotate180FlipX);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }

            picPreview.Image = oriImage;
            ApplyChangeImage();
        }
        #endregion


        /// <summary>
        /// Removes the focused row after a Yes answer; the prompt text follows the UI language,
        /// with Korean as the fallback.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;

            string stringMessage = string.Empty;

            switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    stringMessage = "Do you want to delete the image?";
                    break;
                case "ja":
                    stringMessage = "画像を削除しますか？";
                    break;
                default:
                    stringMessage = "이미지를 삭제하시겠습니까?";
                    break;
            }

            if (iProMessageBox.Show(stringMessage, "이미지삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // Uses the focused row handle as the DataTable index, which matches while the view is
            // neither sorted nor filtered.
            dt.Rows.RemoveAt(tileView1.FocusedRowHandle);
            oriImage = null;

            // When rows remain, the preview and oriImage reload from the row that now has focus.
            if (tileView1.RowCount > 0) tileView1_Click(null, null);
            btnAquire.Focus();
        }

        /// <summary>
        /// Clears every row after confirmation; an empty grid returns at once without asking.
        /// </summary>
        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            if (tileView1.RowCount <= 0) return;

            string stringMessage = string.Empty;

            switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    stringMessage = "Do you want to delete the entire image?";
                    break;
                case "ja":
                    stringMessage = "画像全体を削除しますか？";
                    break;
                default:
                    stringMessage = "이미지 전체를 삭제하시겠습니까?";
                    break;
            }

            if (iProMessageBox.Show(stringMessage, "전체삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            // Clear keeps the columns, so the transfer handlers can keep adding rows afterwards.
            dt.Clear();

            // Reassigning the same table rebinds the grid so the emptied table is shown.
            _browser.DataSource = dt;

            oriImage = null;
            picPreview.Image = null;
            btnAquire.Focus();
        }

        #region 탬 플레이트 이미지 선택
        /// <summary>
        /// Decodes the focused row's JPEG bytes into the preview; the transform methods rely on
        /// oriImage set here.
        /// </summary>
        private void tileView1_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;

            picPreview.Image = iProCloud.Util.Common.GetImage((byte[])tileView1.GetFocusedRowCellValue("Thumb"));
            // The cast to Bitmap means oriImage and picPreview.Image are the same object.
            oriImage = (Bitmap)picPreview.Image;
        }
        #endregion 탬 플레이트 이미지 선택

        #region 변경된 이미지 적용
        /// <summary>
        /// 변경된 이미지 적용(picPreview.Image 최종적용)
        /// </summary>
        private void ApplyChangeImage()
        {
            // 원본 이미지를 bmp에서 jpg로 저장하도록 수정. 파일 1M 에서 100kb로 용량 줄어듬
            byte[] buffer;
            // Re-encodes the edited bitmap, so each rotate or flip is JPEG-compressed again.
            using (var ms = new MemoryStream())
            {
                oriImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                buffer = ms.ToArray();
            }

            // Writing the bytes back to Thumb is what makes SaveImage upload the edited image
            // rather than the scan.
            tileView1.SetFocusedRowCellValue("Thumb", buffer);
            tileView1.RefreshData();
        }
        #endregion 변경된 이미지 적용(picPreview.Image 최종적용)

        #region Context Menu
        /// <summary>
        /// Opens OptionPatient in tooth-selection mode for the focused row; Cancel leaves the row
        /// unchanged.
        /// </summary>
        private void 치아번호ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;

            using (OptionPatient posform = new OptionPatient())
            {
                posform.PatientInfo = this.PatientInfo;

                posform.StartPosition = FormStartPosition.CenterParent;
                posform.ChangeToothMode();

                if (posform.ShowDialog() == DialogResult.OK)
                {
                    // On OK the form's Tag holds the chosen tooth number as a string, which
                    // becomes the row's Title and later tooth_no.
                    tileView1.SetFocusedRowCellValue("Title", (string)posform.Tag);
                    tileView1.RefreshData();
                }
            }

        }

        #endregion

        /// <summary>
        /// Only writes the current image count to the log after each Saraff transfer; rows are
        /// added in twain321_AcquireCompleted.
        /// </summary>
        private void twain321_XferDone(object sender, Saraff.Twain.Twain32.XferDoneEventArgs e)
        {
            iProCloud.Util.Common.WriteLog("twain321_XferDone: " + twain321.ImageCount);
        }
    }
}
