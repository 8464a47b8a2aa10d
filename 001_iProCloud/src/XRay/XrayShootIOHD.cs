/*
 * Runs a modal capture form that previews the first DirectShow video input device inside
 * picPreview, grabs still frames from a sample grabber on demand, and lists them as thumbnails in
 * a tile grid backed by the DataTable dt. On Load the filter graph is built and started and the
 * local VICap temp folder is emptied; the capture button or Space key writes the current frame to
 * a JPEG there and adds a row. The confirm button uploads each listed file and a 200x200 thumbnail
 * over FTP into year/month/day folders, inserts an image record, deletes the local copies and
 * returns DialogResult.OK. The COM interfaces are shared as fields, and CloseInterface releases
 * them on closing or before a rebuild.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DirectShowLib;
using iProCloud.Model;
using iProCloud.XRay.Common;
using welroRen;
using welroRen.Control;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;

using System.Threading;
using System.Resources;
using DevExpress.XtraGrid.Views.Grid;

namespace iProCloud.XRay
{
    public class XrayShootIOHD : DevExpress.XtraEditors.XtraForm
    {
        private nint m_ip = IntPtr.Zero;

        private string savePath = Application.StartupPath + "\\Temp\\ray\\";

        private Bitmap oriImage;

        /// <summary>
        /// Frame size read from the connected media type in SetupGraph; pCapture needs these to
        /// interpret the raw grabber buffer, so SetupGraph must run first.
        /// </summary>
        private int Video_Width;
        private int Video_Height;

        /// <summary>
        /// DirectShow objects created in SetupGraph and shared by capture, windowing and
        /// CloseInterface; pGraphBuilder being non-null is the sign that a graph is live.
        /// </summary>
        private IBaseFilter theDevice = null;
        private IBaseFilter AudDevice = null;
        private IBaseFilter theCompressor = null;
        private IGraphBuilder pGraphBuilder = null;
        private IMediaControl pMediaControl = null;
        private ICaptureGraphBuilder2 pCaptureGraphBuilder2 = null;
        private IVideoWindow pVideoWindow = null;
        private IBaseFilter pVideoRenderer = null;
        private IBaseFilter pSampleGrabberFilter = null;
        private ISampleGrabber pSampleGrabber = null;

        /// <summary>
        /// Backs the tile grid: Thumb holds JPEG bytes for display, FilePath the local capture file
        /// and FileName its bare name, which SaveImage reads back per row.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Upload metadata copied into every saved record; PatientInfo must be set by the caller
        /// before saving, since SaveImage reads its ID.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }
        public string Equip_ID { get; set; }
        public string Image_Type_ID { get; set; }
        public string ToothNo { get; set; }
        public string Equip_Name { get; set; }

        public string Sensor_Name { get; set; }

        private bool loaded = false;

        private BackgroundWorker background;

        private System.ComponentModel.IContainer components = null;

        protected DevExpress.XtraEditors.SimpleButton btnFileSave;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.GroupControl lblViewer;
        protected DevExpress.XtraEditors.SimpleButton btnAllDelete;
        protected DevExpress.XtraEditors.SimpleButton btnSelectDevice;
        protected DevExpress.XtraEditors.SimpleButton btnDelete;
        protected DevExpress.XtraEditors.SimpleButton btnSave;
        protected DevExpress.XtraEditors.SimpleButton btnAquire;
        protected DevExpress.XtraEditors.SimpleButton btnRotate90;
        protected DevExpress.XtraEditors.SimpleButton btnRotate270;
        protected DevExpress.XtraEditors.PanelControl pnlPatientInfo;
        protected DevExpress.XtraEditors.SimpleButton btnFlipVertical;
        protected DevExpress.XtraEditors.SimpleButton btnFlipHorizontal;
        private DevExpress.XtraEditors.PictureEdit picPreview;
        private DevExpress.XtraGrid.GridControl _browser;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;

        public XrayShootIOHD()
        {
            InitializeComponent();

            // Defaults applied at construction; callers can overwrite these properties before
            // showing the form.
            Equip_ID = "00011";     // 장비고유번호
            Equip_Name = "장비이름";    // 장비이름
            Image_Type_ID = "PA";   // 이미지타입
            Name = "frmTwainBasic";
            Sensor_Name = "Vatech";   // 센서이름
            Tag = "00000,CA,0,Import,Import,";
            ToothNo = "0";      // 치아번호
        }

        private void XrayShootIOHD_Load(object sender, EventArgs e)
        {
            try
            {
                // Releases any graph left from an earlier load so interfaces are not built twice.
                if (pGraphBuilder != null) CloseInterface();
                SetupGraph(string.Empty);
                // The VICap folder is emptied on every load, so captures from an earlier session
                // that were never saved are discarded here.
                if (System.IO.Directory.Exists(Application.StartupPath + "\\Temp\\VICap\\"))
                {
                    System.IO.Directory.Delete(Application.StartupPath + "\\Temp\\VICap\\", true);

                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Temp\\VICap\\");
                }
                else
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Temp\\VICap\\");
                }

                _browser.Dock = DockStyle.Fill;
                // Starts the preview; if any step above throws, for example when no video device
                // exists, the catch reports that the camera was not found and closes the form.
                pMediaControl.Run();
            }
            catch
            {
                iProMessageBox.Show("구강 카메라를 찾지 못했습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                Close();
                // Returning here skips creating dt, so the grid has no data source when setup
                // failed.
                return;
            }

            dt = new System.Data.DataTable();
            dt.Columns.Add(new System.Data.DataColumn("Thumb", typeof(object)));
            dt.Columns.Add(new System.Data.DataColumn("FilePath", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("FileName", typeof(string)));

            _browser.DataSource = dt;


        }
        private void XrayShootIOHD_Shown(object sender, EventArgs e)
        {

            btnAquire.Focus();

        }
        /// <summary>
        /// Stops and releases the DirectShow graph when the form closes; Dispose only handles the
        /// designer components.
        /// </summary>
        private void XrayShootIOHD_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pGraphBuilder != null) CloseInterface();
        }

        private void btnAquire_Click(object sender, EventArgs e)
        {
            ProcCapture();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveImage();
        }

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
        /// 오른쪽으로 90도 회전
        /// </summary>
        public void RotateR()
        {
            // Does nothing when no tile is focused; otherwise turns oriImage 90 degrees clockwise
            // in place, and the click handler refreshes the grid afterward.
            if (this.tileView1.FocusedRowHandle < 0) return;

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
        }

        public void RotateL()
        {
            // Same guard as RotateR, then turns oriImage 270 degrees clockwise, which is 90
            // degrees counterclockwise.
            if (this.tileView1.FocusedRowHandle < 0) return;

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
        }

        public void FlipH()
        {
            // Mirrors oriImage left to right in place when a tile is focused.
            if (this.tileView1.FocusedRowHandle < 0) return;

            try
            {
                oriImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source);
            }
        }


        public void FlipV()
        {
            if (this.tileView1.FocusedRowHandle < 0) return;

            try
            {
                // Rotate180FlipX gives the same result as RotateNoneFlipY, a top-to-bottom mirror.
                oriImage.RotateFlip(RotateFlipType.Rotate180FlipX);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes only the focused tile after a Yes confirmation; the prompt language follows
            // the UI culture, falling back to Korean for anything other than English or Japanese.
            if (this.tileView1.FocusedRowHandle < 0) return;

            string imgDelMessage = string.Empty;
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    imgDelMessage = "Do you want to delete the image?";
                    break;
                case "ja":
                    imgDelMessage = "画像を削除しますか？";
                    break;
                default:
                    imgDelMessage = "이미지를 삭제하시겠습니까?";
                    break;
            }

            DialogResult dr = iProMessageBox.Show(imgDelMessage, "이미지삭제"
                                      , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No) return;

            // Removes the DataTable row at the index given by the view's row handle, which matches
            // the table order only while the view is unsorted and unfiltered; the capture file
            // stays on disk until the next Load clears VICap.
            this.dt.Rows.RemoveAt(this.tileView1.FocusedRowHandle);
            btnAquire.Focus();
        }

        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            // With no tiles there is nothing to clear, so no prompt is shown.
            if (this.tileView1.RowCount <= 0) return;


            string imgAllDelMessage = string.Empty;
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    imgAllDelMessage = "Do you want to delete the entire image?";
                    break;
                case "ja":
                    imgAllDelMessage = "画像全体を削除しますか？";
                    break;
                default:
                    imgAllDelMessage = "이미지 전체를 삭제하시겠습니까?";
                    break;
            }

            DialogResult dr = iProMessageBox.Show(imgAllDelMessage, "전체삭제"
                                      , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No) return;

            // Clearing dt empties the grid; the files themselves are left in VICap.
            dt.Clear();
            _browser.DataSource = dt;
            btnAquire.Focus();
        }

        private void XrayShootIOHD_KeyDown(object sender, KeyEventArgs e)
        {
            // Space acts as a shutter key by clicking the capture button.
            if (e.KeyCode == Keys.Space)
            {
                btnAquire.PerformClick();
            }
            // Marks every key as handled, not only Space.
            e.Handled = true;
        }

        #region Method
        private void ProcCapture()
        {
            // Captures one frame to disk, reloads it, and appends a grid row holding its JPEG
            // bytes and paths; any failure is shown as the full exception text.
            string tDateFile = string.Empty;
            string FileName = string.Empty;

            try
            {
                // The file name combines a time string from XrayUtil with the chart ID and a
                // _VI.jpg suffix, so names in VICap are per capture time and per patient chart.
                tDateFile = XrayUtil.ConvertDateToString(DateTime.Now) + "_" + PatientData.gChartID + "_VI.jpg";

                System.Text.StringBuilder tempBuilder = new System.Text.StringBuilder();
                tempBuilder.Append(Application.StartupPath);
                tempBuilder.Append("\\Temp\\VICap\\");
                tempBuilder.Append(tDateFile);

                FileName = tempBuilder.ToString();

                // If the grabber has no sample yet, pCapture writes nothing and Image.FromFile
                // below throws, which the catch reports.
                pCapture(FileName);

                Image img = Image.FromFile(FileName);

                // Image 를 바이트에 넣어준다
                byte[] thumbImages;
                using (MemoryStream ms = new MemoryStream())
                {
                    // Re-encodes the loaded image into a byte array so the Thumb cell holds data
                    // independent of the file.
                    img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                    thumbImages = ms.ToArray();
                }
                
                DataRow row = dt.NewRow();

                row["Thumb"] = thumbImages;
                row["FileName"] = tDateFile;
                row["FilePath"] = FileName;

                dt.Rows.Add(row);
                // Disposing releases the file handle that Image.FromFile keeps open, so SaveImage
                // can later read and delete the file.
                img.Dispose();

                _browser.RefreshDataSource();

                System.Media.SystemSounds.Beep.Play();
            }
            catch (Exception err)
            {
                iProMessageBox.Show(err.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
        }

        private void SaveImage()
        {
            // Uploads and records every row that has a thumbnail; with zero rows it only sets
            // DialogResult.OK, which closes the form.
            if (this.tileView1.RowCount != 0)
            {
                ImageSaveData saveData = new ImageSaveData();
                ImageOptionData optionData = new ImageOptionData();
                string dataIndex = string.Empty;

                for (int i = 0; i < this.tileView1.RowCount; i++)
                {
                    if (tileView1.GetRowCellValue(i, "Thumb") != null)
                    {
                        string tFileName = tileView1.GetRowCellValue(i, "FileName").ToString();
                        string tFilePath = tileView1.GetRowCellValue(i, "FilePath").ToString();

                        // The same saveData object is reused, and every field is overwritten for
                        // each row before InsertImageData.
                        saveData.equip_id = Equip_ID;
                        saveData.image_type = Image_Type_ID;
                        saveData.tooth_no = ToothNo;
                        saveData.image_option = "";
                        saveData.image_date = System.DateTime.Now.ToShortDateString();
                        saveData.image_time = System.DateTime.Now.ToLongTimeString();
                        saveData.patient_id = PatientInfo.ID;
                        saveData.dicom_flag = "N";
                        saveData.tubeCur = 0.0;
                        saveData.dpi = 0;
                        saveData.tubeVol = 0.0;
                        saveData.xrayTime = 0.0;
                        saveData.image_id = System.IO.Path.GetFileNameWithoutExtension(tFileName);
                        // GetExtension returns ".jpg" for a name ending in .jpg, and Remove(0, 1)
                        // drops the dot, giving "jpg".
                        saveData.image_ext = System.IO.Path.GetExtension(tFileName).Remove(0, 1);

                        // 1. 이미지를 저장한다    
                        FTPClient objFtp;
                        string tbName = VariableMgr.Ftp.ftpThumbnailDir;
                        string tcName = VariableMgr.Ftp.ftpMedicalDir;
                        string ftpPath = string.Empty;

                        // A fresh FTP connection is opened and closed for every row.
                        objFtp = new FTPClient(VariableMgr.Ftp.ftpServer + ":" + VariableMgr.Ftp.ftpPort.ToString(), VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);

                        objFtp.Login();

                        // Takes the first ten characters of the current date-time text and splits
                        // on '-', which yields year, month and day only when the culture formats
                        // dates as yyyy-MM-dd.
                        string[] date_temp = DateTime.Now.ToString().Substring(0, 10).Split('-');

                        string yearDir = date_temp[0];
                        string monthDir = date_temp[1];
                        string dayDir = date_temp[2];

                        // Creates each level of the year/month/day tree in turn, under the medical
                        // directory and then under the thumbnail directory.
                        objFtp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + yearDir + "/");
                        objFtp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + yearDir + "/" + monthDir + "/");
                        objFtp.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + yearDir + "/" + monthDir + "/" + dayDir + "/");

                        objFtp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + yearDir + "/");
                        objFtp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + yearDir + "/" + monthDir + "/");
                        objFtp.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + yearDir + "/" + monthDir + "/" + dayDir + "/");

                        GateUtil xutil = new GateUtil();

                        // 1.1 Medical Media
                        objFtp.Upload(tFilePath, xutil.GetFtpUploadPath(tFileName, ImageDirType.Medical));

                        // 1.2 Thumbnail
                        dataIndex = XrayUtil.LocalMedicalTempDir + "thumb_" + tFileName;

                        // Builds a 200x200 thumbnail in the local medical temp dir with a thumb_
                        // prefix, uploads it, and deletes it below.
                        Image tempImage = XrayUtil.ChangeResizeImage(Image.FromFile(tFilePath), new Size(200, 200));
                        tempImage.Save(dataIndex);

                        objFtp.Upload(dataIndex, xutil.GetFtpUploadPath(tFileName, ImageDirType.Thumbnail));

                        // 1.3 FTP 연결 종료
                        objFtp.Close();

                        // 2. DB에 저장한다
                        xutil.InsertImageData(saveData);
                        // The database insert follows both uploads, so a failed upload throws
                        // before any record is written for that row.
                        xutil.Dispose();

                        // 3. 임시로 저장한것을 지운다
                        System.IO.File.Delete(dataIndex);
                        // Removes the captured file once it is uploaded and recorded, so VICap
                        // keeps only rows that were not saved.
                        System.IO.File.Delete(tFilePath);
                    }
                }
            }

            // Setting DialogResult closes the modal form and reports OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 캡쳐 디바이스 설정
        /// </summary> 
        private void SetupGraph(string filename)
        {
            DsDevice[] tDevices;
            // Takes the first video input device; with none, tDevices[0] throws and
            // XrayShootIOHD_Load shows its camera-not-found message.
            tDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);


            // CreateFilter matches by friendly name, so with two devices of the same name the
            // first match is bound.
            theDevice = CreateFilter(FilterCategory.VideoInputDevice, tDevices[0].Name);


            AMMediaType media = new AMMediaType();

            // The sample grabber is limited to RGB24 video so that saveToJpg can treat each pixel
            // as three bytes.
            pSampleGrabber = (ISampleGrabber)new SampleGrabber();
            pSampleGrabberFilter = (IBaseFilter)pSampleGrabber;

            pVideoRenderer = (IBaseFilter)new VideoRenderer();

            pGraphBuilder = (IGraphBuilder)new FilterGraph();
            pMediaControl = (IMediaControl)pGraphBuilder;
            pCaptureGraphBuilder2 = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();


            // The capture builder must know the graph before RenderStream can add or connect
            // filters in it.
            pCaptureGraphBuilder2.SetFiltergraph(pGraphBuilder);

            media.majorType = MediaType.Video;
            media.subType = MediaSubType.RGB24;
            media.formatType = FormatType.VideoInfo;
            pSampleGrabber.SetMediaType(media);

            pGraphBuilder.AddFilter(theDevice, "WebCam Source");
            pGraphBuilder.AddFilter(pSampleGrabberFilter, "Sample Grabber");
            pGraphBuilder.AddFilter(pVideoRenderer, "Video Render");


            // Connects the device's preview pin through the sample grabber to the video renderer,
            // so grabbed frames match what is shown.
            pCaptureGraphBuilder2.RenderStream(PinCategory.Preview, MediaType.Video, theDevice, pSampleGrabberFilter, pVideoRenderer);


            // Attaches the renderer window to picPreview; this needs the graph built above, since
            // IVideoWindow is queried from it.
            initWinDow(picPreview);



            // The media type is read only after RenderStream has connected the grabber, because
            // the negotiated frame size is known only then.
            pSampleGrabber.GetConnectedMediaType(media);

            VideoInfoHeader vidInfo = (VideoInfoHeader)Marshal.PtrToStructure(media.formatPtr, typeof(VideoInfoHeader));

            string tempSize = string.Format("size = {0} x {1}", vidInfo.BmiHeader.Width, vidInfo.BmiHeader.Height);

            Video_Width = vidInfo.BmiHeader.Width;
            Video_Height = vidInfo.BmiHeader.Height;

            // Frees the format block that GetConnectedMediaType allocated after the size has been
            // copied out.
            DsUtils.FreeAMMediaType(media);
            media = null;

            // Buffering samples lets GetCurrentBuffer return the latest frame on demand in
            // pCapture.
            pSampleGrabber.SetBufferSamples(true);
        }

        /// <summary>
        /// 캡쳐 및 저장
        /// </summary>
        /// <param name="aFileName"></param>
        private void pCapture(string aFileName)
        {
            // First call with a null pointer only reports the needed byte count; the second copies
            // the frame into the buffer allocated to that size.
            int Size = 0;
            pSampleGrabber.GetCurrentBuffer(ref Size, IntPtr.Zero);

            // With no frame buffered yet the size is 0 and no file is written.
            if (Size < 1) return;

            IntPtr Source = Marshal.AllocCoTaskMem(Size);
            pSampleGrabber.GetCurrentBuffer(ref Size, Source);

            // The native buffer is freed right after saveToJpg, since the Bitmap there wraps the
            // buffer without owning it and is saved and disposed first.
            saveToJpg(aFileName, Source, Size, Video_Height, Video_Width);
            Marshal.FreeCoTaskMem(Source);
        }

        /// <summary>
        /// JPG&#xD30C;&#xC77C;&#xB85C; &#xC800;&#xC7A5;
        /// </summary>
        /// <param name="aFileName">&#xD30C;&#xC77C;&#xBA85;</param>
        /// <param name="Source">&#xC774;&#xBBF8;&#xC9C0; &#xD3EC;&#xC778;&#xD130;</param>
        /// <param name="Size">&#xC0AC;&#xC774;&#xC988;</param>
        private void saveToJpg(string aFileName, IntPtr Source, int Size, int height, int width)
        {

            // RGB24 frames are stored bottom-up, so Scan0 points at the last row and a negative
            // stride walks upward, producing an upright image; for 640x480, Size is 921600, a row
            // is 1920 bytes, and Scan0 is Source + 919680.
            int Stride = -3 * width;
            IntPtr Scan0 = (IntPtr)(Source + (Size - 3 * width));

            // Assumes rows are packed at exactly 3 * width bytes each with Size equal to height
            // such rows.
            Bitmap B = new Bitmap(width, height, Stride,
                    System.Drawing.Imaging.PixelFormat.Format24bppRgb, Scan0);
            B.Save(aFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            B.Dispose();
        }

        /// <summary>
        /// IbaseFilter &#xC0DD;&#xC131;
        /// </summary>
        /// <param name="category"></param>
        /// <param name="friendlyname"></param>
        /// <returns></returns>
        private IBaseFilter CreateFilter(Guid category, string friendlyname)
        {
            // Returns null when no device of the given category has a matching friendly name,
            // because source is never set.
            object source = null;
            Guid iid = typeof(IBaseFilter).GUID;
            foreach (DsDevice device in DsDevice.GetDevicesOfCat(category))
            {
                if (device.Name.CompareTo(friendlyname) == 0)
                {
                    device.Mon.BindToObject(null, null, ref iid, out source);
                    break;
                }
            }

            return (IBaseFilter)source;
        }

        /// <summary>
        /// &#xC624;&#xBC84;&#xB808;&#xC774; &#xC15C;
        /// </summary>
        /// <param name="winPanel"></param>
        private void initWinDow(Control winPanel)
        {
            // The filter graph exposes IVideoWindow, which draws the renderer inside the given
            // control's handle as a child window sized to its client area.
            pVideoWindow = (IVideoWindow)pGraphBuilder;

            pVideoWindow.put_Owner(winPanel.Handle);
            pVideoWindow.put_WindowStyle(WindowStyle.Child | WindowStyle.ClipSiblings);

            Rectangle rc = winPanel.ClientRectangle;
            // Position is fixed at setup; the window is not resized if the control changes size
            // later.
            pVideoWindow.SetWindowPosition(0, 0, rc.Right, rc.Bottom);
        }

        /// <summary>
        /// &#xCEA1;&#xCC98; &#xC911;&#xC9C0;
        /// </summary>
        private void CloseInterface()
        {
            // Stops the graph and detaches the video window from picPreview before the interfaces
            // are released.
            if (pMediaControl != null)
            {
                pMediaControl.StopWhenReady();
            }
            if (pVideoWindow != null)
            {
                pVideoWindow.put_Visible(OABool.False);
                pVideoWindow.put_Owner(IntPtr.Zero);
            }
            // Each field is nulled after release so the pGraphBuilder != null checks in Load and
            // FormClosing skip a second release.
            Marshal.ReleaseComObject(pGraphBuilder); pGraphBuilder = null;
            Marshal.ReleaseComObject(pMediaControl); pMediaControl = null;
            Marshal.ReleaseComObject(pVideoWindow); pVideoWindow = null;
            Marshal.ReleaseComObject(pCaptureGraphBuilder2); pCaptureGraphBuilder2 = null;
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: btnSave is the AcceptButton and returns OK, and the hidden btnCancel is
        /// the CancelButton, so Enter saves and Esc closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.btnFileSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblViewer = new DevExpress.XtraEditors.GroupControl();
            this._browser = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.btnAllDelete = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPatientInfo = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectDevice = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAquire = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotate90 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotate270 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipVertical = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipHorizontal = new DevExpress.XtraEditors.SimpleButton();
            this.picPreview = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewer)).BeginInit();
            this.lblViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPatientInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tileViewColumn1.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.tileViewColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.tileViewColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.tileViewColumn1.AppearanceHeader.Options.UseFont = true;
            this.tileViewColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.tileViewColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.tileViewColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileViewColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileViewColumn1.Caption = "Thumb";
            this.tileViewColumn1.ColumnEdit = this.repositoryItemPictureEdit1;
            this.tileViewColumn1.FieldName = "Thumb";
            this.tileViewColumn1.MinWidth = 23;
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.OptionsColumn.AllowEdit = false;
            this.tileViewColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 0;
            this.tileViewColumn1.Width = 120;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // tileViewColumn3
            // 
            this.tileViewColumn3.Caption = "Title";
            this.tileViewColumn3.FieldName = "Title";
            this.tileViewColumn3.Name = "tileViewColumn3";
            this.tileViewColumn3.Visible = true;
            this.tileViewColumn3.VisibleIndex = 1;
            // 
            // btnFileSave
            // 
            this.btnFileSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnFileSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnFileSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnFileSave.Appearance.Options.UseBackColor = true;
            this.btnFileSave.Appearance.Options.UseBorderColor = true;
            this.btnFileSave.Appearance.Options.UseFont = true;
            this.btnFileSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFileSave.Location = new System.Drawing.Point(920, 470);
            this.btnFileSave.Name = "btnFileSave";
            this.btnFileSave.Size = new System.Drawing.Size(75, 23);
            this.btnFileSave.TabIndex = 5;
            this.btnFileSave.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(846, 459);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Visible = false;
            // 
            // lblViewer
            // 
            this.lblViewer.AppearanceCaption.Options.UseTextOptions = true;
            this.lblViewer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblViewer.Controls.Add(this._browser);
            this.lblViewer.Location = new System.Drawing.Point(650, 5);
            this.lblViewer.Name = "lblViewer";
            this.lblViewer.Size = new System.Drawing.Size(190, 464);
            this.lblViewer.TabIndex = 7;
            // 
            // _browser
            // 
            this._browser.AccessibleRole = System.Windows.Forms.AccessibleRole.WhiteSpace;
            this._browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._browser.Location = new System.Drawing.Point(2, 27);
            this._browser.MainView = this.tileView1;
            this._browser.Name = "_browser";
            this._browser.Size = new System.Drawing.Size(186, 435);
            this._browser.TabIndex = 1194;
            this._browser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // tileView1
            // 
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1,
            this.tileViewColumn3});
            this.tileView1.DetailHeight = 375;
            this.tileView1.GridControl = this._browser;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsTiles.ColumnCount = 1;
            this.tileView1.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView1.OptionsTiles.IndentBetweenItems = 0;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(180, 115);
            this.tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(2);
            this.tileView1.SynchronizeClones = false;
            tableRowDefinition1.Length.Value = 95D;
            tableRowDefinition2.Length.Value = 32D;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            tileViewItemElement1.Column = this.tileViewColumn1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.Text = "tileViewColumn1";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.tileViewColumn3;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "tileViewColumn3";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            // 
            // btnAllDelete
            // 
            this.btnAllDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnAllDelete.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnAllDelete.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnAllDelete.Appearance.Options.UseBackColor = true;
            this.btnAllDelete.Appearance.Options.UseBorderColor = true;
            this.btnAllDelete.Appearance.Options.UseFont = true;
            this.btnAllDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAllDelete.Location = new System.Drawing.Point(921, 367);
            this.btnAllDelete.Name = "btnAllDelete";
            this.btnAllDelete.Size = new System.Drawing.Size(72, 40);
            this.btnAllDelete.TabIndex = 8;
            this.btnAllDelete.Text = "전체삭제";
            this.btnAllDelete.Click += new System.EventHandler(this.btnAllDelete_Click);
            // 
            // pnlPatientInfo
            // 
            this.pnlPatientInfo.Location = new System.Drawing.Point(846, 5);
            this.pnlPatientInfo.Name = "pnlPatientInfo";
            this.pnlPatientInfo.Size = new System.Drawing.Size(147, 198);
            this.pnlPatientInfo.TabIndex = 9;
            // 
            // btnSelectDevice
            // 
            this.btnSelectDevice.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnSelectDevice.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSelectDevice.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelectDevice.Appearance.Options.UseBackColor = true;
            this.btnSelectDevice.Appearance.Options.UseBorderColor = true;
            this.btnSelectDevice.Appearance.Options.UseFont = true;
            this.btnSelectDevice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSelectDevice.Location = new System.Drawing.Point(846, 462);
            this.btnSelectDevice.Name = "btnSelectDevice";
            this.btnSelectDevice.Size = new System.Drawing.Size(68, 29);
            this.btnSelectDevice.TabIndex = 0;
            this.btnSelectDevice.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnDelete.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseBorderColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Location = new System.Drawing.Point(846, 367);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 40);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Diagram;
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(846, 413);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(147, 41);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "확인";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAquire
            // 
            this.btnAquire.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnAquire.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnAquire.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnAquire.Appearance.Options.UseBackColor = true;
            this.btnAquire.Appearance.Options.UseBorderColor = true;
            this.btnAquire.Appearance.Options.UseFont = true;
            this.btnAquire.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAquire.Location = new System.Drawing.Point(846, 210);
            this.btnAquire.Name = "btnAquire";
            this.btnAquire.Size = new System.Drawing.Size(147, 54);
            this.btnAquire.TabIndex = 12;
            this.btnAquire.Text = "촬영";
            this.btnAquire.Click += new System.EventHandler(this.btnAquire_Click);
            // 
            // btnRotate90
            // 
            this.btnRotate90.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnRotate90.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnRotate90.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnRotate90.Appearance.Options.UseBackColor = true;
            this.btnRotate90.Appearance.Options.UseBorderColor = true;
            this.btnRotate90.Appearance.Options.UseFont = true;
            this.btnRotate90.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRotate90.Location = new System.Drawing.Point(921, 275);
            this.btnRotate90.Name = "btnRotate90";
            this.btnRotate90.Size = new System.Drawing.Size(72, 40);
            this.btnRotate90.TabIndex = 3;
            this.btnRotate90.Text = "90º";
            this.btnRotate90.Click += new System.EventHandler(this.btnRotate90_Click);
            // 
            // btnRotate270
            // 
            this.btnRotate270.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnRotate270.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnRotate270.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnRotate270.Appearance.Options.UseBackColor = true;
            this.btnRotate270.Appearance.Options.UseBorderColor = true;
            this.btnRotate270.Appearance.Options.UseFont = true;
            this.btnRotate270.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRotate270.Location = new System.Drawing.Point(846, 275);
            this.btnRotate270.Name = "btnRotate270";
            this.btnRotate270.Size = new System.Drawing.Size(72, 40);
            this.btnRotate270.TabIndex = 4;
            this.btnRotate270.Text = "-90º";
            this.btnRotate270.Click += new System.EventHandler(this.btnRotate270_Click);
            // 
            // btnFlipVertical
            // 
            this.btnFlipVertical.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnFlipVertical.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlipVertical.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnFlipVertical.Appearance.Options.UseBackColor = true;
            this.btnFlipVertical.Appearance.Options.UseBorderColor = true;
            this.btnFlipVertical.Appearance.Options.UseFont = true;
            this.btnFlipVertical.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFlipVertical.Location = new System.Drawing.Point(921, 321);
            this.btnFlipVertical.Name = "btnFlipVertical";
            this.btnFlipVertical.Size = new System.Drawing.Size(72, 40);
            this.btnFlipVertical.TabIndex = 1;
            this.btnFlipVertical.Text = "상하대칭";
            this.btnFlipVertical.Click += new System.EventHandler(this.btnFlipVertical_Click);
            // 
            // btnFlipHorizontal
            // 
            this.btnFlipHorizontal.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnFlipHorizontal.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlipHorizontal.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnFlipHorizontal.Appearance.Options.UseBackColor = true;
            this.btnFlipHorizontal.Appearance.Options.UseBorderColor = true;
            this.btnFlipHorizontal.Appearance.Options.UseFont = true;
            this.btnFlipHorizontal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFlipHorizontal.Location = new System.Drawing.Point(846, 321);
            this.btnFlipHorizontal.Name = "btnFlipHorizontal";
            this.btnFlipHorizontal.Size = new System.Drawing.Size(72, 40);
            this.btnFlipHorizontal.TabIndex = 2;
            this.btnFlipHorizontal.Text = "좌우대칭";
            this.btnFlipHorizontal.Click += new System.EventHandler(this.btnFlipHorizontal_Click);
            // 
            // picPreview
            // 
            this.picPreview.Location = new System.Drawing.Point(4, 5);
            this.picPreview.Name = "picPreview";
            this.picPreview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPreview.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picPreview.Size = new System.Drawing.Size(640, 464);
            this.picPreview.TabIndex = 27;
            // 
            // XrayShootIOHD
            // 
            this.AcceptButton = this.btnSave;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(994, 474);
            this.Controls.Add(this.btnSelectDevice);
            this.Controls.Add(this.btnFlipVertical);
            this.Controls.Add(this.btnFlipHorizontal);
            this.Controls.Add(this.btnRotate90);
            this.Controls.Add(this.btnRotate270);
            this.Controls.Add(this.btnFileSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblViewer);
            this.Controls.Add(this.btnAllDelete);
            this.Controls.Add(this.pnlPatientInfo);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAquire);
            this.Controls.Add(this.picPreview);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XrayShootIOHD";
            this.Text = "구강카메라";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XrayShootIOHD_FormClosing);
            this.Load += new System.EventHandler(this.XrayShootIOHD_Load);
            this.Shown += new System.EventHandler(this.XrayShootIOHD_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XrayShootIOHD_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewer)).EndInit();
            this.lblViewer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPatientInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
