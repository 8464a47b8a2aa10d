/*
 * A charting panel that lets the user pick treatment items from button groups built out of
 * database rows, mark teeth on the embedded tooth chart and write a rich-text memo, then stores
 * them as one master record plus one detail row per picked item. Open builds the button groups
 * through MakeBunttonGroup; button clicks add items to or remove them from _txSelectItem;
 * disaplySavedData loads an existing chart into the same list. Saving starts from the save button,
 * F8 or ITXSendF8: a permission check, then PreSaveCheck, SaveMaster and SaveDetail, in that
 * order. The tablet button takes the same path and also records the captured image. A MasterKey
 * above zero means an existing chart is being edited, and txChart must then hold it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iProCloud.Model;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using iProCloud.TX.TXPopUp;
using iProCloud.TXPopUp;
using iProCloud.iProControl.GalreriaControl;
namespace iProCloud.iProControl.TxControl
{
    public partial class ucPI : UserControl, ITXFind
        , ITXSendF8
    {

        /// <summary>
        /// Working list of picked treatment items; button clicks and disaplySavedData fill it,
        /// PreSaveCheck validates it and SaveDetail writes one detail row per entry, numbered in
        /// list order.
        /// </summary>
        List<TXSelectItem> _txSelectItem;
        /// <summary>
        /// Maps TXKey to TXName for every loaded treatment whose SelectTooth column is 'Y';
        /// PreSaveCheck uses it to refuse items that need at least one tooth. It is created and
        /// filled only when MakeBunttonGroup rebuilds the groups.
        /// </summary>
        Dictionary<string, string> dicSelectTooth;
        DBChartMain _dbChartMain;
        string _doctorID = string.Empty;
        /// <summary>
        /// Value DoctorID held before its last assignment; MakeBunttonGroup compares it with
        /// _doctorID to detect a doctor change.
        /// </summary>
        string _preDoctorID = string.Empty;
        /// <summary>
        /// Time the button groups were last rebuilt. It starts at DateTime.MinValue, so the first
        /// date check in MakeBunttonGroup always finds newer setting data.
        /// </summary>
        DateTime _dteBudleDisplay;

        /// <summary>
        /// Normal back colour of the tablet button, the same RGB the designer gives btnTablet; it
        /// is restored whenever no tablet image is attached.
        /// </summary>
        System.Drawing.Color basicColor = System.Drawing.Color.FromArgb(214, 219, 233);

        public PatientInfo PatientInfo { get; set; }

        public int MasterKey { get; set; }

        public string TreatDate { get; set; }

        public string DoctorID
        {
            get
            {
                return _doctorID;
            }
            set
            {
                // The previous value is kept on every assignment, so assigning the same doctor
                // twice makes the two equal and MakeBunttonGroup no longer treats it as a change.
                _preDoctorID = _doctorID;
                _doctorID = value;
            }
        }

        public TXChart txChart { get; set; }

        public string NurseID { get; set; }

        public bool UseDefaultSetting { get; set; }

        public ucPI()
        {
            InitializeComponent();
            _txSelectItem = new List<TXSelectItem>();

            // Painting is done by the control itself into an off-screen buffer, which reduces
            // flicker while many button groups redraw.
            this.SetStyle(
                System.Windows.Forms.ControlStyles.UserPaint |
                System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
              System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer,
                true);
            this.UpdateStyles();
            _dbChartMain = new DBChartMain();

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended window style flag to the creation parameters; it applies only
                // when the window handle is created, not to a handle that already exists.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        public void RefreshHistory(DataTable txCharts)
        {
            // Passes the given history rows straight to the tooth chart.
            ucMiniTeeth1.RefreshHistory(txCharts);
        }

        public void RefreshHistory()
        {
            ucMiniTeeth1.getTreatHistory("");
        }

        public void RefreshTeethState()
        {
            ucMiniTeeth1.ReloadTeethState();
        }

        public void NewMode()
        {
            // Zero sends the next save down the insert path in SaveMaster and the Insert
            // permission check in btnSave_Click.
            MasterKey = 0;
            ucMiniTeeth1.Clear();
            txtMemo.Text = "";

            _txSelectItem.Clear();
            txChart = null;
            btnTablet.Appearance.BackColor = basicColor;
            // Clears only the highlight of the buttons; the groups stay built, so the next Open
            // rebuilds them only when MakeBunttonGroup finds a reason.
            ClearButton();
        }

        public void Open()
        {
            // The memo gets the same doctor, setting mode and kind before the groups are built, so
            // both read their settings for the same doctor.
            txtMemo.TreatDoctor = DoctorID;
            txtMemo.UseDefaultSetting = UseDefaultSetting;
            txtMemo.TreatKind = "0032";

            MakeBunttonGroup();

            // Tooth state is reloaded only when the patient differs from the one already shown, so
            // repeated Open calls for the same patient keep the marked teeth.
            if (PatientInfo != null && PatientInfo.ID != ucMiniTeeth1.PatientID)
            {
                ucMiniTeeth1.PatientID = PatientInfo.ID;
                ucMiniTeeth1.ReloadTeethState();
            }
        }

        /// <summary>
        /// Rebuilds the treatment button groups only when needed. With per-doctor settings, a
        /// changed doctor forces a rebuild; otherwise the latest AddDate or UpdDate across the
        /// three setting tables is compared with _dteBudleDisplay. A doctor change is still seen by
        /// every Open until DoctorID is assigned again.
        /// </summary>
        private void MakeBunttonGroup()
        {
            bool blnRefresh = false;

            string sql = string.Empty;

            if (!UseDefaultSetting && !_preDoctorID.Equals(_doctorID))
            {
                blnRefresh = true;
            }
            else
            {
                // Both maxima come back as one row; the later of the two decides the refresh.
                // Example: AddDate 10:00, UpdDate 11:00 gives 11:00, which rebuilds the groups if
                // they were last built at 10:30 but not if at 11:15.
                sql = @"SELECT MAX(AddDate) AddDate, MAX(UpdDate) UpdDate
                                  FROM (
		                                select AddDate, UpdDate
		                                  from TxTreeTreat  WHERE TreatKind = '0032' 
		                                UNION ALL  
		                                select AddDate, UpdDate
		                                  from TxTreeCode WHERE TreatKind = '0032' 
                                        UNION ALL
                                        select AddDate, UpdDate from txsetting where code = '0032'  
		                                )a ;  ";

                DataTable dt = Sql.ExecuteData(sql, null);
                if (dt.Rows.Count > 0)
                {
                    DateTime dteInsUpd = ((DateTime)dt.Rows[0]["AddDate"]) > ((DateTime)dt.Rows[0]["UpdDate"]) ? ((DateTime)dt.Rows[0]["AddDate"]) : ((DateTime)dt.Rows[0]["UpdDate"]);
                    blnRefresh = dteInsUpd > _dteBudleDisplay;
                }
            }

            if (blnRefresh)
            {
                // The first result set is the list of groups under the fixed upper group ID in
                // Sort order; the second is every valid treatment of the kind with its SelectTooth
                // flag. Each group later picks its own buttons from the second set by GroupID.
                sql = @"SELECT GroupId, GroupName FROM txtree  WHERE DoctorID = @pDoctorID AND TreatKind = '0032'  AND UpperGroupID = '003200000000000000000000' AND Valid = 'Y'
                                            ORDER BY Sort; 
SELECT A.TXKey ,  A.TXName,  ifnull(b.SelectTooth, 'N') SelectTooth, a.GroupID
                                         , ifnull(toothmark, '') ToothMark,  ifnull(ToothColor, -1) ToothColor
                                  FROM TxTreeTreat a, TxTreeCode b
                                 WHERE  a.TreatKind = b.TreatKind and a.TXkey = b.TxKey AND a.DoctorID = @pDoctorID  
									AND a.TreatKind = '0032' AND A.Valid = 'Y'  ORDER BY A.Sort ;   ";
                List<MySqlParameter> groupParameters = new List<MySqlParameter>()
                {
                    new MySqlParameter("@pDoctorID", UseDefaultSetting ? "Default" : _doctorID)
                };
                DataSet dts = Sql.ExecuteDataSet(sql, groupParameters);
                if (dicSelectTooth == null) dicSelectTooth = new Dictionary<string, string>();

                dicSelectTooth.Clear();

                // Items[0] is taken as the root group; clearing it with true removes the old items
                // and disposes their controls before the new groups are added.
                if (layoutControl1.Items.Count > 0)
                {
                    ((DevExpress.XtraLayout.LayoutControlGroup)layoutControl1.Items[0]).Clear(true);
                }

                foreach (DataRow dr in dts.Tables[0].Rows)
                {
                    DevExpress.XtraLayout.LayoutControlItem item1 = layoutControl1.AddItem();
                    item1.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.Enable;
                    item1.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.Enable;
                    item1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                    item1.Padding = new DevExpress.XtraLayout.Utils.Padding(0);

                    GALRERIA_ButtonGroup galreriaButtonGrop = new GALRERIA_ButtonGroup();
                    galreriaButtonGrop.Title = dr["GroupName"].ToString();
                    galreriaButtonGrop.UpperGroupID = dr["GroupID"].ToString();
                    // Keeps each group 20 pixels narrower than the layout control, for example 730
                    // when the control is 750 wide, so CalcSize wraps its buttons within that
                    // width.
                    galreriaButtonGrop.MaxWidth = layoutControl1.Width - 20;

                  
                    galreriaButtonGrop.TxMode = false;

                    List<GalreriaButton> buttonList = new List<GalreriaButton>();

                    // Filters the second result set by building the GroupID into the Select
                    // expression.
                    foreach (DataRow dr2 in dts.Tables[1].Select("GroupID = '" + dr["GroupID"].ToString() + "'"))
                    {
                        GalreriaButton galreriaButton = new GalreriaButton();
                        galreriaButton.GroupName = dr2["TXName"].ToString();
                        galreriaButton.TXKey = dr2["TXKey"].ToString();
                        galreriaButton.Selected = false;

                        galreriaButton.TX = true;

                        buttonList.Add(galreriaButton);

                        if (dr2["SelectTooth"].ToString().Equals("Y"))
                            dicSelectTooth.Add(dr2["TXKey"].ToString(), dr2["TXName"].ToString());
                    }

                    galreriaButtonGrop.GalreriaButtonList = buttonList;

                    galreriaButtonGrop.GalreriaButtonClick_Event += new GALRERIA_ButtonGroup.GalreriaButtonClick_Delegate(UcGalreriaButtonGroup_GalreriaButtonClick_Event);
                    galreriaButtonGrop.GalreriaButtonDelClick_Event += new GALRERIA_ButtonGroup.GalreriaButtonDelClick_Delegate(UcGalreriaButtonGroup_GalreriaButtonDelClick_Event);

                    // CalcSize must run after the buttons and MaxWidth are set, because the fixed
                    // min and max size of the layout item are copied from the size it produces.
                    galreriaButtonGrop.CalcSize();


                    item1.MinSize = item1.MaxSize = galreriaButtonGrop.Size;
                    item1.Control = galreriaButtonGrop;
                    item1.TextVisible = false;
                }

                // The root group is moved back to the top left after it is refilled.
                if (layoutControl1.Items.Count > 0)
                {
                    ((DevExpress.XtraLayout.LayoutControlGroup)layoutControl1.Items[0]).Location = new System.Drawing.Point(0, 0);
                }

                _dteBudleDisplay = DateTime.Now;
            }
        }

        /// <summary>
        /// Shows a saved chart: selects its teeth, loads its memo, colours the tablet button when
        /// an image file exists, highlights the buttons whose TXKey matches any saved MedicalNo,
        /// and copies the saved items into _txSelectItem so a later save writes them again. It only
        /// sets highlights to true, so NewMode's ClearButton is needed first to drop highlights
        /// from a previous chart.
        /// </summary>
        public void disaplySavedData()
        {
            if (txChart == null) return;

            ucMiniTeeth1.SetSelectedTeeth(txChart.Tooth);

            // The memo is loaded only when MedicalName is not null; otherwise the memo keeps its
            // current text.
            if (txChart.MedicalName != null)
            {
                txtMemo.TextRtf = txChart.TxMemo;
            }

            if(!string.IsNullOrEmpty(txChart.ImageFtpName))btnTablet.Appearance.BackColor = System.Drawing.Color.FromArgb(186, 130, 213);
            else btnTablet.Appearance.BackColor = basicColor;

            if (txChart.TXSelectItem != null)
            {
                for (int i = 0; i < layoutControl1.Items.Count; i++)
                {
                    // Only exact LayoutControlItem entries carry a button group control; groups
                    // and other item types in the collection are skipped.
                    if (layoutControl1.Items[i].GetType() == typeof(DevExpress.XtraLayout.LayoutControlItem))
                    {
                        var control = ((DevExpress.XtraLayout.LayoutControlItem)layoutControl1.Items[i]).Control;
                        GALRERIA_ButtonGroup d = (iProCloud.iProControl.GalreriaControl.GALRERIA_ButtonGroup)control;

                        foreach (GalreriaButton item in d.GalreriaButtonList)
                        {
                            // A button is marked when any saved item has the same MedicalNo as its
                            // TXKey.
                            if (txChart.TXSelectItem.Where(t => t.MedicalNo == item.TXKey).Count() > 0)
                            {
                                item.Selected = true;
                            }
                        }

                        d.Invalidate();
                    }
                }
            }

            // The list is emptied before copying, so a chart without items leaves no picks behind
            // from earlier clicks.
            _txSelectItem.Clear();
            if (txChart.TXSelectItem == null) return;
            foreach (var item in txChart.TXSelectItem)
            {
                _txSelectItem.Add(item);
            }
        }

        #region Button Click
        private void UcGalreriaButtonGroup_GalreriaButtonClick_Event(GalreriaButton galreriaButton)
        {

            // A click flagged by RightFlag adds nothing to the selection.
            if (galreriaButton.RightFlag) return;
            TXSelectItem item = new TXSelectItem();

            item.MedicalName = galreriaButton.GroupName;
            item.MedicalNo = galreriaButton.TXKey.ToString();

            // Each accepted click appends a new entry; nothing here checks whether the same TXKey
            // is already in the list.
            _txSelectItem.Add(item);


        }

        private void UcGalreriaButtonGroup_GalreriaButtonDelClick_Event(GalreriaButton galreriaButton)
        {

            // Only the first entry with the button's TXKey is removed; the loop stops right after
            // Remove because changing the list ends the enumeration.
            foreach (var item in _txSelectItem)
            {
                if (item.MedicalNo == galreriaButton.TXKey.ToString())
                {
                    _txSelectItem.Remove(item);
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 저장시 체크
        /// </summary>
        /// <returns></returns>
        private bool PreSaveCheck()
        {
            // The tooth check uses the Tooth1 to Tooth4 values read by the caller's
            // GetSelectTeeth. With all four blank, the first item whose key is in dicSelectTooth
            // shows the message and stops the save.
            foreach(TXSelectItem item in _txSelectItem)
            {
                if (string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth1) && string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth2)
                    && string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth3) && string.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth4))
                {
                    if(dicSelectTooth.ContainsKey(item.MedicalNo))
                    {
                        iProMessageBox.Show("선택된 치아가 없습니다.", "저장 오류", MessageBoxButtons.OK);
                        return false;
                    }
                }
            }

            // Nothing picked and an empty memo also stops the save, but without a message.
            // Example: no items and the text "x" passes; no items and "" does not.
            if (_txSelectItem.Count == 0 && txtMemo.Text == "")
                return false;
            else return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A save needs a patient with an ID; otherwise the click does nothing.
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;

            // A new chart, MasterKey below 1, needs the Insert right; an existing one needs the
            // Update right.
            if (MasterKey < 1)
            { 
                if (!VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                    return;
                }
            }

            // Reads the marked teeth into Tooth1 to Tooth4 before PreSaveCheck, which checks those
            // values.
            ucMiniTeeth1.GetSelectTeeth();
            if (!PreSaveCheck()) return;
            int key = SaveMaster();

            // A key above zero means the master row was written. For an edited chart that already
            // had a tablet image, the old MasterKey and the new key are passed on before MasterKey
            // is reset to 0 below.
            if (key > 0)
            {
                this.SaveDetail(key);
                if (txChart != null && !string.IsNullOrWhiteSpace(txChart.ImageFtpName))
                {
                    TXCommon.updateInsertTablet(this.MasterKey, key);
                }

                // After a save the panel is set for a new chart, but the picked items in
                // _txSelectItem and the button highlights stay as they are.
                MasterKey = 0;

                txChart = null;
                txtMemo.Clear();
                ucMiniTeeth1.Clear();
            }
            else if (key == 0)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_VALID_DELETE, "", MessageBoxButtons.OK);
            }

            // The main form's chart refreshes for TreatDate when it is today's date in short date
            // format, and with null otherwise.
            if (TreatDate == DateTime.Now.ToShortDateString()) ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
            else  ((ITXRefresh)Program.MainForm).RefreshChart(null);

        }

        /// <summary>
        /// Builds a TXMaster from the panel's state and calls the insert or the update helper,
        /// writing a work log line with code 400 for an insert or 401 for an update. The update
        /// path reads ImportantYN, LastShowRow, LastShow and TreatImportPop from txChart, so
        /// txChart must not be null whenever MasterKey is above zero.
        /// </summary>
        private int SaveMaster()
        {
            ucMiniTeeth1.GetSelectTeeth();
            TXMaster m = new TXMaster();

            m.MDate = this.TreatDate;
            m.ChartID = PatientInfo.ChartID;
            m.DoctorID = this._doctorID;
            m.NurseID = this.NurseID;
            m.PatientID = PatientInfo.ID;
            m.Kind = "0032";
            m.RichMemo = txtMemo.TextRtf;
            m.Memo = txtMemo.Text;
            m.Tooth1 = ucMiniTeeth1.Tooth1;
            m.Tooth2 = ucMiniTeeth1.Tooth2;
            m.Tooth3 = ucMiniTeeth1.Tooth3;
            m.Tooth4 = ucMiniTeeth1.Tooth4;
            m.Age = PatientInfo.Age;
            m.C58 = "";
          
            int key;
            if(MasterKey > 0)
            {
                m.MasterKey = this.MasterKey;
                m.ImportantYN = this.txChart.ImportantYN;
                // LastYN is "Y" when either the LastShowRow flag is set or LastShow is "Y", and an
                // empty string otherwise.
                m.LastYN = (this.txChart.LastShowRow || this.txChart.LastShow.Equals("Y")) ? "Y" : "";
                m.TreatImportPop = this.txChart.TreatImportPop;
                key = TXCommon.updateMaster(m);
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 수정[PI]", 401, this.MasterKey);
            }
            else
            {
                key = TXCommon.saveMaster(m);
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 등록[PI]", 400, key);
            }


            return key;
        }


        private void SaveDetail(int key)
        {
            int seq = 1;

            var mySqlCommandText = new StringBuilder(@"INSERT INTO TX1686  (C34,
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

            List<string> detail = new List<string>();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@pUserID", LoginInfo.UserID));
            foreach (TXSelectItem item in _txSelectItem)
            {
                detail.Add(string.Format(@"(
                                      {0}
                                     ,{1}
                                     ,@pMedicalNo{1}
                                     ,@pMedicalName{1}
                                     ,''
                                     ,{4}
                                     ,''
                                     ,'{9}'
                                     ,'{5}'
                                     ,'{6}'
                                     ,'{7}'
                                     ,'Y'
                                     ,@pUserID
                                     ,NOW())", key,
                                     seq,
                                     item.MedicalNo,
                                     item.MedicalName,
                                     0,
                                     "",
                                     "",
                                     "",
                                     LoginInfo.UserID,
                                     ""));
                parameters.Add(new MySqlParameter("@pMedicalNo" + seq, item.MedicalNo));
                parameters.Add(new MySqlParameter("@pMedicalName" + seq, item.MedicalName));
                seq++;
            }

            // With no items the INSERT text is dropped entirely, so an empty selection writes no
            // detail rows.
            if (detail.Count > 0)
            {
                mySqlCommandText.Append(string.Join(",", detail));
                mySqlCommandText.Append(";");
            }
            else mySqlCommandText.Clear();
            // When an existing chart is being saved, the same command also sets C14 to 'N' on the
            // rows whose C34 is the previous MasterKey, after the new rows are inserted.
            if(MasterKey > 0)mySqlCommandText.Append(string.Format("Update Tx1686  Set C14 = 'N', C98 = @pUserID, C99 = Now() Where C34 = {0} ; ", this.MasterKey));

            // Nothing is sent when the selection is empty and MasterKey is 0; with an empty
            // selection and an existing chart only the UPDATE runs.
            if (mySqlCommandText.Length > 0) Sql.ExecuteNonQuery(mySqlCommandText.ToString(), parameters);
            ucMiniTeeth1.Clear();
        }

       
        #region  tablet

        private void btnTablet_Click(object sender, EventArgs e)
        {
            // In the gEdu mode the tablet button does nothing.
            if (VariableMgr.ClinicInfo.gEdu) return;

            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;

            if (MasterKey < 1)
            {
                if (!VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                    return;
                }
            }

            // Same permission, tooth and content checks as a save, so a tablet capture cannot
            // create a chart that the save button would refuse.
            ucMiniTeeth1.GetSelectTeeth();

            if (!PreSaveCheck()) return;

            // The ink popup is used when the main form is set to ink tablet or the loaded chart
            // has MobileYN "P"; TabletInsert writes "P" for ink data, so such charts reopen in the
            // same popup.
            if (Program.MainForm.UseInkTablet || (txChart != null && txChart.MobileYN.Equals("P")))
            {
                using (CreateInkTablet popup = new CreateInkTablet())
                {
                    popup.StartPosition = FormStartPosition.CenterScreen;
                    popup.PatientInfo = this.PatientInfo;
                    popup.KindNo = "0800";
                    popup.FilterKindNo = "0800";
                    popup.TreatDoctor = _doctorID;
                    // Both popups receive today's date, not TreatDate.
                    popup.TreatDate = DateTime.Now.ToShortDateString();
                    popup.txChart = txChart;
                    popup.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;

                    if(txChart != null)popup.LoadAnnoFile((byte[])txChart.InkData);
                    
                    popup.ShowDialog(this);
                    if (popup.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The popup returns an object array in Tag: index 4 holds the teeth to
                        // select, 3 the image size, 0 the base file name and 2 the ink bytes.
                        object[] tagObject = (object[])popup.Tag;

                        ucMiniTeeth1.SetSelectedTeeth(tagObject[4].ToString());
                        TabletInsert(tagObject[3].ToString(), tagObject[0].ToString() + ".jpg", "", (byte[])tagObject[2]);
                    }
                }
            }
            else
            {
                using (CreateTablet popup = new CreateTablet())
                {
                    popup.PatientInfo = PatientInfo;
                    popup.KindNo = "0032";
                    popup.FilterKindNo = "0032";
                    popup.TreatDoctor = _doctorID;
                    popup.TreatDate = DateTime.Now.ToShortDateString();
                    popup.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                    popup.txChart = txChart;
                    popup.StartPosition = FormStartPosition.CenterScreen;

                    if (txChart != null)
                    {
                        // Existing captures are fetched before the popup opens: MobileYN "C"
                        // downloads an annotation file and "S" downloads an S-pen image.
                        if (txChart.MobileYN.Equals("C"))
                            popup.AnnoFileName = CloudMgr.DownloadAnnoFile(txChart.AnnotationFtpName, txChart.SaveGubun);
                        else if (txChart.MobileYN.Equals("S"))
                            popup.SPenImageName = CloudMgr.DownloadSPenFile(txChart.ThumbnailFtpName, txChart.SaveGubun);
                    }

                    popup.ShowDialog(this);
                    if (popup.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // This popup returns a string array: index 3 is the image size and index 0
                        // the base name used for both the .jpg and the .spd file.
                        string[] tagObject = (string[])popup.Tag;
                        TabletInsert(tagObject[3], tagObject[0] + ".jpg", tagObject[0] + ".spd");
                    }
                }
            }
        }

        /// <summary>
        /// Saves the chart through SaveMaster and SaveDetail, then records the capture through the
        /// "A5" command of "ucChart" with the new master key. When inkData is given, the record is
        /// marked "P" and holds the ink bytes; otherwise it is marked "C".
        /// </summary>
        private void TabletInsert(string imageSize, string captureFileName, string spdFileName, byte[] inkData = null)
        {

            int key = SaveMaster();

            if (key > 0)
            {
                this.SaveDetail(key);

                List<MySqlParameter> parameters = new List<MySqlParameter>()
                {                   
                     new MySqlParameter("@iUserID", LoginInfo.UserID)
                    ,new MySqlParameter("@iMasterKey", key)
                    ,new MySqlParameter("@iImageKey", "")
                    ,new MySqlParameter("@iImageText", "")
                    ,new MySqlParameter("@iC69", inkData)
                    ,new MySqlParameter("@iC85", (inkData != null ? "P" : "C"))
                    ,new MySqlParameter("@iC86", captureFileName)
                    ,new MySqlParameter("@iC87", captureFileName)
                    ,new MySqlParameter("@iC88", spdFileName)
                    ,new MySqlParameter("@iC89", "")
                    ,new MySqlParameter("@iImageSize", imageSize)
                    ,new MySqlParameter("@iC91", "0032")

                };

                _dbChartMain.ExecuteNonQuery("ucChart", "A5", parameters);
            }
            else if (key == 0)
            {
                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_VALID_DELETE, "", MessageBoxButtons.OK);
            }

            if (TreatDate == DateTime.Now.ToShortDateString()) ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
            else  ((ITXRefresh)Program.MainForm).RefreshChart(null);

        }

        
        /// <summary>
        /// Deselects every button in every group found below the layout control and repaints them;
        /// only exact GALRERIA_ButtonGroup instances are reset.
        /// </summary>
        private void ClearButton()
        {
            Control[] controlList = this.GetAllControlsUsingRecursive(layoutControl1);

            foreach (var item in controlList)
            {
                if (item.GetType() == typeof(iProCloud.iProControl.GalreriaControl.GALRERIA_ButtonGroup))
                {
                    GALRERIA_ButtonGroup galreRia_ButtonGroup = (iProCloud.iProControl.GalreriaControl.GALRERIA_ButtonGroup)item;
                    foreach (GalreriaButton galreriaButton in galreRia_ButtonGroup.GalreriaButtonList)
                    {
                        galreriaButton.Selected = false;
                    }
                    galreRia_ButtonGroup.Invalidate();
                }
            }

            layoutControl1.Refresh();
        }
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F8 runs the save button's click handler and returns true, so the key goes no
            // further.
            if (keyData == Keys.F8)
            {
                btnSave.PerformClick();
                return true;
            
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #region ITXFind 멤버

        void ITXFind.FindKeyWord(string keyWord)
        {
            using (SearchTxButton _SearchTxButton = new SearchTxButton())
            {
                _SearchTxButton.StartPosition = FormStartPosition.Manual;
                                // Places the search popup at the top of the tooth chart, with its
                                // right edge 50 pixels left of the chart's right edge, in screen
                                // coordinates.
                                _SearchTxButton.Location = ucMiniTeeth1.PointToScreen(new Point(ucMiniTeeth1.ClientRectangle.Right - (_SearchTxButton.Width + 50), ucMiniTeeth1.ClientRectangle.Top));
                                _SearchTxButton.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                                // The search uses the same doctor ID as MakeBunttonGroup,
                                // "Default" in default-setting mode, so it finds keys from the
                                // groups being shown.
                                _SearchTxButton.TreatDoctor = UseDefaultSetting ? "Default" : _doctorID;
                                _SearchTxButton.TreatKind = "0032";
                                _SearchTxButton.Search = keyWord;

                if (_SearchTxButton.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The popup's Tag is a string array whose index 1 holds the key passed to
                    // mfnFindButton.
                    string[] tagObject = (string[])_SearchTxButton.Tag;
                    mfnFindButton(tagObject[1]);
                }

            }
        }

        /// <summary>
        /// Highlights the first Button whose Tag GalreriaButton has this TXKey and then stops. Controls
        /// of any other type are skipped.
        /// </summary>
        private void mfnFindButton(string astrGroupID)
        {
            Control[] controlList = this.GetAllControlsUsingRecursive(layoutControl1);

            foreach (var item in controlList)
            {
                if (item.GetType() == typeof(System.Windows.Forms.Button))
                {
                    // The Tag of every matching control is cast to GalreriaButton, so any plain
                    // Button found here must carry one in its Tag.
                    if (((iProCloud.iProControl.GalreriaControl.GalreriaButton)item.Tag).TXKey == astrGroupID)
                    {
                        item.BackColor = System.Drawing.Color.Blue;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Collects every control below the container depth first, each parent before its children,
        /// and returns them as one flat array.
        /// </summary>
        private Control[] GetAllControlsUsingRecursive(Control containerControl)
        {
            List<Control> ctlList = new List<Control>();
            foreach (Control ctl in containerControl.Controls)
            {
                ctlList.Add(ctl);
                if (ctl.Controls.Count > 0)
                {
                    ctlList.AddRange(GetAllControlsUsingRecursive(ctl));
                }
            }
            return ctlList.ToArray();
        }

        /// <summary>
        /// Sets findButtonIndex to -999 on every button group, then refreshes the layout so the
        /// groups repaint.
        /// </summary>
        void ITXFind.ClearFind()
        {
            Control[] controlList = this.GetAllControlsUsingRecursive(layoutControl1);

            foreach (var item in controlList)
            {
                if (item.GetType() == typeof(iProCloud.iProControl.GalreriaControl.GALRERIA_ButtonGroup))
                {

                    GALRERIA_ButtonGroup galreRia_ButtonGroup = (iProCloud.iProControl.GalreriaControl.GALRERIA_ButtonGroup)item;
                    galreRia_ButtonGroup.findButtonIndex = -999;

                }
            }

            layoutControl1.Refresh();
        }

        #endregion

        #region ITXSendF8 멤버

        /// <summary>
        /// Lets the host trigger the same save as the F8 key and the save button.
        /// </summary>
        void ITXSendF8.SendF8()
        {
            btnSave.PerformClick();
        }

        #endregion


    }
}
