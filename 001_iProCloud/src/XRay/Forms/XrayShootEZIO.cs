/*
 * Runs one intraoral X-ray capture session for a patient. An external acquisition program is
 * launched, and when it exits, the bitmap it left in a backup folder beside its executable is
 * collected as a tile in a list. InitEnv (called from Load) must run before any capture: it reads
 * the program path and image-processing mode from the registry and derives exeInfo and imageName,
 * which RunProcess depends on. The DataTable dt backs the tile view, and oriImage holds the
 * focused tile's bitmap, which rotate and flip edit in place and ApplyChangeImage writes back into
 * that row. On confirm, SaveImage uploads each tile's image and a thumbnail over FTP into
 * year/month/day folders and inserts a database record per image.
 */
using Ionic.Zip;
using Microsoft.Win32;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Web;
using DevExpress.Skins;
using System.Linq;

namespace iProCloud.XRay.Forms
{
    public class XrayShootEZIO : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be set before the form loads: Load writes its fields to the registry and the title,
        /// RunProcess uses ChartID in file names, and SaveImage stores ID as patient_id.
        /// </summary>
        public iProCloud.Model.PatientInfo PatientInfo { get; set; }

        private bool _isEnable = false;
        /// <summary>
        /// Appended to each generated file name (for example "…_IO.jpg") and saved as image_type
        /// for every uploaded image.
        /// </summary>
        public string Image_Type_ID { get; set; } = "IO";

        /// <summary>
        /// Backs the tile view with columns Thumb (image bytes), FilePath (local temp copy),
        /// FileName (generated name) and Title (tooth numbers, later sent as tooth_no); it is
        /// created and bound in Load.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Where the external program's captured bitmap is read from; InitEnv sets it to the
        /// executable's folder plus "\backup\image.bmp", and it stays empty when no path is
        /// configured.
        /// </summary>
        private string imageName = string.Empty;
        /// <summary>
        /// Bitmap of the focused tile, set by tileView1_Click and shared with picPreview; rotate
        /// and flip change it in place, then ApplyChangeImage re-encodes it into the row, and
        /// delete actions set it to null.
        /// </summary>
        private Bitmap oriImage;
        /// <summary>
        /// Read from registry value Ezsensor_Path by InitEnv only, so a path saved with btnSetting
        /// is not picked up until the form is loaded again.
        /// </summary>
        private string execPath = string.Empty;
        private string equipPath = string.Empty;
        /// <summary>
        /// Stays null until InitEnv finds a non-empty path; RunProcess reads exeInfo.Exists, so
        /// with no path that check throws into RunProcess's outer catch, which shows the exception
        /// message.
        /// </summary>
        private FileInfo exeInfo = null;
        private Process myProcess = null;

