/*
 * Collects images that appear in a watched folder, lets the user rotate, flip or delete them, and
 * uploads the confirmed ones over FTP with a database record for each. On load, a DataTable is
 * built and bound to the tile grid, then SetFileWatch reads the folder path and an optional size
 * limit into dataPath and defaultWidth. Each file-created event passes through FileWatcherGetFile
 * to InsertImage, which adds a row holding the encoded image bytes and shows the image in the
 * preview. Clicking a tile loads that row's bytes into picPreview and oriImage. The rotate and
 * flip buttons change oriImage in place, and ApplyChangeImage writes JPEG bytes back into the
 * focused row. SaveImage then walks every row, writes, resizes, uploads and records it, and
 * deletes the local copies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using welroRen;
using welroRen.Control;
using iProCloud.XRay.Common;
using iProCloud.Util;
using iProCloud.Model;
using System.Threading;
using System.Windows.Media.Imaging;

namespace iProCloud.XRay.Forms
{
    public partial class XrayEyefi : DevExpress.XtraEditors.XtraForm
    {
        #region 필드 변수 선언
        /// <summary>
        /// Rows behind the tile grid; "Thumb" holds the whole encoded image (resized when a limit
        /// is set), not a small thumbnail, and SaveImage uploads from these bytes.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Bitmap for the row last loaded into the preview; it is the same object as
        /// picPreview.Image, so RotateFlip on it changes the preview too. Set to null after
        /// deletes.
        /// </summary>
        private Bitmap oriImage;

        /// <summary>
        /// Progress window shown while SaveImage runs and disposed at its end.
        /// </summary>
        private Wating wating;
        #endregion

        #region 속성 정의
        /// <summary>
        /// Must be set before any image arrives or is saved, because InsertImage reads ChartID and
        /// SaveImage reads ID from it.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }
        /// <summary>
        /// Goes into every generated file name and into image_type of each saved record.
        /// </summary>
        public string Image_Type_ID { get; set; } = "CA";
        #endregion

        #region 생성자
        public XrayEyefi()
        {
            InitializeComponent();
        }
        #endregion

        #region 폼 이벤트
        /// <summary>
        /// The table has to exist and be bound before SetFileWatch starts raising events, since
        /// InsertImage adds rows to dt.
        /// </summary>
        private void XrayEyefi_Load(object sender, EventArgs e)
        {
            dt = new DataTable();

            dt.Columns.Add("Thumb", typeof(object));
            dt.Columns.Add("FilePath", typeof(string));
            dt.Columns.Add("FileName", typeof(string));
            dt.Columns.Add("Width", typeof(int));
            dt.Columns.Add("Height", typeof(int));
            dt.Columns.Add("DpiX", typeof(int));
            dt.Columns.Add("DpiY", typeof(int));

            _browser.DataSource = dt;

            SetFileWatch();
        }
        #endregion

        #region 버튼 이벤트
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveImage();
        }

        /// <summary>
        /// For each row with image bytes: write them to the row's FilePath, make a smaller copy if
        /// the original is larger than defaultWidth, upload that copy or the original, then build
        /// and upload a 200x200 thumbnail and insert the record. A new FTP connection is opened and
        /// the dated directories are created for every row. With zero rows nothing is uploaded, but
        /// DialogResult is still set to OK.
        /// </summary>
        private void SaveImage()
        {
            if (this.tileView1.RowCount != 0)
            {
                wating = new Wating();
                wating.WatingCaption = "파일을 저장하는 중입니다.";
                wating.StartPosition = FormStartPosition.CenterScreen;
                wating.Show();

                ImageSaveData isd = new ImageSaveData();
                ImageOptionData iod = new ImageOptionData();

                string localMedicalTempPath = string.Empty;

                for (int i = 0; i < this.tileView1.RowCount; i++)
                {
                    if (this.tileView1.GetRowCellValue(i, "Thumb") != null)
                    {
                        string fileName = this.tileView1.GetRowCellValue(i, "FileName").ToString();
                        string localMedicalImagePath = this.tileView1.GetRowCellValue(i, "FilePath").ToString();
                        string localMedicalResizingPath = string.Empty;

                        // Apart from the date and time, only image_id and image_ext vary per row;
                        // the rest is fixed metadata.
                        isd.equip_id = "00000";
                        isd.image_type = Image_Type_ID;
                        isd.tooth_no = "";
                        isd.image_option = "";
                        isd.image_date = DateTime.Now.ToShortDateString();
                        isd.image_time = DateTime.Now.ToLongTimeString();
                        isd.patient_id = this.PatientInfo.ID;
                        isd.dicom_flag = "N";
                        isd.tubeCur = 0;
                        isd.dpi = 0;
                        isd.tubeVol = 0;
                        isd.xrayTime = 0;
                        isd.image_id = Path.GetFileNameWithoutExtension(fileName);
                        // Remove(0,1) drops the leading dot, so ".jpg" becomes "jpg"; InsertImage
                        // always names files with a ".jpg" extension.
                        isd.image_ext = Path.GetExtension(fileName).Remove(0,1);

                        FTPClient ftp;

                        string ftpThumbFilename = VariableMgr.Ftp.ftpThumbnailDir;
                        string ftpMedicalFilename = VariableMgr.Ftp.ftpMedicalDir;
                        string localMedicalTempFileName = string.Empty;

                        ftp = new FTPClient(VariableMgr.Ftp.ftpServer + ":" + VariableMgr.Ftp.ftpPort, VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);
                        ftp.Login();

                        // The invariant culture and fixed pattern give a four-digit year and
                        // zero-padded month and day, whatever the UI culture.
                        string[] makeDate = DateTime.Now.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture).Split('-');

                        string year = makeDate[0];   //년
                        string month = makeDate[1];   //월
                        string day = makeDate[2];   //일

                        // Each level is created separately, parent before child, under both the
                        // medical and the thumbnail roots.
                        ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/");
                        ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/");
                        ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/" + day + "/");
                        ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/");
                        ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/");
                        ftp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/" + day + "/");


                        GateUtil gu = new GateUtil();
                        // Re-saving the row's bytes puts any rotation or flip made through
                        // ApplyChangeImage into the file that is uploaded.
                        iProCloud.Util.Common.GetImage((byte[])this.tileView1.GetRowCellValue(i, "Thumb")).Save(localMedicalImagePath);
                        // Width and Height hold the dimensions of the file as it arrived, read in
                        // InsertImage before any resize, so this compares the source size with the
                        // limit.
                        if (defaultWidth > 0)
                        {
                            if ((int)this.tileView1.GetRowCellValue(i, "Width") > defaultWidth || (int)this.tileView1.GetRowCellValue(i, "Height") > defaultWidth)
                            {
                                //resizingImage 
                                localMedicalResizingPath = XrayUtil.LocalMedicalTempDir + "Medical_" + fileName;
                                using (Image srcImg = Image.FromFile(localMedicalImagePath))
                                {
                                    Image previewImg = XrayUtil.ChangeResizeImage(srcImg, defaultWidth);
                                    previewImg.Save(localMedicalResizingPath);
                                }
                            }
                        }

                        // The resized copy is uploaded when one was made in this iteration;
                        // otherwise the full local file is.
                        ftp.Upload(string.IsNullOrWhiteSpace(localMedicalResizingPath) == true ? localMedicalImagePath : localMedicalResizingPath, gu.GetFtpUploadPath(fileName, ImageDirType.Medical));

                        localMedicalTempPath = XrayUtil.LocalMedicalTempDir + "thumb_" + fileName;

                        // The thumbnail is made from the full local file, not from the resized
                        // copy.
                        using (Image srcImg = Image.FromFile(localMedicalImagePath))
                        {
                            Image thumbImg = XrayUtil.ChangeResizeImage(srcImg, new Size(200,200));
                            thumbImg.Save(localMedicalTempPath);
                        }
                        ftp.Upload(localMedicalTempPath, gu.GetFtpUploadPath(fileName, ImageDirType.Thumbnail));

                        ftp.Close();

                        // The record is inserted only after both uploads have returned.
                        gu.InsertImageData(isd);
                        gu.Dispose();

                        File.Delete(localMedicalTempPath);
                        File.Delete(localMedicalImagePath);
                        // The resized copy exists only when the size branch above ran, so it is
                        // deleted only then.
                        if (string.IsNullOrWhiteSpace(localMedicalResizingPath) == false) File.Delete(localMedicalResizingPath);
                    }
                }
            }

            if (wating != null)
            {
                // The window is disposed only while still visible.
                if (wating.Visible)
                {
                    wating.Visible = false;
                    wating.Dispose();
                }
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// The grid is redrawn because the focused row's bytes were just replaced.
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

        /// <summary>
        /// Needs a focused row; rotates oriImage 90 degrees clockwise in place, then reassigns the
        /// preview and re-encodes the image into that row. If RotateFlip throws, only ex.Source is
        /// shown and the preview and row update still run.
        /// </summary>
        public void RotateR()
        {
            if (this.tileView1.FocusedRowHandle < 0) return;

            try
            {
                int x = oriImage.Width / 2;
                int y = oriImage.Height / 2;

                oriImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }

            picPreview.Image = oriImage;
            ApplyChangeImage();
        }

        /// <summary>
        /// Same steps as RotateR but rotates 270 degrees clockwise, i.e. 90 degrees
        /// counter-clockwise.
        /// </summary>
        public void RotateL()
        {
            if (this.tileView1.FocusedRowHandle < 0) return;

            try
            {
                int x = oriImage.Width / 2;
                int y = oriImage.Height / 2;

                oriImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }

            picPreview.Image = oriImage;
            ApplyChangeImage();
        }

        /// <summary>
        /// Mirrors the image left to right, then updates the preview and the focused row.
        /// </summary>
        public void FlipH()
        {
            if (this.tileView1.FocusedRowHandle < 0) return;

            try
            {
                oriImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }

            picPreview.Image = oriImage;
            ApplyChangeImage();
        }

        /// <summary>
        /// Rotate180FlipX equals an upside-down flip: rotating 180 moves pixel (x,y) to
        /// (W-1-x,H-1-y), and the X flip brings it back to (x,H-1-y).
        /// </summary>
        public void FlipV()
        {
            if (this.tileView1.FocusedRowHandle < 0) return;

            try
            {
                oriImage.RotateFlip(RotateFlipType.Rotate180FlipX);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }

            picPreview.Image = oriImage;
            ApplyChangeImage();
        }

        /// <summary>
        /// The prompt text follows the UI culture (English, Japanese, otherwise Korean), and "No"
        /// is the default button. The focused row handle is used directly as the DataTable index.
        /// If rows remain, tileView1_Click reloads the preview from whichever row is focused now.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.tileView1.FocusedRowHandle < 0) return;

            string msg = string.Empty;
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    msg = "Do you want to delete the image?";
                    break;
                case "ja":
                    msg = "画像を削除しますか？";
                    break;
                default:
                    msg = "이미지를 삭제하시겠습니까?";
                    break;
            }

            if (iProMessageBox.Show(msg, "이미지삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            dt.Rows.RemoveAt(this.tileView1.FocusedRowHandle);

            oriImage = null;

            if (this.tileView1.RowCount > 0)
                tileView1_Click(null, null);

            btnAquire.Focus();
        }

        /// <summary>
        /// Clears every row, rebinds the grid, and empties the preview, with the same culture-based
        /// confirmation as single delete.
        /// </summary>
        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            if (this.tileView1.RowCount <= 0) return;

            string msg = string.Empty;
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    msg = "Do you want to delete the entire image?";
                    break;
                case "ja":
                    msg = "画像全体を削除しますか？";
                    break;
                default:
                    msg = "이미지 전체를 삭제하시겠습니까?";
                    break;
            }

            if (iProMessageBox.Show(msg, "전체삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            dt.Clear();
            _browser.DataSource = dt;

            oriImage = null;

            picPreview.Image = null;
            btnAquire.Focus();
        }
        #endregion

        #region 그리드 이벤트
        /// <summary>
        /// Decodes the focused row's bytes for the preview; oriImage shares that object, so later
        /// edits act on what is shown.
        /// </summary>
        private void tileView1_Click(object sender, EventArgs e)
        {
            if (this.tileView1.FocusedRowHandle < 0) return;

            picPreview.Image = iProCloud.Util.Common.GetImage((byte[])this.tileView1.GetFocusedRowCellValue("Thumb"));
            oriImage = (Bitmap)picPreview.Image;
        }
        #endregion

        #region 사용자 선언 메서드
        /// <summary>
        /// Every rotate or flip re-encodes the image as JPEG into the focused row's "Thumb" cell;
        /// RefreshData makes the tile show the new bytes.
        /// </summary>
        private void ApplyChangeImage()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                oriImage.Save(ms, ImageFormat.Jpeg);
                byte[] data = ms.ToArray();

                tileView1.SetFocusedRowCellValue("Thumb", data);
                tileView1.RefreshData();
            }
        }

        private void btnAquire_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filled by SetFileWatch; a defaultWidth of 0 turns off resizing in both InsertImage and
        /// SaveImage.
        /// </summary>
        private string dataPath = string.Empty;
        private int defaultWidth = 0;
        /// <summary>
        /// Settings index 0 is the folder, index 1 "Y" turns on the size limit, and index 2 is that
        /// limit with commas removed, so "1,200" becomes 1200. If the settings are null, the
        /// earlier values stay. An empty path, or a Path the watcher rejects, shows the same error
        /// box.
        /// </summary>
        private void SetFileWatch()
        {
            string[] fileSettings = XrayUtil.GetEyefiSetting();

            if (fileSettings != null)
            {
                dataPath = fileSettings[0];

                if (fileSettings[1] == "Y")
                    defaultWidth = Convert.ToInt32(fileSettings[2].Replace(",", ""));
            }
            try
            {
                if (!string.IsNullOrWhiteSpace(dataPath))
                {
                    fileWatcher.Path = dataPath;
                    fileWatcher.EnableRaisingEvents = true;
                }
                else
                {
                    iProMessageBox.Show("Eye-Fi 경로를 설정하는데 실패했습니다.", "경로 오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }                    
            }
            catch (Exception)
            {
                iProMessageBox.Show("Eye-Fi 경로를 설정하는데 실패했습니다.", "경로 오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }            
        }

        /// <summary>
        /// SynchronizingObject is the form, so this runs on the UI thread and can touch dt and the
        /// controls. Subfolders are watched, and a path without an extension is treated as a folder
        /// and skipped.
        /// </summary>
        private void fileWatcher_Created(object sender, FileSystemEventArgs e)
        {
            string img = e.FullPath;
            FileInfo f = new FileInfo(img);
            if (string.IsNullOrEmpty(f.Extension))
                return; //exit because it's a directory
            FileWatcherGetFile(img);
        }

        /// <summary>
        /// Keeps the text before the first '{' and accepts it only if it contains JPG, JPEG, BMP or
        /// PNG in any case. It waits 300 ms on the UI thread before reading. The path is
        /// upper-cased and temp suffixes removed: "A.JPG.TMP" becomes "A.JPGTMP" after the first
        /// Replace and "A.JPG" after the last. If that throws, it is tried once more right away,
        /// and if that also fails the first error is shown.
        /// </summary>
        private void FileWatcherGetFile(string img)
        {
            string[] imgpath = null;
            imgpath = img.Split('{');
            try
            {
                if (imgpath[0].ToUpper().Contains(".JPG") || imgpath[0].ToUpper().Contains(".JPEG") || imgpath[0].ToUpper().Contains(".BMP") || imgpath[0].ToUpper().Contains(".PNG"))
                {

                }
                else
                {
                    return;
                }

                Thread.Sleep(300);

                InsertImage(imgpath[0].ToString().ToUpper().Replace("JPG.", "JPG").Replace(".TMP","").Replace("TMP",""));
                
            }
            catch (Exception ex)
            {
                try
                {
                    InsertImage(imgpath[0].ToString().ToUpper().Replace("JPG.", "JPG").Replace(".TMP", "").Replace("TMP", ""));
                }
                catch (Exception)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Reads the arriving file into memory and gives it a generated name of the form
        /// time_ChartID_type.jpg, whatever the source format. FilePath points into the local temp
        /// folder that SaveImage writes to. A second, read-shared stream supplies width, height and
        /// DPI through WPF's BitmapFrame.
        /// </summary>
        private void InsertImage(string imagePath)
        {
            try
            {
                using (new WaitCursor())
                {
                    try
                    {
                        ImageSaveData isd = new ImageSaveData();

                        string logFileName = string.Empty;
                          
                        string fileName = string.Empty;
                        fileName = XrayUtil.ConvertDateToString(DateTime.Now) + "_" + this.PatientInfo.ChartID + "_" +this.Image_Type_ID + ".jpg";

                        System.Text.StringBuilder stb = new System.Text.StringBuilder();
                        stb.Append(VariableMgr.Ftp.localMedicalTempDir);
                        stb.Append(fileName);

                        string localMedicalTempPath = stb.ToString();

                        byte[] data = File.ReadAllBytes(imagePath);

                        DataRow dr = dt.NewRow();
                        using (FileStream fs = new FileStream(imagePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            BitmapSource img = BitmapFrame.Create(fs);
                            dr["Width"] = img.Width;     // 가로
                            dr["Height"] = img.Height;     // 세로 
                            dr["DpiX"] = img.DpiX; // DpiX
                            dr["DpiY"] = img.DpiY; // DpiY
                        }

                        // When a limit is set, the bytes are always re-encoded as JPEG, even if
                        // ResizeImage returned the image unchanged.
                        if (defaultWidth > 0)
                        {
                            MemoryStream msImageStr = new MemoryStream(data);
                            Image img = Image.FromStream(msImageStr);
                            Image resizingImg = ResizeImage(img, defaultWidth);

                            MemoryStream ms = new MemoryStream();
                            resizingImg.Save(ms, ImageFormat.Jpeg);


                            data = ms.ToArray();

                            msImageStr.Dispose();
                            ms.Dispose();
                            ms.Close();
                            img.Dispose();
                        }

                        dr["Thumb"] = data;
                        dr["FileName"] = fileName;
                        dr["FilePath"] = localMedicalTempPath;

                        dt.Rows.Add(dr);

                        _browser.RefreshDataSource();

                        // The preview and oriImage switch to the image that just arrived.
                        picPreview.Image = iProCloud.Util.Common.GetImage(data);
                        oriImage = (Bitmap)picPreview.Image;

                    }
                    catch (Exception ex)
                    {
                        iProMessageBox.Show(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }
                }
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
        }

        /// <summary>
        /// The limit bounds both sides. Under 10 or already fitting, the same instance is returned.
        /// Otherwise the longer side sets the ratio and the other ratio stays 1, so the minimum
        /// picks it: 4000x3000 with 1200 gives 0.3 and 1200x900, 3000x4000 gives 900x1200, and a
        /// square 2000x2000 uses the height ratio 0.6 for 1200x1200.
        /// </summary>
        private Image ResizeImage(Image oriImage, int resizeWidth = 1200)
        {
            if (resizeWidth < 10) return oriImage;

            try
            {
                if (oriImage.Width <= resizeWidth && oriImage.Height <= resizeWidth) return oriImage;
                else
                {
                    double nRatio = 1;
                    double nRatio_Reverst = 1;

                    if (oriImage.Width > oriImage.Height)
                    {
                        nRatio = Convert.ToDouble(resizeWidth) / Convert.ToDouble(oriImage.Width);
                    }
                    else
                    {
                        nRatio_Reverst = Convert.ToDouble(resizeWidth) / Convert.ToDouble(oriImage.Height);
                    }

                    double nRatio_Result = nRatio > nRatio_Reverst ? nRatio_Reverst : nRatio;

                    return new Bitmap(oriImage, (int)(oriImage.Width * nRatio_Result), (int)(oriImage.Height * nRatio_Result));
                }
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return oriImage;
            }
        }
        #endregion

        #region 폼 이벤트
        /// <summary>
        /// Stops file events so no Created handler runs while the form is closing.
        /// </summary>
        private void XrayEyefi_FormClosing(object sender, FormClosingEventArgs e)
        {
            fileWatcher.EnableRaisingEvents = false;
        }
        #endregion

        /// <summary>
        /// After the dialog returns OK, watching stops and SetFileWatch re-reads the settings, so
        /// the watcher uses whatever path and limit they now hold.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (SelectEyefiPath sp = new SelectEyefiPath())
            {
                sp.StartPosition = FormStartPosition.CenterParent;
                sp.ShowDialog();

                if (sp.DialogResult == DialogResult.OK)
                {
                    this.fileWatcher.EnableRaisingEvents = false;
                    SetFileWatch();
                }
            }
        }
    }
}
