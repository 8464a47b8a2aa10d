/*
 * Lets the user draw on a tablet canvas, saves the drawing as a JPEG image plus a pen-data file,
 * uploads both to cloud storage, and then hands the result to the owner form, returns it through
 * Tag, or writes chart records to the database. The constructor creates a timer. The Shown handler
 * sizes the canvas and starts that timer, and its single tick loads the background, any saved
 * annotations or pen image, and the teeth from txChart. The save button and F8 both run
 * btnInsert_Click, which calls SavePic and refreshes the main form's chart on success. NewMode and
 * LoadAnnoFile let one instance be reused for a new or an existing entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using iProCloud.iProControl.TabletControl;

using welroRen.Control;

using iProCloud.Model;
using iProCloud.Interface;
using iProCloud.Util;

using welroRen;
using iProCloud.DBService;

namespace iProCloud.TXPopUp
{
    public partial class CreateTablet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Defers the first canvas load until after the form is shown; it is stopped and disposed
        /// in its first tick, so it fires once per instance.
        /// </summary>
        Timer t;

        /// <summary>
        /// Base name shared by the saved .jpg and .spd files, set in SavePic from the current time
        /// and the chart ID.
        /// </summary>
        private string fileName;
        public PatientInfo PatientInfo { get; set; }

        public string FilterKindNo { get; set; }

        public string TreatDoctor { get; set; }

        public string NurseID { get; set; }

        /// <summary>
        /// Key of the record being edited, sent to updateMaster in update mode; NewMode resets it
        /// to 0.
        /// </summary>
        public int MasterKey { get; set; }

        public string TreatDate { get; set; }

        public string MobileGubun { get; set; }

        public string KindNo { get; set; }

        /// <summary>
        /// Existing chart entry; when it is non-null at load time, the form switches to update mode
        /// and takes teeth, time and flags from it.
        /// </summary>
        public TXChart txChart { get; set; }

        /// <summary>
        /// When not blank, this annotation file is loaded instead of SPenImageName.
        /// </summary>
        public string AnnoFileName { get; set; }

        public string SPenImageName { get; set; }

        public string Tooth { get; set; }
        

        DBChartMain _dbChartMain;

        /// <summary>
        /// Makes SavePic choose updateMaster over saveMaster; a load sets it only when txChart is
        /// present, and NewMode clears it.
        /// </summary>
        bool update = false;

        public CreateTablet()
        {
            InitializeComponent();

            _dbChartMain = new DBChartMain();

            this.ucMiniTeeth1.Visible = true;

            t = new Timer();
            // Enabled here, but Tick is attached only in Shown, so the handler cannot run before
            // the form is displayed.
            t.Enabled = true;
        }

        private void CreateTablet_Load(object sender, EventArgs e)
        {
            // A later tick with txChart set replaces this tooth selection.
            ucMiniTeeth1.SetSelectedTeeth(Tooth);
        }

        private void CreateTablet_Shown(object sender, EventArgs e)
        {
            // The close button shows only for a top-level form; when embedded, the save button
            // takes its place and the panel turns light gray.
            this.btnClose.Visible = this.TopLevel;
            if(this.btnClose.Visible == false)
            {
                this.btnInsert.Location = this.btnClose.Location;
                this.pnlButton.BackColor = Color.FromArgb(240, 240, 240);
            }

            tablet1.oriWidth = tablet1.Width;
            // The sizes are read after Shown, when docking has given tablet1 its final size; 35
            // pixels are taken off the height for both the original and the maximum values.
            tablet1.oriHeight = tablet1.Height - 35;
            tablet1.deviceMaxWidth = tablet1.Width;
            tablet1.deviceMaxHeight = tablet1.Height - 35;

            tablet1.setRate(1.0f);

            // The first tick therefore comes about 300 ms after the form appears.
            t.Tick += T_Tick;
            t.Interval = 300;
            t.Start();
        }

        /// <summary>
        /// Tick 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void T_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick cannot fire again while files load.
            t.Stop();
            t.Enabled = false;

            tablet1.setTabletBackgroud(Properties.Resources.img_bg_scanvas_grayline_60);

            if (!string.IsNullOrWhiteSpace(AnnoFileName)) //차팅 타블렛 입력 저장된 파일이 있을때
            {
                // A blank AnnoFileName falls through to the pen image; a non-blank one that does
                // not exist throws here instead of falling back.
                string content = File.ReadAllText(AnnoFileName);
                tablet1.loadAnnotations(content);
                tablet1.drawSavedObj();
            }
            else //스캔홭면 펜 입력 저장된 파일, PenAction파일이 있을때
            {
                if (File.Exists(SPenImageName))
                {
                    // The image is read through a read-only stream and passed to the canvas as a
                    // Bitmap; the stream is closed afterwards.
                    FileStream loader = new FileStream(SPenImageName, FileMode.Open, FileAccess.Read);
                    System.Drawing.Image img = System.Drawing.Image.FromStream(loader, true, false);

                    tablet1.setCanvasBitmap((Bitmap)img);
                    loader.Dispose();
                }
            }

            if (txChart != null)
            {
                update = true;
                ucMiniTeeth1.SetSelectedTeeth(txChart.Tooth);
            }

            // After disposal, LoadAnnoFile does the same loading on demand.
            t.Dispose();
        }

        /// <summary>
        /// 파일 로드
        /// </summary>
        public void LoadAnnoFile()
        {
            // Unlike the tick handler, it clears the canvas first, so an earlier entry's strokes
            // are not left under the new content.
            tablet1.clearView();

            if (!string.IsNullOrWhiteSpace(AnnoFileName)) //차팅 타블렛 입력 저장된 파일이 있을때
            {
                string content = File.ReadAllText(AnnoFileName);
                tablet1.loadAnnotations(content);
                tablet1.drawSavedObj();
            }
            else //스캔홭면 펜 입력 저장된 파일, PenAction파일이 있을때
            {
                if (File.Exists(SPenImageName))
                {
                    FileStream loader = new FileStream(SPenImageName, FileMode.Open, FileAccess.Read);
                    System.Drawing.Image img = System.Drawing.Image.FromStream(loader, true, false);

                    tablet1.setCanvasBitmap((Bitmap)img);
                    loader.Dispose();
                }
            }

            if (txChart != null)
            {
                update = true;
                ucMiniTeeth1.SetSelectedTeeth(txChart.Tooth);
            }
        }

        /// <summary>
        /// 등록
        /// </summary>
        public void  NewMode()
        {
            // Clearing MasterKey, txChart and update makes the next save insert through
            // saveMaster.
            update = false;
            MasterKey = 0;
            ucMiniTeeth1.Clear();
            tablet1.clearView();
            txChart = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Nothing is saved when gEdu is set or when there is no patient ID.
            if (VariableMgr.ClinicInfo.gEdu) return;
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;

            if (SavePic())
            {
                // TreatDate is compared with today's short date string in the current culture; a
                // match refreshes that date, any other value refreshes with null.
                if (TreatDate == DateTime.Now.ToShortDateString())
                    ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
                else
                    ((ITXRefresh)Program.MainForm).RefreshChart(null);

                // An embedded form stays open after saving; only a top-level form closes.
                if (this.TopLevel)
                    this.Close();
            }
        }

        /// <summary>
        /// 이미지 저장
        /// </summary>
        bool SavePic()
        {
            
            // An empty string from getDrawData(true) means there is nothing to save, so nothing is
            // written or uploaded.
            if (tablet1.getDrawData(true).Equals(""))
                return false;
            else
            {

                // The .jpg and .spd share this name, which is how they are paired in the upload,
                // the owner callback and the database parameters.
                fileName = TXCommon.makeFileName(DateTime.Now, PatientInfo.ChartID);

                string sourceFile_Image = Path.Combine(VariableMgr.Ftp.localSaveTempDir, $"{fileName}.jpg");
                // img is still used after saving, for its size and for the owner callback.
                Image img = tablet1.getCaptureBitmap(false);
                img.Save(sourceFile_Image);

                string savedData = tablet1.getDrawData(false);

                //줄바꿈 공백 제거
                savedData = savedData.Replace("\r\n", "");

                //DB Save Json
                savedData = savedData.Replace("\t", "");

                string sourceFile_PenData = Path.Combine(VariableMgr.Ftp.localSaveTempDir, $"{fileName}.spd");
                // The pen data is written as text to the same temp folder as the image.
                File.WriteAllText(sourceFile_PenData, savedData);

                // Both files go to one cloud folder; if the upload fails, the temp files stay and
                // SavePic returns false.
                string cloudPath = CloudMgr.getScanUploadPath();
                List<UploadFile> uploadFiles = new List<UploadFile>();
                UploadFile uploadFile = new UploadFile();
                uploadFile.UploadFilePath = cloudPath;
                uploadFile.ImageName = fileName + ".jpg";
                uploadFile.LocalFilePath = sourceFile_Image;
                uploadFiles.Add(uploadFile);

                uploadFile = new UploadFile();
                uploadFile.UploadFilePath = cloudPath;
                uploadFile.ImageName = fileName + ".spd";
                uploadFile.LocalFilePath = sourceFile_PenData;
                uploadFiles.Add(uploadFile);

                if (CloudMgr.UploadFile(uploadFiles))
                {
                    // The local temp files are deleted only after a successful upload.
                    File.Delete(sourceFile_Image);
                    File.Delete(sourceFile_PenData);

                    // Called before Tooth1 to Tooth4 are read in both branches below.
                    ucMiniTeeth1.GetSelectTeeth();

                    // When FilterKindNo is not "4000", the image goes to an ITXPlanImageChart
                    // owner or, if there is none, back through Tag. When FilterKindNo is "4000"
                    // and KindNo is also "4000", database records are written. When FilterKindNo
                    // is "4000" and KindNo is anything else, the files are uploaded but the method
                    // returns false.
                    if (this.FilterKindNo != "4000")
                    {
                        if (this.Owner is ITXPlanImageChart xFrm)
                        {
                            xFrm.TabletInsert(img, "Tablet", fileName + ".jpg", fileName + ".spd", "", ucMiniTeeth1.Tooth1, ucMiniTeeth1.Tooth2, ucMiniTeeth1.Tooth3, ucMiniTeeth1.Tooth4);
                            return true;
                        }

                        // Tag holds the base name, the image path, the pen-data path and the size
                        // as "width,height", for example "798,657"; index 4 stays null.
                        string[] reValue = new string[5];
                        reValue[0] = fileName;
                        reValue[1] = sourceFile_Image;
                        reValue[2] = sourceFile_PenData;
                        reValue[3] = string.Format("{0},{1}", img.Width, img.Height);

                        this.Tag = (string[])reValue;
                        // DialogResult closes a modal dialog, but SavePic then reaches return
                        // false, so btnInsert_Click does no refresh in this branch.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        if (KindNo == "4000")
                        {
                            TXMaster txMaster = new TXMaster();
                            txMaster.MDate = TreatDate;
                            txMaster.ChartID = PatientInfo.ChartID;
                            txMaster.DoctorID = TreatDoctor;
                            txMaster.NurseID = NurseID;
                            txMaster.PatientID = PatientInfo.ID;
                            txMaster.Kind = KindNo;
                            txMaster.Memo = "";
                            txMaster.Tooth1 = ucMiniTeeth1.Tooth1;
                            txMaster.Tooth2 = ucMiniTeeth1.Tooth2;
                            txMaster.Tooth3 = ucMiniTeeth1.Tooth3;
                            txMaster.Tooth4 = ucMiniTeeth1.Tooth4;
                            txMaster.Age = PatientInfo.Age;
                            txMaster.C37 = "";
                            txMaster.C58 = "";

                            int nResult = 0;
                            // Update mode reads from txChart, and both load paths set update only
                            // when txChart is non-null.
                            if (update)
                            {
                                txMaster.MasterKey = MasterKey;

                                txMaster.MTime = txChart.MTime; //수정전 진료일자 파악
                                txMaster.ImportantYN = txChart.ImportantYN;
                                txMaster.LastYN = txChart.LastShow;
                                txMaster.TreatImportPop = txChart.TreatImportPop;
                                nResult = TXCommon.updateMaster(txMaster);
                            }
                            else
                                nResult = TXCommon.saveMaster(txMaster);

                            // A negative result shows the save error and zero shows a different
                            // message; a positive result becomes @iMasterKey for the image row.
                            if (nResult < 0)
                            {
                                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "저장알림");
                                return false;
                            }
                            else if (nResult == 0)
                            {
                                iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE);
                                return false;
                            }

                            // @iOldMasterKey takes txMaster.MasterKey, which is set only in update
                            // mode; @iC86 and @iC87 both get the .jpg name.
                            List<MySqlParameter> queryParameter = new List<MySqlParameter>()
                                {
                                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                                    , new MySqlParameter("@iDoctorID", TreatDoctor)
                                    , new MySqlParameter("@iMasterKey", nResult)
                                    , new MySqlParameter("@iImageKey", "")
                                    , new MySqlParameter("@iImageText", "")
                                    , new MySqlParameter("@iC85", "C")
                                    , new MySqlParameter("@iC86", fileName + ".jpg")
                                    , new MySqlParameter("@iC87", fileName + ".jpg")
                                    , new MySqlParameter("@iC88", fileName + ".spd")
                                    , new MySqlParameter("@iC89", "")
                                    , new MySqlParameter("@iImageSize", string.Format("{0},{1}", img.Width, img.Height))
                                    , new MySqlParameter("@iC91", this.FilterKindNo)
                                    , new MySqlParameter("@iOldMasterKey", txMaster.MasterKey)
                                };

                            // Returns true only when rows are affected, after logging the work as
                            // an edit or a new entry depending on update.
                            int reVal = _dbChartMain.ExecuteNonQuery("ucChart", "A5", queryParameter);
                            if (reVal > 0)
                            {
                                if (update)
                                    Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "[Tablet]진료 수정", SeMenu.TXSingleModify, nResult, null);
                                else
                                    Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "[Tablet]진료 등록", SeMenu.TXSingleApply, nResult, null);
                                return true;
                            }
                            return false;
                        }
                    }
                }
                return false;
            }

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F8 clicks the save button, and the key still goes on to the base handler afterwards.
            if (keyData == Keys.F8)//저장
            {
                btnInsert.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void CreateTablet_Resize(object sender, EventArgs e)
        {
        }
    }
}
