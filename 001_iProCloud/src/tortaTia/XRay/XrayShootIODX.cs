/*
 * Runs a camera capture dialog. On load it opens the first DirectShow video input device, streams
 * its frames into the preview picture, and empties a local capture folder. Each capture, from the
 * button or the Space key, saves the current preview into that folder and appends a row to a
 * DataTable that the tile strip shows. Rows can be deleted one at a time or all at once.
 * Confirming stops preview updates, then uploads each listed capture and a 200x200 thumbnail over
 * one FTP session into dated folders, records the image through GateUtil, deletes the local files,
 * and sets DialogResult to OK.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.XRay.Common;
using welroRen.Control;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace iProCloud.XRay
{
    public partial class XrayShootIODX : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// SaveImage reads ID from this for every saved record, so it must be set before confirming
        /// with captures present or a NullReferenceException follows.
        /// </summary>
        public PatientInfo PatientInfo 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Copied, with Image_Type_ID and ToothNo, into each ImageSaveData that SaveImage inserts;
        /// the constructor supplies defaults that callers can overwrite after construction.
        /// </summary>
        public string  Equip_ID
        {
            get;
            set;
        }

        public string Image_Type_ID
        {
            get;
            set;
        }

        public string ToothNo
        {
            get;
            set;
        }
        public string Equip_Name
        {
            get;
            set;
        }

        public string Sensor_Name
        {
            get;
            set;
        }

        private System.Drawing.Bitmap oriImage;
        IntPtr m_ip = IntPtr.Zero;
        string savePath = Application.StartupPath + "\\Temp\\ray\\";
        bool loaded = false;

        private FilterInfoCollection _videoDevices;
        private VideoCaptureDevice _videoSource;
        private int Video_Width;
        private int Video_Height;
        /// <summary>
        /// Backing table of the tile strip with three columns: Thumb holds JPEG bytes, FilePath the
        /// local capture file and FileName its bare name. ProcCapture adds rows, the delete buttons
        /// remove them, and SaveImage reads them back through tileView1.
        /// </summary>
        private DataTable dt;
        private BackgroundWorker background;

        /// <summary>
        /// Defaults are assigned after InitializeComponent, so they replace anything the designer
        /// set for Name; Tag is assigned as a fixed string.
        /// </summary>
        public XrayShootIODX()
        {
            InitializeComponent();
            Equip_ID = "00011";
            Equip_Name = "장비이름";
            Image_Type_ID = "PA";
            this.Name = "frmTwainBasic";
            Sensor_Name = "Vatech";
            this.Tag = "00000,CA,0,Import,Import,";
            ToothNo = "0";
        }

        /// <summary>
        /// Any exception while enumerating devices or preparing the folder reports that no camera
        /// was found and closes the form before the table is bound. When no device is present no
        /// exception is raised, so the form stays open with no preview and _videoSource left null.
        /// </summary>
        private void XrayShootIOHD_Load(object sender, EventArgs e)
        {
            try
            {
                // 연결된 구강 카메라 리스트
                _videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

                if (_videoDevices != null && _videoDevices.Count > 0)
                {
                    // 리스트의 첫번째 카메라 선택
                    _videoSource = new VideoCaptureDevice(_videoDevices[0].MonikerString);
                    // 이미지 받아오는 함수.(지속적으로 받아옴)
                    // 캡쳐로 미리보기 한다.
                    _videoSource.NewFrame += _videoSource_NewFrame;
                    _videoSource.VideoSourceError += _videoSource_VideoSourceError;
                    _videoSource.Start();
                }

                // The capture folder is deleted recursively and recreated, so files left from an
                // earlier session are gone before new captures are written there.
                if (Directory.Exists(Application.StartupPath + "\\Temp\\VICap\\"))
                {
                    Directory.Delete(Application.StartupPath + "\\Temp\\VICap\\", true);
                    Directory.CreateDirectory(Application.StartupPath + "\\Temp\\VICap\\");
                }
                else
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\Temp\\VICap\\");
                }                

                _browser.Dock = DockStyle.Fill;
            }
            catch
            {
                garsaVikMessageBox.Show("구강 카메라를 찾지 못했습니다.", "");
                this.Close();
                return;
            }
            //Imagelist Setting
            dt = new DataTable();
            dt.Columns.Add("Thumb", typeof(System.Object));
            dt.Columns.Add("FilePath", typeof(System.String));
            dt.Columns.Add("FileName", typeof(System.String));
            _browser.DataSource = dt;
            this.Text = String.Format("구강카메라   {0}", XrayUtil.DisplayPatientInfo(PatientInfo));
            
        }

        private void _videoSource_VideoSourceError(object sender, VideoSourceErrorEventArgs eventArgs)
        {
            garsaVikMessageBox.Show(eventArgs.Description, "");
        }

        /// <summary>
        /// Runs on the capture thread for every frame. Invoke marshals the assignment onto the UI
        /// thread, and Clone gives the picture box its own bitmap instead of the event's frame
        /// object.
        /// </summary>
        private void _videoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            System.Drawing.Bitmap img = eventArgs.Frame;
            this.Invoke(new Action(() =>
            {
                picPreview.Image = (Bitmap)img.Clone();
            }));
        }

        private void XrayShootIOHD_Shown(object sender, EventArgs e)
        {
            btnAquire.Focus();
        }

        /// <summary>
        /// Unbinds the grid before releasing the device list. SignalToStop asks the capture thread
        /// to end without waiting for it.
        /// </summary>
        private void XrayShootIOHD_FormClosing(object sender, FormClosingEventArgs e)
        {
            _browser.DataSource = null;
            _videoDevices.Clear();
            _videoDevices = null;
            if (_videoSource != null)
            {
                _videoSource.SignalToStop();
                _videoSource = null;
            }            
        }

        private void btnAquire_Click(object sender, EventArgs e)
        {
            ProcCapture();
        }

        /// <summary>
        /// With no camera source the handler returns without uploading anything. Detaching NewFrame
        /// first keeps the preview from changing while SaveImage runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_videoSource == null) { return; }
            _videoSource.NewFrame -= _videoSource_NewFrame;
            SaveImage();
        }

        private void btnRotate270_Click(object sender, EventArgs e)
        {
            this.RotateL(); _browser.Refresh();
           
        }

        private void btnRotate90_Click(object sender, EventArgs e)
        {
            this.RotateR(); _browser.Refresh();            
        }

        private void btnFlipHorizontal_Click(object sender, EventArgs e)
        {
            this.FlipH(); _browser.Refresh();           
        }

        private void btnFlipVertical_Click(object sender, EventArgs e)
        {
            this.FlipV(); _browser.Refresh();           
        }

        /// <summary>
        /// Turns oriImage a quarter turn clockwise in place, and btnRotate90_Click then refreshes
        /// the grid. It does nothing when no tile is focused (handle below zero), and on error it
        /// shows only the exception's Source.
        /// </summary>
        public void RotateR()
        {
            if (tileView1.FocusedRowHandle < 0) return;
            try
            {
                int wCenter = oriImage.Width / 2;
                int hCenter = oriImage.Height / 2;
                oriImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Source);
            }
        }

        /// <summary>
        /// Same as RotateR but turns the image counterclockwise, the equivalent of 270 degrees
        /// clockwise.
        /// </summary>
        public void RotateL()
        {
            if (tileView1.FocusedRowHandle < 0) return;
            try
            {
                int wCenter = oriImage.Width / 2;
                int hCenter = oriImage.Height / 2;
                oriImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Source);
            }
        }

        public void FlipH()
        {
            if (tileView1.FocusedRowHandle < 0) return;
            try
            {
                oriImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Source);
            }
        }

        /// <summary>
        /// A half turn followed by a horizontal mirror leaves the image mirrored top to bottom,
        /// which is a vertical flip.
        /// </summary>
        public void FlipV()
        {
            if (tileView1.FocusedRowHandle < 0) return;
            try
            {
                oriImage.RotateFlip(RotateFlipType.Rotate180FlipX);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Source);
            }
        }

        /// <summary>
        /// The prompt language follows the UI culture: "en" and "ja" have their own text and any
        /// other code gets Korean. A No answer leaves the table unchanged. Otherwise the DataTable
        /// row at the focused row handle is removed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;
            string msg = string.Empty;
            switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en": msg = "Do you want to delete the image?"; break;
                case "ja": msg = "画像を削除しますか？"; break;
                default: msg = "이미지를 삭제하시겠습니까?"; break;
            }

            if (garsaVikMessageBox.Show(msg, "이미지삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            dt.Rows.RemoveAt(tileView1.FocusedRowHandle);
            btnAquire.Focus();
        }

        /// <summary>
        /// Returns at once when the strip is empty. After confirmation it clears every row and
        /// rebinds the same table.
        /// </summary>
        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            if (tileView1.RowCount <= 0) return;
            string msg = string.Empty;
            switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en": msg = "Do you want to delete the entire image?"; break;
                case "ja": msg = "画像全体を削除しますか？"; break;
                default: msg = "이미지 전체를 삭제하시겠습니까?"; break;
            }

            if (garsaVikMessageBox.Show(msg, "전체삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            dt.Clear();
            _browser.DataSource = dt;
            btnAquire.Focus();
        }

      
        /// <summary>
        /// Space goes through PerformClick, so it takes the same path as the capture button. Every
        /// key, Space or not, is marked handled.
        /// </summary>
        private void XrayShoorIODX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                btnAquire.PerformClick();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Snapshots whatever the preview shows at this moment. The name is built from XrayUtil's
        /// string for the current time, the chart ID and "_VI.jpg". It is written under
        /// StartupPath\Temp\VICap\, the folder the Load handler reset.
        /// </summary>
        private void ProcCapture()
        {
            string fileName = string.Empty;
            string mstrFileName = string.Empty;
            try
            {
                fileName = XrayUtil.ConvertDateToString(DateTime.Now) + "_" + PatientData.gChartID + "_VI.jpg";

                StringBuilder strFileName = new StringBuilder();
                strFileName.Append(Application.StartupPath);
                strFileName.Append(Path.DirectorySeparatorChar + Path.Combine("Temp", "VICap") + Path.DirectorySeparatorChar);   // as GDI+ saves the capture to it
                strFileName.Append(fileName);
                mstrFileName = strFileName.ToString();

                // Captures a copy of the preview bitmap so that later frames replacing
                // picPreview.Image do not touch the saved capture.
                System.Drawing.Bitmap img = AForge.Imaging.Image.Clone((Bitmap)picPreview.Image);
                img.Save(mstrFileName);


                // The tile thumbnail is stored as JPEG bytes encoded in memory, separate from the
                // file just written to disk.
                byte[] data;
                using (MemoryStream stream = new MemoryStream())
                {
                    img.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    data = stream.ToArray();
                }
                DataRow dr = dt.NewRow();
                dr["Thumb"] = data;
                dr["FileName"] = fileName;
                dr["FilePath"] = mstrFileName;
                dt.Rows.Add(dr);
                img.Dispose();

                // Moving to the last row focuses the new capture and scrolls it into view. Any
                // failure is shown with the full exception text and adds no row.
                _browser.RefreshDataSource();
                tileView1.MoveLast();
                tileView1.MakeRowVisible(tileView1.FocusedRowHandle);
                System.Media.SystemSounds.Beep.Play();
            }
            catch (Exception ex)
            {
                garsaVikMessageBox.Show(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Does nothing but set DialogResult when the strip is empty. Otherwise it logs in once,
        /// handles each row whose Thumb is not null, and closes the FTP session after the loop.
        /// </summary>
        private void SaveImage()
        {
            if (tileView1.RowCount != 0)
            {
                // The same ImageSaveData object is reused for every row, and each field is
                // reassigned on every pass.
                ImageSaveData imgData;
                imgData = new ImageSaveData();
                ImageOptionData imgOption;
                imgOption = new ImageOptionData();
                string thumbPath = string.Empty;
                welroRen.FTPClient garsaVikFtp = new welroRen.FTPClient(welroRen.VariableMgr.Ftp.ftpServer + ":" + welroRen.VariableMgr.Ftp.ftpPort.ToString(), welroRen.VariableMgr.Ftp.ftpID, welroRen.VariableMgr.Ftp.ftpPW);
                garsaVikFtp.Login();
                for (int i = 0; tileView1.RowCount > i; i++)
                {
                    if (tileView1.GetRowCellValue(i, "Thumb") != null)
                    {
                        string fileName = tileView1.GetRowCellValue(i, "FileName").ToString();
                        string filePath = tileView1.GetRowCellValue(i, "FilePath").ToString();

                        //장비정보 설정
                        imgData.equip_id = this.Equip_ID;
                        imgData.image_type = this.Image_Type_ID;
                        imgData.tooth_no = this.ToothNo;
                        imgData.image_option = "";
                        // Date and time use the current culture's short date and long time
                        // formats, while the folder names below use the invariant yyyy-MM-dd
                        // format.
                        imgData.image_date = DateTime.Now.ToShortDateString();
                        imgData.image_time = DateTime.Now.ToLongTimeString();
                        imgData.patient_id = this.PatientInfo.ID;
                        imgData.dicom_flag = "N";
                        imgData.tubeCur = 0;
                        imgData.dpi = 0;
                        imgData.tubeVol = 0;
                        imgData.xrayTime = 0;
                        imgData.image_id = Path.GetFileNameWithoutExtension(fileName);
                        // Remove(0, 1) drops the leading dot, so "x_VI.jpg" gives "jpg" while
                        // image_id is "x_VI".
                        imgData.image_ext = Path.GetExtension(fileName).Remove(0, 1);

                        string ftpThumbnailPath = welroRen.VariableMgr.Ftp.ftpThumbnailDir;
                        string ftpMedicalPath = welroRen.VariableMgr.Ftp.ftpMedicalDir;
                        // Splitting the invariant "yyyy-MM-dd" string on '-' yields the four-digit
                        // year, then the two-digit month and day, always in that order.
                        string[] dateLength = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture).Split('-');
                        string currYear = dateLength[0];
                        string currMon = dateLength[1];
                        string currDay = dateLength[2];

                        //폴더 생성

                        garsaVikFtp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + currYear + "/");
                        garsaVikFtp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + currYear + "/" + currMon + "/");
                        garsaVikFtp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + currYear + "/" + currMon + "/" + currDay + "/");

                        garsaVikFtp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + currYear + "/");
                        garsaVikFtp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + currYear + "/" + currMon + "/");
                        garsaVikFtp.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + currYear + "/" + currMon + "/" + currDay + "/");

                        GateUtil gateUtil = new GateUtil();
                        garsaVikFtp.Upload(filePath, gateUtil.GetFtpUploadPath(fileName, ImageDirType.Medical));

                        // thumb 업로드(환자 차트 보는 용)
                        thumbPath = XrayUtil.LocalMedicalTempDir + "thumb_" + fileName;
                        // The thumbnail is built from the file on disk rather than from the Thumb
                        // bytes. The using blocks release the source file before it is deleted
                        // below.
                        using (System.Drawing.Image source = System.Drawing.Image.FromFile(filePath))
                        using (System.Drawing.Image thumbnail = XrayUtil.ChangeResizeImage(source, new Size(200, 200)))
                        {
                            thumbnail.Save(thumbPath);
                        }

                        // The thumbnail goes to the thumbnail tree under the same file name as the
                        // full image.
                        garsaVikFtp.Upload(thumbPath, gateUtil.GetFtpUploadPath(fileName,  ImageDirType.Thumbnail));

                        //db 저장
                        gateUtil.InsertImageData(imgData);
                        gateUtil.Dispose();
                        System.IO.File.Delete(thumbPath);
                        System.IO.File.Delete(filePath);
                    }
                }
                garsaVikFtp.Close();
            }
            
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