        /// <summary>
        /// Attaches the context menu to the grid so a right-click on a tile offers the tooth-number
        /// relabel item.
        /// </summary>
        public XrayShootEZIO()
        {
            InitializeComponent();

            _browser.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// A capture needs at least one selected tooth; the warning text is chosen by the UI
        /// culture's two-letter code, with Korean as the default branch.
        /// </summary>
        private void btnAquire_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ucMiniTeeth1.GetSelectedTeethGALRERIA()))
            {
                switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en": welroRen.Control.iProMessageBox.Show("Please select number of teeth ..."); break;
                    case "ja": welroRen.Control.iProMessageBox.Show("チャルヨウンのタイプを選択してください..."); break;
                    default: welroRen.Control.iProMessageBox.Show("치아번호를 선택해주세요."); break;
                }
                return;
            }
            RunProcess();
        }

        /// <summary>
        /// Order matters: the table is created and bound before InitEnv fills the settings, and the
        /// patient fields are written to the registry before any capture can be started.
        /// </summary>
        private void XrayShootIO_Load(object sender, EventArgs e)
        {
            dt = new DataTable();
            dt.Columns.Add("Thumb", typeof(object));
            dt.Columns.Add("FilePath", typeof(string));
            dt.Columns.Add("FileName", typeof(string));
            dt.Columns.Add("Title", typeof(string));

            _browser.DataSource = dt;

            InitEnv();

            SetEDRegValue();

            this.Text = string.Format("EzSensor   {0}", iProCloud.XRay.Common.XrayUtil.DisplayPatientInfo(PatientInfo));
        }

        /// <summary>
        /// Launches the external program, blocks the UI thread until it exits, then brings this
        /// form forward. If a bitmap is waiting at imageName, it copies it to the local temp folder
        /// under a new name and adds a tile row. Errors in launching and in copying are each caught
        /// and shown in a message box.
        /// </summary>
        private void RunProcess()
        {
            string strReturn = string.Empty;
            try
            {
                //주요파일 있는지 체크
                if (!exeInfo.Exists)
                {
                    switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                    {
                        case "en": welroRen.Control.iProMessageBox.Show("Executable file does not exist." ); break;
                        case "ja": welroRen.Control.iProMessageBox.Show("使用するポートの情報を正常に保存しています。"); break;
                        default: welroRen.Control.iProMessageBox.Show("주요파일이 존재하지 않습니다."); break;
                    }
                    return;
                }

                //EzSensorConsole사용
                myProcess = new Process();
                ProcessStartInfo info = new ProcessStartInfo(exeInfo.FullName.Trim());
                myProcess.OutputDataReceived += new DataReceivedEventHandler(myProcess_OutputDataReceived);
                myProcess.ErrorDataReceived += new DataReceivedEventHandler(myProcess_ErrorDataReceived);

                info.WindowStyle = ProcessWindowStyle.Normal;
                info.CreateNoWindow = true;

                string strOption = string.Empty;
                // Maps the combo text to a command-line option: for example "TSharpen" becomes "
                // -p 601" and "Default" becomes " -p 302"; any other text, including empty, passes
                // no argument.
                strOption = cboShootSetting.Text.ToString();
                if (strOption == "Sharpen")
                    strOption = " -p 301";
                else if (strOption == "Default")
                    strOption = " -p 302";
                else if (strOption == "Blur")
                    strOption = " -p 303";
                else if (strOption == "TSharpen")
                    strOption = " -p 601";
                else if (strOption == "TDefault")
                    strOption = " -p 602";
                else if (strOption == "TBlur")
                    strOption = " -p 603";
                else
                    strOption = "";
                info.Arguments = strOption;

                //EzSensorConsole사용
                info.Verb = "Open";
                myProcess.StartInfo = info;
                //EzSensorConsole사용 ↑ 여기까지
                string sCheck = string.Empty;
                myProcess.Start();
                // Polls HasExited every 500 ms on the UI thread, so the form does not repaint or
                // respond until the external program ends; sCheck only serves to leave the loop.
                do
                {
                    if (myProcess.HasExited)
                    {
                        sCheck = "end";
                        break;
                    }
                    Thread.Sleep(500);
                }
                while (sCheck != "end");

                // Setting TopMost to true and then back to false lifts the form above the external
                // program's window without leaving it pinned on top.
                this.TopMost = true;
                this.Focus();
                this.BringToFront();
                this.TopMost = false;

                this.Activate();

                // When no bitmap exists at imageName, the capture adds no row.
                if (File.Exists(imageName))
                {
                    ucMiniTeeth1.GetSelectTeeth();
                    string toothStr = ucMiniTeeth1.GetSelectedTeethGALRERIA();

                    using (new Common.WaitCursor())
                    {
                        try
                        {
                            Common.ImageSaveData imageSaveData = new Common.ImageSaveData();
                            string chartID = string.Empty;
                            string fileName = string.Empty;
                            string imagePath = string.Empty;
                            // The name is built from the date string, the chart ID and
                            // Image_Type_ID, for example "<date>_1234_IO.jpg"; FileName later
                            // supplies image_id and image_ext in SaveImage.
                            fileName = Common.XrayUtil.ConvertDateToString(DateTime.Now) + "_" + PatientInfo.ChartID + "_" + Image_Type_ID + ".jpg";
                            StringBuilder sb = new StringBuilder();
                            sb.Append(welroRen.VariableMgr.Ftp.localMedicalTempDir);
                            sb.Append(fileName);
                            imagePath = sb.ToString();
                            // The copy goes to the temp folder with overwrite enabled, so the
                            // backup file can be replaced by the next capture without touching
                            // this row's data.
                            File.Copy(imageName, imagePath, true);
                            // The row's Thumb holds the full bitmap bytes rather than a reduced
                            // image; the tile only shows it scaled.
                            byte[] thumb = File.ReadAllBytes(imageName);
                            DataRow dr = dt.NewRow();
                            dr["Thumb"] = thumb;
                            dr["FileName"] = fileName;
                            dr["FilePath"] = imagePath;
                            // When the tooth string is blank, "11" is stored as the title.
                            dr["Title"] = (string.IsNullOrWhiteSpace(toothStr)) ? "11" : toothStr;
                            dt.Rows.Add(dr);
                            // Refreshes the preview and oriImage from whichever row is focused
                            // after the add.
                            tileView1_Click(null, null);
                            _browser.RefreshDataSource();
                        }
                        catch (Exception e)
                        {
                            System.Windows.Forms.MessageBox.Show(e.Message.ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {//XRAY 프로그램이 실행되지 않을 경우
                System.Windows.Forms.MessageBox.Show(e.Message.ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveImage();
        }

        /// <summary>
        /// For each row with image bytes, the method builds metadata and opens a new FTP session.
        /// It creates the dated folders, writes the row's current bytes to FilePath (so rotations
        /// and flips are included), uploads the image and a 200x200 thumbnail, inserts the record,
        /// and deletes both local files. DialogResult is set to OK even when there are no rows.
        /// </summary>
        private void SaveImage()
        {
            if (tileView1.RowCount != 0)
            {
                Common.ImageSaveData imageSaveData = new Common.ImageSaveData();
                Common.ImageOptionData imageOptionData = new Common.ImageOptionData();
                string tempThumb = string.Empty;

                for (int i = 0; i < tileView1.RowCount; i++)
                {
                    if (tileView1.GetRowCellValue(i, "Thumb") != null)
                    {
                        string fileName = tileView1.GetRowCellValue(i, "FileName").ToString();
                        string filePath = tileView1.GetRowCellValue(i, "FilePath").ToString();

                        // The equipment ID is fixed to "00000", and the exposure values are
                        // recorded as zero.
                        imageSaveData.equip_id = "00000";
                        imageSaveData.image_type = Image_Type_ID;
                        imageSaveData.tooth_no = tileView1.GetRowCellValue(i, "Title").ToString();
                        imageSaveData.image_option = "";
                        // Date and time use the current culture's short-date and long-time
                        // formats.
                        imageSaveData.image_date = DateTime.Now.ToShortDateString();
                        imageSaveData.image_time = DateTime.Now.ToLongTimeString();
                        imageSaveData.patient_id = PatientInfo.ID;
                        imageSaveData.dicom_flag = "N";
                        imageSaveData.tubeCur = 0.0;
                        imageSaveData.dpi = 0;
                        imageSaveData.tubeVol = 0.0;
                        imageSaveData.xrayTime = 0.0;
                        // For "x_1234_IO.jpg", image_id becomes "x_1234_IO" and image_ext becomes
                        // "jpg" after the leading dot is removed.
                        imageSaveData.image_id = Path.GetFileNameWithoutExtension(fileName);
                        imageSaveData.image_ext = Path.GetExtension(fileName).Remove(0, 1);

                        welroRen.FTPClient ftpClient;
                        string thumbnailDir = welroRen.VariableMgr.Ftp.ftpThumbnailDir;
                        string medicalDir = welroRen.VariableMgr.Ftp.ftpMedicalDir;
                        string thumbSrc = string.Empty;

                        ftpClient = new welroRen.FTPClient(welroRen.VariableMgr.Ftp.ftpServer + ":" + welroRen.VariableMgr.Ftp.ftpPort.ToString(), welroRen.VariableMgr.Ftp.ftpID, welroRen.VariableMgr.Ftp.ftpPW);
                        ftpClient.Login();
                        // Requires the current culture's DateTime.ToString() to begin with a
                        // year-month-day date separated by '-', such as yyyy-MM-dd; with other
                        // formats, date[1] and date[2] may not exist.
                        string[] date = DateTime.Now.ToString().Substring(0, 10).Split('-');
                        string str_year = date[0];
                        string str_month = date[1];
                        string str_day = date[2];

                        // Each folder level is created separately, parent first, once for the
                        // medical tree and once for the thumbnail tree.
                        ftpClient.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + str_year + "/");
                        ftpClient.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + str_year + "/" + str_month + "/");
                        ftpClient.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpMedicalDir + str_year + "/" + str_month + "/" + str_day + "/");

                        ftpClient.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + str_year + "/");
                        ftpClient.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + str_year + "/" + str_month + "/");
                        ftpClient.FtpCreateDirectory(welroRen.VariableMgr.Ftp.ftpThumbnailDir + str_year + "/" + str_month + "/" + str_day + "/");

                        Common.GateUtil util = new Common.GateUtil();
                        Image img = iProCloud.Util.Common.GetImage((byte[])tileView1.GetRowCellValue(i, "Thumb"));
                        // Overwrites the copy made in RunProcess with the edited bytes, so the
                        // upload matches what the tile shows.
                        img.Save(filePath);

                        ftpClient.Upload(filePath, util.GetFtpUploadPath(fileName, Common.ImageDirType.Medical));

                        // The thumbnail is saved under "thumb_" plus the file name in the local
                        // temp folder, resized from the saved file, uploaded, and deleted below.
                        tempThumb = Common.XrayUtil.LocalMedicalTempDir + "thumb_" + fileName;
                        Image thumbnail = Common.XrayUtil.ChangeResizeImage(Image.FromFile(filePath), new Size(200, 200));

                        thumbnail.Save(tempThumb);
                        ftpClient.Upload(tempThumb, util.GetFtpUploadPath(fileName, Common.ImageDirType.Thumbnail));
                        ftpClient.Close();
                        // The database record is inserted only after both uploads have completed
                        // for this row.
                        util.InsertImageData(imageSaveData);
                        util.Dispose();
                        File.Delete(tempThumb);
                        File.Delete(filePath);
                    }
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each transform button edits the focused tile through the matching method, then refreshes
        /// the grid so the tile shows the new bytes.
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

        #region 90, 180, 270, Flip h/v
        /// <summary>
        /// Does nothing without a focused row; otherwise it rotates oriImage 90° clockwise in
        /// place, shows it, and re-encodes it into the row.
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
            catch (Exception e)
            {
                MessageBox.Show(e.Source);
            }
            picPreview.Image = oriImage;
            ApplyChangeImage();
        }

        /// <summary>
        /// A 270° clockwise rotation equals 90° counterclockwise; this method is wired to the
        /// "-90º" button.
        /// </summary>
        public void RotateL()
        {
            if (tileView1.FocusedRowHandle < 0) return;
            try
            {
                int centerX = oriImage.Width / 2;
                int centerY = oriImage.Height / 2;
                oriImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Source);
            }
            picPreview.Image = oriImage;
            ApplyChangeImage();
        }

        /// <summary>
        /// Mirrors the focused image left to right in place.
        /// </summary>
        public void FlipH()
        {
            if (tileView1.FocusedRowHandle < 0) return;
            try
            {
                oriImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Source);
            }
            picPreview.Image = oriImage;
            ApplyChangeImage();
        }

        public void FlipV()
        {
            if (tileView1.FocusedRowHandle < 0) return;
            try
            {
                // Rotating 180° and then flipping on X gives the same result as a vertical flip
                // (RotateNoneFlipY).
                oriImage.RotateFlip(RotateFlipType.Rotate180FlipX);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Source);
            }
            picPreview.Image = oriImage;

            ApplyChangeImage();
        }
        #endregion

        /// <summary>
        /// The confirmation dialog defaults to No (Button2). The row removed from dt is taken at
        /// the FocusedRowHandle index, which matches the DataTable index only while the view is not
        /// sorted, filtered or grouped. The preview then reloads from the newly focused row, if any
        /// remain.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;

            string strMsg = string.Empty;
            switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    strMsg = "Do you want to delete the image?";
                    break;

                case "ja":
                    strMsg = "画像を削除しますか？";
                    break;

                default:
                    strMsg = "이미지를 삭제하시겠습니까?";
                    break;
            }

            if (welroRen.Control.iProMessageBox.Show(strMsg, "이미지삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
       
            dt.Rows.RemoveAt(tileView1.FocusedRowHandle);

            oriImage = null;

            if (tileView1.RowCount > 0)
                tileView1_Click(null, null);

            btnAquire.Focus();
        }

        /// <summary>
        /// Clears every row, the preview and oriImage after confirmation; SaveImage will then
        /// upload nothing.
        /// </summary>
        private void btnAllDelete_Click(object sender, EventArgs e)
        {
            if (tileView1.RowCount <= 0) return;

            string strMsg = string.Empty;
            switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    strMsg = "Do you want to delete the entire image?";
                    break;

                case "ja":
                    strMsg = "画像全体を削除しますか？";
                    break;

                default:
                    strMsg = "이미지 전체를 삭제하시겠습니까?";
                    break;
            }

            if (welroRen.Control.iProMessageBox.Show(strMsg, "전체삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            dt.Clear();
            _browser.DataSource = dt;

            oriImage = null;
            picPreview.Image = null;

            btnAquire.Focus();
        }

        /// <summary>
        /// Decodes the focused row's bytes into the preview; oriImage references the same Bitmap,
        /// so later in-place transforms change what the preview shows.
        /// </summary>
        private void tileView1_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;
            picPreview.Image = iProCloud.Util.Common.GetImage((byte[])tileView1.GetFocusedRowCellValue("Thumb"));
            oriImage = (Bitmap)picPreview.Image;
        }

        /// <summary>
        /// Re-encodes oriImage as JPEG into the focused row's Thumb, so each rotate or flip applies
        /// JPEG compression once more.
        /// </summary>
        private void ApplyChangeImage()
        {
            byte[] imgByte;
            using (MemoryStream ms = new MemoryStream())
            {
                oriImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                imgByte = ms.ToArray();
            }
            tileView1.SetFocusedRowCellValue("Thumb", imgByte);
            tileView1.RefreshData();
        }

        #region 미니이미지를 우클릭 메뉴

        /// <summary>
        /// Opens the patient dialog in tooth mode; on OK its Tag, as a string, becomes the focused
        /// row's Title, which SaveImage sends as tooth_no.
        /// </summary>
        private void 치아번호ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tileView1.FocusedRowHandle < 0) return;

            using (OptionPatient patient = new OptionPatient())
            {
                patient.PatientInfo = PatientInfo;
                patient.StartPosition = FormStartPosition.CenterParent;
                patient.ChangeToothMode();

                if (patient.ShowDialog() == DialogResult.OK)
                {
                    tileView1.SetFocusedRowCellValue("Title", (string)patient.Tag);
                    tileView1.RefreshData();
                }
            }
        }

        #endregion 미니이미지를 우클릭 메뉴

        #region myProcess에서 보내는 콘솔 메세지 처리

        /// <summary>
        /// Shows each error-output line from the external program in a message box.
        /// </summary>
        private void myProcess_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            welroRen.Control.iProMessageBox.Show(e.Data.ToString());
        }

        /// <summary>
        /// Writes each standard-output line to the debug output only.
        /// </summary>
        private void myProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            Debug.WriteLine(e.Data.ToString());
        }
        #endregion myProcess에서 보내는 콘솔 메세지 처리
        /// <summary>
        /// Saves the combo text as Ezsensor_ImgProc under the XrayMain key in HKEY_LOCAL_MACHINE;
        /// InitEnv reads it back on the next load, and RunProcess turns it into the -p option.
        /// </summary>
        private void btnSettingSave_Click(object sender, EventArgs e)
        {
            string strShootSetting = string.Empty;
            try
            {
                if (cboShootSetting.Text != null)
                {//X-Ray 해상도 (Default,Sharp,Blur	)
                    strShootSetting = cboShootSetting.Text;
                }
                if (strShootSetting == "")
                {
                    switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                    {
                        case "en": welroRen.Control.iProMessageBox.Show("Please select image processing mode."); break;
                        case "ja": welroRen.Control.iProMessageBox.Show("画像処理モードを選択してください。"); break;
                        default: welroRen.Control.iProMessageBox.Show("이미지 처리 방식을 선택하시기 바랍니다."); break;
                    }
                }
                else
                {
                    try
                    {
                        (Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XrayMain", false) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\XrayMain")).Dispose();

                        RegistryKey reg = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XrayMain", true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\XrayMain");

                        reg.SetValue("Ezsensor_ImgProc", strShootSetting);

                        reg.Dispose();
                        switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                        {
                            case "en":
                                welroRen.Control.iProMessageBox.Show("image processing mode has been saved successfully."); break;
                            case "ja":
                                welroRen.Control.iProMessageBox.Show("画像処理モードの情報を正常に保存しています。"); break;
                            default:
                                welroRen.Control.iProMessageBox.Show("이미지 처리 방식 정보를 성공적으로 저장하였습니다."); break;
                        }
                    }
                    catch
                    {
                        switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                        {
                            case "en":
                                welroRen.Control.iProMessageBox.Show("image processing mode has been failed to save."); break;
                            case "ja":
                                welroRen.Control.iProMessageBox.Show("画像処理モードの情報を保存に失敗しました。"); break;
                            default:
                                welroRen.Control.iProMessageBox.Show("이미지 처리 방식 정보를 저장에 실패하였습니다."); break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Saves the trimmed path chosen in the dialog as Ezsensor_Path. Registry failures are
        /// ignored silently, and execPath and exeInfo are not updated for the current session.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                ExecPathDlg frm = new ExecPathDlg(execPath);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //성공적으로 경로를 선택 한 경우
                    if (frm.ExecPath == "")
                    {
                        welroRen.Control.iProMessageBox.Show("프로그램 경로를 다시 선택해 주십시오.");
                    }
                    else
                    {
                        try
                        {
                            // A whitespace-only path returns without writing anything.
                            if (string.IsNullOrWhiteSpace(frm.ExecPath.Trim())) return;

                            (Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XrayMain", false) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\XrayMain")).Dispose();
                            RegistryKey reg = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XrayMain", true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\XrayMain");
                            reg.SetValue("Ezsensor_Path", frm.ExecPath.Trim());

                            reg.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Reads the program path and processing mode. When the stored mode matches no combo item,
        /// SelectedIndex stays -1 and index 1 ("Sharpen") is selected. Any exception is swallowed,
        /// leaving the fields at their defaults.
        /// </summary>
        private void InitEnv()
        {
            try
            {
                //레지스트리 값 읽기
                (Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XrayMain", false) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\XrayMain")).Dispose();
                RegistryKey Reg = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\XrayMain", true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\IXrayMainnxMain");
                execPath = Reg.GetValue("Ezsensor_Path", "").ToString();
                cboShootSetting.Text = Reg.GetValue("Ezsensor_ImgProc", "").ToString();
                if (cboShootSetting.SelectedIndex == -1)
                    cboShootSetting.SelectedIndex = 1;

                if (execPath != "")
                {
                    // For a path like "C:\X\app.exe", equipPath becomes "C:\X" and imageName
                    // becomes "C:\X\backup\image.bmp".
                    exeInfo = new FileInfo(execPath);
                    equipPath = exeInfo.DirectoryName.TrimEnd('\\');
                    imageName = equipPath + "\\backup\\image.bmp";
                }

                Reg.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies patient fields into two existing HKEY_CURRENT_USER keys; a key that is absent is
        /// skipped, not created. Hyphens are stripped from the birth date, and gender maps to "M",
        /// "F" or, for any other value, "O". Failures are shown in a message box.
        /// </summary>
        private void SetEDRegValue()
        {
            try
            {
                RegistryKey key = null;

                key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\EasyDent4\\EzPax", true);
                if (key != null)
                {
                    key.SetValue("szAge", PatientInfo.Age);
                    key.SetValue("szBirthDay", PatientInfo.BirthDate.Replace("-", ""));
                    key.SetValue("szChartNumber", PatientInfo.ID);
                    key.SetValue("szName", PatientInfo.Name);
                    if (PatientInfo.Gender == "남" || PatientInfo.Gender == "M" || PatientInfo.Gender == "m")
                    {
                        key.SetValue("szGender", "M");
                    }
                    else if (PatientInfo.Gender == "여" || PatientInfo.Gender == "F" || PatientInfo.Gender == "f")
                    {
                        key.SetValue("szGender", "F");
                    }
                    else
                    {
                        key.SetValue("szGender", "O");
                    }
                    key.SetValue("szBirthDay", PatientInfo.BirthDate.Replace("-", ""));
                    key.Close();
                    key = null;
                }

                // The second key receives the same fields, mapped the same way.
                key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\EasyDent\\EzPax", true);
                if (key != null)
                {
                    key.SetValue("szAge", PatientInfo.Age);
                    key.SetValue("szBirthDay", PatientInfo.BirthDate.Replace("-", ""));
                    key.SetValue("szChartNumber", PatientInfo.ID);
                    key.SetValue("szName", PatientInfo.Name);
                    if (PatientInfo.Gender == "남" || PatientInfo.Gender == "M" || PatientInfo.Gender == "m")
                    {
                        key.SetValue("szGender", "M");
                    }
                    else if (PatientInfo.Gender == "여" || PatientInfo.Gender == "F" || PatientInfo.Gender == "f")
                    {
                        key.SetValue("szGender", "F");
                    }
                    else
                    {
                        key.SetValue("szGender", "O");
                    }
                    key.SetValue("szBirthDay", PatientInfo.BirthDate.Replace("-", ""));
                    key.Close();
                    key = null;
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message, "설정");
            }
        }

        /// <summary>
        /// Designer-owned container; the context menu is created with it, and it is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls. The tile template has two rows: the Thumb picture (95) above the
        /// Title text (32). The combo item order makes index 1 "Sharpen", which InitEnv relies on.
        /// btnSave and btnSetting both carry DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.치아번호ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAllDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAquire = new DevExpress.XtraEditors.SimpleButton();
            this.picPreview = new DevExpress.XtraEditors.PictureEdit();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this._browser = new DevExpress.XtraGrid.GridControl();
            this.btnFlipVertical = new DevExpress.XtraEditors.SimpleButton();
            this.btnFlipHorizontal = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotate90 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRotate270 = new DevExpress.XtraEditors.SimpleButton();
            this.lblViewer = new DevExpress.XtraEditors.GroupControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ucMiniTeeth1 = new iProCloud.iProControl.ucMiniTeeth();
            this.btnSetting = new DevExpress.XtraEditors.SimpleButton();
            this.cboShootSetting = new System.Windows.Forms.ComboBox();
            this.btnSettingSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewer)).BeginInit();
            this.lblViewer.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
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
            // 치아번호ToolStripMenuItem
            // 
            this.치아번호ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.치아번호ToolStripMenuItem.Name = "치아번호ToolStripMenuItem";
            this.치아번호ToolStripMenuItem.Size = new System.Drawing.Size(136, 24);
            this.치아번호ToolStripMenuItem.Text = "치아번호";
            this.치아번호ToolStripMenuItem.Click += new System.EventHandler(this.치아번호ToolStripMenuItem_Click);
            // 
            // btnAllDelete
            // 
            this.btnAllDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnAllDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnAllDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAllDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAllDelete.Appearance.Options.UseBackColor = true;
            this.btnAllDelete.Appearance.Options.UseBorderColor = true;
            this.btnAllDelete.Appearance.Options.UseFont = true;
            this.btnAllDelete.Appearance.Options.UseForeColor = true;
            this.btnAllDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAllDelete.Location = new System.Drawing.Point(918, 505);
            this.btnAllDelete.Name = "btnAllDelete";
            this.btnAllDelete.Size = new System.Drawing.Size(72, 40);
            this.btnAllDelete.TabIndex = 1154;
            this.btnAllDelete.Text = "전체삭제";
            this.btnAllDelete.Click += new System.EventHandler(this.btnAllDelete_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseBorderColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Location = new System.Drawing.Point(842, 505);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 40);
            this.btnDelete.TabIndex = 1155;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Diagram;
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(842, 548);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(149, 41);
            this.btnSave.TabIndex = 1156;
            this.btnSave.Text = "확인";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAquire
            // 
            this.btnAquire.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnAquire.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnAquire.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnAquire.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAquire.Appearance.Options.UseBackColor = true;
            this.btnAquire.Appearance.Options.UseBorderColor = true;
            this.btnAquire.Appearance.Options.UseFont = true;
            this.btnAquire.Appearance.Options.UseForeColor = true;
            this.btnAquire.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAquire.Location = new System.Drawing.Point(841, 366);
            this.btnAquire.Name = "btnAquire";
            this.btnAquire.Size = new System.Drawing.Size(149, 41);
            this.btnAquire.TabIndex = 1157;
            this.btnAquire.Text = "촬영";
            this.btnAquire.Click += new System.EventHandler(this.btnAquire_Click);
            // 
            // picPreview
            // 
            this.picPreview.Location = new System.Drawing.Point(5, 126);
            this.picPreview.Name = "picPreview";
            this.picPreview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.picPreview.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picPreview.Size = new System.Drawing.Size(640, 464);
            this.picPreview.TabIndex = 1158;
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
            this.tileView1.Click += new System.EventHandler(this.tileView1_Click);
            // 
            // _browser
            // 
            this._browser.AccessibleRole = System.Windows.Forms.AccessibleRole.WhiteSpace;
            this._browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._browser.Location = new System.Drawing.Point(2, 27);
            this._browser.MainView = this.tileView1;
            this._browser.Name = "_browser";
            this._browser.Size = new System.Drawing.Size(186, 558);
            this._browser.TabIndex = 1194;
            this._browser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // btnFlipVertical
            // 
            this.btnFlipVertical.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnFlipVertical.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnFlipVertical.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFlipVertical.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipVertical.Appearance.Options.UseBackColor = true;
            this.btnFlipVertical.Appearance.Options.UseBorderColor = true;
            this.btnFlipVertical.Appearance.Options.UseFont = true;
            this.btnFlipVertical.Appearance.Options.UseForeColor = true;
            this.btnFlipVertical.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFlipVertical.Location = new System.Drawing.Point(918, 459);
            this.btnFlipVertical.Name = "btnFlipVertical";
            this.btnFlipVertical.Size = new System.Drawing.Size(72, 40);
            this.btnFlipVertical.TabIndex = 1148;
            this.btnFlipVertical.Text = "상하대칭";
            this.btnFlipVertical.Click += new System.EventHandler(this.btnFlipVertical_Click);
            // 
            // btnFlipHorizontal
            // 
            this.btnFlipHorizontal.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnFlipHorizontal.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnFlipHorizontal.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFlipHorizontal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFlipHorizontal.Appearance.Options.UseBackColor = true;
            this.btnFlipHorizontal.Appearance.Options.UseBorderColor = true;
            this.btnFlipHorizontal.Appearance.Options.UseFont = true;
            this.btnFlipHorizontal.Appearance.Options.UseForeColor = true;
            this.btnFlipHorizontal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnFlipHorizontal.Location = new System.Drawing.Point(842, 459);
            this.btnFlipHorizontal.Name = "btnFlipHorizontal";
            this.btnFlipHorizontal.Size = new System.Drawing.Size(72, 40);
            this.btnFlipHorizontal.TabIndex = 1149;
            this.btnFlipHorizontal.Text = "좌우대칭";
            this.btnFlipHorizontal.Click += new System.EventHandler(this.btnFlipHorizontal_Click);
            // 
            // btnRotate90
            // 
            this.btnRotate90.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRotate90.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnRotate90.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRotate90.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRotate90.Appearance.Options.UseBackColor = true;
            this.btnRotate90.Appearance.Options.UseBorderColor = true;
            this.btnRotate90.Appearance.Options.UseFont = true;
            this.btnRotate90.Appearance.Options.UseForeColor = true;
            this.btnRotate90.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRotate90.Location = new System.Drawing.Point(918, 413);
            this.btnRotate90.Name = "btnRotate90";
            this.btnRotate90.Size = new System.Drawing.Size(72, 40);
            this.btnRotate90.TabIndex = 1150;
            this.btnRotate90.Text = "90º";
            this.btnRotate90.Click += new System.EventHandler(this.btnRotate90_Click);
            // 
            // btnRotate270
            // 
            this.btnRotate270.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRotate270.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnRotate270.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRotate270.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRotate270.Appearance.Options.UseBackColor = true;
            this.btnRotate270.Appearance.Options.UseBorderColor = true;
            this.btnRotate270.Appearance.Options.UseFont = true;
            this.btnRotate270.Appearance.Options.UseForeColor = true;
            this.btnRotate270.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRotate270.Location = new System.Drawing.Point(842, 413);
            this.btnRotate270.Name = "btnRotate270";
            this.btnRotate270.Size = new System.Drawing.Size(72, 40);
            this.btnRotate270.TabIndex = 1151;
            this.btnRotate270.Text = "-90º";
            this.btnRotate270.Click += new System.EventHandler(this.btnRotate270_Click);
            // 
            // lblViewer
            // 
            this.lblViewer.AppearanceCaption.Options.UseTextOptions = true;
            this.lblViewer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblViewer.Controls.Add(this._browser);
            this.lblViewer.Location = new System.Drawing.Point(648, 3);
            this.lblViewer.Name = "lblViewer";
            this.lblViewer.Size = new System.Drawing.Size(190, 587);
            this.lblViewer.TabIndex = 1153;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.치아번호ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 28);
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.White;
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(29, 2);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(571, 128);
            this.ucMiniTeeth1.TabIndex = 1191;
            this.ucMiniTeeth1.Tooth1 = "";
            this.ucMiniTeeth1.Tooth2 = "";
            this.ucMiniTeeth1.Tooth3 = "";
            this.ucMiniTeeth1.Tooth4 = "";
            this.ucMiniTeeth1.ToothPlan1 = null;
            this.ucMiniTeeth1.ToothPlan2 = null;
            this.ucMiniTeeth1.ToothPlan3 = null;
            this.ucMiniTeeth1.ToothPlan4 = null;
            this.ucMiniTeeth1.TreatDoctor = null;
            this.ucMiniTeeth1.TreatPlanStatus = null;
            this.ucMiniTeeth1.TreatPlanStatusMode = false;
            this.ucMiniTeeth1.UseTeethStateChangeMenu = false;
            // 
            // btnSetting
            // 
            this.btnSetting.AccessibleRole = System.Windows.Forms.AccessibleRole.Diagram;
            this.btnSetting.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSetting.Appearance.Options.UseBorderColor = true;
            this.btnSetting.Appearance.Options.UseFont = true;
            this.btnSetting.Appearance.Options.UseForeColor = true;
            this.btnSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSetting.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSetting.Location = new System.Drawing.Point(841, 321);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(149, 41);
            this.btnSetting.TabIndex = 1192;
            this.btnSetting.Text = "설정";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // cboShootSetting
            // 
            this.cboShootSetting.FormattingEnabled = true;
            this.cboShootSetting.Items.AddRange(new object[] {
            "Default",
            "Sharpen",
            "Blur",
            "TDefault",
            "TSharpen",
            "TBlur"});
            this.cboShootSetting.Location = new System.Drawing.Point(841, 290);
            this.cboShootSetting.Name = "cboShootSetting";
            this.cboShootSetting.Size = new System.Drawing.Size(101, 28);
            this.cboShootSetting.TabIndex = 1193;
            // 
            // btnSettingSave
            // 
            this.btnSettingSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSettingSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSettingSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSettingSave.Appearance.Options.UseBorderColor = true;
            this.btnSettingSave.Appearance.Options.UseFont = true;
            this.btnSettingSave.Appearance.Options.UseForeColor = true;
            this.btnSettingSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSettingSave.Location = new System.Drawing.Point(945, 290);
            this.btnSettingSave.Name = "btnSettingSave";
            this.btnSettingSave.Size = new System.Drawing.Size(45, 28);
            this.btnSettingSave.TabIndex = 1194;
            this.btnSettingSave.Text = "저장";
            this.btnSettingSave.Click += new System.EventHandler(this.btnSettingSave_Click);
            // 
            // XrayShootEZIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(994, 594);
            this.Controls.Add(this.picPreview);
            this.Controls.Add(this.btnSettingSave);
            this.Controls.Add(this.cboShootSetting);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.ucMiniTeeth1);
            this.Controls.Add(this.btnAllDelete);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAquire);
            this.Controls.Add(this.btnFlipVertical);
            this.Controls.Add(this.btnFlipHorizontal);
            this.Controls.Add(this.btnRotate90);
            this.Controls.Add(this.btnRotate270);
            this.Controls.Add(this.lblViewer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XrayShootEZIO";
            this.Text = "EzSensor";
            this.Load += new System.EventHandler(this.XrayShootIO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewer)).EndInit();
            this.lblViewer.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem 치아번호ToolStripMenuItem;
        protected DevExpress.XtraEditors.SimpleButton btnAllDelete;
        protected DevExpress.XtraEditors.SimpleButton btnDelete;
        protected DevExpress.XtraEditors.SimpleButton btnSave;
        protected DevExpress.XtraEditors.SimpleButton btnAquire;
        private DevExpress.XtraEditors.PictureEdit picPreview;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.GridControl _browser;
        protected DevExpress.XtraEditors.SimpleButton btnFlipVertical;
        protected DevExpress.XtraEditors.SimpleButton btnFlipHorizontal;
        protected DevExpress.XtraEditors.SimpleButton btnRotate90;
        protected DevExpress.XtraEditors.SimpleButton btnRotate270;
        protected DevExpress.XtraEditors.GroupControl lblViewer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Tooth selector; btnAquire_Click requires a selection, and RunProcess reads it to title
        /// each new row.
        /// </summary>
        private iProCloud.iProControl.ucMiniTeeth ucMiniTeeth1;
        protected DevExpress.XtraEditors.SimpleButton btnSetting;
        /// <summary>
        /// Item texts must match the strings RunProcess maps to -p options; any other text passes
        /// no option.
        /// </summary>
        private System.Windows.Forms.ComboBox cboShootSetting;
        private DevExpress.XtraEditors.SimpleButton btnSettingSave;
    }
}
