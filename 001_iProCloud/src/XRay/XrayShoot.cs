/*
 * Lets the user upload dental images for a patient in two ways: by picking image files from disk
 * or by acquiring one from a TWAIN source. Both paths first read the checked radio button into
 * image_Type_ID and the tooth picker into tooth_ID, and insist on a tooth for the IO type. For
 * each image they build a file name, upload the full image and a 200x200 thumbnail by FTP into
 * year/month/day folders, insert a record through GateUtil, and delete the local temp files. The
 * treatment date is set when the form is shown, and it feeds each saved record's date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWaitForm;
using iProCloud.XRay.Common;
using iProCloud.iProControl;

using welroRen.Control;
using welroRen;
using System.Drawing.Imaging;
using Saraff.Twain;


namespace iProCloud.XRay
{
    /// <summary>
    /// 이미지 촬영환자선택후 이미지를촬영 또는 파일선택하는 로직구현
    /// </summary>


    public partial class XrayShoot : DevExpress.XtraEditors.XtraForm
    {
        bool isSpecialEquip = false;
        string equip_ID = String.Empty;
        /// <summary>
        /// Starts as "0", but both upload paths overwrite it from the tooth picker before using it.
        /// </summary>
        string tooth_ID = "0";
        /// <summary>
        /// Set by the ImageType property, but each upload path overwrites it from the radio
        /// buttons, so the radio state at click time is what gets saved.
        /// </summary>
        string image_Type_ID = String.Empty;
        string image_Option = String.Empty;
        string tempImageType = String.Empty;
        /// <summary>
        /// Written only by the TWAIN state handler.
        /// </summary>
        bool _isEnable = false;
        private System.Resources.ResourceManager rm;

        /// <summary>
        /// Read only by ShowPatientInfo; the upload paths take the chart and patient IDs from
        /// PatientData instead.
        /// </summary>
        public iProCloud.Model.PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// PA is the default type, and the tooth picker stays hidden until the IO or CA radio is
        /// checked.
        /// </summary>
        public XrayShoot()
        {
            InitializeComponent();
            rdoPA.Checked = true;
            ucMiniTeeth1.Visible = false;
            ucMiniTeeth1.Enabled = true;

        }

        private void SetLang() { }

        /// <summary>
        /// Only stored here; both upload paths write the fixed equip_id "00000" rather than this
        /// value.
        /// </summary>
        public string Equip_ID
        {
            get
            {
                return equip_ID;
            }
            set
            {
                equip_ID = value;
            }
        }

        /// <summary>
        /// Setting a code checks the matching radio, which in turn fires the CheckedChanged
        /// handlers that show or hide the tooth picker. For example, "VI" checks rdoIO2. An
        /// unrecognised code is still stored but leaves the current radio selection unchanged.
        /// </summary>
        public string ImageType
        {
            get
            {
                return image_Type_ID;
            }
            set
            {
                image_Type_ID = value;
                if (image_Type_ID == "PA") rdoPA.Checked = true;
                else if (image_Type_ID == "CE") rdoCE.Checked = true;
                else if (image_Type_ID == "IO") rdoIO.Checked = true;
                else if (image_Type_ID == "VI") rdoIO2.Checked = true;
                else if (image_Type_ID == "CT") rdoCT.Checked = true;
                else if (image_Type_ID == "CA") rdoCT.Checked = true;
            }
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton with DialogResult Cancel, so Escape reaches
        /// the same result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// 이미지 파일선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnShoot_Click(object sender, EventArgs e)
        {
            // The chain tests the radios in the order PA, CE, IO, IO2 (as "VI") and CT. Anything
            // else, including rdoCA or no radio at all, falls through to "CA".
            image_Type_ID = rdoPA.Checked ? "PA" : rdoCE.Checked ? "CE" : rdoIO.Checked ? "IO" : rdoIO2.Checked ? "VI" : rdoCT.Checked ? "CT" : "CA";
            // This path takes the tooth string from GetSelectedTeethGALRERIA. The TWAIN path
            // instead joins Tooth1 to Tooth4.
            tooth_ID = ucMiniTeeth1.GetSelectedTeethGALRERIA();
            image_Option = "";

            if (image_Type_ID == "")
            {
                // The message language follows the UI culture's two-letter code: "en" and "ja" get
                // their own text, and every other code gets the Korean text.
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en":
                        iProMessageBox.Show("Please choose a type of chalyoung ...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        break;

                    case "ja":
                        iProMessageBox.Show("チャルヨウンのタイプを選択してください...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        break;

                    default:
                        iProMessageBox.Show("찰영타입를 선택해주세요...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);

                        break;

                }
                return;
            }

            // Only the IO type requires a tooth selection; every other type goes ahead with
            // whatever GetSelectedTeethGALRERIA returned.
            if (image_Type_ID == "IO")
            { //파노라마 찰영
                if (tooth_ID.Equals(""))
                {
                    switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                    {
                        case "en":
                            iProMessageBox.Show("Please select number of teeth ...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            break;

                        case "ja":
                            iProMessageBox.Show("歯の番号を選択してください...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            break;

                        default:
                            iProMessageBox.Show("치아번호를 선택해주세요...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            break;

                    }
                    return;
                }
            }
            //파일찾기
            OpenFileDialog ofd = new OpenFileDialog();
            // Multiselect lets FileNames hold several paths, and the loop below uploads each one
            // under the same type, tooth and date.
            ofd.Filter = "Images|*.gif;*.jpg;*.jpeg;*.png";
            ofd.InitialDirectory = "C:\\";
            ofd.RestoreDirectory = true;
            ofd.Multiselect = true;
            ofd.ShowDialog(this);

            // The ShowDialog result is not read. A cancelled dialog leaves FileName empty, and
            // that is what ends the handler with DialogResult Cancel.
            if (String.IsNullOrEmpty(ofd.FileName))
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // A single try wraps the whole loop, so an exception on one file skips the rest and
            // shows only its message.
            using (new WaitCursor())
            {
                try
                {
                    // One ImageSaveData instance is reused for every file; each field is
                    // reassigned before every insert.
                    ImageSaveData _imageinfo = new ImageSaveData();

                    string localImageTempDir = string.Empty;

                    string[] _selectPathes = ofd.FileNames;

                    foreach (string _filepath in _selectPathes)
                    {
                        //file information setting
                        string filename = String.Empty;
                        // The short date string loses its '-' characters, then hour, minute,
                        // second and millisecond are added without zero padding. For example,
                        // 9:05:07.042 contributes "9" + "5" + "7" + "42" = "95742".
                        string fileUnique = dteTreatDate.DateTime.ToShortDateString().Replace("-", "")
                                + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString()
                                + DateTime.Now.Millisecond.ToString();
                        // The name always ends in ".jpg", whatever the extension of the source
                        // file.
                        filename = fileUnique + "_" + PatientData.gChartID + "_" + image_Type_ID + ".jpg";
                        localImageTempDir = XrayUtil.LocalMedicalTempDir + filename;
                        // The equipment ID is fixed, the tube, dpi and exposure values are zero,
                        // and dicom_flag is "N", because a file upload carries no device data.
                        _imageinfo.equip_id = "00000";
                        _imageinfo.image_type = image_Type_ID;
                        _imageinfo.tooth_no = tooth_ID;
                        _imageinfo.image_option = "";
                        _imageinfo.image_date = dteTreatDate.DateTime.ToShortDateString();
                        _imageinfo.image_time = DateTime.Now.ToLongTimeString();
                        _imageinfo.patient_id = PatientData.gID;
                        _imageinfo.dicom_flag = "N";
                        _imageinfo.tubeCur = 0;
                        _imageinfo.dpi = 0;
                        _imageinfo.tubeVol = 0;
                        _imageinfo.xrayTime = 0;
                        _imageinfo.image_id = System.IO.Path.GetFileNameWithoutExtension(filename);
                        // Remove(0, 1) drops the leading dot that GetExtension returns, so
                        // image_ext is "jpg".
                        _imageinfo.image_ext = System.IO.Path.GetExtension(filename).Remove(0, 1);

                        //let`s file copy to server
                        FTPClient ftpclient;
                        string ftpThumnailDir = VariableMgr.Ftp.ftpThumbnailDir;
                        string ftpMedicalDir = VariableMgr.Ftp.ftpMedicalDir;
                        string localMedicalTempDir = String.Empty;

                        // A new FTP connection is opened and logged in for each file, and closed
                        // once both uploads finish.
                        ftpclient = new FTPClient(VariableMgr.Ftp.ftpServer + ":" + VariableMgr.Ftp.ftpPort, VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);
                        ftpclient.Login();

                        //let`s file to directory make
                        string[] parse = dteTreatDate.DateTime.ToString().Substring(0, 10).Split('-');

                        string year = parse[0];
                        string month = parse[1];
                        string day = parse[2];

                        //let`s medical image file directory create
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/");
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/");
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/" + day + "/");

                        //let`s thumnail image file directory create
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/");
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/");
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/" + day + "/");

                        // GateUtil supplies the remote upload paths and performs the database
                        // insert, and it is disposed after the insert.
                        GateUtil gate = new GateUtil();
                        //let`s medical image file to upload. filepath = ofd.FileName
                        ftpclient.Upload(_filepath, gate.GetFtpUploadPath(filename, ImageDirType.Medical, dteTreatDate.DateTime.ToString().Substring(0, 10)));

                        //thumnail image file create from over 200x200 size image from XrayUtil.cs at common util
                        Image img = XrayUtil.ChangeResizeImage(Image.FromFile(_filepath), new Size(200, 200));
                        img.Save(localImageTempDir);

                        //let`s thumnail image file to upload from 200x200 to size image.
                        ftpclient.Upload(localImageTempDir, gate.GetFtpUploadPath(filename, ImageDirType.Thumbnail, dteTreatDate.DateTime.ToString().Substring(0, 10)));

                        ftpclient.Close();

                        //let`s database image information to save
                        gate.InsertImageData(_imageinfo);
                        gate.Dispose();

                        // This deletes only the thumbnail temp file, since the original was
                        // uploaded straight from its source path.
                        System.IO.File.Delete(localImageTempDir);
                    }
                }
                catch (Exception ke)
                {
                    MessageBox.Show(ke.Message.ToString());
                }
            }

            // OK is set even when the catch above reported an error.
            this.DialogResult = DialogResult.OK;
        }

        private void ImageShoot_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs PatientInfo set; it builds the title from name, age and chart ID.
        /// </summary>
        private void ShowPatientInfo()
        {
            this.Text = string.Format("영상 가져오기 {0}({1}) : {2} ", PatientInfo.Name, PatientInfo.Age, PatientInfo.ChartID);
        }

        private void XrayShoot_Shown(object sender, EventArgs e)
        {
            // Runs on every Shown event, so the treatment date starts at the current date and
            // time.
            this.dteTreatDate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Wired to both rdoIO and rdoIO2, and it fires for both the radio being checked and the
        /// one being unchecked. The picker is visible only while IO or CA is checked.
        /// </summary>
        private void rdoIO_CheckedChanged(object sender, EventArgs e)
        {
            ucMiniTeeth1.Visible = (rdoIO.Checked || rdoCA.Checked == true);
        }

        /// <summary>
        /// The current data source is closed first so the user can choose a different one in
        /// SelectSource.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //Source
            try
            {
                twain321.CloseDataSource();
                twain321.SelectSource();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "SAMPLE1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The acquired image is handled later, in the AcquireCompleted handler.
        /// </summary>
        private void btnAcquire_Click(object sender, EventArgs e)
        {
            try
            {
                twain321.Acquire();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "SAMPLE1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void twain321_TwainStateChanged(object sender, Twain32.TwainStateEventArgs e)
        {
            try
            {
                if ((((int)e.TwainState) & 4) == 0 && this._isEnable == true)
                {
                    this._isEnable = false;


                }
                this._isEnable = ((((int)e.TwainState) & 4) != 0);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "SAMPLE1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same checks as btnShoot_Click, but it saves the first acquired TWAIN image
        /// instead of files picked from disk.
        /// </summary>
        private void twain321_AcquireCompleted(object sender, EventArgs e)
        {
            image_Type_ID = rdoPA.Checked ? "PA" : rdoCE.Checked ? "CE" : rdoIO.Checked ? "IO" : rdoIO2.Checked ? "VI" : rdoCT.Checked ? "CT" : "CA";
            ucMiniTeeth1.GetSelectedTeethNum();
            // GetSelectedTeethNum fills Tooth1 to Tooth4, which are joined without separators. If
            // only Tooth1 holds "11", tooth_ID is "11".
            tooth_ID = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
            image_Option = "";

            if (image_Type_ID == "")
            {
                switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "en":
                        iProMessageBox.Show("Please choose a type of chalyoung ...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        break;

                    case "ja":
                        iProMessageBox.Show("チャルヨウンのタイプを選択してください...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                        break;

                    default:
                        iProMessageBox.Show("찰영타입를 선택해주세요...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);

                        break;

                }
                return;
            }

            if (image_Type_ID == "IO")
            { //파노라마 찰영
                if (tooth_ID.Equals(""))
                {
                    switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                    {
                        case "en":
                            iProMessageBox.Show("Please select number of teeth ...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            break;

                        case "ja":
                            iProMessageBox.Show("歯の番号を選択してください...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            break;

                        default:
                            iProMessageBox.Show("치아번호를 선택해주세요...", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            break;

                    }
                    return;
                }
            }

            // Only image index 0 is processed. If there is none, nothing is saved and DialogResult
            // is left unchanged.
            if (twain321.GetImage(0) != null)
            {
                using (new WaitCursor())
                {
                    try
                    {
                        ImageSaveData _imageinfo = new ImageSaveData();

                        string localImageTempDir = string.Empty;

                        //file information setting
                        string fileUnique = String.Empty;
                        string filename = string.Empty;
                        // Unlike the file path, this name and the folder date below use
                        // DateTime.Now, while image_date still comes from the treatment date.
                        filename = XrayUtil.ConvertDateToString(DateTime.Now) + "_" + PatientData.gChartID + "_" + image_Type_ID + ".jpg";
                        localImageTempDir = XrayUtil.LocalMedicalTempDir + filename;

                        // The full image is saved to a local temp file first, because the FTP
                        // upload takes a local path.
                        twain321.GetImage(0).Save(localImageTempDir);

                        _imageinfo.equip_id = "00000";
                        _imageinfo.image_type = image_Type_ID;
                        _imageinfo.tooth_no = tooth_ID;
                        _imageinfo.image_option = "";
                        _imageinfo.image_date = this.dteTreatDate.DateTime.ToShortDateString();
                        _imageinfo.image_time = DateTime.Now.ToLongTimeString();
                        _imageinfo.patient_id = PatientData.gID;
                        _imageinfo.dicom_flag = "N";
                        _imageinfo.tubeCur = 0;
                        _imageinfo.dpi = 0;
                        _imageinfo.tubeVol = 0;
                        _imageinfo.xrayTime = 0;
                        _imageinfo.image_id = System.IO.Path.GetFileNameWithoutExtension(filename);
                        _imageinfo.image_ext = System.IO.Path.GetExtension(filename).Remove(0, 1);


                        //let`s file copy to server
                        FTPClient ftpclient;
                        string ftpThumnailDir = VariableMgr.Ftp.ftpThumbnailDir;
                        string ftpMedicalDir = VariableMgr.Ftp.ftpMedicalDir;
                        string localMedicalTempDir = string.Empty;

                        ftpclient = new FTPClient(VariableMgr.Ftp.ftpServer + ":" + VariableMgr.Ftp.ftpPort, VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);
                        ftpclient.Login();

                        //let`s file to directory make
                        string[] parse = DateTime.Now.ToString().Substring(0, 10).Split('-');
                        string year = parse[0];
                        string month = parse[1];
                        string day = parse[2];

                        //let`s medical image file directory create
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/");
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/");
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpMedicalDir + year + "/" + month + "/" + day + "/");

                        //let`s thumnail image file directory create
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/");
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/");
                        ftpclient.FtpCreateDirectory(VariableMgr.Ftp.ftpThumbnailDir + year + "/" + month + "/" + day + "/");

                        GateUtil gate = new GateUtil();
                        //let`s medical image file to upload.
                        ftpclient.Upload(localImageTempDir, gate.GetFtpUploadPath(filename, ImageDirType.Medical));

                        //thumnail image file create from over 200x200 size image from XrayUtil.cs at common util
                        Image img = XrayUtil.ChangeResizeImage(twain321.GetImage(0), new Size(200, 200));
                        // The "thumb_" prefix keeps the thumbnail from overwriting the full-size
                        // temp file; both files are deleted after the insert.
                        localImageTempDir = XrayUtil.LocalMedicalTempDir + "thumb_" + filename;
                        img.Save(localImageTempDir);

                        //let`s thumnail image file to upload from 200x200 to size image.
                        ftpclient.Upload(localImageTempDir, gate.GetFtpUploadPath(filename, ImageDirType.Thumbnail));

                        ftpclient.Close();

                        //let`s database image information to save
                        gate.InsertImageData(_imageinfo);
                        gate.Dispose();

                        //temp file delet
                        System.IO.File.Delete(localImageTempDir);
                        System.IO.File.Delete(XrayUtil.LocalMedicalTempDir + filename);
                    }
                    catch (Exception ke)
                    {
                        MessageBox.Show(ke.Message.ToString());
                    }
                }

                // Reached whenever an image existed, including after an error the catch reported.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Same visibility rule as rdoIO_CheckedChanged, attached to rdoCA.
        /// </summary>
        private void rdoCA_CheckedChanged(object sender, EventArgs e)
        {
            ucMiniTeeth1.Visible = (rdoIO.Checked || rdoCA.Checked == true);
        }
    }
}
