/*
 * Edits the automatic text-message settings in a DevExpress form. It loads saved settings and a
 * table of time slots through the form's DB service, shows the settings in a grid, and copies the
 * editors into the shared SMSMsgNew object Savedata when saving. General tabs are filled by
 * SaveDataSet, which stops as soon as the _saveCheck flag turns false; the "009"
 * after-appointment/reception/payment tab and the "010" kiosk tab have their own routines that
 * write through SmsMsgNewSave and reload the list. LimiteTimeSet adds "TOT" rows to FilterTimeDt
 * for the configured sending-limit window, and mfnClear leaves out of the send-hour list any hour
 * whose six ten-minute slots are all listed. InitControls must set tab tags before it calls the
 * first tab's handler, and mfnClear needs FilterTimeDt loaded first.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using welroRen;
using welroRen.Control;
using DevExpress.XtraBars;
using System.Drawing.Imaging;
using static iProCloud.SMS.Setting.CreateSMSAutoSendSetting;
using System.Linq;
using System.Drawing.Drawing2D;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Security.Policy;
using Point = System.Drawing.Point;
using Dentop.FTP.Client;
using System.Net.Http;
using iProCloudAPI;
using Newtonsoft.Json;
using DevExpress.XtraScheduler;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the form state in a fixed order: tab tags and text first, then combo data, then
        /// the saved-settings grid and the time-slot table, and only then the first-tab handler,
        /// which relies on the tags being in place.
        /// </summary>
        private void InitControls()
        {
            // mFv supplies the tab info, server path, customer number and sender number used
            // below, so it must exist before TabPageSetting reads mFv.Setting.TabPageInfo.
            mFv = new AppVariables();
            TabPageSetting();
            mfnComboBind();
            AutoSMSSettingDataSearch();
            // Spaces are removed and the result is upper-cased, so " ab c " becomes "ABC".
            mstrServerPath = mFv.Setting.ServerPath.Replace(" ", "").ToUpper();
            mCustNo = mFv.Setting.CustNo;

            // Calls the page-changed handler directly with page 0 as both the old and the new
            // page, so the first page is set up at load even though no change event has fired.
            tabMsgGubun_SelectedPageChanged(tabMsgGubun, new DevExpress.XtraTab.TabPageChangedEventArgs(tabMsgGubun.TabPages[0], tabMsgGubun.TabPages[0]));

            //키오스크 자동발송에 내원전 문자 저장
            if (_CallVisitSend == true)
            {
                //[.ToString() != _kMsgType] 컨트롤 비활성화
                for (int Gubun = 0; Gubun < tabMsgGubun.TabPages.Count; Gubun++)
                {
                    // Pages are matched by the Tag that TabPageSetting copied from the Code
                    // column; every page whose code differs from _kMsgType is disabled, leaving
                    // only the requested message type usable.
                    if (tabMsgGubun.TabPages[Gubun].Tag.ToString() != _kMsgType)
                    {
                        tabMsgGubun.TabPages[Gubun].PageEnabled = false;
                    }
                }

                // With no message ID the form runs unattended: it fills the editors with a default
                // text, saves through the save button handler and closes. The editors must be
                // filled before btnSave_Click because the save routines read them.
                if (string.IsNullOrEmpty(_MsgID))
                {
                    // Code "009" gets the reception-notice text with the after-reception option
                    // rdoV and its send checkbox ticked; any other code gets the kiosk payment
                    // text.
                    if (_kMsgType == "009")
                    {
                        rdoV.Checked = true;
                        chkTermTypeV.Checked = true;
                        mmoComments.Text = "[<치과명>접수 안내]\r\n<이름>님 <내원일><요일> 접수가 완료되었습니다.";
                    }
                    else
                    {
                        mmoComments.Text = "<이름>님!\r\n진료비 계산이 완료되었습니다.\r\n키오스크에서 수납해 주세요.\r\n[키오스크 수납 방법]\r\n1. 키오스크에서 수납 버튼을 터치해 주세요.\r\n2. 주민등록번호 또는 휴대전화 번호를 눌러 진료비를 확인해 주세요.\r\n3. 카드로 결제해 주세요.\r\n문의사항 있으신 경우, 데스크로 문의해 주세요.\r\n감사합니다.";
                    }

                    // The handler is invoked directly with null event args rather than through a
                    // real click.
                    btnSave_Click(btnSave, null);
                    this.Close();
                }
                else
                {
                    ((DataTable)grdSearch.DataSource).DefaultView.RowFilter = "MsgID = '" + _MsgID + "'";
                    // With an existing ID, the grid has just been narrowed to that one setting by
                    // a row filter on MsgID; locking it keeps the user from picking another row.
                    grdSearch.Enabled = false;
                }
            }
            else
            {
                // Counts KioskSetting rows; when there are none, the tab at index 9 is hidden,
                // otherwise it is shown, so this depends on the tab order.
                int NotUsedCnt = Sql.ExecuteScalar("SELECT COUNT(*) FROM KioskSetting", null);
                if (NotUsedCnt == 0)
                    tabMsgGubun.TabPages[9].PageVisible = false;
                else
                    tabMsgGubun.TabPages[9].PageVisible = true;
            }
        }
        /// <summary>
        /// Reads the UseOldApp flag from AppointmentSetting; IFNull turns a null column into 'N',
        /// so only an explicit 'Y' switches old-app mode on. In that mode the after-appointment
        /// radio rdoA is disabled with a note appended to its text, and _OldAppYN is set, which
        /// mfnClear and SaveDataSetAVR consult later.
        /// </summary>
        private void OldAppYN()
        {
            string strSql = "SELECT IFNull(UseOldApp, 'N') as UseOldApp FROM AppointmentSetting;";
            DataTable dt = Sql.ExecuteData(strSql);
            // Only the first row of the result is read.
            if (dt.Rows[0]["UseOldApp"] != null && dt.Rows[0]["UseOldApp"].ToString() == "Y")
            {
                // 이차트 예약 사용 시 [예약후] 기능은 사용할 수 없음
                rdoA.Text = rdoA.Text + " (이차트 예약 사용 시, [예약후] 기능을 사용할 수 없습니다.)";
                rdoA.Enabled = false;
                _OldAppYN = true;
            }
            else
                _OldAppYN = false;
        }

        /// <summary>
        /// Copies Code into each tab's Tag and ShortName into its Text, row i to page i. The guard
        /// returns once i + 1 reaches the page count, so the last page is never assigned: with 10
        /// pages, rows 0 to 8 are copied and the loop returns at i = 9. Rows beyond that are
        /// ignored.
        /// </summary>
        private void TabPageSetting()
        {
            for (int i = 0; i < mFv.Setting.TabPageInfo.Rows.Count; i++)
            {
                if (tabMsgGubun.TabPages.Count <= i + 1)
                    return;
                tabMsgGubun.TabPages[i].Tag = IsNull.ToStr(mFv.Setting.TabPageInfo.Rows[i]["Code"]);
                tabMsgGubun.TabPages[i].Text = IsNull.ToStr(mFv.Setting.TabPageInfo.Rows[i]["ShortName"]);
            }
        }

        /// <summary>
        /// Resets every editor to its new-entry state: buttons set for a fresh save, doctor
        /// selections cleared, combos back to their first item, default formats, seven empty
        /// weekday time rows and a fresh Savedata. The send-hour list is rebuilt from FilterTimeDt,
        /// so AutoSMSSettingDataSearch must have run first.
        /// </summary>
        private void mfnClear()
        {
            mAlimtalk = false;
            lblAlimtalk.Visible = false;
            btnClear.Enabled = !MsgGubun.Equals("009") || !MsgGubun.Equals("010");
            btnSave.Enabled = true;
            btnAlter.Enabled = false;
            btnDelete.Enabled = false;
            btnAlimtalk.Enabled = true;

            _appDoctorID = "";
            _recDoctorID = "";
            _notinappDoctorID = "";
            _inDoctorID = "";

            // DTSelectAll resets each doctor check-combo; below, the single-select combos go back
            // to their first item and the check-combos are hidden.
            ccbAppDoctor.DTSelectAll();
            ccbRecDoctor.DTSelectAll();
            ccbNotInDoctor.DTSelectAll();
            ccbInDoctor.DTSelectAll();
            
            cboAppDoctor.SelectedIndex = 0;
            ccbAppDoctor.Visible = false;
            cboAppTreatmentKind.SelectedIndex = 0;

            cboRecDoctor.SelectedIndex = 0;
            ccbRecDoctor.Visible = false;
            cboRecType.SelectedIndex = 0;

            cboNotInDoctor.SelectedIndex = 0;
            ccbNotInDoctor.Visible = false;
            cboNotInTreatmentKind.SelectedIndex = 0;

            cboInDoctor.SelectedIndex = 0;
            ccbInDoctor.Visible = false;

            chkAgreement3.EditValue = "N";
            chkAgreement5.EditValue = "N";

            // Each clear starts from a new SMSMsgNew, so values from a previously edited setting
            // do not carry into the next save.
            Savedata = new CreateSMSAutoSendSetting.SMSMsgNew();

            cboSogaeType.SelectedIndex = 0;
            cboCrmGubun.SelectedIndex = 0;
            cboTendency.SelectedIndex = 0;
            cboCounsel.SelectedIndex = 0;
            cboSpecialType1.SelectedIndex = 0;
            cboSpecialType2.SelectedIndex = 0;
            cboSpecialType3.SelectedIndex = 0;
            cboSpecialType4.SelectedIndex = 0;

            txtMsgSubject.Text = "";

            // Goes through the property setter, which also ticks chkTermDate2; the
            // SelectedTermTime setter below likewise ticks chkTermTime1.
            SelectedTermDate = 2;
            txtTermDateBefore.Text = "";

            SelectedTermTime = 1;
            txtTermDateAfter.Text = "";

            // The defaults are "002" for date and time format and "001" for the day-name format,
            // the same values the kiosk save writes as fixed.
            rdoDFormat.EditValue = "002";
            rdoTFormat.EditValue = "002";
            rdoDaysFormat.EditValue = "001";

            chkSendFlag.EditValue = "Y";
            mmoComments.Text = "";
            txtSenderNo.Text = mFv.Setting.SenderNo;

            ImageRemove();

            // DayofweekTime holds one row per weekday, MON to SUN, each with an empty time column.
            DayofweekTime = CreateDataTable("");
            DataTableRowsAdd(DayofweekTime, new string[] { "MON", "" });
            DataTableRowsAdd(DayofweekTime, new string[] { "TUE", "" });
            DataTableRowsAdd(DayofweekTime, new string[] { "WED", "" });
            DataTableRowsAdd(DayofweekTime, new string[] { "THU", "" });
            DataTableRowsAdd(DayofweekTime, new string[] { "FRI", "" });
            DataTableRowsAdd(DayofweekTime, new string[] { "SAT", "" });
            DataTableRowsAdd(DayofweekTime, new string[] { "SUN", "" });

            DayofWeekToolTip();


            chkVisitExecuteFlag.EditValue = "N";
            chkNewPatientFlag.EditValue = "N";

            chkAgreement7.EditValue = "N";

            txtMsgSubject2.Text = "";

            chkChild.EditValue = "N";
            chkSendFlag2.EditValue = "Y";

            // The CheckedChanged handlers of the V and R checkboxes are detached while their
            // values are reset, so chkTermType_CheckedChanged does not run for these programmatic
            // changes. They are reattached afterwards.
            chkTermTypeV.CheckedChanged -= new System.EventHandler(chkTermType_CheckedChanged);
            chkTermTypeR.CheckedChanged -= new System.EventHandler(chkTermType_CheckedChanged);
            chkTermTypeA.EditValue = "N";

            chkParentsV.EditValue = "N";
            chkTermTypeV.EditValue = "N";
            chkParentsR.EditValue = "N";
            chkTermTypeR.EditValue = "N";

            rdoDFormat9.EditValue = "002";
            rdoTFormat9.EditValue = "002";
            rdoDaysFormat9.EditValue = "001";

            chkTermTypeV.CheckedChanged += new System.EventHandler(chkTermType_CheckedChanged);
            chkTermTypeR.CheckedChanged += new System.EventHandler(chkTermType_CheckedChanged);

            rdoDFormat9.Enabled = true;
            rdoTFormat9.Enabled = true;
            rdoDaysFormat9.Enabled = true;

            //이차트 예약 사용 시 예약후 기능 비활성화
            chkTermTypeA.Enabled = _OldAppYN ? false : true;

            chkTermTypeV.Enabled = true;
            // The parents options start disabled, while the V and R send checkboxes themselves
            // stay enabled.
            chkParentsV.Enabled = false;
            chkTermTypeR.Enabled = true;
            chkParentsR.Enabled = false;

            // Rebuilds the send-hour list: an empty first entry, then each hour 00 to 23 except
            // those whose six ten-minute slots are all present in FilterTimeDt.
            cboSendTimeTOTHH.Properties.Items.Clear();
            cboSendTimeTOTHH.Properties.Items.Add("");
            for (int dbfhh = 0; dbfhh < 24; dbfhh++)
            {
                int cnt = 0;
                string nextValue = "";
                string currentValue = "";

                // Selects rows whose TIME starts with the two-digit hour, sorted so equal times
                // are adjacent. TIME is four digits, HHMM, and Substring(3, 1) is the last minute
                // digit, so only slot times ending in 0 are counted.
                DataRow[] timeDt = FilterTimeDt.Select("TIME Like '" + dbfhh.ToString("00") + "%'", "TIME ASC");
                foreach (DataRow item in timeDt)
                {
                    // A TIME value that repeats, such as the same slot under two NAME values, is
                    // counted once.
                    if (currentValue.Equals(item["TIME"].ToString()))
                        continue;

                    currentValue = item["TIME"].ToString();
                    if (currentValue == nextValue)
                    {
                        continue;
                    }
                    nextValue = currentValue;
                    if (currentValue.Substring(3, 1).Equals("0"))
                        cnt++;
                }

                // Example: with a 22:00–06:30 limit, hour 22 has slots 2200 to 2250, so cnt
                // reaches 6 and 22 is left out. Hour 06 has only 0600 to 0630, so cnt is 4 and 06
                // stays in the list.
                if (cnt == 6)
                    continue;
                else
                    cboSendTimeTOTHH.Properties.Items.Add(dbfhh.ToString("00"));
            }
            cboSendTimeTOTHH.SelectedIndex = 0;
            cboSendTimeTOTMM.SelectedIndex = 0;

            // grdSuga is bound to a new empty table with the columns MsgID, Code, SugaName and
            // Del.
            DataTable dbft = new DataTable();
            dbft.Columns.Add("MsgID");
            dbft.Columns.Add("Code");
            dbft.Columns.Add("SugaName");
            dbft.Columns.Add("Del");
            grdSuga.DataSource = dbft;
            mmoComments.Tag = null;

            // Setting -1 leaves no row focused, so no saved setting is selected after a clear.
            grdSearchView.FocusedRowHandle = -1;
        }

        /// <summary>
        /// Stores the chosen send-date option, 1 to 3, and ticks the matching chkTermDate checkbox.
        /// A value outside 1–3 leaves _termDate unchanged and sets _termTime to 0.
        /// </summary>
        public int SelectedTermDate
        {
            get { return _termDate; }
            set
            {
                if (!(value >= 1 && value <= 3))
                {
                    _termTime = 0;
                    return;
                }
                _termDate = value;
                SetTermCheckEdit("chkTermDate" + _termDate, true);
            }
        }

        /// <summary>
        /// Stores the send-time option and ticks chkTermTime1 or chkTermTime2. Option 1 uses the
        /// single hour/minute combos and option 2 uses per-weekday times, as SendCheckControls
        /// enables; any other value stores 0.
        /// </summary>
        public int SelectedTermTime
        {
            get { return _termTime; }
            set
            {
                if (!(value >= 1 && value <= 2))
                {
                    _termTime = 0;
                    return;
                }

                _termTime = value;
                SetTermCheckEdit("chkTermTime" + _termTime, true);
            }
        }

        /// <summary>
        /// Looks the checkbox up by name anywhere under pnlSetting2 and takes the first match. The
        /// name, such as "chkTermDate2", must exist and belong to a CheckEdit.
        /// </summary>
        private void SetTermCheckEdit(string controlname, bool check)
        {
            (pnlSetting2.Controls.Find(controlname, true)[0] as CheckEdit).Checked = check;
        }

        /// <summary>
        /// Reloads the saved-settings grid from a copy of the first result table and keeps the
        /// second table as FilterTimeDt. It then resets DayofweekTime and lets LimiteTimeSet add
        /// the sending-limit slots.
        /// </summary>
        private void AutoSMSSettingDataSearch()
        {
            DataSet ds = AutoSMSSettingData();

            DataTable dt = ds.Tables[0].Copy();
            grdSearch.DataSource = dt;
            // Widens the row indicator by 9 pixels per extra digit of the row count: 150 rows give
            // 20 + 2 × 9 = 38.
            grdSearchView.IndicatorWidth = 20 + ((grdSearchView.RowCount).ToString().Length - 1) * 9;

            FilterTimeDt = ds.Tables[1];

            DayofweekTime = CreateDataTable("");
            LimiteTimeSet();
        }

        /// <summary>
        /// Fetches the list data set for this form's name with mode "L" and no parameters.
        /// SMSDataTable refers to the first table itself, while the grid later gets a copy.
        /// </summary>
        private DataSet AutoSMSSettingData()
        {
            DataSet ds = new DataSet();
            System.Collections.Generic.List<MySqlParameter> parameters = null;
            ds = mDBService.ExecuteDataSet(base.Name, "L", parameters);
            SMSDataTable = new DataTable();
            SMSDataTable = ds.Tables[0];

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["SendTime"] == null) continue;
                // Four-character SendTime values in HHMM form become HH:MM, so "0930" becomes
                // "09:30"; other lengths are left as they are. This also changes the table
                // SMSDataTable refers to.
                if (dr["SendTime"].ToString().Length == 4)
                    dr["SendTime"] = dr["SendTime"].ToString().Substring(0, 2) + ":" + dr["SendTime"].ToString().Substring(2, 2);
            }
            return ds;
        }

        /// <summary>
        /// When the sending limit is on, adds a "TOT" row to FilterTimeDt for every ten-minute slot
        /// from LimitStart to LimitEnd, both given as HH:MM. It then replaces FilterTimeDt with a
        /// copy sorted by TIME and NAME. Minutes are floored to the slot, so a start of 12:25
        /// begins at 1220.
        /// </summary>
        private void LimiteTimeSet()
        {
            if (mSmsSetting.UseFlag.Equals("Y"))
            {
                string ls = mSmsSetting.LimitStart;
                string le = mSmsSetting.LimitEnd;

                // Both limits must be exactly five characters long, as in "09:00"; otherwise
                // nothing is added.
                if (ls.Length == 5 && le.Length == 5)
                {
                    int lsHH = Int16.Parse(ls.Split(':')[0]);
                    int lsMM = Int16.Parse(ls.Split(':')[1]);
                    int leHH = Int16.Parse(le.Split(':')[0]);
                    int leMM = Int16.Parse(le.Split(':')[1]);


                    DataTable dt = FilterTimeDt;
                    DataRow toAdd;
                    // A start later than the end, compared as HHMM numbers, means the window
                    // crosses midnight.
                    if (Int16.Parse(ls.Replace(":", "")) > Int16.Parse(le.Replace(":", "")))
                    {
                        // First part of a wrapping window, from the start slot up to 23:50: with
                        // 22:00–06:30 this adds 2200 to 2350.
                        for (int ind = lsHH; ind < 24; ind++)
                        {
                            for (int ind2 = ind.Equals(lsHH) ? lsMM / 10 : 0; ind2 < 6; ind2++)
                            {
                                // A slot already in the table is not added again.
                                if (dt.Select("NAME = 'TOT' AND TIME = '" + ind.ToString("00") + (ind2 * 10).ToString("00") + "'").Length == 0)
                                    DataTableRowsAdd(dt, new string[] { "TOT", ind.ToString("00") + (ind2 * 10).ToString("00") });
                            }
                        }
                        // Second part, counting down from the end slot to 00:00: with an end of
                        // 06:30 it adds 0630, 0620, 0610 and 0600, then every slot of hours 05 to
                        // 00.
                        for (int ind = leHH; ind >= 0; ind--)
                        {
                            for (int ind2 = ind.Equals(leHH) ? leMM / 10 : 5; ind2 >= 0; ind2--)
                            {
                                if (dt.Select("NAME = 'TOT' AND TIME = '" + ind.ToString("00") + (ind2 * 10).ToString("00") + "'").Length == 0)
                                    DataTableRowsAdd(dt, new string[] { "TOT", ind.ToString("00") + (ind2 * 10).ToString("00") });
                            }
                        }
                    }
                    else if (Int16.Parse(ls.Replace(":", "")) <= Int16.Parse(le.Replace(":", "")))
                    {
                        // Window within one day: with 12:00–13:20, the first hour gets 1200 to
                        // 1250 and the last hour gets 1300 to 1320.
                        for (int ind = lsHH; ind <= leHH; ind++)
                        {
                            // Start and end fall in the same hour, so only the slots between the
                            // two minute values are added: 09:10–09:40 gives 0910 to 0940.
                            if (lsHH == leHH)
                            {
                                for (int ind2 = lsMM / 10; ind2 <= leMM / 10; ind2++)
                                {
                                    if (dt.Select("NAME = 'TOT' AND TIME = '" + ind.ToString("00") + (ind2 * 10).ToString("00") + "'").Length == 0)
                                        DataTableRowsAdd(dt, new string[] { "TOT", ind.ToString("00") + (ind2 * 10).ToString("00") });
                                }
                            }
                            else
                            {

                                if (ind == leHH)
                                {
                                    for (int ind2 = 0; ind2 <= leMM / 10; ind2++)
                                    {
                                        if (dt.Select("NAME = 'TOT' AND TIME = '" + ind.ToString("00") + (ind2 * 10).ToString("00") + "'").Length == 0)
                                            DataTableRowsAdd(dt, new string[] { "TOT", ind.ToString("00") + (ind2 * 10).ToString("00") });
                                    }
                                }
                                else if (ind >= lsHH)
                                {
                                    for (int ind2 = ind.Equals(lsHH) ? lsMM / 10 : 0; ind2 < 6; ind2++)
                                    {
                                        if (dt.Select("NAME = 'TOT' AND TIME = '" + ind.ToString("00") + (ind2 * 10).ToString("00") + "'").Length == 0)
                                            DataTableRowsAdd(dt, new string[] { "TOT", ind.ToString("00") + (ind2 * 10).ToString("00") });
                                    }
                                }
                            }
                        }

                    }

                    // dt is FilterTimeDt itself, so the rows above were added to the loaded table.
                    // The copy keeps only NAME and TIME, in sorted order.
                    DataTable copyTable = new DataTable();
                    DataView dv = new DataView(dt);
                    copyTable.Columns.Add("NAME", typeof(String));
                    copyTable.Columns.Add("TIME", typeof(String));

                    dv.Sort = "TIME,NAME";
                    foreach (DataRowView dr in dv)
                    {
                        toAdd = copyTable.NewRow();
                        copyTable.Rows.Add(toAdd);
                        toAdd["NAME"] = dr["NAME"];
                        toAdd["TIME"] = dr["TIME"];
                    }

                    FilterTimeDt = copyTable;
                }
            }
        }

        /// <summary>
        /// Makes the date checkboxes, and separately the time checkboxes, act as a radio group: the
        /// clicked box is checked, the others are cleared, and the linked inputs are enabled.
        /// Handlers are detached meanwhile so that setting Checked does not re-enter
        /// chkTerm_CheckedChanged. SelectedTermDate is set inside that window because its setter
        /// also sets Checked.
        /// </summary>
        private void SendCheckControls(CheckEdit chk)
        {
            if (chk.Name.Contains("Date"))
            {
                chkTermDate1.CheckedChanged -= new EventHandler(chkTerm_CheckedChanged);
                chkTermDate2.CheckedChanged -= new EventHandler(chkTerm_CheckedChanged);
                chkTermDate3.CheckedChanged -= new EventHandler(chkTerm_CheckedChanged);

                // The days-before text is editable only for option 1, and the days-after text only
                // for option 3.
                txtTermDateBefore.Enabled = chk.Name.Equals("chkTermDate1");
                txtTermDateAfter.Enabled = chk.Name.Equals("chkTermDate3");
                chkTermDate1.Checked = chk.Name.Equals("chkTermDate1");
                chkTermDate2.Checked = chk.Name.Equals("chkTermDate2");
                chkTermDate3.Checked = chk.Name.Equals("chkTermDate3");
                // The option number is the last character of the name, so "chkTermDate3" gives 3.
                SelectedTermDate = Int16.Parse(chk.Name.Substring(chk.Name.Length - 1, 1));

                chkTermDate1.CheckedChanged += new EventHandler(chkTerm_CheckedChanged);
                chkTermDate2.CheckedChanged += new EventHandler(chkTerm_CheckedChanged);
                chkTermDate3.CheckedChanged += new EventHandler(chkTerm_CheckedChanged);
            }
            else if (chk.Name.Contains("Time"))
            {
                chkTermTime1.CheckedChanged -= new EventHandler(chkTerm_CheckedChanged);
                chkTermTime2.CheckedChanged -= new EventHandler(chkTerm_CheckedChanged);

                // Option 1 enables the hour and minute combos; option 2 enables the per-weekday
                // time button instead.
                cboSendTimeTOTHH.Enabled = chk.Name.Equals("chkTermTime1");
                cboSendTimeTOTMM.Enabled = chk.Name.Equals("chkTermTime1");
                btnDayofweekSendTime.Enabled = chk.Name.Equals("chkTermTime2");
                chkTermTime1.Checked = chk.Name.Equals("chkTermTime1");
                chkTermTime2.Checked = chk.Name.Equals("chkTermTime2");
                SelectedTermTime = chk.Name.Equals("chkTermTime1") ? 1 : 2;

                chkTermTime1.CheckedChanged += new EventHandler(chkTerm_CheckedChanged);
                chkTermTime2.CheckedChanged += new EventHandler(chkTerm_CheckedChanged);
            }
        }

        /// <summary>
        /// Copies the editors into Savedata for the general tabs. _saveCheck is read after each
        /// helper step; once it is false, the method returns false at once, leaving Savedata only
        /// partly filled.
        /// </summary>
        private bool SaveDataSet()
        {
            Savedata.MsgGubun = MsgGubun;
            // Message code "008" takes its subject from txtMsgSubject2; every other code takes it
            // from txtMsgSubject.
            Savedata.MsgSubject = MsgGubun.Equals("008") ? txtMsgSubject2.Text : txtMsgSubject.Text;
            Savedata.SendFlag = chkSendFlag.EditValue.ToString();
            Savedata.TermType = GetTermType();

            if (!_saveCheck) return false;
            Savedata.DFormat = rdoDFormat.EditValue.ToString();
            Savedata.TFormat = rdoTFormat.EditValue.ToString();
            Savedata.DaysFormat = rdoDaysFormat.EditValue.ToString();
            Savedata.Comments = mmoComments.Text;
            Savedata.TermDate = GetTermDate();

            if (!_saveCheck) return false;
            Savedata.SendTimeType = GetSendTimeType();

            if (!_saveCheck) return false;
            Savedata.SendTimeTOT = GetSendTimeTOT();

            if (!_saveCheck) return false;
            // GetSendDayofWeek and GetTabGubun return nothing here; only _saveCheck is tested
            // after them.
            GetSendDayofWeek();

            if (!_saveCheck) return false;
            GetTabGubun(tabMsgGubun.SelectedTabPage.Tag.ToString());

            if (!_saveCheck) return false;
            Savedata.SendTelNo = GetSendTelNo();

            // A blank or whitespace-only path is stored as empty; otherwise the text is kept
            // untrimmed.
            if (string.IsNullOrEmpty(bxtFilePath.Text.Trim()))
                Savedata.FilePath = "";
            else
                Savedata.FilePath = bxtFilePath.Text;

            // SogaeType1 is the selected item's Data, or empty when its Code is empty; SogaeType2
            // is the Code itself.
            Savedata.SogaeType1 = (cboSogaeType.SelectedItem as RxComboItem).Code.Equals("") ? "" : (cboSogaeType.SelectedItem as RxComboItem).Data.ToString();
            Savedata.SogaeType2 = (cboSogaeType.SelectedItem as RxComboItem).Code;
            Savedata.Tendency = (cboTendency.SelectedItem as RxComboItem).Code;
            // If the selected item is not an RxComboItem, the cast yields null, reading Name
            // throws, and the typed combo text is used instead.
            try
            {
                Savedata.CrmGubun = (cboCrmGubun.SelectedItem as RxComboItem).Name;
            }
            catch(Exception)
            {
                Savedata.CrmGubun = cboCrmGubun.Text.Trim();
            }
            Savedata.CounselFlag = (cboCounsel.SelectedItem as RxComboItem).Code;

            Savedata.SpecialType1 = (cboSpecialType1.SelectedItem as RxComboItem).Code;
            Savedata.SpecialType2 = (cboSpecialType2.SelectedItem as RxComboItem).Code;
            Savedata.SpecialType3 = (cboSpecialType3.SelectedItem as RxComboItem).Code;
            Savedata.SpecialType4 = (cboSpecialType4.SelectedItem as RxComboItem).Code;
            Savedata.k_MsgID = _kMsgID;

            return true;
        }

        /// <summary>
        /// Saves the "009" tab straight to the database through SmsMsgNewSave. SelectedrdoAVR picks
        /// A, V or R for after appointment, reception or payment. The filter and schedule fields
        /// are blanked, and the send-time option is forced to 1.
        /// </summary>
        private bool SaveDataSetAVR()
        {
            // Any code other than "009", or no selection, shows the nothing-selected message and
            // stops.
            if (!MsgGubun.Equals("009") || string.IsNullOrEmpty(SelectedrdoAVR))
            {
                garsaVikMessageBox.Show("예약후,접수후,수납후 항목 중 선택된 항목이 없습니다.", "선택확인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return false;
            }

            // In old-app mode the after-appointment option A is refused without a message.
            if (_OldAppYN == true && SelectedrdoAVR.Equals("A"))
            {
                return false;
            }

            Savedata.MsgGubun = MsgGubun;
            Savedata.Comments = mmoComments.Text;
            Savedata.TermDate = 0;
            Savedata.SendTimeType = "";
            Savedata.SendTimeTOT = "";
            // Goes through the setter, so chkTermTime1 is ticked as well.
            SelectedTermTime = 1;
            GetSendDayofWeek();

            Savedata.SendTelNo = GetSendTelNo();

            if (string.IsNullOrEmpty(bxtFilePath.Text.Trim()))
                Savedata.FilePath = "";
            else
                Savedata.FilePath = bxtFilePath.Text.Trim();

            Savedata.SogaeType1 = "";
            Savedata.SogaeType2 = "";
            Savedata.Tendency = "";
            Savedata.CrmGubun = "";
            Savedata.CounselFlag = "";

            Savedata.SpecialType1 = "";
            Savedata.SpecialType2 = "";
            Savedata.SpecialType3 = "";
            Savedata.SpecialType4 = "";

            string vcValue = "";
            string vcHead = "";
            string vcMsgName = "";
            string sMsgID = "";

            Savedata.TermType = SelectedrdoAVR;
            Savedata.k_MsgID = _kMsgID;

            if (!string.IsNullOrEmpty(SelectedrdoAVR))
            {

                if (SelectedrdoAVR.Equals("A"))
                {
                    Savedata.MsgSubject = "예약후";
                    Savedata.SendFlag = chkTermTypeA.EditValue.ToString();
                    Savedata.Parents = "";
                }
                else if (SelectedrdoAVR.Equals("V"))
                {
                    Savedata.MsgSubject = "접수후";
                    Savedata.SendFlag = chkTermTypeV.EditValue.ToString();
                    Savedata.Parents = chkParentsV.EditValue.ToString();
                }
                else if (SelectedrdoAVR.Equals("R"))
                {
                    Savedata.MsgSubject = "수납후";
                    Savedata.SendFlag = chkTermTypeR.EditValue.ToString();
                    Savedata.Parents = chkParentsR.EditValue.ToString();
                }

                // After payment (R) always uses format codes "002", "002" and "001"; A and V take
                // the tab's own format radios.
                Savedata.DFormat = (SelectedrdoAVR.Equals("R") ? "002" : rdoDFormat9.EditValue.ToString());
                Savedata.TFormat = (SelectedrdoAVR.Equals("R") ? "002" : rdoTFormat9.EditValue.ToString());
                Savedata.DaysFormat = (SelectedrdoAVR.Equals("R") ? "001" : rdoDaysFormat9.EditValue.ToString());

                // An empty returned ID means the save failed; vcValue and vcHead then carry the
                // message text and title shown below.
                sMsgID = SmsMsgNewSave(false, out vcValue, out vcHead);
                vcMsgName = !string.IsNullOrEmpty(sMsgID) ? Savedata.MsgSubject : "";

            }
            else
            {
                garsaVikMessageBox.Show("선택한 항목이 없습니다.", "예약/접수/수납후", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return false;
            }

            if (!string.IsNullOrEmpty(vcMsgName))
            {
                garsaVikMessageBox.Show(string.Format("[예약/접수/수납후]탭의 '{0}' 자동문자 설정이 저장되었습니다.", vcMsgName), "저장확인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                // The list is reloaded after a successful save, so the grid and FilterTimeDt
                // reflect the stored row.
                AutoSMSSettingDataSearch();
                // Finds the radio named "rdo" plus the selection; only a control whose exact type
                // is RadioButton counts. The format radios stay disabled for R, matching the fixed
                // formats saved above, and the first match ends the loop.
                foreach (Control ctr in pnlTab8.Controls.Find("rdo" + SelectedrdoAVR, true))
                {
                    if (ctr.GetType().Equals(typeof(RadioButton)))
                    {
                        RadioButton rdo = ctr as RadioButton;
                        rdoDFormat9.Enabled = !rdo.Name.Substring(rdo.Name.Length - 1, 1).Equals("R");
                        rdoTFormat9.Enabled = !rdo.Name.Substring(rdo.Name.Length - 1, 1).Equals("R");
                        rdoDaysFormat9.Enabled = !rdo.Name.Substring(rdo.Name.Length - 1, 1).Equals("R");

                        SetTabGubun("009", "rdo");

                        break;
                    }
                }

                return true;
            }
            else
            {
                garsaVikMessageBox.Show(vcValue, vcHead, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                return false;
            }
        }

        /// <summary>
        /// Saves the kiosk setting under code "010" with fixed values: subject, send flag Y,
        /// parents N, date and time formats "002", day format "001", no term type and blank
        /// filters. Like SaveDataSetAVR, it writes through SmsMsgNewSave and reloads the list on
        /// success; on failure it shows the returned message and returns false.
        /// </summary>
        private bool SaveDataSetKiosk()
        {
            Savedata.MsgGubun = "010";
            Savedata.Comments = mmoComments.Text;
            Savedata.TermDate = 0;
            Savedata.SendTimeType = "";
            Savedata.SendTimeTOT = "";
            SelectedTermTime = 1;
            GetSendDayofWeek();

            Savedata.SendTelNo = GetSendTelNo();

            if (string.IsNullOrEmpty(bxtFilePath.Text.Trim()))
                Savedata.FilePath = "";
            else
                Savedata.FilePath = bxtFilePath.Text.Trim();

            Savedata.SogaeType1 = "";
            Savedata.SogaeType2 = "";
            Savedata.Tendency = "";
            Savedata.CrmGubun = "";
            Savedata.CounselFlag = "";

            Savedata.SpecialType1 = "";
            Savedata.SpecialType2 = "";
            Savedata.SpecialType3 = "";
            Savedata.SpecialType4 = "";

            string vcValue = "";
            string vcHead = "";
            string vcMsgName = "";
            string sMsgID = "";

            Savedata.TermType = "";
            Savedata.k_MsgID = _kMsgID;

            Savedata.MsgSubject = "키오스크";
            Savedata.SendFlag = "Y";
            Savedata.Parents = "N";

            Savedata.DFormat = "002";
            Savedata.TFormat = "002";
            Savedata.DaysFormat = "001";

            sMsgID = SmsMsgNewSave(false, out vcValue, out vcHead);
            vcMsgName = !string.IsNullOrEmpty(sMsgID) ? Savedata.MsgSubject : "";

            if (!string.IsNullOrEmpty(vcMsgName))
            {
                garsaVikMessageBox.Show(string.Format("'{0}' 자동문자 설정이 저장되었습니다.", vcMsgName), "저장확인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                AutoSMSSettingDataSearch();



                return true;
            }
            else
            {
                garsaVikMessageBox.Show(vcValue, vcHead, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, -1, -1, false);
                return false;
            }
        }

    }
}
