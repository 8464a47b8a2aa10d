/*
 * Shows a list of template images for one doctor and treatment kind on the left, and the focused
 * template's picture on the right. getPicList loads the list metadata and, for kind "8000",
 * filters it by the combo's Gubun value. Each focus change runs getBackImage, which fetches that
 * row's image bytes by Code. Double-clicking the picture opens a CreatePic dialog; when the dialog
 * leaves a result in its Tag, SavePic writes a master record through TXCommon, then a detail row
 * through _dbChartMain, and the main form's chart is refreshed. ModifyPic reopens an existing
 * txChart entry in a modeless dialog, and _treatKind, _doctorID and UseDefaultSetting steer every
 * query and settings filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.TX;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using iProCloud.Interface;
using ucCombo = iProCloud.iProControl.ucCombo;

namespace iProCloud.iProControl.TxControl {
    public partial class ucPIC : DevExpress.XtraEditors.XtraUserControl, ITXFind {
        /// <summary>
        /// Holds the normalized kind: a value of "0830" is stored as "8000", and the fact that it
        /// was "0830" is kept in _callPlan.
        /// </summary>
        private string _treatKind = string.Empty;
        private string _doctorID = string.Empty;
        private string _preDoctorID = string.Empty;

        /// <summary>
        /// Set only by the TreatKind setter and never cleared in this class. It only decides which
        /// FilterKindNo the double-click dialog receives; SavePic checks the public CallPlan
        /// property instead.
        /// </summary>
        private bool _callPlan = false;

        /// <summary>
        /// Runs the detail insert in SavePic after the master record has been saved.
        /// </summary>
        private DBChartMain _dbChartMain;

        public string TreatDoctor {
            get { return _doctorID; }
            set {
                _doctorID = value;
            }
        }

        public string NurseID { get; set; }
        public string TreatDate { get; set; }
        public PatientInfo PatientInfo { get; set; }
        /// <summary>
        /// Example: assigning "0830" sets _callPlan to true and stores "8000", so the getter
        /// returns "8000". Every assignment clears the grid filter, and the treatment-code combo is
        /// shown only for "8000".
        /// </summary>
        public string TreatKind {
            get { return _treatKind; }
            set {
                _treatKind = value;
                if (_treatKind == "0830") {
                    _callPlan = true;
                    _treatKind = "8000";
                }
                grdTreatListView.ActiveFilterString = "";
                cboTreatCode.Visible = _treatKind.Equals("8000");
            }
        }
        public int MasterKey { get; set; }

        /// <summary>
        /// When true, "Default" replaces _doctorID in the template query, the settings filter and
        /// the keyword search.
        /// </summary>
        public bool UseDefaultSetting { get; set; }

        public List<TxSettingItem> txSettingItems { get; set; }

        public TXChart txChart { get; set; }

        /// <summary>
        /// When true, SavePic returns false without writing anything.
        /// </summary>
        public bool CallPlan { get; set; }
        public ucPIC() {
            InitializeComponent();

            _dbChartMain = new DBChartMain();
        }
        private void getTreatKindList() {
            // The first SELECT adds a blank row with DisSeq -1, so it sorts first and gives the
            // user a "no filter" choice whose SearchCode is empty.
            DataTable data = Sql.ExecuteData("SELECT '' Code,  '' CodeName, -1 DisSeq union all SELECT Code,  CodeName , DisSeq FROM EtcCode WHERE  SystemID = 'TX' AND CodeKind LIKE 'B04'  AND Valid = 'Y' ORDER BY DisSeq", null);
            cboTreatCode.DTComboBind(data, "Code", "CodeName");
            // Each call adds one more subscription. The handler only sets the filter string, so
            // extra calls repeat the same result.
            cboTreatCode.DTComboSelectedValue += CboTreatCode_DTComboSelectedValue;
        }

        /// <summary>
        /// Only kind "8000" uses the combo. An empty code removes the filter; any other code keeps
        /// only the rows whose Gubun equals it.
        /// </summary>
        private void CboTreatCode_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e) {
            if (_treatKind.Equals("8000")) {
                if (cboTreatCode.SearchCode.Equals(""))
                    grdTreatListView.ActiveFilterString = "";
                else
                    grdTreatListView.ActiveFilterString = "Gubun = '" + cboTreatCode.SearchCode + "'";
            }
        }

        /// <summary>
        /// The focused row handle is saved before the grid is rebound. If the handle is unchanged
        /// afterwards, getBackImage is called directly, so the picture still matches the new data
        /// when no focus-change event reloads it.
        /// </summary>
        public void getPicList() {
            if (cboTreatCode.DataBindings == null) {
                getTreatKindList();                                                          
            }
            int FocusedRow = grdTreatListView.FocusedRowHandle;

            List<MySql.Data.MySqlClient.MySqlParameter> listParameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
            listParameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@DoctorID", UseDefaultSetting ? "Default" : _doctorID));
            listParameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@TreatKind", _treatKind));
            // Only the name, code, Gubun and preview flag are loaded here, ordered by the tree's
            // Sort. A null PreviewYN becomes 'N', and the image bytes are fetched one row at a
            // time by getBackImage.
            grdTreatList.DataSource = Sql.ExecuteData(
                @"SELECT a.ImageName , a.Code, a.Gubun, IFNULL(a.PreviewYN, 'N') PreView  FROM TxImage a, tximagetree b 
         WHERE  a.Code=b.Code AND b.DoctorID = @DoctorID AND a.TreatKind = @TreatKind AND a.Valid = 'Y' AND b.Valid = 'Y'  ORDER BY b.Sort; "                        
                , listParameters);
            // Binding a new DataSource can lose the combo filter, so it is applied again here.
            if (_treatKind.Equals("8000")) {
                if (cboTreatCode.SearchCode.Equals(""))
                    grdTreatListView.ActiveFilterString = "";
                else
                    grdTreatListView.ActiveFilterString = "Gubun = '" + cboTreatCode.SearchCode + "'";
            }                                                                                                       
            if (FocusedRow == grdTreatListView.FocusedRowHandle)
                getBackImage();
        }

        private void ucPIC_Load(object sender, EventArgs e) {

        }

        private void grdTreatListView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            getBackImage();
        }

        private void getBackImage() {
            // A negative handle means no data row is focused, so the picture is cleared.
            if (grdTreatListView.FocusedRowHandle < 0) {
                picImage.Image = null;                               
            } else {
                // Any failure clears the picture instead of throwing. This covers no TxImage row
                // for the Code (Rows[0] throws), a null cell, a value that is not a byte array, or
                // bytes that are not a valid image.
                try {
                    List<MySql.Data.MySqlClient.MySqlParameter> listParameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
                    listParameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@Code", grdTreatListView.GetFocusedRowCellValue("Code").ToString()));
                    var value = Sql.ExecuteData("SELECT Image FROM TxImage WHERE  Code = @Code ", listParameters).Rows[0][0];
                    // The MemoryStream is not disposed, because a Bitmap created from a stream
                    // needs that stream for its whole lifetime.
                    picImage.Image = new Bitmap(new System.IO.MemoryStream((byte[])value));
                } catch {
                    picImage.Image = null;
                }
            }
        }

        private void picImage_DoubleClick(object sender, EventArgs e) {
            // The gEdu flag returns silently. A user without Insert permission gets a message.
            // Without a patient ID or a loaded picture, nothing happens.
            if (VariableMgr.ClinicInfo.gEdu) return;

            if (!VariableMgr.TxAuthor.Insert) {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                return;
            }
            if (PatientInfo == null) return;
            if (string.IsNullOrEmpty(PatientInfo.ID)) return;
            if (picImage.Image == null) return;

            using (CreatePic createpic = new CreatePic((Bitmap)picImage.Image)) {
                createpic.PatientInfo = PatientInfo;
                // Keeps the settings of the matching doctor (or "Default") where Gubun is "M" and
                // UseYn is "Y", sorted by Sort. txSettingItems must be assigned before this runs,
                // or the LINQ call throws.
                List<TxSettingItem> setting = txSettingItems.Where(t => t.DoctorID == (UseDefaultSetting ? "Default" : _doctorID) && t.Gubun == "M" && t.UseYn == "Y").OrderBy(t => t.Sort).ToList();
                createpic.txSettingItems = setting;
                // Passes "0830" back when it was the original kind, because _treatKind has been
                // rewritten to "8000".
                createpic.FilterKindNo = _callPlan ? "0830" : _treatKind;
                createpic.StartPosition = FormStartPosition.CenterParent;
                createpic.ImageKey = grdTreatListView.GetFocusedRowCellValue("Code").ToString();
                createpic.ShowDialog(this);

                // A non-null Tag means the dialog produced a result. By position, its strings are
                // the image ID, image path, spd path, image size and filter kind for SavePic. The
                // refresh casts require the main form and its chartMain to implement the two
                // interfaces.
                if (createpic.Tag != null) {
                    string[] result = (string[])createpic.Tag;
                    bool isSave = SavePic(result[0], result[1], result[2], result[3], result[4]);
                    if (isSave) {
                        ((ITXRefresh)Program.MainForm).RefreshChart(null);
                        ((ITXRefreshTXEtcInfo)Program.MainForm.chartMain).TXEtcInfoRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// Reopens an existing chart entry. MobileYN "C" downloads only the annotation file and
        /// keeps the current picture, "S" loads the thumbnail from SCAN/, and "P" loads the full
        /// image from SCAN/.
        /// </summary>
        public void ModifyPic() {
            string annoFileName = "";

            if (txChart.MobileYN == "C") {
                // data file만 다운로드
                annoFileName = CloudMgr.DownloadAnnoFile(txChart.AnnotationFtpName, txChart.SaveGubun);
            } else if (txChart.MobileYN == "S") {
                picImage.Image = CloudMgr.DownloadFile(txChart.ThumbnailFtpName, "SCAN/", txChart.SaveGubun);
            } else if (txChart.MobileYN == "P")
                picImage.Image = CloudMgr.DownloadFile(txChart.ImageFtpName, "SCAN/", txChart.SaveGubun);

            // The dialog is built from the downloaded bitmap before the grid focus moves below.
            // The reload triggered by the focus change therefore does not change the image the
            // dialog edits.
            CreatePic createpic = new CreatePic((Bitmap)picImage.Image);

            // Focuses the first row whose Code equals txChart.ImageKey. If no row matches, the
            // focus stays where it was.
            for (int i = 0; i < grdTreatListView.RowCount; i++) {
                if (grdTreatListView.GetRowCellValue(i, "Code").ToString() == txChart.ImageKey) {
                    grdTreatListView.FocusedRowHandle = i;
                    break;
                }
            }
            createpic.PatientInfo = PatientInfo;
            List<TxSettingItem> setting = txSettingItems.Where(t => t.DoctorID == (UseDefaultSetting ? "Default" : _doctorID) && t.Gubun == "M" && t.UseYn == "Y").OrderBy(t => t.Sort).ToList();
            createpic.txSettingItems = setting;
            createpic.FilterKindNo = txChart.FilterKindNo;
            createpic.StartPosition = FormStartPosition.CenterScreen;
            createpic.AnnoFileName = annoFileName;
            createpic.MDate = txChart.MDate;
            // "C" and "S" both point the dialog at the thumbnail name, and "P" points it at the
            // full image name.
            if (txChart.MobileYN == "C") {
                createpic.ImageFileName = txChart.ThumbnailFtpName;
            } else if (txChart.MobileYN == "S") {
                createpic.ImageFileName = txChart.ThumbnailFtpName;
            } else if (txChart.MobileYN == "P")
                createpic.ImageFileName = txChart.ImageFtpName;            
            // The dialog is modeless, so this returns before editing ends, and the form is not
            // disposed here.
            createpic.Show(this);  
        }

        private void ucPIC_Resize(object sender, EventArgs e) {
            // Below 800 pixels wide, the list panel gets 30 percent with integer math: 700 gives
            // 210 and 799 gives 239. From 800 up it is fixed at 320.
            if (this.Width < 800) {
                this.pnlPic.Width = this.Width * 30 / 100;
            } else {
                this.pnlPic.Width = 320;
            }
        }

        void ITXFind.FindKeyWord(string keyWord) {
            // Searches the rows currently bound to the grid. The borderless search form opens at
            // the picture's top-left corner in screen coordinates.
            using (SearchTxButton search = new SearchTxButton((DataTable)grdTreatList.DataSource)) {
                search.StartPosition = FormStartPosition.Manual;
                search.Location = picImage.PointToScreen(new Point(picImage.ClientRectangle.Left, picImage.ClientRectangle.Top));                
                search.FormBorderStyle = FormBorderStyle.None;
                search.TreatDoctor = UseDefaultSetting ? "Default" : _doctorID;
                // The kind is always "8000" here, whatever _treatKind holds.
                search.TreatKind = "8000";              
                search.Search = keyWord;
                if (search.ShowDialog() == DialogResult.OK) {
                    // On OK, the first Tag string is a Code. Focusing the first row with that Code
                    // loads its image through FocusedRowChanged.
                    string[] tagValue = (string[])search.Tag;
                    for (int i = 0; i < grdTreatListView.RowCount; i++) {
                        if (grdTreatListView.GetRowCellValue(i, "Code").ToString() == tagValue[0]) {
                            grdTreatListView.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
            }
        }

        void ITXFind.ClearFind() {

        }

        /// <summary>
        /// With update false, the memo, image key and preview flag come from the focused grid row,
        /// so a row must be focused. With update true, they come from txChart, and MasterKey
        /// identifies the record to update.
        /// </summary>
        public bool SavePic(string imageID, string imagePath, string spdPath, string imageSize, string filterKindNo, bool update = false) {
            if (!CallPlan) {
                //Master 저장
                TXMaster master = new TXMaster();
                master.MDate = TreatDate;
                master.ChartID = PatientInfo.ChartID;
                master.DoctorID = _doctorID;
                master.NurseID = NurseID;
                master.PatientID = PatientInfo.ID;
                master.Kind = _treatKind;
                master.Memo = update ? txChart.TxMemo : grdTreatListView.GetFocusedRowCellValue("ImageName").ToString();
                master.Tooth1 = ""; master.Tooth2 = ""; master.Tooth3 = ""; master.Tooth4 = "";
                master.Age = PatientInfo.Age;
                master.C37 = "";
                master.C58 = "";
                master.FixPic = "";

                int masterKey;
                if (update) {
                    master.MasterKey = MasterKey;
                    master.MDate = txChart.MDate;
                    master.ImportantYN = txChart.ImportantYN;
                    // "Y" when either LastShowRow is set or LastShow is "Y"; otherwise empty.
                    master.LastYN = (txChart.LastShowRow || txChart.LastShow.Equals("Y")) ? "Y" : "";
                    master.TreatImportPop = txChart.TreatImportPop;
                    master.FixPic = txChart.FixPic;
                    masterKey = TXCommon.updateMaster(master);
                } else
                    masterKey = TXCommon.saveMaster(master);
                // Zero shows the delete-validation message and a negative key shows the save-error
                // message; only a positive key goes on to the detail insert.
                if (masterKey == 0) {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE);
                    return false;
                } else if (masterKey < 0) {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "저장알림");
                    return false;
                } else {
                    List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", Model.LoginInfo.UserID));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", TreatDoctor));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", masterKey));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iImageKey", update ? txChart.ImageKey : grdTreatListView.GetFocusedRowCellValue("Code").ToString()));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iImageText", ""));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC85", "C"));
                    // The file names come from imageID: "X" gives "X.jpg" for C86 and C87 and
                    // "X.spd" for C88.
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC86", imageID + ".jpg"));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC87", imageID + ".jpg"));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC88", imageID + ".spd"));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC89", ""));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iImageSize", imageSize));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC91", filterKindNo));
                    parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC92", update ? txChart.ScanPreView : grdTreatListView.GetFocusedRowCellValue("PreView").ToString()));  // 프리뷰이미지   

                    // Runs command "A5" of "ucChart". The local image and spd files are deleted
                    // only after a positive result, so they remain if the insert fails.
                    int ret = _dbChartMain.ExecuteNonQuery("ucChart", "A5", parameters);
                    if (ret > 0) {
                        System.IO.File.Delete(imagePath);
                        System.IO.File.Delete(spdPath);

                        // The work log uses code 401 for an update and 400 for a new entry.
                        if (update)
                            Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "[PIC]진료 수정", 401, masterKey, null);
                        else
                            Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "[PIC]진료 등록", 400, masterKey, null);

                        // Keeps the saved key, so a later update call targets this record.
                        MasterKey = masterKey;
                        return true;
                    } else
                        return false;
                }
            } else {
                return false;
            }
        }
    }
}
