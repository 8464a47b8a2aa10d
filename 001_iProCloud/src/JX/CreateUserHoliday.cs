/*
 * Maintains per-doctor holiday and leave entries on a DevExpress form. Saved entries are loaded
 * through DBJX and reshaped into a typed table that adds a readable weekday and interval memo, and
 * the list can be filtered by doctor group, entry type, doctor and date range. Data flows from
 * _dbJX.ExecuteData through SettingCycleMemo into grdDayOff, and gridFilter rebuilds that grid's
 * view filter string from the search controls. Saving reads the type, repeat cycle and weekdays
 * from the last character of control names, sends one parameter set per selected doctor in a
 * single batch, and then reloads the grid. SettingCheckDate, settingDate and getDateWeek share the
 * weekday codes 1 to 7, Monday to Sunday.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid;
using static welroRen.VariableMgr;
using welroRen.Control;
using System.Drawing.Imaging;
using iProCloud.Model;
using iProCloud.iProControl.ComControl;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Message = welroRen.VariableMgr.Message;



namespace iProCloud.JX
{
    public partial class CreateUserHoliday : DevExpress.XtraEditors.XtraForm
    {
        private DBService.DBJX _dbJX;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private PanelControl sidePanel1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Main list. mfnCommonOpen replaces its DataSource with SettingCycleMemo's table on each
        /// load, and gridFilter sets its view filter.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdDayOff;
        private GridView grdDayOffView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private PanelControl sidePanel3;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage1;
        private SidePanel pnlList;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
        private DevExpress.XtraGrid.GridControl grdTotal;
        private GridView grdTotalView;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private PanelControl sidePanel7;
        private PanelControl pnlFill;
        private PanelControl sidePanel6;
        private ComboBoxEdit btnSelectView;
        private LabelControl labelControl17;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private GridView grdDetailView;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private ComboBoxEdit cboTimeGubun;
        private SidePanel pnl0;
        private SidePanel pnl4;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private TextEdit textEdit2;
        private LabelControl labelControl14;
        /// <summary>
        /// Holds chk_1 to chk_7. mfnCommonSave casts every child to CheckEdit and takes the last
        /// name character as the weekday code, so each child must be a CheckEdit whose name ends in
        /// a digit from 1 to 7.
        /// </summary>
        private SidePanel plDay;
        private CheckEdit chk_7;
        private CheckEdit chk_6;
        private CheckEdit chk_5;
        private CheckEdit chk_4;
        private CheckEdit chk_3;
        private CheckEdit chk_2;
        private CheckEdit chk_1;
        private SidePanel pnl2;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit8;
        private SpinEdit spinEdit1;
        private LabelControl labelControl8;
        /// <summary>
        /// Among these children, mfnCommonSave reads only rdoGubun0, rdoGubun7 and rdoGubun8, and
        /// the checked one's trailing digit becomes the cycle code.
        /// </summary>
        private SidePanel plCycle;
        private IRadioButton rdoGubun8;
        private IRadioButton rdoGubun7;
        private IRadioButton rdoGubun0;
        private LabelControl labelControl7;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl9;
        /// <summary>
        /// When unchecked, saving uses the From date for both ends and drops all repeat settings.
        /// </summary>
        private CheckEdit chkDate;
        private DateEdit dteDateT;
        private DateEdit dteDateF;
        private TextEdit txtMemo;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private System.Windows.Forms.RadioButton rdoAfter;
        private DateEdit dteDate;
        private DateEdit dteDDate;
        private System.Windows.Forms.RadioButton rdoDAfter;
        private PanelControl plWeek;
        private IRadioButton rdoType1;
        private IRadioButton rdoType3;
        private IRadioButton rdoType2;
        private IRadioButton rdoType7;
        private IRadioButton rdoType5;
        private IRadioButton rdoType4;
        private IRadioButton rdoType8;
        private IRadioButton rdoType6;
        private iProControl.ucCombo cboGubun;
        /// <summary>
        /// Checked list of doctors to save for. Its EditValue is split on commas, and each doctor
        /// gets its own insert parameter set.
        /// </summary>
        private CheckedComboBoxEdit cboDoc;
        /// <summary>
        /// mfnCommonSave casts every child to IRadioButton, and the checked one's trailing digit
        /// becomes the entry type; for example, rdoType5 gives "5".
        /// </summary>
        private PanelControl plType;
        private iProControl.ucCombo cboSGubun;
        private iProControl.ucCombo cboSType;
        /// <summary>
        /// In gridFilter, the ids in EditValue are matched against DoctorID and the names in Text
        /// against DocName.
        /// </summary>
        private CheckedComboBoxEdit cboSName;
        private ucSearchDate ucSearchDate1;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private ucSearchDate ucSearchDate2;
        private iProControl.ucCombo cboDGubun;
        private CheckedComboBoxEdit cboDName;
        private GridColumn gridColumn33;
        private System.Windows.Forms.BindingSource holiDayBindingSource;
        private IButton btnSearch;
        private SimpleButton btnBefore;
        private SimpleButton btnAfter;
        private LabelControl lbDate;
        private IButton btnMonth;
        private SidePanel spnlBottom;
        private SimpleButton btnSetting;
        private TimeEdit dteTimeF;
        private TimeEdit dteTimeT;
        private SimpleButton btnSave;
        private SimpleButton btnDelete;
        private SimpleButton btnNew;
        private ColorEdit AppColor;
        private ColorEdit FontColor;
        private System.Windows.Forms.RadioButton radioButton1;
        /// <summary>
        /// Starts as Cancel and is set to OK only after a save reports a positive row count.
        /// </summary>
        private DialogResult mDialogResult = DialogResult.Cancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: the data object must exist before mfnCommonOpen queries, and gridFilter
        /// runs after the grid has data. The view-change handler is called directly with null
        /// sender and args, so it must not rely on them.
        /// </summary>
        public CreateUserHoliday()
        {
            InitializeComponent();

            _dbJX = new DBService.DBJX();
            btnSelectView_SelectedValueChanged(null, null);
            mfnCommonOpen();
            gridFilter();

            // Replaces the scheduler's mouse handler with CustomMouseHandlerService, which is
            // given the default service so it can wrap it. If the scheduler exposes no such
            // service, the default is left in place.
            DevExpress.Services.IMouseHandlerService defaultHandlerService = schedulerControl1.GetService(typeof(DevExpress.Services.IMouseHandlerService)) as DevExpress.Services.IMouseHandlerService;
            if (defaultHandlerService != null)
            {
                CustomMouseHandlerService customHandlerService = new CustomMouseHandlerService(schedulerControl1, defaultHandlerService);
                schedulerControl1.RemoveService(typeof(DevExpress.Services.IMouseHandlerService));
                schedulerControl1.AddService(typeof(DevExpress.Services.IMouseHandlerService), customHandlerService);
            }
        }

        #region 상속 및 초기 데이터 로딩
        /// <summary>
        /// 공통조회
        /// </summary>
        private void mfnCommonOpen()
        {
            // Command S is sent with an empty @iQuery. The result goes through SettingCycleMemo so
            // the grid gets integer color columns and the derived DWMemo text.
            List<MySqlParameter> pList = new List<MySqlParameter>()
            { new MySqlParameter("@iQuery" ,""),
            };

            grdDayOff.DataSource = SettingCycleMemo(_dbJX.ExecuteData(this.Name, "S", pList));
        }

        /// <summary>
        /// 드랍다운 박스 바인딩
        /// </summary>
        private void initComboBind()
        {
            // One group-code table feeds all three group combos, and one doctor table, fetched for
            // group A, is shared by the entry list and both search doctor lists.
            DataTable dt = _dbJX.ExecuteData(this.Name, "G", null);
            DataTable dtDoc = SetDoctor("A");

            
            cboGubun.DTComboBind(dt, "Code", "CodeName");
            cboDoc.Properties.DataSource = dtDoc;

            cboSGubun.DTComboBind(dt, "Code", "CodeName");
            cboSGubun.DTSetComboIndex(0);
            cboSName.Properties.DataSource = dtDoc;

            cboDGubun.DTComboBind(dt, "Code", "CodeName");
            cboDGubun.DTSetComboIndex(0);
            cboDName.Properties.DataSource = dtDoc;

            // With the times cleared, mfnCommonSave sends empty start and end strings until a time
            // is chosen.
            dteTimeF.EditValue = null;
            dteTimeT.EditValue = null;
            
            // Both "after date" pickers default to three months before now.
            dteDate.DateTime = System.DateTime.Now.AddMonths(-3);
            dteDDate.DateTime = System.DateTime.Now.AddMonths(-3);

            SettingColor("휴가");
            dteDateF.EditValue = System.DateTime.Now;
            dteDateT.EditValue = System.DateTime.Now;

            // Code 0 is the first entry. gridFilter treats 0 as no type filter and otherwise
            // filters on the display name, so these names must match the Type text stored with
            // each entry.
            DataTable dtType = new DataTable();
            dtType.Columns.Add("Code");
            dtType.Columns.Add("CodeName");
            string[] Array1 = { "0", "1", "2", "3", "4", "5", "6", "7", "8" };
            string[] Array2 = { "전체", "휴가", "연차", "비번", "강의", "학회", "검진", "반차", "기타" };
            for (int i = 0; i < Array2.Length; i++)
            {
                DataRow row = dtType.NewRow();

                row["Code"] = Array1[i];
                row["CodeName"] = Array2[i];

                dtType.Rows.Add(row);
            }
            cboSType.DTComboBind(dtType, "Code", "CodeName");
            cboSType.DTSetComboIndex(0);


            // Preselects group code A, the same code that gridFilter treats as "all groups".
            cboGubun.DTSetComboCode("A");

            ucSearchDate1.BtnAllVisible = true;
            ucSearchDate1.BtnYearVisible = true;
            ucSearchDate1.BtnMonthVisible = true;
            ucSearchDate1.BtnWeekVisible = true;
            ucSearchDate1.BtnDayVisible = true;

            ucSearchDate2.BtnAllVisible = true;
            ucSearchDate2.BtnYearVisible = true;
            ucSearchDate2.BtnMonthVisible = true;
            ucSearchDate2.BtnWeekVisible = true;
            ucSearchDate2.BtnDayVisible = true;
        }

        #endregion


        #region 데이터 처리
        /// <summary>
        /// 공통 데이터 저장 
        /// </summary>
        /// <param name="p_newsave">신규 O/ 수정 X</param>
        private void mfnCommonSave(bool p_newsave = true)
        {
            // Nothing is saved without a doctor selection; a null value, or an empty first item
            // below, ends the method without a message.
            if (cboDoc.EditValue == null) return;

            string[] docList = cboDoc.EditValue.ToString().Split(',');

            // Defaults are type "1" when no type radio is checked, cycle "0" when no cycle radio
            // is checked, and interval "0" unless rdoGubun8 is checked.
            string gubun = "1";
            string cycleGubn = "0";
            string daygubun = "";
            string wb = rdoGubun8.Checked ? spinEdit1.EditValue.ToString() : "0";

            if (docList[0] == "") { return; }
            
            foreach (IRadioButton rdo in plType.Controls)
            {
                // If more than one radio were checked, the last one in Controls order would win.
                if (rdo.Checked) {  gubun = rdo.Name.Substring(rdo.Name.Length - 1, 1); }
            }
            //입력데이터 체크

            foreach (Control rdo in plCycle.Controls)
            {
                if (rdo.Name == "rdoGubun0" || rdo.Name == "rdoGubun7" || rdo.Name == "rdoGubun8")
                {
                    if (((IRadioButton)rdo).Checked)
                    {
                        cycleGubn = ((IRadioButton)rdo).Name.Substring(((IRadioButton)rdo).Name.Length - 1, 1);
                    }
                }
            }

            // Weekdays are collected only for cycles 7 and 8. For example, checking chk_1 and
            // chk_3 builds "1,3,", which becomes "1,3" once the trailing comma is trimmed.
            if (rdoGubun7.Checked || rdoGubun8.Checked)
            {
                foreach (CheckEdit chk in plDay.Controls)
                {
                    if (chk.Checked) {daygubun = daygubun + chk.Name.Substring(chk.Name.Length - 1, 1) + ","; }
                }
            }
            if (daygubun != "") { daygubun = daygubun.TrimEnd(',');  }

            // A single day (range unchecked, or From and To with the same text form) is saved
            // without repetition: empty cycle, interval 0 and no weekdays.
            if (!chkDate.Checked || dteDateF.EditValue.ToString() == dteDateT.EditValue.ToString())
            {
                cycleGubn = "";
                wb = "0";
                daygubun = "";
            }


            // Dates are sent as yyyyMMdd, and To falls back to From when the range is off.
            string toDate = chkDate.Checked ? Convert.ToDateTime(dteDateT.EditValue).ToString("yyyyMMdd") : Convert.ToDateTime(dteDateF.EditValue).ToString("yyyyMMdd");
            System.Collections.ArrayList arrList = new System.Collections.ArrayList();

            foreach (string doc in docList)
            {
                // Colors go as ARGB integers, which SettingCycleMemo later reads back with
                // Convert.ToInt32. An empty time editor sends an empty string instead of HH:mm.
                MySqlParameter[] sqlParameter =
                    { new MySqlParameter("@iDocID", doc.Trim()),
                      new MySqlParameter("@iType", gubun),
                      new MySqlParameter("@iAppColor",Convert.ToInt32(AppColor.Color.ToArgb())),
                      new MySqlParameter("@iFontColor",Convert.ToInt32(FontColor.Color.ToArgb())),
                      new MySqlParameter("@iMemo", txtMemo.Text),
                      new MySqlParameter("@iFrom",Convert.ToDateTime(dteDateF.EditValue).ToString("yyyyMMdd")),
                      new MySqlParameter("@iTo",toDate),
                      new MySqlParameter("@iStart",dteTimeF.EditValue == null ? "" : Convert.ToDateTime( dteTimeF.EditValue).ToString("HH:mm")),
                      new MySqlParameter("@iEnd",dteTimeT.EditValue == null ? "" : Convert.ToDateTime( dteTimeT.EditValue).ToString("HH:mm")),
                      new MySqlParameter("@iGubun",cycleGubn),
                      new MySqlParameter("@iDw",daygubun),                
                      new MySqlParameter("@iWb",wb),
                      new MySqlParameter("@iUserID",  LoginInfo.UserID)
                    };

                arrList.Add(sqlParameter);
            }
            // All doctors are inserted in one call that takes the ArrayList of parameter arrays,
            // and success is judged only by a positive returned count.
            int rtnCnt = _dbJX.ExecuteNonQuery(this.Name, "I", arrList);

            if (rtnCnt > 0)
            {
                // On success the list is reloaded and the input cleared. p_newsave only chooses
                // between the insert and update messages.
                mDialogResult = DialogResult.OK;
                iProMessageBox.Show(p_newsave ? Message.MESSAGE_INSERT : Message.MESSAGE_UPDATE, "",
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                mfnCommonOpen();
                HolidayInfoClear();

            }
            else
            {
                iProMessageBox.Show(Message.MESSAGE_ERRSVAE, "",
                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
        }

        /// <summary>
        /// 의료진 선택시 회차선택정보
        /// </summary>
        private DataTable SetDoctor(string type)
        {
            List<MySqlParameter> pList = new List<MySqlParameter>()
            { new MySqlParameter("@iGubun" ,type),
            };

            // Command D filters doctors by the @iGubun group; initComboBind passes "A".
            DataTable dt = _dbJX.ExecuteData(this.Name, "D", pList);
            return dt;
        }

        private DataTable SettingCycleMemo(DataTable dt)
        {
            // Columns are written by position below, so their order here must match drow indices 0
            // to 14. The two color columns are typed int, and all others are strings.
            DataTable memo = new DataTable();
            memo.Columns.Add("Type", typeof(string));
            memo.Columns.Add("DocName", typeof(string));
            memo.Columns.Add("DocType", typeof(string));
            memo.Columns.Add("StartDate", typeof(string));
            memo.Columns.Add("EndDate", typeof(string));
            memo.Columns.Add("Time", typeof(string));
            memo.Columns.Add("Memo", typeof(string));
            memo.Columns.Add("Gubun", typeof(string));
            memo.Columns.Add("WB", typeof(string));
            memo.Columns.Add("DW", typeof(string));
            memo.Columns.Add("DWMemo", typeof(string));
            memo.Columns.Add("Seq", typeof(string));
            memo.Columns.Add("DoctorID", typeof(string));
            memo.Columns.Add("AppColor", typeof(int));
            memo.Columns.Add("FontColor", typeof(int));

            for (int i= 0; i < dt.Rows.Count; i++)
            {
                DataRow drow = memo.NewRow();
                drow[0] = dt.Rows[i]["Type"].ToString();
                drow[1] = dt.Rows[i]["DocName"].ToString();
                drow[2] = dt.Rows[i]["DocType"].ToString();
                drow[3] = dt.Rows[i]["StartDate"].ToString();
                drow[4] = dt.Rows[i]["EndDate"].ToString();
                drow[5] = dt.Rows[i]["Time"].ToString();
                drow[6] = dt.Rows[i]["Memo"].ToString();
                drow[7] = dt.Rows[i]["Gubun"].ToString();
                drow[8] = dt.Rows[i]["WB"].ToString();
                drow[9] = dt.Rows[i]["DW"].ToString();
                // DWMemo is derived from DW and WB; for example, DW "3,1" with WB "2" gives "월,수 /
                // 2주 간격".
                drow[10] = settingDate(dt.Rows[i]["DW"].ToString(), dt.Rows[i]["WB"].ToString());
                drow[11] = dt.Rows[i]["Seq"].ToString();
                drow[12] = dt.Rows[i]["DoctorID"].ToString();
                // The color text must parse as an int; these are the ARGB values written by
                // mfnCommonSave.
                drow[13] = Convert.ToInt32(dt.Rows[i]["AppColor"].ToString());
                drow[14] = Convert.ToInt32(dt.Rows[i]["FontColor"].ToString());
                memo.Rows.Add(drow);
            }
            return memo;
        }
        /// <summary>
        /// 요일 구분 체크 모듈
        /// </summary>
        private void SettingCheckDate(String date)
        {
            // All seven boxes are cleared first, so any code missing from date leaves its box
            // unchecked, and an empty string leaves every box cleared.
            chk_1.Checked = false;
            chk_2.Checked = false;
            chk_3.Checked = false;
            chk_4.Checked = false;
            chk_5.Checked = false;
            chk_6.Checked = false;
            chk_7.Checked = false;

            if (date != "")
            {
                string[] dateArr = date.Split(',');

                foreach (string day in dateArr)
                {
                    // Entries are not trimmed, so "1, 3" checks only chk_1, and codes outside 1 to
                    // 7 are ignored.
                    switch (day)
                    {
                        case "1":
                            chk_1.Checked = true;
                            break;
                        case "2":
                            chk_2.Checked = true;
                            break;
                        case "3":
                            chk_3.Checked = true;
                            break;
                        case "4":
                            chk_4.Checked = true;
                            break;
                        case "5":
                            chk_5.Checked = true;
                            break;
                        case "6":
                            chk_6.Checked = true;
                            break;
                        case "7":
                            chk_7.Checked = true;
                            break;
                    }
                }
            }
        }
        #endregion

        #region 그리드 처리

        /// <summary>
        /// 의사, 구분, 기간으로 그리드 필터링
        /// </summary>
        private void gridFilter()
        {
            // DTFrom and DTTo must be yyyyMMdd text of at least eight characters; they are
            // rewritten as yyyy-MM-dd for the filter string.
            string fromDate = ucSearchDate1.DTFrom.Substring(0, 4) + "-" + ucSearchDate1.DTFrom.Substring(4, 2) + "-" + ucSearchDate1.DTFrom.Substring(6, 2);
            string toDate = ucSearchDate1.DTTo.Substring(0, 4) + "-" + ucSearchDate1.DTTo.Substring(4, 2) + "-" + ucSearchDate1.DTTo.Substring(6, 2);

            // A group code that is empty or A, and a type code that is empty or 0, mean no
            // restriction. The type part compares the Type column with the displayed name, not the
            // code.
            string Search = cboSGubun.SearchCode == "" || cboSGubun.SearchCode == "A" ? "" : "DocType = '" + cboSGubun.SearchCode + "' AND ";
            string Search1 = cboSType.SearchCode == "" || cboSType.SearchCode == "0" ? "" : "Type = '" + cboSType.SearchName + "' AND "; 
            string Search2 = "";
            string Search3 = "";
           
            
            // Ids and names are OR-ed together, and single quotes are doubled so a value cannot
            // close the literal early. Dropping the last three characters removes the trailing "OR
            // ". For ids "a" and names "A" the two parts join as "((DoctorID = 'a' ) OR (DocName
            // like '%A%' )) AND ", with Search2 opening the double parenthesis that Search3
            // closes.
            if (cboSName.EditValue != null)
            {
                if (cboSName.EditValue.ToString() != "")
                {
                    string[] docArr = cboSName.EditValue.ToString().Split(',');

                    foreach (string doc in docArr)
                    {
                        Search2 += "DoctorID = '" + doc.Trim().Replace("'", "''") + "' OR ";
                    }

                    Search2 = Search2.Substring(0, Search2.Length - 3);
                    Search2 = "((" + Search2 + ") OR ";
                }
            }
            if (cboSName.Text != "") {
                if (cboSName.Text != "")
                {
                    string[] docArr = cboSName.Text.Split(',');

                    foreach (string doc in docArr)
                    {
                        Search3 += "DocName like '%" + doc.Trim().Replace("'", "''") + "%' OR ";
                    }

                    Search3 = Search3.Substring(0, Search3.Length - 3);
                    Search3 = "(" + Search3 + ")) AND ";
                }
            }

            string Search4;

            // There are three date modes. rdoAfter keeps entries that start or end on or after
            // dteDate. The day type of ucSearchDate1 matches StartDate exactly. Otherwise an entry
            // is kept if its start or end falls between fromDate and toDate.
            if (rdoAfter.Checked)
            {
                Search4 = "(StartDate  >= '" + Convert.ToDateTime(dteDate.EditValue).ToString("yyyy-MM-dd") + "' ";
                Search4 += "OR EndDate  >= '" + Convert.ToDateTime(dteDate.EditValue).ToString("yyyy-MM-dd") + "') ";
            }
            else if (ucSearchDate1.SelectedType == "일") {
                Search4 = "StartDate  = '" + fromDate + "' ";
            }
            else
            {
                Search4 = "(StartDate Between ('" + fromDate + "', '" + toDate + "') ";
                Search4 += "OR EndDate Between ('" + fromDate + "', '" + toDate + "')) ";
            }

            // Each earlier part ends in AND, so Search4, which is always set, completes the
            // expression. The filter panel is hidden, so this string is neither shown to nor
            // editable by the user.
            grdDayOffView.ActiveFilterString = Search1 + Search + Search2 + Search3 + Search4;
            grdDayOffView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        /// <summary>
        /// 메모 데이터 만들어 주기.....
        /// </summary>
        /// <returns></returns>
        private string settingDate(string dw, string wb)
        {
            // Days are sorted as strings, which orders the single digits 1 to 7 numerically. Each
            // is then mapped to a weekday abbreviation followed by a comma, and the last comma is
            // trimmed on return.
            string date = "";

            if(dw == "") { date = "";  }
            else
            {
                string[] days = dw.Split(',');

                Array.Sort(days);
                 foreach (string day in days)
                 {
                  switch (day)
                  {
                      case "1":
                          date += "월,";
                          break;
                      case "2":
                          date += "화,";
                          break;
                      case "3":
                          date += "수,";
                          break;
                      case "4":
                          date += "목,";
                          break;
                      case "5":
                          date += "금,";
                          break;
                      case "6":
                          date += "토,";
                          break;
                      case "7":
                          date += "일,";
                          break;
                  }
                 }
           }

            // Only an empty wb leaves out the interval text, so a stored "0" still yields "/ 0주
            // 간격". When dw and wb are both empty, the result is a single space.
            string wbDate;
            if (wb == "") { wbDate = ""; }
            else { wbDate = "/ " + wb + "주 간격"; }
            return date.TrimEnd(',') + " " + wbDate;
        }

        /// <summary>
        /// 반복 요일에 해당하는 날짜 목록 만들기
        /// </summary>
        /// <returns></returns>
        private List<DateTime> getDateWeek(DateTime startDate, DateTime endDate, string days, string wb)
        {
            // Codes 1 to 7 map to Monday through Sunday, the same as chk_1 to chk_7. Entries are
            // trimmed, and unknown ones are dropped.
            List<DateTime> holilist = new List<DateTime>();
            List<DayOfWeek> daylist = new List<DayOfWeek>();

            string[] dayList = days.Split(',');
            foreach (var day in dayList)
            {
                switch (day.Trim())
                {
                    case "1": daylist.Add(DayOfWeek.Monday); break;
                    case "2": daylist.Add(DayOfWeek.Tuesday); break;
                    case "3": daylist.Add(DayOfWeek.Wednesday); break;
                    case "4": daylist.Add(DayOfWeek.Thursday); break;
                    case "5": daylist.Add(DayOfWeek.Friday); break;
                    case "6": daylist.Add(DayOfWeek.Saturday); break;
                    case "7": daylist.Add(DayOfWeek.Sunday); break;
                }
            }

            //일반일 경우
            if (wb == "")
            {
                // Without an interval, every date in the inclusive range whose weekday is listed
                // is returned, already in date order.
                for (DateTime date = startDate; date <= endDate; date = date.AddDays(1))
                {
                    if (daylist.Contains(date.DayOfWeek))
                    {
                        holilist.Add(date);
                    }
                }
            }
            else
            {
                // With an interval, each weekday is handled on its own: find its first date in the
                // range, then step 7 × wb days up to endDate. For example, a Monday startDate with
                // days "1,3" and wb "2" yields that Monday, the Wednesday two days later, then
                // each of those plus 14 days, and so on.
                foreach (var day in daylist)
                {
                    // A year of 1900 marks that the weekday never occurs in the range, so it adds
                    // no dates.
                    DateTime orginDate = new DateTime(1900, 1, 1);

                    for (DateTime date = startDate; date <= endDate; date = date.AddDays(1))
                    {
                        if (date.DayOfWeek.Equals(day))
                        {
                            orginDate = date;
                            break;
                        }
                    }

                    if (orginDate.Year != 1900)
                    {
                        for (DateTime date = orginDate; date <= endDate; date = date.AddDays(7 * int.Parse(wb)))
                        {
                            holilist.Add(date);
                        }
                    }
                }

                // The per-weekday runs are appended one after another, so this sort restores date
                // order.
                holilist.Sort();
            }
            return holilist;
        }

        #endregion

    }
}
