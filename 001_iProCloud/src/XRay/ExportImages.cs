/*
 * Exports a patient's images from the FTP image store into a local folder, showing progress in a
 * small tool window. The caller picks the mode and target folder through the constructor, and when
 * the form is first shown it builds the shared FTP client and runs one of three exports. Ordinary
 * images are downloaded directly, DICOM images arrive as per-image zip files that are unpacked,
 * and album images are found through AlbumDetail rows. Each export reuses the same fields to build
 * paths, advances the progress bar, checks the Cancel flag after each item, and then closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using welroRen;

using System.IO;
using welroRen.Control;
using iProCloud.Util;
using System.Data;
using DevExpress.XtraEditors;
using iProCloud.XRay.Common;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;
using System.Runtime.Remoting.Messaging;
using System.Data.SqlClient;

namespace iProCloud.XRay
{
    public partial class ExportImages : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so every instance shares one client; SetFTPinfo replaces it each time a form is
        /// shown.
        /// </summary>
        private static FTPClient ftp;

        private IAsyncResult _ar;

        private string exportType = string.Empty;
        private string patientID = string.Empty;
        private string exportPath = string.Empty;
        private string sql = string.Empty;

        private DataTable imagesDt = new DataTable();

        public bool Cancel = false;

        /// <summary>
        /// These path fields are overwritten for every row, so they only ever hold the most recent
        /// image's values.
        /// </summary>
        private string ftpFullPath = string.Empty;
        private string dirPath = string.Empty;
        /// <summary>
        /// Read once when the form is built, so later changes to VariableMgr.Ftp.ftpMedicalDir do
        /// not affect a form that already exists.
        /// </summary>
        private string ftpPath = VariableMgr.Ftp.ftpMedicalDir;
        private string imageName = string.Empty;

        private int count = 1;

        public ExportImages()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The type must be "P" (plain images), "D" (DICOM zips) or "A" (album images); the Shown
        /// handler reports any other value and closes. The path is the local target folder and gets
        /// a backslash and the file name appended.
        /// </summary>
        public ExportImages(string type, string id, string path)
        {
            InitializeComponent();
            exportType = type;
            patientID = id;
            exportPath = path;
        }

        public static void SetFTPinfo()
        {
            ftp = new FTPClient(VariableMgr.Ftp.ftpServer, VariableMgr.Ftp.ftpID, VariableMgr.Ftp.ftpPW);
        }

        private void ExportPatientImages()
        {
            using (new WaitCursor())
            {
                // Parameterized query, so patientID goes to MySQL as a value and is never spliced
                // into the SQL text.
                string sql = @"SELECT * FROM Images WHERE Patient_ID = @PatientID AND VALID = 'Y' ;";

                imagesDt = Sql.ExecuteData(sql, new List<MySqlParameter> { new MySqlParameter("@PatientID", patientID) });
                
                // The maximum counts every valid row, but only jpg rows move the position forward,
                // so 5 rows with 3 jpg files end at "3/5".
                pbImages.Properties.Maximum = imagesDt.Rows.Count;
                pbImages.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // With ShowTitle on, the bar shows its position number followed by a literal
                // percent sign.
                pbImages.Properties.DisplayFormat.FormatString = "#'%'";

                // One exception anywhere in the loop ends the whole export with a single FTP error
                // message; files already downloaded stay in the target folder.
                try
                {
                    foreach (DataRow drImage in imagesDt.Rows)
                    {
                        if (drImage["Image_Ext"].ToString().ToLowerInvariant() == "jpg")
                        {
                            // For example, Image_ID 123 with Image_Ext jpg gives "123.jpg",
                            // fetched from ftpPath + the date folder + "/123.jpg" and saved as
                            // exportPath\123.jpg.
                            imageName = drImage["Image_ID"].ToString() + "." + drImage["Image_Ext"].ToString();
                            dirPath = XrayUtil.GetProcessDirName(drImage["Image_Date"].ToString()) + "/";
                            ftpFullPath = ftpPath + dirPath + imageName;
                            ftp.Download(ftpFullPath, exportPath + @"\" + imageName, false);

                            pbImages.Position++;
                            // Update repaints at once, because the loop runs on the UI thread
                            // inside the Shown handler.
                            pbImages.Update();

                            lblCount.Text = pbImages.Position.ToString() + "/" + pbImages.Properties.Maximum.ToString();
                            lblCount.Update();

                        }

                        // Checked after every row, including rows that are not jpg; answering No
                        // clears the flag so the loop continues.
                        if (Cancel)
                        {
                            if (iProMessageBox.Show("이미지 내보내기를 취소하시겠습니까?", "", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Close();
                            }
                            else
                            {
                                Cancel = false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_NORUN_FTP, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
            }
        }

        private void ExportDicomPatientImages()
        {
            string localImageFile = string.Empty;
            string localZipFile = string.Empty;
            string ftpFile = string.Empty;

            FastZip fastZip = new FastZip();

            using (new WaitCursor())
            {
                string sql = @"SELECT * FROM Images WHERE Patient_ID = @PatientID AND VALID = 'Y' ;";

                imagesDt = Sql.ExecuteData(sql, new List<MySqlParameter> { new MySqlParameter("@PatientID", patientID) });

                pbImages.Properties.Maximum = imagesDt.Rows.Count;
                pbImages.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                pbImages.Properties.DisplayFormat.FormatString = "#'%'";

                try
                {
                    // Zips are staged in a per-patient subfolder of the local DICOM temp directory
                    // before extraction.
                    Directory.CreateDirectory(VariableMgr.Ftp.localDicomTempDir + patientID);

                    foreach (DataRow drImage in imagesDt.Rows)
                    {
                        imageName = drImage["Image_ID"].ToString() + "." + drImage["Image_Ext"].ToString();
                        localZipFile = drImage["Image_ID"].ToString() + ".zip";
                        localImageFile = drImage["Image_ID"].ToString() + ".dcm";

                        dirPath = XrayUtil.GetProcessDirName(drImage["Image_Date"].ToString()) + "/";
                        ftpFullPath = VariableMgr.Ftp.ftpDicomDir + dirPath + localZipFile;
                        // Despite its name, this is the local path where the downloaded zip is
                        // saved, such as localDicomTempDir + patientID + "\123.zip".
                        ftpFile = VariableMgr.Ftp.localDicomTempDir + patientID + @"\" + localZipFile;

                        // Images without a zip on the server are skipped without moving the bar or
                        // checking Cancel.
                        if (ftp.FtpFileExists(ftpFullPath))
                        {
                            ftp.Download(ftpFullPath, ftpFile, false);
                            // Extracts the zip's contents directly into the export folder.
                            fastZip.ExtractZip(ftpFile, exportPath, "");

                            pbImages.Position++;
                            pbImages.Update();

                            lblCount.Text = pbImages.Position.ToString() + "/" + pbImages.Properties.Maximum.ToString();
                            lblCount.Update();

                            if (Cancel)
                            {
                                if (iProMessageBox.Show("Dicom 이미지 내보내기를 취소하시겠습니까?", "", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    Close();
                                }
                                else
                                {
                                    Cancel = false;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_NORUN_FTP, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
            }
        }

        private void ExportPatientAlbumImages()
        {
            using (new WaitCursor())
            {
                string albumDetailSql = string.Empty;
                string aftFtpFullPath = string.Empty;
                string imageSql = string.Empty;

                {
                    // AlbumDetail rows are matched by their ID column against patientID; each
                    // row's ImgID then points to an Images row.
                    albumDetailSql = @"
                        SELECT *
                          FROM AlbumDetail
                         WHERE ID = @PatientID
                            AND Valid = 'Y'; ";
                }

                imagesDt = Sql.ExecuteData(albumDetailSql, new List<MySqlParameter> { new MySqlParameter("@PatientID", patientID) });

                pbImages.Properties.Maximum = imagesDt.Rows.Count;
                pbImages.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                pbImages.Properties.DisplayFormat.FormatString = "#'%'";

                try
                {
                    foreach (DataRow drImage in imagesDt.Rows)
                    {
                        imageSql = @"SELECT * FROM Images WHERE image_ID = @ImageID AND VALID = 'Y'";

                        // One extra query per album entry; ImgID is trimmed first so padded values
                        // still match Image_ID.
                        DataTable dtImg = Sql.ExecuteData(imageSql, new List<MySqlParameter> { new MySqlParameter("@ImageID", drImage["ImgID"].ToString().Trim()) });

                        // An album entry with no valid image is not downloaded, yet the bar still
                        // advances below, so the count reaches its maximum either way.
                        if (dtImg.Rows.Count > 0)
                        {
                            imageName = dtImg.Rows[0]["Image_ID"].ToString() + "." + dtImg.Rows[0]["Image_Ext"].ToString();
                            dirPath = XrayUtil.GetProcessDirName(dtImg.Rows[0]["Image_Date"].ToString()) + "/";
                            ftpFullPath = ftpPath + dirPath + imageName;

                            ftp.Download(ftpFullPath, exportPath + @"\" + imageName, false);
                        }

                        pbImages.Position++;
                        pbImages.Update();

                        lblCount.Text = pbImages.Position.ToString() + "/" + pbImages.Properties.Maximum.ToString();
                        lblCount.Update();

                        if (Cancel)
                        {
                            if (iProMessageBox.Show("앨범 이미지 내보내기를 취소하시겠습니까?", "", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Close();
                            }
                            else
                            {
                                Cancel = false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_NORUN_FTP, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
            }
        }


        /// <summary>
        /// Only sets the flag; the running export notices it after its current item and asks for
        /// confirmation.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel = true;
        }

        private delegate void StartupDelegate();
        /// <summary>
        /// Runs the chosen export synchronously, then closes the form whether the export finished,
        /// failed, or the type was unknown.
        /// </summary>
        private void ExportImages_Shown(object sender, EventArgs e)
        {
            // The client must exist before any export method calls Download or FtpFileExists.
            SetFTPinfo();

            if (exportType == "P")
                ExportPatientImages();
            else if (exportType == "D")
                ExportDicomPatientImages();
            else if (exportType == "A")
                ExportPatientAlbumImages();
            else
                iProMessageBox.Show("이미지 내보내기 타입이 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

            Close();
        }

        private void ExportImages_Load(object sender, EventArgs e)
        {
            // Clears the flag so a new export does not start in the cancelled state.
            Cancel = false;
        }
    }
}
