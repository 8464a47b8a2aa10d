/*
 * Drives one ortho chart entry from loading to saving. Open points the teeth at the patient, sets
 * up the memo and builds the doctor's button groups; setTxSelectItems fills the kind list and,
 * when a chart is being edited, loads its memo, teeth, elastic and items. Button clicks and delete
 * clicks keep the memo text and _txSelectItem in step, and that list is what SaveDetail writes. A
 * save starts from the button, F8 or SendF8: it writes the master row by insert or update, then
 * the items, resets through NewMode and refreshes the main form's chart. layoutControl1.Tag
 * remembers whose buttons are built, so they are not queried again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.iProControl.GalreriaControl;
using iProCloud.Model;
using iProCloud.TX;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.iProControl.TxControl
{
    /// <summary>
    /// The chart's ortho tab (kinds 3000-3092): the ortho kind, the doctor's ortho buttons (txtree kind 3000, set up in
    /// CreateTxOrthoSetting), a memo and teeth, saved as a chart record (TX0124) of the chosen kind with the buttons pressed
    /// as its items (TX1686: C79 the term's TxKey, C11 its name), as ucPI saves its own.
    /// </summary>
    public partial class ucOrtho : UserControl, ITXFind, ITXSendF8
    {
        private string _doctorID = string.Empty;
        /// <summary>
        /// The kind the record is saved with; it starts at "3000" and changes only through the
        /// TreatKind setter or a user selection in listTreatKind.
        /// </summary>
        private string _treatKind = "3000";
        private readonly DBChartMain _dbChartMain = new DBChartMain();
        /// <summary>
        /// Items of the record being entered or edited: filled from txChart, grown by button
        /// clicks, shrunk by delete clicks, written by SaveDetail and cleared by NewMode.
        /// </summary>
        private readonly List<TXSelectItem> _txSelectItem = new List<TXSelectItem>();

        public string DoctorID
        {
            get { return _doctorID; }
            // A null or blank value is ignored, so the previous doctor stays.
            set { if (!string.IsNullOrWhiteSpace(value)) _doctorID = value; }
        }
        public string TreatKind
        {
            get { return _treatKind; }
            // Null or "" falls back to "3000"; a whitespace-only value is kept as given.
            set { _treatKind = string.IsNullOrEmpty(value) ? "3000" : value; }
        }
        public string NurseID { get; set; }
        public PatientInfo PatientInfo { get; set; }
        public int MasterKey { get; set; }
        public string TreatDate { get; set; }
        public TXChart txChart { get; set; }
        public List<TxSettingItem> txSettingItems { get; set; }
        public bool UseDefaultKind { get; set; }
        public bool UseDefaultSetting { get; set; }
        /// <summary>The elastic (고무줄) wear noted with the record; saved in C58.</summary>
        public string Elastic { get; set; }

        public ucOrtho()
        {
            InitializeComponent();
        }

        public void RefreshTeethState()
        {
            ucMiniTeeth1.ReloadTeethState();
        }

        public void RefreshHistory(DataTable txCharts)
        {
            ucMiniTeeth1.RefreshHistory(txCharts);
        }

        /// <summary>Fills the ortho kinds (codes 30xx of the chart settings) and selects TreatKind.</summary>
        public void setTxSelectItems()
        {
            // With UseDefaultKind the kinds come from the rows of DoctorID "Default" instead of
            // the current doctor's.
            string doctorID = UseDefaultKind ? "Default" : _doctorID;
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");
            // The in-memory settings are used when supplied; otherwise the same filter runs
            // against txsetting: type M, in use, code starting with "30", ordered by Sort.
            if (txSettingItems != null)
            {
                foreach (var t in txSettingItems.Where(t => t.DoctorID == doctorID && t.Gubun == "M" && t.UseYn == "Y" && t.Code.StartsWith("30")).OrderBy(t => t.Sort))
                    dt.Rows.Add(t.Code, t.CodeName);
            }
            else
            {
                dt = Sql.ExecuteData("SELECT Code, CodeName FROM txsetting WHERE DoctorID = @DoctorID AND Gubun = 'M' AND UseYn = 'Y' AND Code LIKE '30%' ORDER BY Sort;",
                    new List<MySqlParameter> { new MySqlParameter("@DoctorID", doctorID) });
            }
            // The handler is detached while rebinding, because setting DataSource selects a row
            // and would otherwise overwrite _treatKind with that row's code.
            listTreatKind.SelectedIndexChanged -= listTreatKind_SelectedIndexChanged;
            listTreatKind.DisplayMember = "CodeName";
            listTreatKind.ValueMember = "Code";
            listTreatKind.DataSource = dt;
            // With one kind or none there is nothing to choose, so the list is hidden.
            listTreatKind.Visible = dt.Rows.Count > 1;
            // The kind is selected only if it is in the list; otherwise _treatKind keeps its value
            // whatever row the list shows.
            if (dt.Select("Code = '" + _treatKind + "'").Length > 0)
                listTreatKind.SelectedValue = _treatKind;
            listTreatKind.SelectedIndexChanged += listTreatKind_SelectedIndexChanged;

            // Only an existing chart loads its memo, teeth, elastic and items; without one, the
            // current contents stay.
            if (txChart != null)
            {
                txtMemo.TextRtf = txChart.TxMemo;
                ucMiniTeeth1.SetSelectedTeeth(txChart.Tooth);
                Elastic = txChart.EtcMemos;
                _txSelectItem.Clear();
                // A chart with no item list counts as having no items.
                _txSelectItem.AddRange(txChart.TXSelectItem ?? new List<TXSelectItem>());
                // the record's items show as pressed buttons (the doctor's, built if the tab was not shown yet), as ucPI shows its own
                getButtonList();
                // A button shows as pressed exactly when some item's MedicalNo equals its TXKey.
                foreach (GALRERIA_ButtonGroup group in layoutControl1.Controls.OfType<GALRERIA_ButtonGroup>())
                    group.GalreriaButtonList.ForEach(b => b.Selected = _txSelectItem.Any(t => t.MedicalNo == b.TXKey));
                layoutControl1.Refresh();
            }
        }

        private void listTreatKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection _treatKind is left unchanged.
            if (listTreatKind.SelectedValue != null)
                _treatKind = listTreatKind.SelectedValue.ToString();
        }

        public void Open()
        {
            // Teeth state is reloaded only when the patient differs from the one the teeth control
            // already shows.
            if (PatientInfo != null && PatientInfo.ID != ucMiniTeeth1.PatientID)
            {
                ucMiniTeeth1.PatientID = PatientInfo.ID;
                ucMiniTeeth1.ReloadTeethState();
            }
            txtMemo.TreatDoctor = _doctorID;
            txtMemo.UseDefaultSetting = UseDefaultSetting;
            txtMemo.TreatKind = "3000";
            // Kinds are loaded here only for a new record (MasterKey below 1).
            if (MasterKey < 1) setTxSelectItems();
            getButtonList();
        }

        private void getButtonList()
        {
            // The cache key is the doctor or "Default". For example, switching from a doctor to
            // UseDefaultSetting changes the key and rebuilds the buttons.
            string doctorID = UseDefaultSetting ? "Default" : _doctorID;
            if (layoutControl1.Tag != null && layoutControl1.Tag.ToString() == doctorID)
                return;

            // The first result set holds the groups directly under the kind's root group; the
            // second holds the valid terms that have a TxTreeCode row. Both are kind 3000 and
            // sorted by Sort.
            string sql = @"SELECT GroupId, GroupName FROM txtree WHERE DoctorID = @DoctorID AND TreatKind = '3000' AND UpperGroupID = '300000000000000000000000' AND Valid = 'Y' ORDER BY Sort;
SELECT A.TXKey, A.TXName, a.GroupID FROM TxTreeTreat a, TxTreeCode b
 WHERE a.TreatKind = b.TreatKind AND a.TXkey = b.TxKey AND a.DoctorID = @DoctorID AND a.TreatKind = '3000' AND A.Valid = 'Y' ORDER BY A.Sort;";
            DataSet ds = Sql.ExecuteDataSet(sql, new List<MySqlParameter> { new MySqlParameter("@DoctorID", doctorID) });

            // Items already built are cleared from the first group before the new ones are added.
            if (layoutControl1.Items.Count > 0)
                ((DevExpress.XtraLayout.LayoutControlGroup)layoutControl1.Items[0]).Clear(true);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DevExpress.XtraLayout.LayoutControlItem item = layoutControl1.AddItem();
                item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                item.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
                GALRERIA_ButtonGroup group = new GALRERIA_ButtonGroup();
                group.Title = dr["GroupName"].ToString();
                // Groups wrap their buttons 20 pixels short of the layout's width.
                group.MaxWidth = layoutControl1.Width - 20;
                group.TxMode = false;
                List<GalreriaButton> buttons = new List<GalreriaButton>();
                // keyed by the serial after the kind: as TX buttons, keyed by the whole TXKey, 3000xxxxxx overflowed Int32 and was never painted
                foreach (DataRow drIn in ds.Tables[1].Select("GroupID = '" + dr["GroupID"].ToString() + "'"))
                    buttons.Add(new GalreriaButton { GroupName = drIn["TXName"].ToString(), TXKey = drIn["TXKey"].ToString(), GroupID = Convert.ToInt32(drIn["TXKey"].ToString().Substring(4)), Selected = false });
                group.GalreriaButtonList = buttons;
                group.GalreriaButtonClick_Event += new GALRERIA_ButtonGroup.GalreriaButtonClick_Delegate(Group_GalreriaButtonClick_Event);
                group.GalreriaButtonDelClick_Event += new GALRERIA_ButtonGroup.GalreriaButtonDelClick_Delegate(Group_GalreriaButtonDelClick_Event);
                // CalcSize sizes the group to fit its buttons, and the layout item is then fixed
                // to exactly that size.
                group.CalcSize();
                item.MinSize = item.MaxSize = group.Size;
                item.Control = group;
                item.TextVisible = false;
            }
            // The doctor is cached only when at least one group was built, so an empty result is
            // queried again next time.
            if (layoutControl1.Items.Count > 0)
                layoutControl1.Tag = doctorID;
        }

        private void Group_GalreriaButtonClick_Event(GalreriaButton galreriaButton)
        {
            // Clicks with RightFlag set add nothing.
            if (galreriaButton.RightFlag) return;
            // Each click appends the term's name on its own line and records it as an item.
            txtMemo.Text = txtMemo.Text + galreriaButton.GroupName + Environment.NewLine;
            _txSelectItem.Add(new TXSelectItem { MedicalNo = galreriaButton.TXKey, MedicalName = galreriaButton.GroupName });
        }

        private void Group_GalreriaButtonDelClick_Event(GalreriaButton galreriaButton)
        {
            // String.Replace removes every occurrence of the name followed by "\n"; only the first
            // item with the button's TXKey is removed.
            txtMemo.Text = txtMemo.Text.Replace(galreriaButton.GroupName + "\n", "");
            _txSelectItem.Remove(_txSelectItem.FirstOrDefault(t => t.MedicalNo == galreriaButton.TXKey));
        }

        /// <summary>
        /// Resets to a new, empty record and unpresses all buttons; teeth are kept only when
        /// teethClear is false.
        /// </summary>
        public void NewMode(bool teethClear = true)
        {
            MasterKey = 0;
            txChart = null;
            Elastic = null;
            txtMemo.Text = "";
            _txSelectItem.Clear();
            foreach (GALRERIA_ButtonGroup group in layoutControl1.Controls.OfType<GALRERIA_ButtonGroup>())
                group.GalreriaButtonList.ForEach(b => b.Selected = false);
            layoutControl1.Refresh();
            if (teethClear) ucMiniTeeth1.Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty memo or a missing patient makes the save return without any message.
            if (string.IsNullOrEmpty(txtMemo.Text)) return;
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;
            // A new record needs the insert right; an existing one (MasterKey above 0) needs the
            // update right.
            if ((MasterKey < 1 && !VariableMgr.TxAuthor.Insert) || (MasterKey > 0 && !VariableMgr.TxAuthor.Update))
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            // GetSelectTeeth is called first so that Tooth1–Tooth4 hold the current selection when
            // they are read.
            ucMiniTeeth1.GetSelectTeeth();
            TXMaster txMaster = new TXMaster();
            txMaster.MDate = TreatDate;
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
            txMaster.C58 = Elastic;
            int masterKey;
            // Editing copies the importance, last-shown and popup flags from txChart, so txChart
            // must be set whenever MasterKey is above 0.
            if (MasterKey < 1)
            {
                masterKey = TXCommon.saveMaster(txMaster);
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "[교정]진료 등록", 400, masterKey);
            }
            else
            {
                txMaster.MasterKey = MasterKey;
                txMaster.ImportantYN = txChart.ImportantYN;
                // LastYN is "Y" if either LastShowRow is true or LastShow is "Y"; otherwise it is
                // "".
                txMaster.LastYN = (txChart.LastShowRow || txChart.LastShow.Equals("Y")) ? "Y" : "";
                txMaster.TreatImportPop = txChart.TreatImportPop;
                masterKey = TXCommon.updateMaster(txMaster);
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "[교정]진료 수정", 401, MasterKey);
            }

            // A positive key saves the items; 0 shows the delete-validation message; a negative
            // key does nothing further.
            if (masterKey > 0)
            {
                // SaveDetail must run before NewMode, because NewMode zeroes MasterKey and clears
                // _txSelectItem, and both are read there.
                SaveDetail(masterKey);
                NewMode();
                ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate == DateTime.Now.ToShortDateString() ? TreatDate : null);
            }
            else if (masterKey == 0)
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE);
        }

        /// <summary>The items under the saved record's key; an edit's new record takes them and the old record's rows are marked 'N'.</summary>
        private void SaveDetail(int key)
        {
            // @pKey is the key returned by the save; @pOldKey is the record that was opened
            // (MasterKey), so for an edit the two can differ.
            List<MySqlParameter> param = new List<MySqlParameter> { new MySqlParameter("@pKey", key), new MySqlParameter("@pOldKey", MasterKey), new MySqlParameter("@pUserID", LoginInfo.UserID) };
            // For an edit, the old record's rows are marked 'N' before the inserts; for a new
            // record the batch starts empty.
            StringBuilder sql = new StringBuilder(MasterKey > 0 ? "UPDATE Tx1686 SET C14 = 'N', C98 = @pUserID, C99 = NOW() WHERE C34 = @pOldKey;" : "");
            for (int i = 0; i < _txSelectItem.Count; i++)
            {
                // One INSERT per item, with a 1-based sequence in C47 and suffixed parameter
                // names. For example, two items produce @pMedicalNo1 and @pMedicalNo2.
                sql.AppendFormat("INSERT INTO TX1686 (C34, C47, C79, C11, C55, C14, C96, C97) VALUES (@pKey, {0}, @pMedicalNo{0}, @pMedicalName{0}, 1, 'Y', @pUserID, NOW());", i + 1);
                param.Add(new MySqlParameter("@pMedicalNo" + (i + 1), _txSelectItem[i].MedicalNo));
                param.Add(new MySqlParameter("@pMedicalName" + (i + 1), _txSelectItem[i].MedicalName));
            }
            // A new record with no items leaves the batch empty, and no query is run.
            if (sql.Length > 0) Sql.ExecuteNonQuery(sql.ToString(), param);
        }

        public void FindKeyWord(string keyWord)
        {
            using (SearchTxButton search = new SearchTxButton())
            {
                search.StartPosition = FormStartPosition.CenterParent;
                search.TreatDoctor = DoctorID;
                search.TreatKind = "3000";
                search.Search = keyWord;
                if (search.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's Tag is a string array whose element 1 is the chosen TXKey.
                    string txKey = ((string[])search.Tag)[1];
                    foreach (Control con in layoutControl1.Controls)
                    {
                        GALRERIA_ButtonGroup group = con as GALRERIA_ButtonGroup;
                        if (group == null) continue;
                        // Only the group holding the key gets a find index: the TXKey without its
                        // first four characters, matching the GroupID given to its button. Every
                        // group is repainted.
                        if (group.GalreriaButtonList.Any(b => b.TXKey == txKey))
                            group.findButtonIndex = Convert.ToInt32(txKey.Substring(4));
                        group.Invalidate();
                    }
                }
            }
        }

        public void ClearFind()
        {
            // -999 clears the find mark in every group.
            foreach (Control con in layoutControl1.Controls)
                if (con is GALRERIA_ButtonGroup) ((GALRERIA_ButtonGroup)con).findButtonIndex = -999;
            layoutControl1.Refresh();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F8 pressed inside the control saves, and returning true stops further key handling.
            if (keyData == Keys.F8)
            {
                btnSave.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Lets a host form trigger the same save as the button and F8.
        /// </summary>
        void ITXSendF8.SendF8()
        {
            btnSave.PerformClick();
        }
    }
}
