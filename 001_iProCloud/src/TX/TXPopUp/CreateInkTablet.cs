/*
 * Captures a pen drawing on an ink pad, uploads it as a JPEG and then records it, with the teeth
 * picked on a tooth strip attached. Callers set PatientInfo, TreatDate, FilterKindNo, KindNo and
 * related properties, and may call LoadAnnoFile to reopen existing ink or NewMode to start over.
 * The save button or F8 then runs SavePic. When FilterKindNo is not "4000", the image goes to an
 * owning plan-image chart or back to the caller through Tag; when FilterKindNo and KindNo are both
 * "4000", a treatment master row is saved or updated and the ink data is stored with it. A save
 * that returns true refreshes the main form's chart and closes the form when it is top level.
 */
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using welroRen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.TX.TXPopUp
{
    public partial class CreateInkTablet : DevExpress.XtraEditors.XtraForm
    {

        private System.Windows.Forms.Timer t;
        /// <summary>
        /// Set by SavePic and reused within the same save for the temp file, the upload name and
        /// the stored image columns.
        /// </summary>
        private string fileName;

        public string FilterKindNo { get; set; }
        public string TreatDoctor { get; set; }
        public string NurseID { get; set; }

        public int MasterKey { get; set; }
        public string TreatDate { get; set; }
        public string MobileGubun
        {
            get;set;
        }
        public string KindNo { get; set; }
        public TXChart txChart { get; set; }
        public PatientInfo PatientInfo { get; set; }

        public string SPenImageName { get; set; }

        public string Tooth { get; set; }

        iProCloud.DBService.DBChartMain _dbChartMain;
        /// <summary>
        /// Becomes true only through LoadAnnoFile with txChart set, and makes SavePic update the
        /// existing master instead of creating one.
        /// </summary>
        private bool update = false;

        public CreateInkTablet()
        {
            InitializeComponent();
            _dbChartMain = new iProCloud.DBService.DBChartMain();
            ucMiniTeeth1.Visible = true;
            // Tooth is not yet set by the caller during construction, so the Shown handler applies
            // it again after the properties are assigned.
            ucMiniTeeth1.SetSelectedTeeth(Tooth);

        }

        private void CreateTablet_Load(object sender, EventArgs e)
        {
        }

        private void CreateTablet_Shown(object sender, EventArgs e)
        {
            // Close is shown only when the form is its own window. When the form is embedded, Save
            // moves into Close's slot and the button bar turns light grey.
            btnClose.Visible = TopLevel;
            if (btnClose.Visible == false)
            {
                btnInsert.Location = btnClose.Location;
                pnlButton.BackColor = Color.FromArgb(240, 240, 240);
            }
            ucMiniTeeth1.SetSelectedTeeth(Tooth);
        }
        public void LoadAnnoFile(byte[] aimgData)
        {
            if (aimgData != null)
                InkTablet.SetData(aimgData);

            // txChart must be assigned before this call; otherwise the next save creates a new
            // master rather than updating the existing one.
            if ( txChart != null)
                update = true;
        }

        /// <summary>
        /// Clears the drawing, teeth, master key and txChart so the next save takes the insert
        /// path.
        /// </summary>
        public void NewMode()
        {
            update = false;
            MasterKey = 0;
            ucMiniTeeth1.Clear();
            InkTablet.Clear();
            txChart = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID))
                return;
            if (SavePic())
            {
                // TreatDate is compared with today's date in the current culture's short format.
                // Only a same-day match passes the date on; any other date refreshes with null.
                if (TreatDate == DateTime.Now.ToShortDateString())
                    (Program.MainForm as ITXRefresh).RefreshChart(TreatDate);
                else
                    (Program.MainForm as ITXRefresh).RefreshChart(null);

                // An embedded form stays in place after saving; only a standalone window is
                // closed.
                if (this.TopLevel)
                    Close();
            }
        }

        private bool GetInkDataYN()
        {
            try
            {
                InkTablet.GetData();
                // Ink data of 56 bytes or fewer, or any error while reading it, counts as no ink.
                if (InkTablet.GetData().Length <= 56)
                    return false;
            }
            catch
            {
                return false;
            }

            return true;
        }

        private bool SavePic()
        {
            DateTime now = DateTime.Now;
            // The name comes from the current time and the chart ID, and the same name is used for
            // the local JPEG, the uploaded image and the database columns.
            fileName = iProCloud.Util.TXCommon.makeFileName(DateTime.Now, PatientInfo.ChartID);
            string localFilePath = System.IO.Path.Combine(VariableMgr.Ftp.localSaveTempDir, $"{fileName}.jpg");
            Image imgTablet = InkTablet.GetImage();

            imgTablet.Save(localFilePath);

            string UploadPath = iProCloud.Util.CloudMgr.getScanUploadPath();

            List<iProCloud.Model.UploadFile> uploadFiles = new List<iProCloud.Model.UploadFile>();
            iProCloud.Model.UploadFile uploadFile = new iProCloud.Model.UploadFile();

            uploadFile.UploadFilePath = UploadPath;
            uploadFile.ImageName = fileName + ".jpg";
            uploadFile.LocalFilePath = localFilePath;

            uploadFiles.Add(uploadFile);

            // When the upload fails, nothing below runs, SavePic returns false and the temp file
            // stays on disk.
            if (iProCloud.Util.CloudMgr.UploadFile(uploadFiles))
            {
                System.IO.File.Delete(localFilePath);
                // Runs before Tooth1 to Tooth4 are read below.
                ucMiniTeeth1.GetSelectTeeth();

                if (FilterKindNo != "4000")
                {
                    iProCloud.Interface.ITXPlanImageChart planImageChart = Owner as iProCloud.Interface.ITXPlanImageChart;
                    // An owner implementing ITXPlanImageChart receives the image, the JPEG name, a
                    // matching .spd name and the four tooth values, and the Tag path below is
                    // skipped.
                    if (planImageChart != null)
                    {
                        planImageChart.TabletInsert
                                (imgTablet
                                , "Tablet"
                                , fileName + ".jpg"
                                , fileName + ".spd"
                                ,""
                                , ucMiniTeeth1.Tooth1
                                , ucMiniTeeth1.Tooth2
                                , ucMiniTeeth1.Tooth3
                                , ucMiniTeeth1.Tooth4
                                );
                        return true;
                    }

                    // Without such an owner, the caller gets [0] the base file name, [1] the local
                    // path, [2] the ink bytes, [3] the size (for example, width 800 and height 600
                    // give "800,600") and [4] the four tooth strings joined. This path then
                    // reaches the final return false, so btnInsert_Click does not refresh, and
                    // DialogResult.OK alone ends a modal dialog.
                    object[] arrParam = new object[5];
                    arrParam[0] = fileName;
                    arrParam[1] = localFilePath;
                    arrParam[2] = InkTablet.GetData();
                    arrParam[3] = string.Format("{0},{1}", imgTablet.Width, imgTablet.Height);
                    arrParam[4] = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                    this.Tag = arrParam;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // With FilterKindNo "4000", nothing is recorded unless KindNo is also "4000";
                    // other kinds fall through to return false.
                    if ( KindNo == "4000")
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
                        int masterKey;
                        // An update keeps the key from the MasterKey property and copies time and
                        // flags from txChart, so txChart must still be set here.
                        if (update)
                        {
                            txMaster.MasterKey = MasterKey;
                            txMaster.MTime = txChart.MTime;
                            txMaster.ImportantYN = txChart.ImportantYN;
                            txMaster.LastYN = txChart.LastShow;
                            txMaster.TreatImportPop = txChart.TreatImportPop;
                            masterKey = iProCloud.Util.TXCommon.updateMaster(txMaster);
                        }
                        else
                            masterKey = iProCloud.Util.TXCommon.saveMaster(txMaster);

                        // A negative key means the save failed, and zero gets its own message. In
                        // both cases the uploaded JPEG is left without a record.
                        if (masterKey < 0)
                        {
                            welroRen.Control.iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "저장알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            return false;
                        }
                        else if (masterKey == 0)
                        {
                            welroRen.Control.iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                            return false;
                        }
                        // The ink bytes, JPEG name, size string and FilterKindNo are stored
                        // against the new or updated master key through the "A5" command of
                        // "ucChart". @iOldMasterKey carries the MasterKey property when updating.
                        System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> Params = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>()
                        {
                            new MySql.Data.MySqlClient.MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID),
                            new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", this.TreatDoctor),
                            new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", masterKey),
                            new MySql.Data.MySqlClient.MySqlParameter("@iImageKey", ""),
                            new MySql.Data.MySqlClient.MySqlParameter("@iImageText", ""),
                            new MySql.Data.MySqlClient.MySqlParameter("@iC85", "P"),
                            new MySql.Data.MySqlClient.MySqlParameter("@iC69", InkTablet.GetData()),
                            new MySql.Data.MySqlClient.MySqlParameter("@iC86", fileName + ".jpg"),
                            new MySql.Data.MySqlClient.MySqlParameter("@iC87", fileName + ".jpg"),
                            new MySql.Data.MySqlClient.MySqlParameter("@iC88", ""),
                            new MySql.Data.MySqlClient.MySqlParameter("@iC89", ""),
                            new MySql.Data.MySqlClient.MySqlParameter("@iImageSize", string.Format("{0},{1}", imgTablet.Width, imgTablet.Height)),
                            new MySql.Data.MySqlClient.MySqlParameter("@iC91", FilterKindNo),
                            new MySql.Data.MySqlClient.MySqlParameter("@iOldMasterKey", txMaster.MasterKey),
                        };

                        int ret = _dbChartMain.ExecuteNonQuery("ucChart", "A5", Params);

                        // Work-log code 401 marks an edit and 400 a new entry, and both are tied
                        // to the returned master key.
                        if (ret > 0)
                        {
                            if (update)
                                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, string.Format("[Tablet]진료 수정"), 401, masterKey);
                            else
                                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, string.Format("[Tablet]진료 등록"), 400, masterKey);

                            return true;
                        }
                        return false;
                    }
                }
            }
            return false;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {

                // F8 triggers the same save as the button, and the key is still passed on to the
                // base handler.
                btnInsert.PerformClick();

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
