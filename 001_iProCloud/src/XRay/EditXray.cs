/*
 * Lets the user edit one stored X-ray image and save it back to the FTP image store. When the form
 * is shown, the image is downloaded to a local temp file and loaded into oriImage, the working
 * bitmap that the edits start from. Rotations and flips change oriImage in place. Brightness,
 * contrast and free-angle rotation draw new preview bitmaps from oriImage into picPreview, so
 * moving a slider again does not add to the last result. The mouse handlers and the Paint handler
 * share cutMode and cropRect to draw a crop box. On close, SaveXRay writes whatever picPreview
 * shows (cropped to that box if one is active), uploads the image and a thumbnail, and records new
 * images in the database.
 */
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.XRay.Common;
using welroRen;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace iProCloud.XRay
{
    public partial class EditXray : XtraForm
    {
        #region [Properties]
        
        public ImageObjectData xRayImage { get; set; }
        public PatientInfo PatientInfo { get; set; }
        private bool _changeYN = false;
        /// <summary>
        /// Local temp path that the image was downloaded to when the form was shown.
        /// </summary>
        private string FilePath;
        /// <summary>
        /// True when the "_8" edited copy was found and loaded; SaveXRay then writes back under
        /// that "_8" name when replacing.
        /// </summary>
        private bool edit_8 = false;
        #endregion

        #region [Variables]
        /// <summary>
        /// Working bitmap that filters and free rotation read from; rotate and flip change it in
        /// place.
        /// </summary>
        private Bitmap oriImage;
        /// <summary>
        /// Crop box in picPreview client coordinates, set by dragging the mouse; SaveXRay turns it
        /// into image pixels.
        /// </summary>
        private Rectangle cropRect;
        #endregion

        public EditXray()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        /// <summary>
        /// Tries the "_8" edited copy first and falls back to the plain name. If the image id is
        /// blank nothing is loaded, oriImage stays null, and the guarded edit methods return early.
        /// </summary>
        private void EditXray_Shown(object sender, EventArgs e)
        {
            picPreview.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            if (!String.IsNullOrWhiteSpace(xRayImage.id))
            {
                string tmpName = xRayImage.name;
                string editName = xRayImage.name;
                FilePath = VariableMgr.Ftp.localScanTempDir + tmpName;
                // Inserts "_8" before the last four characters, the extension with its dot, so
                // "abc.jpg" becomes "abc_8.jpg".
                editName = tmpName.Substring(0, tmpName.Length - 4) + "_8" + tmpName.Substring(tmpName.Length - 4);
                // The first ten characters of the date, the year-month-day part that SaveXRay
                // splits on '-', pick the remote folder. The download must succeed and the file
                // must exist before the edited copy is used.
                if (Util.FTP.DownloadFile(editName, xRayImage.date.Substring(0, 10), FilePath, "/Medical/") && File.Exists(FilePath))
                {
                    edit_8 = true;
                    ShowImage(FilePath);
                }
                else
                {
                    Util.FTP.DownloadFile(tmpName, xRayImage.date.Substring(0, 10), FilePath, "/Medical/");
                    if (File.Exists(FilePath))
                    {
                        ShowImage(FilePath);
                    }
                }
            }
        }

        private void ShowImage(string path)
        {
            // Reads the whole file into memory and builds the bitmap from a MemoryStream, so no
            // file handle stays open while the image is shown.
            FileStream fs = new FileStream(path, FileMode.Open);
            byte[] imgByte = new byte[(int)fs.Length];
            fs.Position = 0;
            fs.Read(imgByte, 0, imgByte.Length);
            fs.Dispose();
            picPreview.Image = oriImage = new Bitmap(new MemoryStream(imgByte));
        }

        #region [Filter]
        /// <summary>
        /// Builds the contrast preview from oriImage with only the contrast slider value; with
        /// preview false it does nothing.
        /// </summary>
        private void ApplyFilter(bool preview)
        {
            if (oriImage == null) return;
            if (preview) picPreview.Image = oriImage.Contrast(trcThreshold.Value);
        }
        #endregion [Filter]

        #region [Utility]
        private void RotateR()
        {
            if (oriImage == null) return;

            try
            {
                _changeYN = true;
                // Rotating oriImage in place means later brightness, contrast or angle previews,
                // which start from oriImage, include this turn.
                oriImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                picPreview.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        private void RotateL()
        {
            if (oriImage == null) return;

            try
            {
                _changeYN = true;
                oriImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                picPreview.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        public void FlipH()
        {
            if (oriImage == null) return;

            try
            {
                _changeYN = true;
                oriImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                picPreview.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        public void FlipV()
        {
            if (oriImage == null) return;

            try
            {
                _changeYN = true;
                // Rotating 180 degrees and then mirroring on X gives the same result as a vertical
                // flip.
                oriImage.RotateFlip(RotateFlipType.Rotate180FlipX);
                picPreview.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        /// <summary>
        /// Redraws oriImage into a new bitmap of the same size, turned by the slider's degrees
        /// around its centre: move the origin to the centre, rotate, move it back, then draw.
        /// Corners that turn outside are cut off, and the uncovered area stays transparent.
        /// oriImage is not changed until btnConfirm adopts the preview.
        /// </summary>
        private void RotateEngle()
        {
            if (oriImage == null) return;

            try
            {
                _changeYN = true;
                Bitmap b = new Bitmap(oriImage.Width, oriImage.Height);
                b.SetResolution(oriImage.HorizontalResolution, oriImage.VerticalResolution);
                Graphics g = Graphics.FromImage(b);
                g.TranslateTransform(oriImage.Width / 2, oriImage.Height / 2);
                g.RotateTransform(trcAngle.Value);
                g.TranslateTransform(-1 * oriImage.Width / 2, -1 * oriImage.Height / 2);
                g.DrawImage(oriImage, new Point(0, 0));
                picPreview.Image = b;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source);
            }
        }

        private void btnFlipV_Click(object sender, EventArgs e)
        {
            FlipV();
        }

        private void btnFlipH_Click(object sender, EventArgs e)
        {
            FlipH();
        }

        private void btnRoatate90_Click(object sender, EventArgs e)
        {
            RotateR();
        }

        private void btnRoatateM90_Click(object sender, EventArgs e)
        {
            RotateL();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            string[] buttons = { "기존파일 교체", "새 파일로 저장" };
            // The custom button captions replace Yes/No: Yes overwrites the existing file, and any
            // other answer saves a new file. The form closes with OK only if the save succeeds.
            if (iProMessageBox.Show("이미지의 변경된 내용을 저장합니다. 기존 파일을 교체하시겠습니까?", "이미지저장", MessageBoxButtons.YesNo, MessageBoxIcon.Question, buttons) == DialogResult.Yes)
            {
                if (SaveXRay(false)) DialogResult = DialogResult.OK;
            }
            else
            {
                if (SaveXRay(true)) DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Saves the current preview either over the existing image or as a new one. The order is:
        /// write a local temp file, log in to FTP, create dated folders (new only), upload the
        /// image, make and upload a 200x200 thumbnail, insert a database row (new only), then
        /// delete the temp files. Any exception shows its message and returns false, which leaves
        /// the form open.
        /// </summary>
        private bool SaveXRay(bool aNew)
        {
            using (new WaitCursor())
            {
                try
                {
                    ImageSaveData imgData = new ImageSaveData();
                    string newPath = string.Empty;
                    string newName = string.Empty;

                    if (aNew)
                    {
                        // Builds a timestamp from the image date without dashes plus the current
                        // hour, minute, second and millisecond, none zero-padded. For example,
                        // 9:05:07.042 adds "95742".
                        newName = xRayImage.date.Replace("-", "") + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString();
                        newName = newName + "_" + PatientInfo.ChartID + "_" + xRayImage.type + ".jpg";
                        newPath = XrayUtil.LocalMedicalTempDir + newName;
                        // cutMode 0 here means a crop box has been drawn or armed, so only that
                        // region is saved.
                        if (cutMode == 0)
                        {
                            var info = (DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo)picPreview.GetViewInfo();
                            // Ratio of image pixels to on-screen picture pixels, used to map
                            // cropRect from screen space to image space. For example, a 2000 px
                            // wide image shown 1000 px wide gives 2; a box at X 300, with the
                            // picture starting at X 100, maps to (300-100)*2 = 400.
                            float widthRatio = (float)picPreview.Image.Width / (float)info.PictureScreenBounds.Width;
                            float heightRatio = (float)picPreview.Image.Height / (float)info.PictureScreenBounds.Height;
                            ExtXRay.CutImage(picPreview.Image, (int)((cropRect.X - info.PictureScreenBounds.X) * widthRatio), (int)((cropRect.Y - info.PictureScreenBounds.Y) * heightRatio), (int)(cropRect.Width * widthRatio), (int)(cropRect.Height * heightRatio)).Save(newPath);
                        }
                        else
                            picPreview.Image.Save(newPath);
                        //DataBase 저장
                        imgData.equip_id = xRayImage.equip;
                        imgData.image_type = xRayImage.type;
                        imgData.tooth_no = xRayImage.toothNo;
                        imgData.image_option = "";
                        imgData.image_date = xRayImage.date;
                        imgData.image_time = xRayImage.time;
                        imgData.patient_id = PatientInfo.ID;
                        imgData.dicom_flag = "N";
                        imgData.tubeCur = 0;
                        imgData.dpi = 0;
                        imgData.tubeVol = 0;
                        imgData.xrayTime = 0;
                        // The database id is the new file name without ".jpg", and the extension
                        // is stored without its dot.
                        imgData.image_id = Path.GetFileNameWithoutExtension(newName);
                        imgData.image_ext = Path.GetExtension(newName).Remove(0, 1).ToString();
                    }
                    else
                    {
                        newName = xRayImage.name;
                        if (edit_8)
                        {
                            newName = newName.Substring(0, newName.Length - 4) + "_8" + newName.Substring(newName.Length - 4);
                        }
                        // Replacing keeps the stored name (with "_8" if that copy was loaded), so
                        // the upload goes to the existing remote path.
                        newPath = XrayUtil.LocalMedicalTempDir + newName;
                         if (cutMode == 0)
                        {
                            var info = (DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo)picPreview.GetViewInfo();
                            float widthRatio = (float)picPreview.Image.Width / (float)info.PictureScreenBounds.Width;
                            float heightRatio = (float)picPreview.Image.Height / (float)info.PictureScreenBounds.Height;
                            ExtXRay.CutImage(picPreview.Image, (int)((cropRect.X - info.PictureScreenBounds.X) * widthRatio), (int)((cropRect.Y - info.PictureScreenBounds.Y) * heightRatio), (int)(cropRect.Width * widthRatio), (int)(cropRect.Height * heightRatio)).Save(newPath);
                        }
                        else
                            picPreview.Image.Save(newPath);
                    }

                    FTPClient ftpClient = new FTPClient(VariableMgr.Ftp.ftpServer + ":" + VariableMgr.Ftp.ftpPort.ToString(), VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);
                    ftpClient.Login();
                    if (aNew)
                    {
                        // The image date is split on '-' into year, month and day, which name the
                        // nested remote folders.
                        var dateSpl = xRayImage.date.Split('-');
                        string year = dateSpl[0];
                        string month = dateSpl[1];
                        string day = dateSpl[2];

                        //폴더생성
                        ftpClient.FtpCreateDirectory( VariableMgr.Ftp.ftpMedicalDir + year + "/");
                        // Folders are created one level at a time, parent before child, for both
                        // the medical and thumbnail roots.
                        ftpClient.FtpCreateDirectory( VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/");
                        ftpClient.FtpCreateDirectory( VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/" + day + "/");
                        ftpClient.FtpCreateDirectory( VariableMgr.Ftp.ftpThumbnailDir + year + "/");
                        ftpClient.FtpCreateDirectory( VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/");
                        ftpClient.FtpCreateDirectory( VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/" + day + "/");
                    }

                    var gate = new GateUtil();
                    if (aNew)
                        ftpClient.Upload(newPath, gate.GetFtpUploadPath(newName, ImageDirType.Medical, xRayImage.date));
                    else
                        ftpClient.Upload(newPath, gate.GetFtpUploadPath(newName, ImageDirType.Medical, xRayImage.date));

                    //TThumbnail Image 생성
                    var thumb = Image.FromFile(newPath).ChangeResizeImage(new Size(200, 200));
                    var thumbTempPath = XrayUtil.LocalMedicalTempDir + "thumb_" + newName; 
                    thumb.Save(thumbTempPath);

                    if (aNew)
                        ftpClient.Upload(thumbTempPath, gate.GetFtpUploadPath(newName, ImageDirType.Thumbnail, xRayImage.date));
                    else
                        ftpClient.Upload(thumbTempPath,  gate.GetFtpUploadPath(newName, ImageDirType.Thumbnail, xRayImage.date));

                    ftpClient.Close();

                    // DB Insert
                    if (aNew) gate.InsertImageData(imgData);

                    gate.Dispose();
                    // Temp files are removed only on success; if an exception occurs they stay in
                    // the temp folder.
                    File.Delete(newPath);
                    File.Delete(thumbTempPath);
                    thumb.Dispose();
                    // oriImage is disposed because the form is closing after a successful save.
                    oriImage.Dispose();
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                    return false;
                }
            }
        }
        #endregion [Utility]

        #region [Page_Cut]
        private int downX = -1;
        private int downY = -1;
        private int upX = -1;
        private int upY = -1;
        /// <summary>
        /// Crop state: -1 means no crop, 0 means armed or a box has finished, and 1 means dragging.
        /// Paint draws cropRect whenever this is not -1.
        /// </summary>
        private int cutMode = -1;
        /// <summary>
        /// A press starts a drag only after btnCut has armed crop mode; the press point becomes the
        /// box origin.
        /// </summary>
        private void picPreview_MouseDown(object sender, MouseEventArgs e)
        {
            picPreview.Invalidate();
            if (cutMode == 0)
            {
                downX = e.X; downY = e.Y;
                cutMode = 1;
            }
        }

        private void btnCut_Click(object sender, EventArgs e)
        {
            picPreview.Cursor = Cursors.Cross;
            cutMode = 0;
        }

        /// <summary>
        /// Fixes the box at the release point and returns to 0, so SaveXRay crops to it and a new
        /// drag can replace it.
        /// </summary>
        private void picPreview_MouseUp(object sender, MouseEventArgs e)
        {
            if (cutMode == 1)
            {
                cutMode = 0;
                upX = e.X; upY = e.Y;
                Rectangle rect = new Rectangle(downX, downY, Math.Abs(upX - downX), Math.Abs(upY - downY));
                cropRect = rect;
                picPreview.Invalidate();
            }
        }
        #endregion [Page_Cut]

        /// <summary>
        /// While dragging, the box is rebuilt from the press point on each move. For example, press
        /// (50,60) and move to (150,100) gives a box at (50,60) sized 100x40.
        /// </summary>
        private void picPreview_MouseMove(object sender, MouseEventArgs e)
        {
            if (cutMode == 1)
            {
                upX = e.X; upY = e.Y;
                Rectangle rect = new Rectangle(downX, downY, Math.Abs(upX - downX), Math.Abs(upY - downY));
                cropRect = rect;
                picPreview.Invalidate();
            }
        }

        /// <summary>
        /// While the angle panel is open, draws a faint grid centred on the form's Width and Height
        /// as a straightening guide, then draws the crop box on top if crop mode is active.
        /// </summary>
        private void picPreview_Paint(object sender, PaintEventArgs e)
        {
            if (pnlAngle.Visible)
            {
                // 기준선 그리기
                Color gridColor = Color.FromArgb(100, 140, 140, 140);
                using (var gridPen = new Pen(gridColor, 0.5f))
                {
                    // 세로선 그리기 (중앙축)
                    int centerX = Width / 2;
                    int centerY = Height / 2;
                    e.Graphics.DrawLine(gridPen, centerX, 0, centerX, Height);

                    e.Graphics.DrawLine(gridPen, 0, centerY, Width, centerY);

                    // Lines are placed every 130 px out from the centre while the offset is less
                    // than half the size. For example, width 1225 gives centre 612 and pairs at
                    // offsets 130, 260, 390 and 520.
                    for (int i = 130; i < centerX; i+= 130)
                    {
                        e.Graphics.DrawLine(gridPen, centerX - i, 0, centerX - i, Height);  // 세로 중앙 왼쪽 선
                        e.Graphics.DrawLine(gridPen, centerX + i, 0, centerX + i, Height);  // 세로 중앙 오른쪽 선
                    }
                    for (int i = 130; i < centerY; i += 130)
                    {
                        e.Graphics.DrawLine(gridPen, 0, centerY - i, Width, centerY - i);  // 가로 중앙 위쪽 선
                        e.Graphics.DrawLine(gridPen, 0, centerY + i, Width, centerY + i);  // 가로 중앙 아래쪽 선
                    }
                }
            }
            if (cutMode == -1)
                return;

            // Draw your ROI rectangle on top of the image
            using (Pen roiPen = new Pen(Color.Yellow, 3))
            {
                e.Graphics.DrawRectangle(roiPen, cropRect);
            }
        }

        /// <summary>
        /// Opens the angle panel with the ±10 range and the slider at 0, and keeps a reference to
        /// oriImage so btnRollback can restore it.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (oriImage == null) return;
            chkAngle.Checked = false;
            trcAngle.Value = 0;
            ShowAngle();
            rollbkckmage = oriImage;
            picPreview.Invalidate();
        }
        Bitmap rollbkckmage;
        /// <summary>
        /// Toggles the angle panel, and disables the 90-degree rotate and flip buttons while it is
        /// open, so oriImage is not changed under the angle preview.
        /// </summary>
        private void ShowAngle()
        {
            pnlAngle.Visible = !pnlAngle.Visible;
            btnRoatate90.Enabled = btnRoatateM90.Enabled = btnFlipH.Enabled = btnFlipV.Enabled = !pnlAngle.Visible;
        }
        

        /// <summary>
        /// Switches the slider between ±45 and ±10. Labels 0 and 1 are the ±10 marks and labels 2
        /// and 3 are the ±45 marks set up in the designer.
        /// </summary>
        private void chkAngle_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAngle.Checked)
            {
                trcAngle.Properties.Maximum = 45;
                trcAngle.Properties.Minimum = -45;
                trcAngle.Properties.Labels[2].Visible = trcAngle.Properties.Labels[3].Visible = true;
                trcAngle.Properties.Labels[0].Visible = trcAngle.Properties.Labels[1].Visible = false;
            }
            else
            {
                trcAngle.Properties.Maximum = 10;
                trcAngle.Properties.Minimum = -10;
                trcAngle.Properties.Labels[2].Visible = trcAngle.Properties.Labels[3].Visible = false;
                trcAngle.Properties.Labels[0].Visible = trcAngle.Properties.Labels[1].Visible = true;
            }
            lblAngle.Text = "0";
        }

        /// <summary>
        /// Each slider move redraws the rotated preview from the unrotated oriImage, so angles
        /// replace each other and do not add up.
        /// </summary>
        private void trcAngle_EditValueChanged(object sender, EventArgs e)
        {
            lblAngle.Text = trcAngle.Value.ToString();
            RotateEngle();
        }

        /// <summary>
        /// Discards the angle preview by restoring the image saved when the panel opened, then
        /// closes the panel.
        /// </summary>
        private void btnRollback_Click(object sender, EventArgs e)
        {
            picPreview.Image = oriImage = rollbkckmage;
            ShowAngle();
        }

        /// <summary>
        /// Makes the rotated preview the new oriImage, so later filters and saves start from the
        /// straightened image.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            rollbkckmage = null;
            oriImage = (Bitmap)picPreview.Image;
            ShowAngle();
        }
        /// <summary>
        /// Mirrors the slider into the spin box and rebuilds the preview from oriImage with both
        /// the brightness and contrast values.
        /// </summary>
        private void trcBright_EditValueChanged(object sender, EventArgs e)
        {
            spinBrightValue.Value = Convert.ToInt32(trcBright.Value);
            _changeYN = true;
            picPreview.Image = oriImage.ApplyColorMatrix(trcBright.Value, trcThreshold.Value);
        }

        /// <summary>
        /// Mirrors the slider into the spin box, then rebuilds the contrast preview from oriImage.
        /// </summary>
        private void trcThreshold_EditValueChanged(object sender, EventArgs e)
        {
            spinContrastValue.Value = Convert.ToInt32(trcThreshold.Value);
            _changeYN = true;
            ApplyFilter(true);
        }

        /// <summary>
        /// Setting the slider raises its EditValueChanged handler, which redraws the preview and
        /// writes the value back to this spin box.
        /// </summary>
        private void spinBrightValue_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            trcBright.Value = Convert.ToInt32(spinBrightValue.Value);
        }

        private void spinBrightValue_KeyUp(object sender, KeyEventArgs e)
        {
            trcBright.Value = Convert.ToInt32(spinBrightValue.Value);
        }

        private void spinContrastValue_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            trcThreshold.Value = Convert.ToInt32(spinContrastValue.Value);
        }

        /// <summary>
        /// Typed values reach the slider on key release, which then redraws the contrast preview.
        /// </summary>
        private void spinContrastValue_KeyUp(object sender, KeyEventArgs e)
        {
            trcThreshold.Value = Convert.ToInt32(spinContrastValue.Value);
        }
    }
}
