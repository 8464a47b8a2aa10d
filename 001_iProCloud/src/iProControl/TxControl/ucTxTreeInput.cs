/*
 * Runs a DevExpress WinForms control for entering one treatment record: a tooth picker, a master
 * grid of sub-items with counts, a detail grid of options for the focused sub-item, a rich-text
 * memo and a tile bar of saved presets ("cases"). Open loads the master grid and the preset tiles
 * from MySQL using GroupID, DoctorID and TxKey. Moving focus in the master grid loads that row's
 * options into the detail grid. Option counts are folded back into the focused master row as
 * separator-joined DetailCode and DetailName strings, which OpenSelection later splits to restore
 * them. Saving, by button or F8, writes a master record through TXCommon and then one batch of
 * detail rows, and may open follow-up dialogs chosen by AddTreat codes. MasterKey decides insert
 * versus update: 0 means new, and a positive key expects txChart to hold the record being edited.
 */
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace iProCloud.iProControl.TxControl
{
    /// <summary>
    /// Hosts the whole entry workflow and implements ITXSendF8, so a host form can trigger a save
    /// without the key press reaching this control.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CA2000:개체를 삭제하기 전에 모든 참조를 삭제", Justification = "<보류 중>")]
    public class ucTxTreeInput : DevExpress.XtraEditors.XtraUserControl, ITXSendF8
    {
        /// <summary>
        /// Zero selects insert mode in SaveMaster and in the save-permission check. A positive
        /// value is the key of the record being edited, and SaveMaster then reads that record's
        /// extra fields from txChart. NewMode resets it to 0.
        /// </summary>
        public int MasterKey { get; set; }
        private PatientInfo _patientInfo = null;
        public PatientInfo PatientInfo
        {
            get { return _patientInfo; }
            // Stores the patient first. The tooth picker reloads only when the new patient's ID
            // differs from the one it already shows, so reassigning the same patient avoids a
            // reload. Assigning null keeps the picker's current state.
            set
            {
                _patientInfo = value;
                if (PatientInfo != null && PatientInfo.ID != ucMiniTeeth1.PatientID)
                {
                    ucMiniTeeth1.PatientID = PatientInfo.ID;
                    ucMiniTeeth1.ReloadTeethState();
                }
            }
        }

        public string TreatKind
        {
            get { return _treatKind; }
            set { _treatKind = value; }
        }
        private string _treatKind = string.Empty;
        public string DoctorID
        {
            get { return _doctorID; }
            set { _doctorID = value; }
        }
        /// <summary>
        /// Same colour as btnInputTablet's designer background. It is restored whenever the entry
        /// has no tablet image.
        /// </summary>
        private System.Drawing.Color basicColor = System.Drawing.Color.FromArgb(146, 174, 207);
        private string _doctorID = string.Empty;

        /// <summary>
        /// Id of the preset case last chosen from the tile bar; -1 means none. The rename and
        /// soft-delete handlers return early while it is negative, and Open resets it.
        /// </summary>
        int _caseID = -1;

        public string NurseID { get; set; }
        public string TreatDate { get; set; }
        public string TxKey { get; set; }
        public string TxTreatName { get; set; }
        /// <summary>
        /// Filters the tree and case queries together with the doctor and TxKey. It is also stored
        /// in C37 when a new master record is created.
        /// </summary>
        public string GroupID { get; set; }

        /// <summary>
        /// Stored in C58 only when a new master record is created; edits take C58 from txChart
        /// instead.
        /// </summary>
        public string TabGroupID { get; set; }
        /// <summary>
        /// Concatenated follow-up codes. SaveMaster appends each counted row's code when the string
        /// does not already contain it, and btnInsert_Click opens one dialog per code it finds. It
        /// must be non-null before SaveMaster runs if any counted row carries a code.
        /// </summary>
        public string AddTreat { get; set; }

        public string TxClause { get; set; }

        /// <summary>
        /// Copied from the tooth picker right after each save, so the root-pipe dialog still
        /// receives the saved teeth after the picker is cleared.
        /// </summary>
        public string Tooth1 { get; set; }
        public string Tooth2 { get; set; }
        public string Tooth3 { get; set; }
        public string Tooth4 { get; set; }

        /// <summary>
        /// The saved chart row being edited. SaveMaster's update branch and DisaplySavedData read
        /// it, so it must be set whenever MasterKey is positive. NewMode clears it.
        /// </summary>
        public TXChart txChart { get; set; }

        /// <summary>
        /// Used only by TabletInsert to record the tablet capture against the saved master key.
        /// </summary>
        private DBChartMain _dbChartMain;

        /// <summary>
        /// When true, Open and OpenSelection read tree rows stored under the doctor id "Default"
        /// instead of DoctorID. The case queries in getCase and saveCase always use DoctorID.
        /// </summary>
        public bool UseDefaultSetting { get; set; }

        List<TXSelectItem> _txSelectItem = new List<TXSelectItem>();

        private DevExpress.XtraGrid.GridControl grdAdaList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAdaListView;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPluse;
        private DevExpress.XtraGrid.Columns.GridColumn colMinus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl grdAdaDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAdaDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.LabelControl lblTxName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel panel2;
        private iProCloud.iProControl.ComControl.ucRichText txtMemo;
        private System.Windows.Forms.Panel panel3;
        private iProCloud.iProControl.ComControl.IButton btnInputTablet;
        private iProCloud.iProControl.ComControl.IButton btnInsert;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private ucMiniTeeth ucMiniTeeth1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraBars.Navigation.TileBar tileBar;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private System.Windows.Forms.ToolStripMenuItem 케이스삭제ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdBPlus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdBMinus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rBtnPlus2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rBtnMinus2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.ComponentModel.IContainer components = null;

        public ucTxTreeInput()
        {
            InitializeComponent();
            _dbChartMain = new DBChartMain();
        }

        public void RefreshTeethState()
        {
            ucMiniTeeth1.ReloadTeethState();
        }

        /// <summary>
        /// Pushes doctor, setting and kind into the memo control and clears it. It then resets the
        /// case selection and rebuilds the case tiles. Finally it binds the master grid to the
        /// valid tree rows of kinds 6000 and 6010 for this group, doctor (or "Default") and TxKey,
        /// in Sort order.
        /// </summary>
        public void Open()
        {
            txtMemo.TreatDoctor = _doctorID;
            txtMemo.UseDefaultSetting = UseDefaultSetting;
            txtMemo.TreatKind = _treatKind;
            txtMemo.Text = "";
            lblTxName.Text = string.Format("{0} 상세", TxTreatName);
            _caseID = -1;
            getCase();
            // Cnt, DetailMemo, DetailCode and DetailName are placeholder columns the user fills
            // in. Cnt starts as 0.0 so the column is numeric and the +/- handlers can add to it.
            // AddTreat is looked up in txtreecode by the row's DetailTXKey and is '' when nothing
            // matches.
            string query = @"SELECT TXKey, DetailTXKey, TreatKind Gubun, TXName , 0.0 Cnt, '' DetailMemo, '' DetailCode, '' DetailName
                                                                          , IFNULL((SELECT AddTreat FROM txtreecode X WHERE X.TreatKind = a.TreatKind AND X.TXKey = a.DetailTXKey), '')  AddTreat
                                                                       FROM txtreetreatsub a
                                                                    WHERE GroupId = @GroupID AND DoctorID = @DoctorID AND TxKey = @TxKey AND TreatKind IN ( '6000', '6010' ) AND Valid = 'Y'
                                                                       ORDER BY Sort;   ";
            List<MySqlParameter> parms = new List<MySqlParameter>
            {
                new MySqlParameter("@GroupID", GroupID ?? ""),
                new MySqlParameter("@DoctorID", (UseDefaultSetting ? "Default" : _doctorID) ?? ""),
                new MySqlParameter("@TxKey", TxKey ?? "")
            };

            DataTable dt = Sql.ExecuteData(query, parms);
            // The detail grid is emptied before the master grid is rebound, so it never shows
            // options from the previous binding. If binding focuses a row, FocusedRowChanged
            // refills it.
            grdAdaDetail.DataSource = null;
            grdAdaList.DataSource = dt;
        }

        /// <summary>
        /// Loads the valid kind-7000 options under the given master key into the detail grid, each
        /// with count 0.0. It then restores their counts from the focused master row.
        /// </summary>
        void OpenSelection(string txKey)
        {
            string query = @"SELECT DetailTXKey, TXName, Valid , 0.0 Cnt, '' SubMemo
                                                                       FROM txtreetreatsub 
                                                                    WHERE GroupId = @GroupID AND DoctorID = @DoctorID AND TxKey = @TxKey AND TreatKind = '7000' AND Valid = 'Y'
                                                                       ORDER BY Sort;   ";
            List<MySqlParameter> parms = new List<MySqlParameter>
            {
                new MySqlParameter("@GroupID", GroupID ?? ""),
                new MySqlParameter("@DoctorID", (UseDefaultSetting ? "Default" : _doctorID) ?? ""),
                new MySqlParameter("@TxKey", txKey ?? "")
            };

            DataTable dt = Sql.ExecuteData(query, parms);
            grdAdaDetail.DataSource = dt;

            if (dt.Rows.Count > 0)
            {
                // DetailCode and DetailName are parallel lists joined by the code-127 separator,
                // built by mfnSetDetailInfo or loaded from a saved case, and the i-th code pairs
                // with the i-th name. Example: codes K1, K3 with names A(2), C(1) set Cnt 2 on the
                // option keyed K1 and Cnt 1 on K3. Codes with no matching option row are skipped.
                if (!grdAdaListView.GetFocusedRowCellValue("DetailCode").ToString().Equals(""))
                {
                    string[] astrCode = grdAdaListView.GetFocusedRowCellValue("DetailCode").ToString().Split(new string[] { mfnGetAscii(127) }, StringSplitOptions.RemoveEmptyEntries);
                    string[] astrCnt = grdAdaListView.GetFocusedRowCellValue("DetailName").ToString().Split(new string[] { mfnGetAscii(127) }, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < astrCode.Length; i++)
                    {
                        for (int j = 0; j < grdAdaDetailView.RowCount; j++)
                        {
                            if (grdAdaDetailView.GetRowCellValue(j, "DetailTXKey").ToString() == astrCode[i])
                            {
                                grdAdaDetailView.SetRowCellValue(j, "Cnt", mfnGetCnt(astrCnt[i]));
                                break;
                            }

                        }


                    }
                }
            }
        }

        /// <summary>
        /// Extracts the count from a "name(count)" piece by splitting on '(' and parsing the last
        /// part with ')' removed. "A(2)" gives 2. "A(b)(3)" still gives 3, because only the last
        /// part is read. A piece without a parsable count, such as "A", gives -1.
        /// </summary>
        int mfnGetCnt(string astrData)
        {
            string[] astrSplit = astrData.Split('(');
            int intCnt = -1;
            if (astrSplit.Length.Equals(0))
            {
                intCnt = 0;
            }
            else
            {
                if (!int.TryParse(astrSplit[astrSplit.Length - 1].Replace(")", ""), out intCnt)) intCnt = -1;
            }
            return intCnt;
        }

        /// <summary>
        /// Adds p_cnt to the focused master row's Cnt with a floor at zero. Cnt 2 with -1 gives 1;
        /// Cnt 0 with -1 stays 0. It does nothing when no row is focused.
        /// </summary>
        void mfnMasterCntAdd(double p_cnt)
        {
            if (grdAdaListView.FocusedRowHandle < 0) return;
            DataRow rowFocused = grdAdaListView.GetDataRow(grdAdaListView.FocusedRowHandle);
            double dblCnt = Convert.ToDouble(rowFocused["Cnt"]);
            if (dblCnt + p_cnt < 0)
            {
                rowFocused["Cnt"] = 0;
            }
            else
            {
                rowFocused["Cnt"] = dblCnt + p_cnt;
                grdAdaList.RefreshDataSource();
            }
        }

        /// <summary>
        /// Returns true to abort a save when there is no patient or its ID is empty, or when a new
        /// record (MasterKey below 1) has no TxTreatName. Otherwise it returns false.
        /// </summary>
        bool PreSaveCheck()
        {
            bool bflag = false;
            if (PatientInfo == null || string.IsNullOrEmpty(PatientInfo.ID)) return true;

            if (MasterKey < 1)
            {
                if (TxTreatName == null) return true;
            }
            return bflag;
        }

        /// <summary>
        /// Builds a TXMaster from the patient, doctor, memo and tooth picker, then inserts it
        /// (MasterKey 0) or updates it, writing a work-log entry either way. It returns the key
        /// TXCommon reports. Callers treat a positive key as success and show MESSAGE_VALID_DELETE
        /// for 0.
        /// </summary>
        int SaveMaster()
        {
            // Collects the AddTreat codes of rows with a positive count and skips codes the string
            // already contains. Example: starting from '' with counted rows carrying 0090 and 0091
            // yields "00900091".
            for (int i = 0; i < grdAdaListView.RowCount; i++)
            {
                if (Convert.ToDouble(grdAdaListView.GetRowCellValue(i, "Cnt").ToString()) > 0)
                {
                    if (!string.IsNullOrEmpty(grdAdaListView.GetRowCellValue(i, "AddTreat").ToString()))
                    {
                        if (!AddTreat.Contains(grdAdaListView.GetRowCellValue(i, "AddTreat").ToString()))
                            AddTreat += grdAdaListView.GetRowCellValue(i, "AddTreat").ToString();
                    }
                }
            }

            ucMiniTeeth1.GetSelectTeeth();
            TXMaster txMaster = new TXMaster();
            // A blank TreatDate falls back to today's date in the current culture's short format.
            // btnInsert_Click compares against that same format.
            txMaster.MDate = (string.IsNullOrWhiteSpace(TreatDate) ? DateTime.Now.ToShortDateString() : TreatDate);
            txMaster.ChartID = PatientInfo.ChartID;
            txMaster.DoctorID = _doctorID;
            txMaster.PatientID = PatientInfo.ID;
            txMaster.Kind = _treatKind;
            txMaster.RichMemo = txtMemo.TextRtf;
            txMaster.Memo = txtMemo.Text;
            txMaster.Tooth1 = ucMiniTeeth1.Tooth1;
            txMaster.Tooth2 = ucMiniTeeth1.Tooth2;
            txMaster.Tooth3 = ucMiniTeeth1.Tooth3;
            txMaster.Tooth4 = ucMiniTeeth1.Tooth4;
            txMaster.Age = PatientInfo.Age;
            txMaster.NurseID = NurseID;
            txMaster.AddTreat = AddTreat;

            int masterKey = -1;
            // New records take C37 and C58 from GroupID and TabGroupID and are logged with code
            // 400. Edits take those fields and the flags from txChart, keep MasterKey, and are
            // logged with 401.
            if (MasterKey == 0)
            {
                txMaster.C37 = GroupID;
                txMaster.C58 = TabGroupID;
                masterKey = TXCommon.saveMaster(txMaster);
                iProCloud.Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 등록", 400, masterKey, null);
            }
            else
            {
                txMaster.C37 = txChart.DetailKey;
                txMaster.C58 = txChart.EtcMemos;
                txMaster.MasterKey = MasterKey;
                txMaster.ImportantYN = txChart.ImportantYN;
                txMaster.LastYN = txChart.LastShow;
                txMaster.TreatImportPop = txChart.TreatImportPop;
                masterKey = TXCommon.updateMaster(txMaster);
                iProCloud.Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 수정", 401, MasterKey, null);
            }
            return masterKey;
        }

        /// <summary>
        /// Checks insert or update permission depending on MasterKey, validates, then saves the
        /// master and the detail rows. Afterwards it refreshes the chart or, for a new record with
        /// follow-up codes, opens the matching dialogs.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (MasterKey == 0)
            {

                if (!VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                    return;
                }
            }
            else
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                    return;
                }
            }
            if (PreSaveCheck())
                return;

            int masterKey = SaveMaster();
            // Taken before the picker is cleared below, so the follow-up dialogs can still receive
            // the teeth chosen for this save.
            Tooth1 = ucMiniTeeth1.Tooth1;
            Tooth2 = ucMiniTeeth1.Tooth2;
            Tooth3 = ucMiniTeeth1.Tooth3;
            Tooth4 = ucMiniTeeth1.Tooth4;


            // On success, when txChart carries a MedicalName and an ImageFtpName,
            // updateInsertTablet is called with the old MasterKey and the returned key. This
            // happens before the detail rows are written, and SaveDetail then clears both grids.
            if (masterKey > 0)
            {
                if (txChart != null && txChart.MedicalName != null && !string.IsNullOrWhiteSpace(txChart.ImageFtpName))
                {
                    TXCommon.updateInsertTablet(MasterKey, masterKey);
                }
                SaveDetail(masterKey);
                txtMemo.Clear();
                ucMiniTeeth1.Clear();
            }
            else if (masterKey == 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE, "");
                ((ITXRefresh)Program.MainForm).RefreshChart(null);
                return;
            }

            // Without follow-up codes, the chart refreshes to TreatDate when it equals today's
            // date string and with null otherwise.
            if (string.IsNullOrWhiteSpace(AddTreat))
            {
                if (TreatDate == DateTime.Now.ToShortDateString())
                    ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
                else
                    ((ITXRefresh)Program.MainForm).RefreshChart(null);
            }
            else
            {
                // Edits never open follow-up dialogs and skip the refresh. For new records, each
                // code found opens its dialog modally in the fixed order 0090, 0091, 0093, 0094,
                // 9060, so several dialogs can open one after another.
                if (MasterKey > 0) return;

                if (AddTreat.Contains("0090"))
                {
                    // The root-pipe dialog gets both the four quadrant strings and their
                    // concatenation, and is opened in new mode.
                    using (TX.CreateRootPipe frmP = new TX.CreateRootPipe())
                    {
                        frmP.TreatDate = DateTime.Now.ToShortDateString();
                        frmP.PatientInfo = PatientInfo;
                        frmP.Tooth = Tooth1 + Tooth2 + Tooth3 + Tooth4;
                        frmP.Tooth1 = Tooth1;
                        frmP.Tooth2 = Tooth2;
                        frmP.Tooth3 = Tooth3;
                        frmP.Tooth4 = Tooth4;
                        frmP.TreatDoctor = _doctorID;
                        frmP.New = true;
                        frmP.StartPosition = FormStartPosition.CenterParent;
                        frmP.ShowDialog(this);
                    }
                }

                if (AddTreat.Contains("0091"))
                {

                    using (TX.CreatePerioChart frmP = new TX.CreatePerioChart())
                    {
                        frmP.AddTreat = true;
                        frmP.TreatDate = DateTime.Now.ToShortDateString();
                        frmP.PatientInfo = PatientInfo;
                        frmP.TreatDoctor = _doctorID;
                        frmP.TXKey = -1;
                        frmP.StartPosition = FormStartPosition.CenterParent;
                        frmP.ShowDialog(this);
                    }
                }

                if (AddTreat.Contains("0093"))
                {

                    using (TX.CreateOral frmP = new TX.CreateOral())
                    {
                        frmP.TreatDate = DateTime.Now.ToShortDateString();
                        frmP.PatientInfo = PatientInfo;
                        frmP.TreatDoctor = _doctorID;
                        frmP.TXKey = -1;
                        frmP.StartPosition = FormStartPosition.CenterParent;
                        frmP.ShowDialog(this);
                    }
                }

                if (AddTreat.Contains("0094"))
                {

                    using (TX.CreatePulpTest frmP = new TX.CreatePulpTest())
                    {
                        frmP.AddTreat = true;
                        frmP.TreatDate = DateTime.Now.ToShortDateString();
                        frmP.PatientInfo = PatientInfo;
                        frmP.TreatDoctor = _doctorID;
                        frmP.TXKey = -1;
                        frmP.StartPosition = FormStartPosition.CenterParent;
                        frmP.ShowDialog(this);
                    }
                }

                if (AddTreat.Contains("9060"))
                {
                    using (TX.CreateISQ frmP = new TX.CreateISQ())
                    {
                        frmP.TreatDate = DateTime.Now.ToShortDateString();
                        frmP.PatientInfo = PatientInfo;
                        frmP.TreatDoctor = _doctorID;
                        frmP.ToothNo = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                        frmP.TXKey = -1;
                        frmP.StartPosition = FormStartPosition.CenterParent;
                        frmP.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the control to a blank new-record state. MasterKey 0 and a null txChart make the
        /// next save insert, and the tablet button regains its default colour.
        /// </summary>
        public void NewMode()
        {
            txtMemo.Text = "";
            ucMiniTeeth1.Clear();
            btnInputTablet.BackColor = basicColor;
            grdAdaDetail.DataSource = null;
            grdAdaList.DataSource = null;
            lblTxName.Text = "";
            MasterKey = 0;
            txChart = null;
        }

        /// <summary>
        /// Writes every detail row for the given master key as one INSERT with several value
        /// tuples. It runs in a single ExecuteNonQuery call, together with an optional UPDATE when
        /// editing.
        /// </summary>
        private void SaveDetail(int key)
        {
            int seq = 1;  // 시퀀스 값을 순차적으로 증가시키기 위한 변수

            // Insert 쿼리를 만들기 위한 StringBuilder
            StringBuilder sbSql = new StringBuilder(@"INSERT INTO TX1686  (C34,
                                    C47,
                                    C79,
                                    C11,
                                    C44,
                                    C55,
                                    C19,
                                    C13,
                                    C16,
                                    C87,
                                    C69,
                                    C14,
                                    C96,
                                    C97)
                                     VALUES ");
            List<string> insertQueries = new List<string>();
            List<MySqlParameter> parms = new List<MySqlParameter>
            {
                new MySqlParameter("@UserID", LoginInfo.UserID ?? ""),
                new MySqlParameter("@TxClause", TxClause ?? "")
            };


            // Tuple seq 1 is the treatment itself: TxKey and TxTreatName, a count literal of 1,
            // empty detail code and name, and the plain memo text.
            insertQueries.Add(string.Format(@"(
                                      {0}
                                     ,{1}
                                     ,@TxKey{1}
                                     ,@TxName{1}
                                     ,''
                                     ,{2}
                                     ,''
                                     ,@TxClause
                                     ,@DetailCode{1}
                                     ,@DetailName{1}
                                     ,@Memo{1}
                                     ,'Y'
                                     ,@UserID
                                     ,NOW())", key, seq, 1));
            // Each parameter name carries its tuple's seq as a suffix, so every tuple binds its
            // own values while @UserID and @TxClause are shared. With two counted rows the tuples
            // use @TxKey1, @TxKey2 and @TxKey3.
            parms.Add(new MySqlParameter("@TxKey" + seq, TxKey ?? ""));
            parms.Add(new MySqlParameter("@TxName" + seq, TxTreatName ?? ""));
            parms.Add(new MySqlParameter("@DetailCode" + seq, ""));
            parms.Add(new MySqlParameter("@DetailName" + seq, ""));
            parms.Add(new MySqlParameter("@Memo" + seq, txtMemo.Text ?? ""));



            // Adds one more tuple per master row with a positive Cnt. The count is formatted into
            // the SQL text, while the key, name, detail code, detail name and memo are passed as
            // parameters.
            for (int i = 0; i < grdAdaListView.RowCount; i++)
            {
                if (Convert.ToDouble(grdAdaListView.GetRowCellValue(i, "Cnt").ToString()) > 0)
                {
                    seq += 1;
                    insertQueries.Add(string.Format(@"(
                                      {0}
                                     ,{1}
                                     ,@TxKey{1}
                                     ,@TxName{1}
                                     ,''
                                     ,{2}
                                     ,''
                                     ,@TxClause
                                     ,@DetailCode{1}
                                     ,@DetailName{1}
                                     ,@Memo{1}
                                     ,'Y'
                                     ,@UserID
                                     ,NOW())", key, seq, grdAdaListView.GetRowCellValue(i, "Cnt").ToString()));
                    parms.Add(new MySqlParameter("@TxKey" + seq, grdAdaListView.GetRowCellValue(i, "DetailTXKey").ToString()));
                    parms.Add(new MySqlParameter("@TxName" + seq, grdAdaListView.GetRowCellValue(i, "TXName").ToString()));
                    parms.Add(new MySqlParameter("@DetailCode" + seq, grdAdaListView.GetRowCellValue(i, "DetailCode").ToString()));
                    parms.Add(new MySqlParameter("@DetailName" + seq, grdAdaListView.GetRowCellValue(i, "DetailName").ToString()));
                    parms.Add(new MySqlParameter("@Memo" + seq, grdAdaListView.GetRowCellValue(i, "DetailMemo").ToString()));
                }
            }
            sbSql.Append(string.Join(",", insertQueries));  // 리스트의 모든 쿼리를 쉼표로 연결합니다.
            sbSql.Append(";");
            // When editing, the batch ends with an UPDATE that sets C14 to 'N' and stamps the user
            // and time on rows whose C34 equals MasterKey. It executes after the INSERT within the
            // same call.
            if (MasterKey > 0)
                sbSql.Append(string.Format("Update Tx1686  Set C14 = 'N', C98 = @UserID, C99 = Now() Where C34 = {0} ; ", MasterKey));

            Sql.ExecuteNonQuery(sbSql.ToString(), parms);

            // Clears both grids and the picker, so the next entry starts from empty grids.
            grdAdaDetail.DataSource = null;
            grdAdaList.DataSource = null;
            ucMiniTeeth1.Clear();
        }

        /// <summary>
        /// Shows an existing chart entry from txChart. The master grid must already be loaded by
        /// Open, because saved items are matched to its rows by DetailTXKey.
        /// </summary>
        public void DisaplySavedData()
        {
            AddTreat = txChart.AddTreat;
            if (txChart.MedicalName != null)
            {

                txtMemo.TextRtf = txChart.TxMemo;
            }
            // The tablet button turns purple when the entry has an image and returns to basicColor
            // otherwise.
            if (!string.IsNullOrEmpty(txChart.ImageFtpName))
                btnInputTablet.BackColor = System.Drawing.Color.FromArgb(186, 130, 213);
            else
                btnInputTablet.BackColor = basicColor;

            ucMiniTeeth1.SetSelectedTeeth(txChart.Tooth);

            if (txChart.TXSelectItem == null)
                return;

            // Items whose MedicalNo starts with '2' set the treatment name and header. Every other
            // item fills Cnt, memo, detail code and detail name on the first master row with the
            // same DetailTXKey. Items without a match are ignored.
            foreach (var temp in txChart.TXSelectItem)
            {
                if (temp.MedicalNo.StartsWith("2"))
                {
                    TxTreatName = temp.MedicalName;
                    lblTxName.Text = $@"{TxTreatName}진료 상세내용";
                }
                else
                {
                    for (int i = 0; i < grdAdaListView.RowCount; i++)
                    {
                        if (temp.MedicalNo.StartsWith("2"))
                            continue;

                        if (grdAdaListView.GetRowCellValue(i, "DetailTXKey").ToString() == temp.MedicalNo)
                        {
                            grdAdaListView.SetRowCellValue(i, "Cnt", temp.Count);
                            grdAdaListView.SetRowCellValue(i, "DetailMemo", temp.MedicalMemo);
                            grdAdaListView.SetRowCellValue(i, "DetailCode", temp.DetailNo);
                            grdAdaListView.SetRowCellValue(i, "DetailName", temp.DetailName);
                            break;
                        }
                    }
                }
            }

            // Then re-applies the case held in _caseID over the grid. After Open this is -1,
            // unless a tile has been clicked since.
            mfnSelectSavedAdaList(_caseID);
        }

        /// <summary>
        /// Decides by the focused column's caption. '+' adds 1; '-' subtracts 1 only when the count
        /// is at least 1, so the count never drops below 0. The memo column does nothing here.
        /// </summary>
        private void GrdAdaListView_Click(object sender, EventArgs e)
        {
            if (grdAdaListView.FocusedRowHandle < 0) return;
            if (grdAdaListView.FocusedColumn.Caption.Equals("+"))
            {
                var cnt = Convert.ToDouble(grdAdaListView.GetFocusedRowCellValue("Cnt").ToString());
                grdAdaListView.SetFocusedRowCellValue("Cnt", cnt + 1);
            }
            else if (grdAdaListView.FocusedColumn.Caption.Equals("-"))
            {
                var cnt = Convert.ToDouble(grdAdaListView.GetFocusedRowCellValue("Cnt").ToString());
                if (cnt >= 1)
                    grdAdaListView.SetFocusedRowCellValue("Cnt", cnt - 1);
            }
            else if (grdAdaListView.FocusedColumn.Caption.Equals("메모"))
            {
            }
        }

        /// <summary>
        /// Each focus change in the master grid reloads the detail grid with that row's options and
        /// restores their counts.
        /// </summary>
        private void GrdAdaListView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0) return;
            OpenSelection(grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString());
        }

        private void ucRichText1_Load(object sender, EventArgs e)
        {

        }

        private void ucTxTreeInput_Load(object sender, EventArgs e)
        {
            if (txtMemo.InvokeRequired)
            {
                // InvokeRequired가 참인 경우, 다른 스레드에서 UI 컨트롤에 액세스 하는 중이므로 
                // UI 스레드에서 컨트롤을 업데이트하도록 요청합니다.
                this.Invoke(new MethodInvoker(delegate
                {

                }));
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only once a case is chosen and the dialog's result is OK. The new name comes from
        /// the dialog's Tag and is written to the txcase rows whose Id equals _caseID.
        /// </summary>
        private void 명칭변경ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_caseID < 0) return;
            using (TXPopUp.CreateTxCase frmP = new TXPopUp.CreateTxCase(TxTreatName))
            {
                if (frmP.DialogResult != DialogResult.OK) return;
                string caseName = (string)frmP.Tag;
                string query = $@"UPDATE txcase SET CaseName = @CaseName ,   UpdId = @UserID, UpdDate = now() WHERE Id = {_caseID}    ";
                List<MySqlParameter> parms = new List<MySqlParameter>
                {
                    new MySqlParameter("@CaseName", caseName ?? ""),
                    new MySqlParameter("@UserID", LoginInfo.UserID ?? "")
                };

                int intResult = Sql.ExecuteNonQuery(query, parms);
            }
        }

        /// <summary>
        /// Soft-deletes the chosen case by setting Valid to 'N' on its rows. Because getCase lists
        /// only Valid 'Y' cases, the case drops out on the next reload.
        /// </summary>
        private void 케이스삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_caseID < 0) return;
            string query = $@"UPDATE txcase SET Valid = 'N' ,   UpdId = @UserID, UpdDate = now() WHERE CaseId = {_caseID}    ";
            List<MySqlParameter> parms = new List<MySqlParameter>
            {
                new MySqlParameter("@UserID", LoginInfo.UserID ?? "")
            };

            int intResult = Sql.ExecuteNonQuery(query, parms);
        }

        private void 새케이스로저장ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns one byte into a one-character string. It is called with 127 to build the separator
        /// used in DetailCode and DetailName.
        /// </summary>
        string mfnGetAscii(byte abyte)
        {
            char[] c = { (char)abyte };
            return new string(c);
        }

        /// <summary>
        /// Shared by the master grid's '+' and '-' button editors. The column caption chooses the
        /// direction, so renaming those captions breaks the handler.
        /// </summary>
        private void adaCnt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (grdAdaListView.FocusedColumn.Caption.Equals("+"))
                mfnMasterCntAdd(1);
            else if (grdAdaListView.FocusedColumn.Caption.Equals("-"))
                mfnMasterCntAdd(-1);
        }

        /// <summary>
        /// '+' adds 1 to the focused option. '-' subtracts 1, but at count 0 it instead blanks the
        /// focused master row's DetailCode and DetailName and returns without refreshing. Otherwise
        /// the detail grid is refreshed and the master row's summary strings are rebuilt.
        /// </summary>
        private void selectionCnt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (grdAdaDetailView.FocusedRowHandle < 0) return;
            double dblCnt = 0;
            if (grdAdaDetailView.FocusedColumn.Caption.Equals("+"))
            {
                DataRow rowFocused = grdAdaDetailView.GetDataRow(grdAdaDetailView.FocusedRowHandle);
                dblCnt = Convert.ToDouble(rowFocused["Cnt"]);
                rowFocused["Cnt"] = dblCnt += 1;
            }
            else if (grdAdaDetailView.FocusedColumn.Caption.Equals("-"))
            {
                DataRow rowFocused = grdAdaDetailView.GetDataRow(grdAdaDetailView.FocusedRowHandle);
                dblCnt = Convert.ToDouble(rowFocused["Cnt"]);
                dblCnt--;
                if (dblCnt < 0)
                {
                    DataRow rowMasterFocused = grdAdaListView.GetDataRow(grdAdaListView.FocusedRowHandle);
                    rowMasterFocused["DetailCode"] = "";
                    rowMasterFocused["DetailName"] = "";
                    return;
                }
                rowFocused["Cnt"] = dblCnt;
            }

            grdAdaDetail.RefreshDataSource();
            mfnSetDetailInfo();
        }

        /// <summary>
        /// Rebuilds the focused master row's DetailCode and DetailName from the options with
        /// positive counts, joined by the code-127 separator with the trailing one cut off.
        /// Example: A (K1, 2), B (K2, 0), C (K3, 1) give K1 sep K3 and A(2) sep C(1). No counted
        /// option gives empty strings. It returns at once when the detail grid has no data.
        /// </summary>
        private void mfnSetDetailInfo()
        {
            if (grdAdaDetail.DataSource == null) return;
            DataRow rowFocused = grdAdaListView.GetDataRow(grdAdaListView.FocusedRowHandle);
            string strData = "";
            string strCount = "";
            for (int i = 0; i < grdAdaDetailView.RowCount; i++)
            {
                if (Convert.ToDouble(grdAdaDetailView.GetRowCellValue(i, "Cnt")) > 0)
                {
                    strData = strData + grdAdaDetailView.GetRowCellValue(i, "DetailTXKey").ToString() + mfnGetAscii(127);
                    strCount = strCount + grdAdaDetailView.GetRowCellValue(i, "TXName").ToString() + "(" + grdAdaDetailView.GetRowCellValue(i, "Cnt").ToString() + ")" + mfnGetAscii(127);
                }
            }
            rowFocused["DetailCode"] = strData.Substring(0, strData.Length.Equals(0) ? 0 : strData.Length - 1);
            rowFocused["DetailName"] = strCount.Substring(0, strCount.Length.Equals(0) ? 0 : strCount.Length - 1);
        }

        private void grdAdaDetailView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// Asks for a case name, seeded with TxTreatName, and on OK saves the current counts as a
        /// new case. A null Tag cancels.
        /// </summary>
        private void NewMenuItem_Click(object sender, EventArgs e)
        {
            using (TXPopUp.CreateTxCase frmP = new TXPopUp.CreateTxCase(TxTreatName))
            {
                frmP.StartPosition = FormStartPosition.CenterParent;
                if (frmP.ShowDialog() == DialogResult.OK)
                {
                    if (frmP.Tag == null) return;

                    saveCase(frmP.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Saves the counted master rows as one preset in a single batch. The SQL finds the next
        /// Sort for this group, doctor and TxKey and the next CaseID across all of TxCase, then
        /// inserts one row per counted row sharing both. Example: with a highest CaseID of 7, every
        /// new row gets CaseID 8.
        /// </summary>
        void saveCase(string caseName)
        {
            List<string> insertQueries = new List<string>();
            List<MySqlParameter> parms = new List<MySqlParameter>
            {
                new MySqlParameter("@CaseName", caseName ?? ""),
                new MySqlParameter("@GroupID", GroupID ?? ""),
                new MySqlParameter("@DoctorID", _doctorID ?? ""),
                new MySqlParameter("@TxKey", TxKey ?? ""),
                new MySqlParameter("@Memo", txtMemo.Text ?? ""),
                new MySqlParameter("@UserID", LoginInfo.UserID ?? "")
            };

            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(@"
			SET @Sort = 0, @CaseID = 0;

			SELECT IFNULL(MAX(Sort), 0) + 1
			INTO @Sort
			FROM TxCase WHERE GroupId = @GroupID  AND DoctorID = @DoctorID AND TxKey = @TxKey  ;
	
			SELECT IFNULL(MAX(CaseID), 0) + 1
			INTO @CaseID
			FROM TxCase ;

			INSERT INTO TxCase (CaseID, CaseName, GroupId, DoctorId, TxKey, DetailTXKey, Cnt, DetailTxKey2, DetailTxName2, Memo,
							DetailMemo, Sort, Valid, AddId, AddDate ) values");

            // Parameter suffixes use the grid row index, so counting rows 0 and 3 gives
            // @DetailTXKey0 and @DetailTXKey3. The count is written into the SQL text.
            for (int i = 0; i < grdAdaListView.RowCount; i++)
            {
                if (Convert.ToDouble(grdAdaListView.GetRowCellValue(i, "Cnt").ToString()) > 0)
                {
                    insertQueries.Add(string.Format(@"(@CaseID,
                                      @CaseName
                                     ,@GroupID
                                     ,@DoctorID
                                     ,@TxKey
                                     ,@DetailTXKey{0}
                                     ,{1}
                                     ,@DetailCode{0}
                                     ,@DetailName{0}
                                     ,@Memo
                                     ,@DetailMemo{0}
                                     , @Sort 
                                     ,'Y'
                                     , @UserID
                                     ,NOW())", i, Convert.ToDouble(grdAdaListView.GetRowCellValue(i, "Cnt"))));
                    parms.Add(new MySqlParameter("@DetailTXKey" + i, grdAdaListView.GetRowCellValue(i, "DetailTXKey").ToString()));
                    parms.Add(new MySqlParameter("@DetailCode" + i, grdAdaListView.GetRowCellValue(i, "DetailCode").ToString()));
                    parms.Add(new MySqlParameter("@DetailName" + i, grdAdaListView.GetRowCellValue(i, "DetailName").ToString()));
                    parms.Add(new MySqlParameter("@DetailMemo" + i, grdAdaListView.GetRowCellValue(i, "DetailMemo").ToString()));
                }
            }
            sbSql.Append(string.Join(",", insertQueries));  // 리스트의 모든 쿼리를 쉼표로 연결합니다.
            sbSql.Append(";");

            int intResult = Sql.ExecuteNonQuery(sbSql.ToString(), parms);
            // The tiles are rebuilt only when the batch reports affected rows.
            if (intResult > 0)
            {
                getCase();
            }
        }

        /// <summary>
        /// Lists the valid cases for this group, DoctorID and TxKey: one entry per CaseID with its
        /// highest name, ordered by highest Sort. Unlike Open, it uses DoctorID even when
        /// UseDefaultSetting is set.
        /// </summary>
        void getCase()
        {
            string query = @"SELECT CaseID, MAX(CaseName) CaseName,  MAX(Sort)  FROM txcase  WHERE GroupId = @GroupID AND DoctorID = @DoctorID AND TxKey = @TxKey  AND Valid= 'Y'  GROUP BY CaseID  ORDER BY 3; ";
            List<MySqlParameter> parms = new List<MySqlParameter>
            {
                new MySqlParameter("@GroupID", GroupID ?? ""),
                new MySqlParameter("@DoctorID", _doctorID ?? ""),
                new MySqlParameter("@TxKey", TxKey ?? "")
            };

            DataTable dt = Sql.ExecuteData(query, parms);
            // Replaces every tile group, including the designer's empty one, with a single group
            // holding one wide tile per case. Each tile's Tag holds the CaseID as text for the
            // click and delete handlers.
            tileBar.Groups.Clear();
            // Add a group with tile items.
            DevExpress.XtraBars.Navigation.TileBarGroup group1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            group1.Text = "";
            foreach (DataRow row in dt.Rows)
            {
                DevExpress.XtraBars.Navigation.TileBarItem itemSmall11 = new DevExpress.XtraBars.Navigation.TileBarItem();
                itemSmall11.Text = row["CaseName"].ToString();
                itemSmall11.Name = row["CaseID"].ToString();
                itemSmall11.Tag = row["CaseID"].ToString();
                itemSmall11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                itemSmall11.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(62, 73, 151);
                itemSmall11.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
                itemSmall11.ItemClick += Item_ItemClick;
                // Click loads the case; a right-button press opens the delete menu for it.
                itemSmall11.ItemPress += Item_ItemPress;
                group1.Items.Add(itemSmall11);
            }
            tileBar.ShowGroupText = false;
            tileBar.Groups.Add(group1);
            dt.Dispose();
        }

        private void Item_ItemPress(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Only a right-button press opens the tile menu, shown at the cursor position.
            if (Control.MouseButtons == MouseButtons.Right)
            {
                // 오른쪽 버튼 클릭시
                contextMenuStrip1.Show(Control.MousePosition);
            }
        }

        private void grdAdaListView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// Selecting a tile makes it the current case and clears counts, memos and detail strings
        /// on every master row. It then applies that case's saved rows.
        /// </summary>
        private void Item_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (e.Item == null) return;
            _caseID = Convert.ToInt32(e.Item.Tag);
            for (int i = 0; i < grdAdaListView.RowCount; i++)
            {
                grdAdaListView.SetRowCellValue(i, "Cnt", 0);
                grdAdaListView.SetRowCellValue(i, "DetailMemo", "");
                grdAdaListView.SetRowCellValue(i, "DetailCode", "");
                grdAdaListView.SetRowCellValue(i, "DetailName", "");
            }
            mfnSelectSavedAdaList(_caseID);
        }

        /// <summary>
        /// Applies every txCase row of the case to the first master row with the same DetailTXKey,
        /// filling the count, memo and saved option code and name strings. Rows with no match are
        /// skipped. A non-blank Memo replaces the memo text, so with several rows the last
        /// non-blank one wins.
        /// </summary>
        void mfnSelectSavedAdaList(int intKey)
        {
            string query = $@"SELECT TxKey, DetailTXKey, Cnt,  DetailTXKey2, DetailTXName2, Memo, DetailMemo FROM txCase WHERE CaseID = {intKey}  ";

            DataTable dt = Sql.ExecuteData(query);


            foreach (DataRow row in dt.Rows)
            {
                if (!string.IsNullOrWhiteSpace(row["Memo"].ToString()))
                {
                    txtMemo.Text = row["Memo"].ToString();
                }
                for (int i = 0; i < grdAdaListView.RowCount; i++)
                {
                    if (grdAdaListView.GetRowCellValue(i, "DetailTXKey").ToString() == row["DetailTXKey"].ToString())
                    {
                        grdAdaListView.SetRowCellValue(i, "Cnt", row["Cnt"]);
                        grdAdaListView.SetRowCellValue(i, "DetailMemo", row["DetailMemo"]);
                        grdAdaListView.SetRowCellValue(i, "DetailCode", row["DetailTXKey2"]);
                        grdAdaListView.SetRowCellValue(i, "DetailName", row["DetailTXName2"]);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 드래그하여 이동 구현
        /// </summary>
        private void Behavior_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            // Lets the grid compute where a dragged row would land, then copies its insert
            // position, indicator and action back into the behaviour's event.
            DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs args = DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;

            Cursor.Current = args.Cursor;
            args.Handled = true;
        }
        /// <summary>
        /// 드래그하여 이동 구현
        /// </summary>
        private void Behavior_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view1 = e.Target as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.GridView view2 = e.Source as DevExpress.XtraGrid.Views.Grid.GridView;

            // Handles only moves within one grid; copy actions and drops onto another view return
            // at once.
            if (e.Action == DevExpress.Utils.DragDrop.DragDropActions.Copy || view1 != view2) return;

            DataTable sourceDataTable = view2.GridControl.DataSource as DataTable;
            System.Drawing.Point pt = view1.GridControl.PointToClient(Cursor.Position);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitHandle = view1.CalcHitInfo(pt);

            int[] selectedRows = e.GetData<int[]>();//선택한 행의 핸들값을 배열로 반환함. 

            int targetRowHandle = hitHandle.RowHandle;
            int targetIndex = view1.GetDataSourceRowIndex(targetRowHandle);
            List<DataRow> rowsToBeMoved = new List<DataRow>();

            foreach (int item in selectedRows)
            {
                int sourceIndex = view2.GetDataSourceRowIndex(item);
                DataRow r = sourceDataTable.Rows[sourceIndex];
                rowsToBeMoved.Add(r);
            }

            // Each moved row is copied into a fresh NewRow of the same table, the original is
            // removed, and the copy is inserted at the computed index.
            int insertPositionIndex = -1;
            switch (e.InsertType)
            {
                // Dropping before a row below the selection aims one index earlier, because
                // removing the moved rows shifts later rows up. Moving index 1 before index 4
                // inserts at 3, just above the row that was at 4. The list is walked from its end.
                case DevExpress.Utils.DragDrop.InsertType.Before:
                    insertPositionIndex = targetIndex > selectedRows[selectedRows.Length - 1] ? targetIndex - 1 : targetIndex;
                    for (int i = rowsToBeMoved.Count - 1; i >= 0; i--)
                    {
                        DataRow sourceRow = rowsToBeMoved[i];
                        DataRow targetRow = sourceDataTable.NewRow();
                        targetRow.ItemArray = sourceRow.ItemArray;
                        sourceDataTable.Rows.Remove(sourceRow);
                        sourceDataTable.Rows.InsertAt(targetRow, insertPositionIndex);
                    }
                    break;
                // Dropping after a row above the selection aims one index later: moving index 4
                // after index 1 inserts at 2. Dropping below the selection keeps the target index,
                // since the removal already shifted that row up by one.
                case DevExpress.Utils.DragDrop.InsertType.After:
                    insertPositionIndex = targetIndex < selectedRows[0] ? targetIndex + 1 : targetIndex;
                    for (int i = 0; i < rowsToBeMoved.Count; i++)
                    {
                        DataRow sourceRow = rowsToBeMoved[i];
                        DataRow targetRow = sourceDataTable.NewRow();
                        targetRow.ItemArray = sourceRow.ItemArray;
                        sourceDataTable.Rows.Remove(sourceRow);
                        sourceDataTable.Rows.InsertAt(targetRow, insertPositionIndex);
                    }
                    break;
                default:
                    insertPositionIndex = -1;
                    break;
            }

            // Focuses and selects the row now at the insert index, so the moved row is
            // highlighted.
            int handle = view1.GetRowHandle(insertPositionIndex);

            view1.FocusedRowHandle = handle;
            view1.SelectRow(view1.FocusedRowHandle);
        }

        private void grdAdaDetail_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Highlights master rows that have a count or chosen options. If a null cell value makes
        /// ToString throw, the catch leaves the row in its default colour.
        /// </summary>
        private void grdAdaListView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            try
            {
                if (Convert.ToDouble(grdAdaListView.GetRowCellValue(e.RowHandle, "Cnt")) > 0 || !grdAdaListView.GetRowCellValue(e.RowHandle, "DetailCode").ToString().Equals(""))
                    e.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            }
            catch (System.NullReferenceException)
            {

            }
        }

        /// <summary>
        /// Applies the same permission and patient checks as saving, then opens the tablet dialog.
        /// For an existing entry it preloads the annotation file when MobileYN is 'C' or the S-pen
        /// image when it is 'S'.
        /// </summary>
        private void btnInputTablet_Click(object sender, EventArgs e)
        {
            if (MasterKey < 1)
            {
                if (!VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                    return;
                }
            }
            else
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류");
                    return;
                }
            }

            if (PreSaveCheck())
                return;


            using (iProCloud.TXPopUp.CreateTablet frmP = new TXPopUp.CreateTablet())
            {
                frmP.PatientInfo = PatientInfo;
                frmP.KindNo = TreatKind;
                frmP.FilterKindNo = TreatKind;
                frmP.TreatDoctor = _doctorID;
                frmP.TreatDate = DateTime.Now.ToShortDateString();

                // A new entry (txChart null) opens the dialog with nothing preloaded.
                if (txChart != null)
                {
                    if (txChart.MobileYN.Equals("C"))
                        frmP.AnnoFileName = CloudMgr.DownloadAnnoFile(txChart.AnnotationFtpName, txChart.SaveGubun);
                    else if (txChart.MobileYN.Equals("S"))
                        frmP.SPenImageName = CloudMgr.DownloadSPenFile(txChart.ThumbnailFtpName, txChart.SaveGubun);

                }
                frmP.ShowDialog(this);

                // On OK the dialog's Tag is a string array. Element 0 is the base file name, used
                // with .jpg and .spd, and element 3 is the image size.
                if (frmP.DialogResult == DialogResult.OK)
                {
                    string[] returnValue = (string[])frmP.Tag;
                    TabletInsert(returnValue[3], returnValue[0] + ".jpg", returnValue[0] + ".spd");
                }
            }
        }

        void TabletInsert(string imageSize, string captureFileName, string spdFileName)
        {
            int masterKey = SaveMaster();
            if (masterKey > 0)
            {
                SaveDetail(masterKey);
                List<MySql.Data.MySqlClient.MySqlParameter> parms = new List<MySql.Data.MySqlClient.MySqlParameter> {
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey", masterKey),
                    new MySql.Data.MySqlClient.MySqlParameter("@iImageKey", ""),
                    new MySql.Data.MySqlClient.MySqlParameter("@iImageText", ""),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC85", "C"),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC86", captureFileName),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC87", captureFileName),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC88", spdFileName),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC89", ""),
                    new MySql.Data.MySqlClient.MySqlParameter("@iImageSize", imageSize),
                    new MySql.Data.MySqlClient.MySqlParameter("@iC91", "0032")
                };
                _dbChartMain.ExecuteNonQuery("ucChart", "A5", parms);

            }
            else if (masterKey == 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE, "");
            }
            ((ITXRefresh)Program.MainForm).RefreshChart(null);
        }
        /// <summary>
        /// Both overloads only forward to the tooth picker's history methods.
        /// </summary>
        public void RefreshHistory()
        {
            ucMiniTeeth1.getTreatHistory("");
        }
        public void RefreshHistory(System.Data.DataTable txCharts)
        {
            ucMiniTeeth1.RefreshHistory(txCharts);
        }

        /// <summary>
        /// Same flow as NewMenuItem_Click, bound to the add button beside the tile bar.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (TXPopUp.CreateTxCase frmP = new TXPopUp.CreateTxCase(TxTreatName))
            {
                frmP.StartPosition = FormStartPosition.CenterParent;
                if (frmP.ShowDialog() == DialogResult.OK)
                {
                    if (frmP.Tag == null) return;

                    saveCase(frmP.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Asks for confirmation with Cancel as the default button, logs the deletion with code
        /// 802, then deletes every txcase row of the selected tile's CaseID outright. The tile is
        /// removed only when rows were deleted, and _caseID keeps the deleted id afterwards.
        /// </summary>
        private void 케이스삭제ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (tileBar.SelectedItem == null) return;
            if (iProMessageBox.Show(tileBar.SelectedItem.Text + "을(를) 삭제 하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) ==
                    System.Windows.Forms.DialogResult.Cancel) return;

            _caseID = Convert.ToInt32(tileBar.SelectedItem.Tag);

            //Job Log
            iProCloud.Main.MakeWorkLog("진료입력", "", "", "케이스 삭제", 802, -1, _caseID);

            string query = $@"DELETE FROM txcase  WHERE CaseId = {_caseID} ;   ";

            int intResult = Sql.ExecuteNonQuery(query);
            if (intResult > 0)
            {
                tileBar.Groups[0].Items.Remove(tileBar.SelectedItem);
            }
        }

        /// <summary>
        /// Any left click on a master row adds 1 to its count and any right click subtracts 1;
        /// mfnMasterCntAdd keeps the count from going below 0.
        /// </summary>
        private void grdAdaListView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0) return;

            
            if (e.Button == MouseButtons.Left)
                mfnMasterCntAdd(1);
            else if (e.Button == MouseButtons.Right)
                mfnMasterCntAdd(-1);
        }

        /// <summary>
        /// Opens the memo picker at the master grid's top-left corner for the focused master row.
        /// On OK with a non-null Tag, it writes the Tag text into DetailMemo.
        /// </summary>
        private void repositoryItemTextEdit1_Click(object sender, EventArgs e)
        {
            using (iProCloud.TXPopUp.SelectTXMemo frmP = new TXPopUp.SelectTXMemo() { StartPosition = FormStartPosition.Manual, Location = this.grdAdaList.PointToScreen(grdAdaList.ClientRectangle.Location) })
            {
                frmP.CodeKind = "Ada";
                frmP.TXName = grdAdaListView.GetFocusedRowCellValue("TXName").ToString();
                frmP.TXCode = grdAdaListView.GetFocusedRowCellValue("DetailTXKey").ToString();
                if (frmP.ShowDialog(this) == DialogResult.OK)
                {
                    if (frmP.Tag is null) return;
                    grdAdaListView.SetFocusedRowCellValue("DetailMemo", frmP.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// F8 anywhere in the control clicks the save button and is consumed. Other keys go to the
        /// base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                btnInsert.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Only clicks on the option name change the count: left adds 1, right subtracts 1. After
        /// any click, if the focused option's count is positive, the master row's DetailCode and
        /// DetailName are rebuilt the same way as in mfnSetDetailInfo. An option dropped to 0
        /// leaves them as they were.
        /// </summary>
        private void grdAdaDetailView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0) return;

            if (e.Column.FieldName.Equals("TXName"))
            {
                if (e.Button == MouseButtons.Left)
                    grdAdaDetailView.SetFocusedRowCellValue(grdAdaDetailView.Columns["Cnt"], Convert.ToInt32(grdAdaDetailView.GetFocusedRowCellValue("Cnt")) + 1);
                else if (e.Button == MouseButtons.Right)
                    grdAdaDetailView.SetFocusedRowCellValue(grdAdaDetailView.Columns["Cnt"], Convert.ToInt32(grdAdaDetailView.GetFocusedRowCellValue("Cnt")) - 1);
            }

            grdAdaDetail.RefreshDataSource();

            if (Convert.ToDouble(grdAdaDetailView.GetFocusedRowCellValue("Cnt")) > 0)
            {
                DataRow rowFocused = grdAdaListView.GetDataRow(grdAdaListView.FocusedRowHandle);
                string strTxKey = "";
                string strTxName = "";
                for (int i = 0; i < grdAdaDetailView.RowCount; i++)
                {
                    if (Convert.ToDouble(grdAdaDetailView.GetRowCellValue(i, "Cnt")) > 0)
                    {
                        strTxKey = strTxKey + grdAdaDetailView.GetRowCellValue(i, "DetailTXKey").ToString() + mfnGetAscii(127);
                        strTxName = strTxName + grdAdaDetailView.GetRowCellValue(i, "TXName").ToString() + "(" + grdAdaDetailView.GetRowCellValue(i, "Cnt").ToString() + ")" + mfnGetAscii(127);
                    }
                }
                rowFocused["DetailCode"] = strTxKey.Substring(0, strTxKey.Length.Equals(0) ? 0 : strTxKey.Length - 1);
                rowFocused["DetailName"] = strTxName.Substring(0, strTxName.Length.Equals(0) ? 0 : strTxName.Length - 1);
            }
        }
        /// <summary>
        /// Goes through the save button, so the same permission checks and validation apply as for
        /// a mouse click.
        /// </summary>
        void ITXSendF8.SendF8()
        {
            btnInsert.PerformClick();
        }

        /// <summary>
        /// Highlights option cells whose count is positive. A null cell value leaves the default
        /// colour through the catch.
        /// </summary>
        private void grdAdaDetailView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            try
            {
                if (Convert.ToDouble(grdAdaDetailView.GetRowCellValue(e.RowHandle, "Cnt")) > 0)
                    e.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            }
            catch (System.NullReferenceException)
            {

            }
        }

        /// <summary>
        /// Suppresses the tile menu when no tile is selected or the first group is empty, so the
        /// delete handler always has a selected tile.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tileBar.SelectedItem == null || tileBar.Groups[0].Items.Count == 0) e.Cancel = true;
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, the behaviour manager and
        /// the drag-drop events.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that also wires the handlers: the master '+'/'-' editors go to
        /// adaCnt_ButtonClick and the detail ones to selectionCnt_ButtonClick. It also wires both
        /// views' cell-click and style events, FocusedRowChanged, the memo editor's Click, the tile
        /// menu's delete item (to 케이스삭제ToolStripMenuItem_Click_1) and the three buttons. The '+'
        /// and '-' column captions set here are what the count handlers compare against.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTxTreeInput));
            this.grdBPlus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdBMinus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rBtnPlus2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rBtnMinus2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.grdAdaList = new DevExpress.XtraGrid.GridControl();
            this.grdAdaListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPluse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAdaDetail = new DevExpress.XtraGrid.GridControl();
            this.grdAdaDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTxName = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.케이스삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtMemo = new iProCloud.iProControl.ComControl.ucRichText();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnInputTablet = new iProCloud.iProControl.ComControl.IButton();
            this.btnInsert = new iProCloud.iProControl.ComControl.IButton();
            this.ucMiniTeeth1 = new ucMiniTeeth();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.tileBar = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.grdBPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnPlus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnMinus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdBPlus
            // 
            this.grdBPlus.AutoHeight = false;
            this.grdBPlus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "+", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.grdBPlus.Name = "grdBPlus";
            this.grdBPlus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.grdBPlus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.adaCnt_ButtonClick);
            // 
            // grdBMinus
            // 
            this.grdBMinus.AutoHeight = false;
            this.grdBMinus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "-", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.grdBMinus.Name = "grdBMinus";
            this.grdBMinus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.grdBMinus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.adaCnt_ButtonClick);
            // 
            // rBtnPlus2
            // 
            this.rBtnPlus2.AutoHeight = false;
            editorButtonImageOptions3.EnableTransparency = false;
            serializableAppearanceObject9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject9.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject9.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject9.Options.UseBackColor = true;
            serializableAppearanceObject9.Options.UseBorderColor = true;
            serializableAppearanceObject9.Options.UseFont = true;
            serializableAppearanceObject10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject10.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject10.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject10.Options.UseBackColor = true;
            serializableAppearanceObject10.Options.UseBorderColor = true;
            serializableAppearanceObject10.Options.UseFont = true;
            serializableAppearanceObject11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject11.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject11.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject11.Options.UseBackColor = true;
            serializableAppearanceObject11.Options.UseBorderColor = true;
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject12.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject12.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject12.Options.UseBackColor = true;
            serializableAppearanceObject12.Options.UseBorderColor = true;
            serializableAppearanceObject12.Options.UseFont = true;
            this.rBtnPlus2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rBtnPlus2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rBtnPlus2.Name = "rBtnPlus2";
            this.rBtnPlus2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rBtnPlus2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.selectionCnt_ButtonClick);
            // 
            // rBtnMinus2
            // 
            this.rBtnMinus2.AutoHeight = false;
            editorButtonImageOptions4.EnableTransparency = false;
            serializableAppearanceObject13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject13.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject13.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject13.Options.UseBackColor = true;
            serializableAppearanceObject13.Options.UseBorderColor = true;
            serializableAppearanceObject13.Options.UseFont = true;
            serializableAppearanceObject14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject14.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject14.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject14.Options.UseBackColor = true;
            serializableAppearanceObject14.Options.UseBorderColor = true;
            serializableAppearanceObject14.Options.UseFont = true;
            serializableAppearanceObject15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject15.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject15.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject15.Options.UseBackColor = true;
            serializableAppearanceObject15.Options.UseBorderColor = true;
            serializableAppearanceObject15.Options.UseFont = true;
            serializableAppearanceObject16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject16.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject16.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject16.Options.UseBackColor = true;
            serializableAppearanceObject16.Options.UseBorderColor = true;
            serializableAppearanceObject16.Options.UseFont = true;
            this.rBtnMinus2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rBtnMinus2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rBtnMinus2.Name = "rBtnMinus2";
            this.rBtnMinus2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rBtnMinus2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.selectionCnt_ButtonClick);
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // grdAdaList
            // 
            this.grdAdaList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAdaList.Location = new System.Drawing.Point(3, 215);
            this.grdAdaList.MainView = this.grdAdaListView;
            this.grdAdaList.Name = "grdAdaList";
            this.grdAdaList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.grdBPlus,
            this.grdBMinus});
            this.grdAdaList.Size = new System.Drawing.Size(588, 267);
            this.grdAdaList.TabIndex = 9;
            this.grdAdaList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdAdaListView});
            // 
            // grdAdaListView
            // 
            this.grdAdaListView.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaListView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdAdaListView.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaListView.Appearance.Row.Options.UseBackColor = true;
            this.grdAdaListView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaListView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdAdaListView.ColumnPanelRowHeight = 20;
            this.grdAdaListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colCount,
            this.colPluse,
            this.colMinus,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.grdAdaListView.GridControl = this.grdAdaList;
            this.grdAdaListView.Name = "grdAdaListView";
            this.grdAdaListView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grdAdaListView.OptionsDetail.EnableMasterViewMode = false;
            this.grdAdaListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdAdaListView.OptionsView.RowAutoHeight = true;
            this.grdAdaListView.OptionsView.ShowGroupPanel = false;
            this.grdAdaListView.OptionsView.ShowIndicator = false;
            this.grdAdaListView.RowHeight = 23;
            this.grdAdaListView.SynchronizeClones = false;
            this.grdAdaListView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grdAdaListView_RowCellClick);
            this.grdAdaListView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdAdaListView_RowStyle);
            this.grdAdaListView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdAdaListView_PopupMenuShowing);
            this.grdAdaListView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GrdAdaListView_FocusedRowChanged);
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceCell.Options.UseForeColor = true;
            this.colDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceHeader.Options.UseFont = true;
            this.colDate.AppearanceHeader.Options.UseForeColor = true;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDate.Caption = "진료명";
            this.colDate.FieldName = "TXName";
            this.colDate.MinWidth = 19;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 273;
            // 
            // colCount
            // 
            this.colCount.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCount.AppearanceCell.Options.UseForeColor = true;
            this.colCount.AppearanceCell.Options.UseTextOptions = true;
            this.colCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCount.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colCount.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colCount.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colCount.AppearanceHeader.Options.UseFont = true;
            this.colCount.AppearanceHeader.Options.UseForeColor = true;
            this.colCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCount.Caption = "횟수";
            this.colCount.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colCount.FieldName = "Cnt";
            this.colCount.MinWidth = 19;
            this.colCount.Name = "colCount";
            this.colCount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCount.OptionsColumn.FixedWidth = true;
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 1;
            this.colCount.Width = 65;
            // 
            // colPluse
            // 
            this.colPluse.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPluse.AppearanceCell.Options.UseForeColor = true;
            this.colPluse.AppearanceCell.Options.UseTextOptions = true;
            this.colPluse.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPluse.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPluse.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPluse.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colPluse.AppearanceHeader.Options.UseFont = true;
            this.colPluse.AppearanceHeader.Options.UseForeColor = true;
            this.colPluse.AppearanceHeader.Options.UseTextOptions = true;
            this.colPluse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPluse.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPluse.Caption = "+";
            this.colPluse.ColumnEdit = this.grdBPlus;
            this.colPluse.MinWidth = 19;
            this.colPluse.Name = "colPluse";
            this.colPluse.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPluse.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPluse.OptionsColumn.FixedWidth = true;
            this.colPluse.Visible = true;
            this.colPluse.VisibleIndex = 2;
            this.colPluse.Width = 40;
            // 
            // colMinus
            // 
            this.colMinus.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colMinus.AppearanceCell.Options.UseForeColor = true;
            this.colMinus.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colMinus.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colMinus.AppearanceHeader.Options.UseFont = true;
            this.colMinus.AppearanceHeader.Options.UseForeColor = true;
            this.colMinus.AppearanceHeader.Options.UseTextOptions = true;
            this.colMinus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMinus.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMinus.Caption = "-";
            this.colMinus.ColumnEdit = this.grdBMinus;
            this.colMinus.MinWidth = 19;
            this.colMinus.Name = "colMinus";
            this.colMinus.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMinus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMinus.OptionsColumn.FixedWidth = true;
            this.colMinus.Visible = true;
            this.colMinus.VisibleIndex = 3;
            this.colMinus.Width = 40;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn26.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceCell.Options.UseFont = true;
            this.gridColumn26.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn26.Caption = "AdaCode";
            this.gridColumn26.FieldName = "DetailTXKey";
            this.gridColumn26.MinWidth = 19;
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn27.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn27.Caption = "Valid";
            this.gridColumn27.FieldName = "Valid";
            this.gridColumn27.MinWidth = 19;
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "메모";
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn1.FieldName = "DetailMemo";
            this.gridColumn1.MinWidth = 19;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 168;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.Click += new System.EventHandler(this.repositoryItemTextEdit1_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.Caption = "선택셀렉션";
            this.gridColumn2.FieldName = "DetailCode";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.Caption = "선텍셀렉션명";
            this.gridColumn3.FieldName = "DetailName";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.Caption = "AddTreat";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // grdAdaDetail
            // 
            this.grdAdaDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAdaDetail.Location = new System.Drawing.Point(3, 488);
            this.grdAdaDetail.MainView = this.grdAdaDetailView;
            this.grdAdaDetail.Name = "grdAdaDetail";
            this.grdAdaDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.rBtnMinus2,
            this.rBtnPlus2});
            this.grdAdaDetail.Size = new System.Drawing.Size(588, 133);
            this.grdAdaDetail.TabIndex = 11;
            this.grdAdaDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdAdaDetailView});
            // 
            // grdAdaDetailView
            // 
            this.grdAdaDetailView.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaDetailView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdAdaDetailView.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaDetailView.Appearance.Row.Options.UseBackColor = true;
            this.grdAdaDetailView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Transparent;
            this.grdAdaDetailView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdAdaDetailView.ColumnPanelRowHeight = 20;
            this.grdAdaDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn12,
            this.gridColumn16});
            this.grdAdaDetailView.GridControl = this.grdAdaDetail;
            this.grdAdaDetailView.Name = "grdAdaDetailView";
            this.grdAdaDetailView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdAdaDetailView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdAdaDetailView.OptionsView.ShowGroupPanel = false;
            this.grdAdaDetailView.OptionsView.ShowIndicator = false;
            this.grdAdaDetailView.RowHeight = 23;
            this.grdAdaDetailView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grdAdaDetailView_RowCellClick);
            this.grdAdaDetailView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdAdaDetailView_RowCellStyle);
            this.grdAdaDetailView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdAdaDetailView_PopupMenuShowing);
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "부가정보";
            this.gridColumn5.FieldName = "TXName";
            this.gridColumn5.MinWidth = 19;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 293;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "횟수";
            this.gridColumn6.FieldName = "Cnt";
            this.gridColumn6.MinWidth = 19;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 53;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "+";
            this.gridColumn7.ColumnEdit = this.rBtnPlus2;
            this.gridColumn7.MinWidth = 19;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 34;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "-";
            this.gridColumn8.ColumnEdit = this.rBtnMinus2;
            this.gridColumn8.MinWidth = 19;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 34;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.Caption = "TxCode";
            this.gridColumn12.FieldName = "DetailTXKey";
            this.gridColumn12.MinWidth = 19;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceCell.Options.UseFont = true;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.Caption = "Use";
            this.gridColumn16.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn16.FieldName = "Valid";
            this.gridColumn16.MinWidth = 19;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Width = 43;
            // 
            // lblTxName
            // 
            this.lblTxName.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTxName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblTxName.Appearance.Options.UseFont = true;
            this.lblTxName.Appearance.Options.UseForeColor = true;
            this.lblTxName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTxName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTxName.Location = new System.Drawing.Point(2, 2);
            this.lblTxName.Name = "lblTxName";
            this.lblTxName.Size = new System.Drawing.Size(591, 21);
            this.lblTxName.TabIndex = 1158;
            this.lblTxName.Text = "{0} 상세";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.케이스삭제ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 50);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 케이스삭제ToolStripMenuItem
            // 
            this.케이스삭제ToolStripMenuItem.Name = "케이스삭제ToolStripMenuItem";
            this.케이스삭제ToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.케이스삭제ToolStripMenuItem.Text = "케이스 삭제";
            this.케이스삭제ToolStripMenuItem.Click += new System.EventHandler(this.케이스삭제ToolStripMenuItem_Click_1);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.Controls.Add(this.txtMemo);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(2, 625);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(591, 173);
            this.panel2.TabIndex = 1181;
            // 
            // txtMemo
            // 
            this.txtMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMemo.DoctorID = "";
            this.txtMemo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtMemo.Location = new System.Drawing.Point(0, 0);
            this.txtMemo.Modified = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ReadOnly = false;
            this.txtMemo.Size = new System.Drawing.Size(511, 173);
            this.txtMemo.TabIndex = 1175;
            this.txtMemo.TextRtf = "";
            this.txtMemo.TreatDoctor = null;
            this.txtMemo.TreatKind = null;
            this.txtMemo.UseDefaultSetting = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.btnInputTablet);
            this.panel3.Controls.Add(this.btnInsert);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(511, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(80, 173);
            this.panel3.TabIndex = 1178;
            // 
            // btnInputTablet
            // 
            this.btnInputTablet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInputTablet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnInputTablet.FlatAppearance.BorderSize = 0;
            this.btnInputTablet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInputTablet.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInputTablet.ForeColor = System.Drawing.Color.Black;
            this.btnInputTablet.Location = new System.Drawing.Point(6, 26);
            this.btnInputTablet.Name = "btnInputTablet";
            this.btnInputTablet.Size = new System.Drawing.Size(68, 34);
            this.btnInputTablet.TabIndex = 22;
            this.btnInputTablet.Text = "타블렛";
            this.btnInputTablet.UseVisualStyleBackColor = false;
            this.btnInputTablet.Click += new System.EventHandler(this.btnInputTablet_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(6, 66);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(68, 54);
            this.btnInsert.TabIndex = 21;
            this.btnInsert.Text = "저장 [F8]";
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(2, 23);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(591, 150);
            this.ucMiniTeeth1.TabIndex = 1189;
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
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAdd.Location = new System.Drawing.Point(4, 218);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAdd.Size = new System.Drawing.Size(27, 27);
            this.btnAdd.TabIndex = 1196;
            this.btnAdd.ToolTip = "현재 선택된 항목을 새로운 케이스로 저장";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tileBar
            // 
            this.tileBar.AllowGlyphSkinning = true;
            this.tileBar.AllowSelectedItem = true;
            this.tileBar.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.tileBar.AppearanceGroupText.Options.UseForeColor = true;
            this.tileBar.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.AppearanceItem.Hovered.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.White;
            this.tileBar.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileBar.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileBar.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileBar.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.AppearanceItem.Normal.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileBar.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileBar.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBar.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileBar.AppearanceItem.Pressed.BackColor = System.Drawing.Color.White;
            this.tileBar.AppearanceItem.Pressed.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceItem.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileBar.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileBar.AppearanceItem.Pressed.Options.UseForeColor = true;
            this.tileBar.AppearanceItem.Selected.BackColor = System.Drawing.Color.White;
            this.tileBar.AppearanceItem.Selected.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceItem.Selected.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileBar.AppearanceItem.Selected.Options.UseFont = true;
            this.tileBar.AppearanceItem.Selected.Options.UseForeColor = true;
            this.tileBar.AppearanceText.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tileBar.AppearanceText.Options.UseFont = true;
            this.tileBar.AppearanceText.Options.UseTextOptions = true;
            this.tileBar.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBar.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.tileBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBar.DropDownButtonWidth = 30;
            this.tileBar.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar.Groups.Add(this.tileBarGroup2);
            this.tileBar.IndentBetweenGroups = 5;
            this.tileBar.IndentBetweenItems = 3;
            this.tileBar.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileBar.ItemSize = 30;
            this.tileBar.Location = new System.Drawing.Point(2, 173);
            this.tileBar.Margin = new System.Windows.Forms.Padding(2);
            this.tileBar.MaxId = 5;
            this.tileBar.Name = "tileBar";
            this.tileBar.Padding = new System.Windows.Forms.Padding(11, 0, 11, 0);
            this.tileBar.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBar.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tileBar.SelectionColorMode = DevExpress.XtraBars.Navigation.SelectionColorMode.UseItemBackColor;
            this.tileBar.ShowGroupText = false;
            this.tileBar.Size = new System.Drawing.Size(591, 41);
            this.tileBar.TabIndex = 1197;
            this.tileBar.Text = "tileBar";
            this.tileBar.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.tileBar.WideTileWidth = 110;
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // ucTxTreeInput
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tileBar);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grdAdaList);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.grdAdaDetail);
            this.Controls.Add(this.ucMiniTeeth1);
            this.Controls.Add(this.lblTxName);
            this.Name = "ucTxTreeInput";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(595, 800);
            this.Load += new System.EventHandler(this.ucTxTreeInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdBPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnPlus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnMinus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
