/*
 * Records a "next visit" chart entry of treatment kind "0800" for one patient, using a tooth
 * picker, button groups of treatment phrases, a rich-text memo and combos for the next doctor,
 * next date and visit length. Load fills the combos and builds the button groups from the txtree
 * tables. Open then syncs the patient and memo settings, and clicking a button appends its name to
 * the memo. Save and the tablet button both go through SaveMaster, which inserts when MasterKey is
 * below 1 and updates otherwise; the tablet path also stores an image record. The shared state is
 * MasterKey, txChart, _doctorID, PatientInfo and the doctor key cached in layoutControl1.Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using iProCloud.iProControl.GalreriaControl;

using iProCloud.DBService;
using iProCloud.Util;
using MySql.Data.MySqlClient;

using welroRen;
using iProCloud.iProControl.ComControl;
using iProCloud.iProControl;

using welroRen.Control;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.TXPopUp;
using iProCloud.TX.TXPopUp;

namespace iProCloud.iProControl.TxControl
{
    public partial class ucNext : UserControl, ITXFind, ITXSendF8
    {
        /// <summary>
        /// The setter ignores null, empty or whitespace values, so a blank assignment never clears
        /// the current doctor. For example, setting "D01" and then "" leaves "D01".
        /// </summary>
        public string DoctorID
        {
            get
            {
                return _doctorID;
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                    return;

                if (string.IsNullOrWhiteSpace(_doctorID) || _doctorID != value)
                {
                    _doctorID = value;
                }
            }
        }

        /// <summary>
        /// Copied into TXMaster.NurseID on every save.
        /// </summary>
        public string NurseID { get; set; }
        /// <summary>
        /// Save and the tablet button return silently when this is null or its ID is blank. Open
        /// reloads the teeth only when the ID differs from the one the tooth picker already shows.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// When true, button groups are loaded for the DoctorID value "Default" instead of the
        /// current doctor. Open also passes it on to the memo control.
        /// </summary>
        public bool UseDefaultSetting { get; set; }

        /// <summary>
        /// Normal back color of the tablet button, restored by NewMode and by DisaplaySave when the
        /// chart has no image.
        /// </summary>
        System.Drawing.Color basicColor = System.Drawing.Color.FromArgb(214, 219, 233);

        /// <summary>
        /// A value below 1 means a new entry: saving needs insert permission and calls saveMaster.
        /// A positive value needs update permission and updates that key. NewMode resets it to 0.
        /// </summary>
        public int MasterKey { get; set; }
        /// <summary>
        /// Saved as MDate. It is also compared with today's short date string to decide whether the
        /// main chart refresh gets a date or null.
        /// </summary>
        public string TreatDate { get; set; }

        /// <summary>
        /// Created in the constructor and used only by TabletInsert to run the "A5" command.
        /// </summary>
        DBChartMain _dbChartMain;

        private string _doctorID = string.Empty;
        private string _treatText = string.Empty;


        /// <summary>
        /// Turns on user painting with optimized double buffering to reduce flicker. Combos and
        /// button groups are filled later, in Load and Open.
        /// </summary>
        public ucNext()
        {


            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            _dbChartMain = new DBService.DBChartMain();
        }

        /// <summary>
        /// Binds the doctor combo and selects the current doctor, then rebuilds the groups;
        /// getNextList skips the query when the doctor key is unchanged.
        /// </summary>
        private void InitGruopMenu()
        {
            cboDoctor.DTComboBind();
            cboDoctor.DTSetComboCode(_doctorID);
            getNextList();
        }

        /// <summary>
        /// Builds both combo sources: relative next-visit dates for cboTerm, and visit lengths
        /// stepped by the clinic's base appointment time for cboDuration.
        /// </summary>
        private void initCombo()
        {
            DataTable dtTerm = new DataTable();
            dtTerm.Columns.Add("Name");
            dtTerm.Columns.Add("Date");

            // A blank first row lets the user choose no next date; save resets the combo back to
            // it.
            DataRow drT = dtTerm.NewRow();
            drT["Name"] = "";
            drT["Date"] = "";
            dtTerm.Rows.Add(drT);
            // Each Date is computed from DateTime.Now when Load runs, so the list stays fixed
            // until the control loads again.
            drT = dtTerm.NewRow();
            drT["Name"] = "1일 후";
            drT["Date"] = DateTime.Now.AddDays(1).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "2일 후";
            drT["Date"] = DateTime.Now.AddDays(2).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "3일 후";
            drT["Date"] = DateTime.Now.AddDays(3).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "4일 후";
            drT["Date"] = DateTime.Now.AddDays(4).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "5일 후";
            drT["Date"] = DateTime.Now.AddDays(5).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "1주 후";
            drT["Date"] = DateTime.Now.AddDays(7).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "10일 후";
            drT["Date"] = DateTime.Now.AddDays(10).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "2주 후";
            drT["Date"] = DateTime.Now.AddDays(14).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "3주 후";
            drT["Date"] = DateTime.Now.AddDays(21).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "1개월 후";
            drT["Date"] = DateTime.Now.AddMonths(1).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "6주 후";
            drT["Date"] = DateTime.Now.AddDays(42).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "2개월 후";
            drT["Date"] = DateTime.Now.AddMonths(2).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "3개월 후";
            drT["Date"] = DateTime.Now.AddMonths(3).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "4개월 후";
            drT["Date"] = DateTime.Now.AddMonths(4).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "5개월 후";
            drT["Date"] = DateTime.Now.AddMonths(5).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "6개월 후";
            drT["Date"] = DateTime.Now.AddMonths(6).ToShortDateString();
            dtTerm.Rows.Add(drT);
            drT = dtTerm.NewRow();
            drT["Name"] = "1년 후";
            drT["Date"] = DateTime.Now.AddYears(1).ToShortDateString();
            dtTerm.Rows.Add(drT);
            // ValueMember becomes "Name" here, replacing the designer's "Date", so EditValue holds
            // a label such as "1주 후". DisaplaySave relies on this when it restores the saved label
            // into EditValue.
            cboTerm.Properties.DisplayMember = "Name";
            cboTerm.Properties.ValueMember = "Name";
            cboTerm.Properties.DataSource = dtTerm;

            // The step is read from BaseAppTime in the first row of appointmentsetting, so the
            // initial 30 is always replaced.
            int minimumTime = 30;
            minimumTime = Convert.ToInt32(Util.Sql.ExecuteData("select BaseAppTime from appointmentsetting;").Rows[0][0]);
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("Time");

            // The blank row has Time 0, which is what save selects with DTSetComboCode("0").
            DataRow dr = dt.NewRow();
            dr["Name"] = "";
            dr["Time"] = 0;
            dt.Rows.Add(dr);

            // Whole hours show as hours, values over 60 as hours plus padded minutes, and smaller
            // values as padded minutes. With a step of 45 this gives 45분, 1시간 30분, 2시간 15分 and
            // 3시간; with a step of 20, 80 becomes "1시간 20분".
            for (int addTime = minimumTime; addTime <= 180; addTime += minimumTime)
            {
                dr = dt.NewRow();
                if (addTime % 60 == 0)
                {
                    dr["Name"] = (addTime / 60).ToString() + "시간";
                    dr["Time"] = addTime;
                    dt.Rows.Add(dr);
                }
                else if (addTime > 60)
                {
                    dr["Name"] = (addTime / 60).ToString() + "시간 " + string.Format("{0:D2}", addTime % 60) + "분";
                    dr["Time"] = addTime;
                    dt.Rows.Add(dr);
                }
                else
                {
                    dr["Name"] = string.Format("{0:D2}", addTime) + "분";

                    dr["Time"] = addTime;
                    dt.Rows.Add(dr);
                }
            }
            // A fixed four-hour row is always added after the loop, whatever the step.
            dr = dt.NewRow();
            dr["Name"] = "4시간";
            dr["Time"] = 240;
            dt.Rows.Add(dr);

            // Time is the code and Name the display text, so SearchCode gives the minutes as text,
            // which SaveMaster stores.
            cboDuration.DTComboBind(dt, "Time", "Name");

        }

        /// <summary>
        /// True hides the tablet button. On save, when the menu type is desk, it also shows a saved
        /// message and closes the parent form with OK.
        /// </summary>
        public bool CallDesk
        {
            get { return _callDesk; }
            set 
            { 
                _callDesk = value;
                btnTablet.Visible = !_callDesk;
            }
        }

        private bool _callDesk = false;


        /// <summary>
        /// The query returns two result sets. The first holds the groups directly under the fixed
        /// upper group for kind 0800; the second holds every valid treatment of that kind for the
        /// doctor, tagged with its GroupID.
        /// </summary>
        private void getNextList(string gubun = "")
        {
            string searchDoctorID = UseDefaultSetting ? "Default" : _doctorID;

            // layoutControl1.Tag holds the doctor key of the last build, so repeated Open calls do
            // not query and rebuild again for the same key.
            if (layoutControl1.Tag != null && layoutControl1.Tag.ToString() == searchDoctorID)
                return;

            string sql = @"SELECT GroupId, GroupName FROM txtree  WHERE DoctorID = @DoctorID AND TreatKind = '0800'  AND UpperGroupID = '080000000000000000000000' AND Valid = 'Y'
                                            ORDER BY Sort; 
SELECT A.TXKey ,  A.TXName,  ifnull(b.SelectTooth, 'N') SelectTooth, a.GroupID
                                         , ifnull(toothmark, '') ToothMark,  ifnull(ToothColor, -1) ToothColor
                                  FROM TxTreeTreat a, TxTreeCode b
                                 WHERE  a.TreatKind = b.TreatKind and a.TXkey = b.TxKey AND a.DoctorID = @DoctorID  
					AND a.TreatKind = '0800' AND A.Valid = 'Y'  ORDER BY A.Sort ;   ";

            List<MySqlParameter> sqlParameters = new List<MySqlParameter>() { new MySqlParameter("@DoctorID", searchDoctorID) };
            DataSet ds = Sql.ExecuteDataSet(sql, sqlParameters);

            // Clearing the first layout group removes the previous buttons before the rebuild, so
            // switching doctor does not stack old groups.
            if (layoutControl1.Items.Count > 0)
            {
                ((DevExpress.XtraLayout.LayoutControlGroup)layoutControl1.Items[0]).Clear(true);
            }


            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DevExpress.XtraLayout.LayoutControlItem item = layoutControl1.AddItem();
                item.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.Allow;
                item.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.Allow;
                item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                item.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
                // Each group row becomes one button group whose width is capped at the layout
                // width minus 20.
                GALRERIA_ButtonGroup ucGalreriaButtonGroup = new GALRERIA_ButtonGroup();
                ucGalreriaButtonGroup.Title = dr["GroupName"].ToString();
                ucGalreriaButtonGroup.MaxWidth = layoutControl1.Width - 20;
                ucGalreriaButtonGroup.TxMode = false;

                List<GalreriaButton> galreriaBtnList = new List<GalreriaButton>();
                // Picks the second table's treatments for this group by matching GroupID, keeping
                // the query's Sort order.
                foreach (DataRow drIn in ds.Tables[1].Select("GroupID = '" + dr["GroupID"].ToString() + "'"))
                {
                    GalreriaButton galreriaButton = new GalreriaButton();
                    galreriaButton.GroupName = drIn["TXName"].ToString();
                    galreriaButton.TXKey = drIn["TXKey"].ToString();
                    galreriaButton.Selected = false;
                    galreriaButton.TX = true;
                    galreriaBtnList.Add(galreriaButton);
                }

                ucGalreriaButtonGroup.GalreriaButtonList = galreriaBtnList;
                // The memo is edited only through these two handlers: a click appends a name, a
                // delete click removes it.
                ucGalreriaButtonGroup.GalreriaButtonClick_Event += new GALRERIA_ButtonGroup.GalreriaButtonClick_Delegate(UcGalreriaButtonGroup_GalreriaButtonClick_Event);
                ucGalreriaButtonGroup.GalreriaButtonDelClick_Event += new GALRERIA_ButtonGroup.GalreriaButtonDelClick_Delegate(UcGalreriaButtonGroup_GalreriaButtonDelClick_Event);
                ucGalreriaButtonGroup.CalcSize();
                // CalcSize sets the group's size. Pinning the item's minimum and maximum to that
                // size stops the layout from stretching or shrinking it.
                item.MinSize = item.MaxSize = ucGalreriaButtonGroup.Size;
                item.Control = ucGalreriaButtonGroup;
                item.TextVisible = false;
            }

            // The doctor key is cached only when the layout holds items, after the group is moved
            // back to the origin.
            if (layoutControl1.Items.Count > 0)
            {
                ((DevExpress.XtraLayout.LayoutControlGroup)layoutControl1.Items[0]).Location = new Point(0, 0);
                layoutControl1.Tag = searchDoctorID;
            }
        }

        /// <summary>
        /// A cleared selection is ignored. Otherwise getNextList runs again, and it returns early
        /// while the cached doctor key is unchanged.
        /// </summary>
        private void listTreatKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listTreatKind.SelectedItem == null)
                return;
            getNextList(listTreatKind.SelectedValue.ToString());
        }

        /// <summary>
        /// Combos are filled before the groups; InitGruopMenu then selects the current doctor in
        /// the freshly bound doctor combo.
        /// </summary>
        private void ucNext_Load(object sender, EventArgs e)
        {
            initCombo();
            InitGruopMenu();
        }

        public void RefreshTeethState()
        {
            ucMiniTeeth1.ReloadTeethState();
        }

        /// <summary>
        /// Pushes the doctor, the default-setting flag and kind "0800" to the memo, then runs
        /// InitGruopMenu. The teeth are reloaded only when the patient changed.
        /// </summary>
        public void Open()
        {
            if (PatientInfo != null && PatientInfo.ID != ucMiniTeeth1.PatientID)
            {
                ucMiniTeeth1.PatientID = PatientInfo.ID;
                ucMiniTeeth1.ReloadTeethState();
            }
            txtMemo.TreatDoctor = _doctorID;
            txtMemo.UseDefaultSetting = UseDefaultSetting;
            txtMemo.TreatKind = "0800";

            InitGruopMenu();
        }

        /// <summary>
        /// Opens the next-note editor modally for this doctor and calls Open afterwards to re-sync
        /// the control.
        /// </summary>
        private void btnMakeTxNote_Click(object sender, EventArgs e)
        {
            using (CreateTxNext next = new CreateTxNext())
            {
                next.TreatDoctor = _doctorID;
                next.StartPosition = FormStartPosition.CenterParent;
                next.ShowDialog();
                Open();
            }
        }

        /// <summary>
        /// The chart row being edited. DisaplaySave reads it to fill the controls, the update
        /// branch of SaveMaster copies flags from it, and the tablet popups receive it. NewMode
        /// sets it to null.
        /// </summary>
        public TXChart txChart { get; set; }

        /// <summary>
        /// Fills the controls from txChart. The memo is replaced only when MedicalName is not null,
        /// and the tablet button turns purple when an image file name exists.
        /// </summary>
        public void DisaplaySave()
        {
            if (txChart.MedicalName != null)
            {
                txtMemo.TextRtf = txChart.TxMemo;
            }

            if (!string.IsNullOrEmpty(txChart.ImageFtpName))
                btnTablet.Appearance.BackColor = System.Drawing.Color.FromArgb(186, 130, 213);
            else
                btnTablet.Appearance.BackColor = basicColor;

            // EtcMemos has the layout that SaveMaster writes into C58: doctor code, term label and
            // duration minutes, joined by '/'. For example, "D01/1주 후/30" selects doctor D01, term
            // "1주 후" and 30 minutes. Fewer than three parts leave the combos unchanged.
            if (!string.IsNullOrEmpty(txChart.EtcMemos))
            {
                var values = txChart.EtcMemos.Split('/');
                if (values.Length > 2)
                {
                    cboDoctor.DTSetComboCode(values[0]);
                    cboTerm.EditValue = values[1];
                    cboDuration.DTSetComboCode(values[2]);
                }
            }

            ucMiniTeeth1.SetSelectedTeeth(txChart.Tooth);

        }

        /// <summary>
        /// Switches back to insert mode. The doctor, term and duration combos keep their current
        /// values.
        /// </summary>
        public void NewMode()
        {
            MasterKey = 0;
            ucMiniTeeth1.Clear();
            txtMemo.Text = "";
            txChart = null;
            btnTablet.Appearance.BackColor = basicColor;
        }

        /// <summary>
        /// An empty memo or a missing patient returns without a message. Permission is checked for
        /// insert or update depending on MasterKey. A positive result resets the inputs and
        /// refreshes the main chart; 0 shows a message, and a negative result does nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMemo.Text)) return;
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;

            if (MasterKey < 1)
            {
                if (!VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
            }
            else
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
            }

            int masterKey = SaveMaster();
            if (masterKey > 0)
            {
                // When the edited chart already had a tablet image, updateInsertTablet receives
                // both the previous MasterKey and the key returned by the save.
                if (txChart != null && !string.IsNullOrWhiteSpace(txChart.ImageFtpName))
                {
                    TXCommon.updateInsertTablet(MasterKey, masterKey);
                }
                txtMemo.Clear();
                cboDoctor.DTSetComboCode("");
                cboDuration.DTSetComboCode("0");
                cboTerm.EditValue = "";
                ClearButton();
                ucMiniTeeth1.Clear();
                // No main chart refresh happens when the host form is named "CreateNext".
                if (ParentForm.Name != "CreateNext")
                {
                    // A treat date equal to today refreshes the main chart for that date; any
                    // other date passes null.
                    if (TreatDate == DateTime.Now.ToShortDateString())
                        ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
                    else
                        ((ITXRefresh)Program.MainForm).RefreshChart(null);
                }
                // In desk mode the parent form closes with OK once the save message is dismissed.
                if (_callDesk)
                {
                    if (Main.mMmenuType == MenuType.데스크)
                    {
                        welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.None);

                        this.ParentForm.DialogResult = DialogResult.OK; 
                    }
                    
                }
            }
            else if (masterKey == 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE);
            }
        }

        /// <summary>
        /// GetSelectTeeth runs first so Tooth1 to Tooth4 reflect the current picks. C58 joins the
        /// doctor code, the term's display text and the duration code with '/'; for example "D01/2주
        /// 후/60". The update branch reads txChart, so a positive MasterKey expects txChart to be
        /// set.
        /// </summary>
        private int SaveMaster()
        {
            ucMiniTeeth1.GetSelectTeeth();
            TXMaster txMaster = new TXMaster();

            txMaster.MDate = TreatDate;
            txMaster.ChartID = PatientInfo.ChartID;
            txMaster.DoctorID = _doctorID;
            txMaster.PatientID = PatientInfo.ID;
            txMaster.Kind = "0800";
            txMaster.RichMemo = txtMemo.TextRtf;
            txMaster.Memo = txtMemo.Text;
            txMaster.Tooth1 = ucMiniTeeth1.Tooth1;
            txMaster.Tooth2 = ucMiniTeeth1.Tooth2;
            txMaster.Tooth3 = ucMiniTeeth1.Tooth3;
            txMaster.Tooth4 = ucMiniTeeth1.Tooth4;
            txMaster.Age = PatientInfo.Age;
            txMaster.NurseID = NurseID;
            txMaster.C58 = cboDoctor.SearchCode + "/" + cboTerm.Text + "/" + cboDuration.SearchCode;
            int masterKey = 0;

            if (MasterKey < 1)
            {
                masterKey = TXCommon.saveMaster(txMaster);
                // The insert is logged with code 400 and the new key; the update below is logged
                // with 401 and the existing key.
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "[Next]진료 등록", 400, masterKey);
            }
            else
            {
                txMaster.MasterKey = MasterKey;
                txMaster.ImportantYN = txChart.ImportantYN;
                // LastYN is "Y" when LastShowRow is true or LastShow is "Y", and empty otherwise.
                txMaster.LastYN = (txChart.LastShowRow || txChart.LastShow.Equals("Y")) ? "Y" : "";
                txMaster.TreatImportPop = txChart.TreatImportPop;
                masterKey = TXCommon.updateMaster(txMaster);
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "[Next]진료 수정", 401, MasterKey);
            }
            return masterKey;
        }

        #region 찾기 후 버튼 색상 변경
        /// <summary>
        /// Walks every control under the layout. For each button group that holds a button whose
        /// TXKey equals the given key, it sets findButtonIndex to that key as an integer. Every
        /// group is invalidated so it repaints.
        /// </summary>
        private void mfnFindButton(string astrGroupID)
        {
            GALRERIA_ButtonGroup tmpButtonGroup;
            Control[] cons = GetAllControlsUsingRecursive(this.layoutControl1);

            foreach (Control con in cons)
            {
                if (con.GetType() == typeof(GALRERIA_ButtonGroup))
                {
                    tmpButtonGroup = (GALRERIA_ButtonGroup)con;

                    foreach (GalreriaButton galreria in tmpButtonGroup.GalreriaButtonList)
                    {
                        if (galreria.TXKey == astrGroupID)
                        {
                            tmpButtonGroup.findButtonIndex = Convert.ToInt32(astrGroupID);
                            break;
                        }
                    }
                    tmpButtonGroup.Invalidate();
                }
            }
        }

        /// <summary>
        /// Depth-first walk that lists each parent before its children, so nested button groups
        /// inside layout containers are found.
        /// </summary>
        private Control[] GetAllControlsUsingRecursive(Control containerControl)
        {
            List<Control> lCtrls = new List<Control>();

            foreach (Control ctrl in containerControl.Controls)
            {
                lCtrls.Add(ctrl);
                if (ctrl.Controls.Count > 0)
                {
                    lCtrls.AddRange(GetAllControlsUsingRecursive(ctrl));
                }
            }
            return lCtrls.ToArray();
        }

        /// <summary>
        /// Shows a borderless search dialog at the top of the tooth picker, with its right edge 50
        /// pixels inside the picker's right edge. On OK the dialog's Tag is a string array whose
        /// element 1 is the key to highlight.
        /// </summary>
        public void FindKeyWord(string keyWord)
        {
            using (SearchTxButton search = new SearchTxButton())
            {
                search.StartPosition = FormStartPosition.Manual;
                search.Location = ucMiniTeeth1.PointToScreen(new System.Drawing.Point((ucMiniTeeth1.ClientRectangle.Right -
                    (search.Width + 50)), (ucMiniTeeth1.ClientRectangle.Top)));
                search.FormBorderStyle = FormBorderStyle.None;
                search.TreatDoctor = DoctorID;
                search.TreatKind = "0800";
                search.Search = keyWord;
                if (search.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string[] value = ((string[])search.Tag);
                    mfnFindButton(value[1]);
                }
            }
        }
        #endregion

        #region 버튼 섹상 초기화
        /// <summary>
        /// 버튼 색상 초기화
        /// </summary>
        private void ClearButton()
        {
            GALRERIA_ButtonGroup tmpButtonGroup;
            // Every button in every group is deselected and the layout is redrawn; save calls this
            // after a successful save.
            Control[] cons = GetAllControlsUsingRecursive(this.layoutControl1);

            foreach (Control con in cons)
            {
                if (con.GetType() == typeof(GALRERIA_ButtonGroup))
                {
                    tmpButtonGroup = (GALRERIA_ButtonGroup)con;

                    foreach (GalreriaButton galreria in tmpButtonGroup.GalreriaButtonList)
                    {
                        galreria.Selected = false;
                    }
                    tmpButtonGroup.Invalidate();

                }
            }
            layoutControl1.Refresh();
        }
        #endregion

        #region 찾기하여 뜬 버튼으로 TX 입력
        /// <summary>
        /// Clicks flagged with RightFlag are ignored. Other clicks append the button name and a new
        /// line to the plain memo text.
        /// </summary>
        private void UcGalreriaButtonGroup_GalreriaButtonClick_Event(GalreriaButton galreriaButton)
        {
            if (galreriaButton.RightFlag)
                return;

            txtMemo.Text = txtMemo.Text + galreriaButton.GroupName + Environment.NewLine;
        }

        private void UcGalreriaButtonGroup_GalreriaButtonDelClick_Event(GalreriaButton galreriaButton)
        {
            // Removes every occurrence of the button name followed by a line feed from the memo
            // text.
            txtMemo.Text = txtMemo.Text.Replace((galreriaButton.GroupName + "\n"), "");
        }
        #endregion

        /// <summary>
        /// Returns in education mode, when there is no patient, or when permission for insert or
        /// update (chosen by MasterKey) is missing. It then picks the ink popup or the standard
        /// tablet popup, and on OK saves the result through TabletInsert.
        /// </summary>
        private void btnTablet_Click(object sender, EventArgs e)
        {
            if (VariableMgr.ClinicInfo.gEdu)
                return;

            // 환자 정보 없으면 리턴
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID))
                return;

            if (MasterKey < 1)
            {
                if (!VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
            }
            else
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
            }

            ucMiniTeeth1.GetSelectTeeth();
            // The ink popup is used when the main form is set to use an ink tablet, or when the
            // chart was drawn with MobileYN "P"; its ink bytes are reloaded into the popup.
            if (Program.MainForm.UseInkTablet || (txChart != null && txChart.MobileYN.Equals("P")))
            {
                using (CreateInkTablet createPopUp = new CreateInkTablet())
                {
                    createPopUp.StartPosition = FormStartPosition.CenterScreen;
                    createPopUp.PatientInfo = PatientInfo;
                    createPopUp.KindNo = "0800";
                    createPopUp.FilterKindNo = "0800";
                    createPopUp.TreatDoctor = _doctorID;
                    createPopUp.TreatDate = DateTime.Now.ToShortDateString();
                    createPopUp.txChart = txChart;
                    createPopUp.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;

                    if (txChart != null)
                        createPopUp.LoadAnnoFile((byte[])txChart.InkData);
                    createPopUp.ShowDialog(this);
                    if (createPopUp.DialogResult == DialogResult.OK)
                    {
                        // Ink popup Tag layout: [0] base file name, [2] ink bytes, [3] image size,
                        // [4] the selected teeth string, which is applied to the picker before
                        // saving.
                        object[] tagValue = ((object[])createPopUp.Tag);
                        ucMiniTeeth1.SetSelectedTeeth(tagValue[4].ToString());
                        TabletInsert(tagValue[3].ToString(), tagValue[0].ToString() + ".jpg", "", (byte[])tagValue[2]);
                    }
                }
            }
            else
            {
                using (CreateTablet createPopUp = new CreateTablet())
                {
                    createPopUp.PatientInfo = PatientInfo;
                    createPopUp.KindNo = "0800";
                    createPopUp.FilterKindNo = "0800";
                    createPopUp.TreatDoctor = _doctorID;
                    createPopUp.TreatDate = DateTime.Now.ToShortDateString();
                    createPopUp.txChart = txChart;
                    createPopUp.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                    createPopUp.StartPosition = FormStartPosition.CenterScreen;
                    if (txChart != null)
                    {
                        // An existing drawing is downloaded by type: "C" fetches an annotation
                        // file, "S" an S-Pen image.
                        if (txChart.MobileYN.Equals("C"))
                            createPopUp.AnnoFileName = CloudMgr.DownloadAnnoFile(txChart.AnnotationFtpName, txChart.SaveGubun);
                        else if (txChart.MobileYN.Equals("S"))
                            createPopUp.SPenImageName = CloudMgr.DownloadSPenFile(txChart.ThumbnailFtpName, txChart.SaveGubun);
                    }
                    createPopUp.ShowDialog(this);
                    if (createPopUp.DialogResult == DialogResult.OK)
                    {
                        // Standard popup Tag layout: [0] base name, used for both the .jpg and the
                        // .spd file, and [3] image size.
                        string[] tagValue = ((string[])createPopUp.Tag);
                        TabletInsert(tagValue[3], tagValue[0] + ".jpg", tagValue[0] + ".spd");
                    }
                }
            }
        }

        /// <summary>
        /// Saves the master record first, so the image row can point at its key. C85 is "P" when
        /// ink bytes are supplied and "C" otherwise. The main chart is refreshed whatever the
        /// result.
        /// </summary>
        private void TabletInsert(string imageSize, string captureFileName, string spdFileName, byte[] inkData = null)
        {
            int masterKey = SaveMaster();

            if (masterKey > 0)
            {
                List<MySqlParameter> parameter = new List<MySqlParameter>() {
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                        , new MySqlParameter("@iMasterKey", masterKey)
                        , new MySqlParameter("@iImageKey", "")
                        , new MySqlParameter("@iImageText", "")
                        , new MySqlParameter("@iC69", inkData)
                        , new MySqlParameter("@iC85", inkData != null ? "P":"C")
                        , new MySqlParameter("@iC86", captureFileName)
                        , new MySqlParameter("@iC87", captureFileName)
                        , new MySqlParameter("@iC88", spdFileName)
                        , new MySqlParameter("@iC89", "")
                        , new MySqlParameter("@iImageSize", imageSize)
                        , new MySqlParameter("@iC91", "0800")
                    };

                _dbChartMain.ExecuteNonQuery("ucChart", "A5", parameter);
            }
            else if (masterKey == 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE);
            }

            if (TreatDate == DateTime.Now.ToShortDateString())
                ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
            else
                ((ITXRefresh)Program.MainForm).RefreshChart(null);
        }

        /// <summary>
        /// Sets each group's findButtonIndex to -999 and redraws, removing the highlight set by
        /// mfnFindButton.
        /// </summary>
        public void ClearFind()
        {
            GALRERIA_ButtonGroup tmpButtonGroup;
            Control[] cons = GetAllControlsUsingRecursive(this.layoutControl1);

            foreach (Control con in cons)
            {
                if (con.GetType() == typeof(GALRERIA_ButtonGroup))
                {
                    tmpButtonGroup = (GALRERIA_ButtonGroup)con;
                    tmpButtonGroup.findButtonIndex = -999;
                }
            }
            layoutControl1.Refresh();
        }

        public void RefreshHistory()
        {
            ucMiniTeeth1.getTreatHistory("");
        }

        public void RefreshHistory(DataTable txCharts)
        {
            ucMiniTeeth1.RefreshHistory(txCharts);
        }

        /// <summary>
        /// F8 anywhere inside the control triggers save, and returning true stops the key from
        /// reaching other handlers.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                btnSave.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Lets a host form trigger the same save as the button without this control having focus.
        /// </summary>
        void ITXSendF8.SendF8()
        {
            btnSave.PerformClick();
        }
    }
}
