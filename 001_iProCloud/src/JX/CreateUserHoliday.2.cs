/*
 * Backs a form for entering and browsing staff holiday records, with three views: a month
 * calendar, a filterable list, and per-person totals with detail. Filter controls build SQL
 * condition text. That text goes to _dbJX.ExecuteData as @iQuery together with the date
 * parameters, or is applied afterwards with DataTable.Select. Calendar rows whose Gubun is "매주" or
 * "반복" become one all-day appointment per date from getDateWeek. Clicking a list row loads it into
 * the editor and puts the form in edit mode. In that mode, saving deletes the old record by Seq
 * before mfnCommonSave(false) writes the new one.
 */
#pragma warning disable 0168, 1591, 0169, 1573, 168, 612, 618
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.JX
{
  public partial class CreateUserHoliday : DevExpress.XtraEditors.XtraForm
  {
        /// <summary>
        /// Fills holiDayBindingSource, which feeds the scheduler, from the "SD" query. When both
        /// bounds are empty it uses the scheduler's visible range as yyyyMMdd strings. The filter
        /// text is built from cboSGubun, cboSType and cboSName and joined with AND.
        /// </summary>
        private void setSchedulerData(string firstDay = "", string lastDay = "")
        {
            // Clearing first means a failed or empty query leaves the calendar blank rather than
            // showing the previous range.
            this.holiDayBindingSource.Clear();
            if (firstDay == "" && lastDay == "")
            {
                DevExpress.XtraScheduler.TimeIntervalCollection visibleIntervals = this.schedulerControl1.ActiveView.GetVisibleIntervals();
                DateTime startTime = visibleIntervals.Start.Date;
                DateTime endTime = visibleIntervals.End.Date;
                firstDay = startTime.ToString("yyyyMMdd");
                lastDay = endTime.ToString("yyyyMMdd");
            }
            string str = "";
            // SearchCode "A" or empty adds no Gubun condition; the null-coalescing branch leaves
            // str unchanged.
            if (this.cboSGubun.SearchCode == "A" || this.cboSGubun.SearchCode == "")
                str = str ?? "";
            else
                str = str + "b.Gubun = '" + this.cboSGubun.SearchCode + "' ";
            // Type code "0" or empty adds no Type condition; otherwise the clause gets a leading
            // AND only if a Gubun clause came first.
            if (this.cboSType.SearchCode == "0" || this.cboSType.SearchCode == "")
                str = str ?? "";
            else
                str = str + (str == "" ? "" : "AND ") + "a.Type = '" + this.cboSType.SearchCode + "' ";
            // cboSName holds comma-separated tokens. Each non-blank token is matched both as an
            // exact DoctorID and as a substring of b.Name.
            if (this.cboSName.EditValue != null && this.cboSName.EditValue.ToString() != "")
            {
                string str1 = "";
                string str2 = "";
                foreach (string str3 in this.cboSName.EditValue.ToString().Split(','))
                {
                    if (str3.Trim() != "")
                    {
                        // Each token is escaped with MySqlHelper.EscapeString before it is placed
                        // inside quotes in the condition text.
                        string value = MySqlHelper.EscapeString(str3.Trim());
                        str1 = str1 + "'" + value + "' ,";
                        str2 = str2 + " b.Name like '%" + value + "%' or";
                    }
                }
                // For tokens "X1, X2", str1 ends as "'X1' ,'X2' ," and TrimEnd(',') drops the last
                // comma. str2 ends in " or", and Substring removes those final two letters.
                // Without a preceding clause the pair goes in bare; otherwise it is wrapped in
                // parentheses after AND.
                if (str == "")
                    str = str + "a.DoctorID IN (" + str1.TrimEnd(',') + ") or (" + str2.Substring(0, str2.Length - 2) + ") ";
                else
                    str = str + "AND (a.DoctorID IN (" + str1.TrimEnd(',') + ") or (" + str2.Substring(0, str2.Length - 2) + ")) ";
            }
            // The finished text gets a leading AND, so @iQuery is either empty or starts with AND.
            if (str != "")
                str = " AND " + str;
            List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>()
            {
                new MySqlParameter("@iQuery", (object) str),
                new MySqlParameter("@iFrom", (object) firstDay),
                new MySqlParameter("@iTo", (object) lastDay)
            };
            // The "SD" query receives the condition text and the two yyyyMMdd bounds; each
            // returned row becomes one or more appointments below.
            DataTable dataTable = this._dbJX.ExecuteData(this.Name, "SD", mySqlParameterList);

            foreach (DataRow row in dataTable.Rows)
            {
                // "매주" rows expand through getDateWeek with an empty fourth argument; "반복" rows
                // pass the row's WB value as well. Every returned date becomes a separate all-day
                // appointment starting and ending on that date.
                if (row["Gubun"].ToString() == "매주")
                {
                    List<DateTime> dateWeek = this.getDateWeek(Convert.ToDateTime(row["StartDate"].ToString()), Convert.ToDateTime(row["EndDate"].ToString()), row["DW"].ToString(), "");
                    foreach (DateTime startTime in dateWeek)
                        this.holiDayBindingSource.Add((object)new UserHoliDay()
                        {
                            ID = row["DoctorID"].ToString(),
                            Subject = "(" + row["Type"].ToString() + ")" + row["DocName"].ToString(),
                            StartTime = startTime,
                            EndTime = startTime,
                            AllDay = true,
                            Description = row["Memo"].ToString()
                        });
                }
                else if (row["Gubun"].ToString() == "반복")
                {
                    List<DateTime> dateWeek = this.getDateWeek(Convert.ToDateTime(row["StartDate"].ToString()), Convert.ToDateTime(row["EndDate"].ToString()), row["DW"].ToString(), row["WB"].ToString());
                    foreach (DateTime startTime in dateWeek)
                        this.holiDayBindingSource.Add((object)new UserHoliDay()
                        {
                            ID = row["DoctorID"].ToString(),
                            Subject = "(" + row["Type"].ToString() + ")" + row["DocName"].ToString(),
                            StartTime = startTime,
                            EndTime = startTime,
                            AllDay = true,
                            Description = row["Memo"].ToString()
                        });
                }
                else
                {
                    // Other rows become a single appointment spanning StartDate to EndDate at
                    // 23:00. EndDate is split on '-' and its parts are read as year, month and
                    // day, so it must be in that form.
                    string[] strArray = row["EndDate"].ToString().Split('-');
                    this.holiDayBindingSource.Add((object)new UserHoliDay()
                    {
                        ID = row["DoctorID"].ToString(),
                        Subject = "(" + row["Type"].ToString() + ")" + row["DocName"].ToString(),
                        StartTime = Convert.ToDateTime(row["StartDate"].ToString()),
                        EndTime = new DateTime(Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]), Convert.ToInt32(strArray[2]), 23, 0, 0),
                        AllDay = true,
                        Description = row["Memo"].ToString()
                    });
                }
            }
        }

        /// <summary>
        /// Toggling chkDate enables the end date and pnl0. Unchecking also resets the cycle choice
        /// to rdoGubun0, so a single-day entry cannot keep a weekly or repeat cycle.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDate.Checked)
            {
                this.dteDateT.Enabled = true;
                this.pnl0.Enabled = true;
            }
            else
            {
                this.dteDateT.Enabled = false;
                this.pnl0.Enabled = false;
                this.rdoGubun0.Checked = true;
            }
        }

        /// <summary>
        /// Runs for checks and unchecks of the cycle radios. rdoGubun0 hides all cycle panels,
        /// rdoGubun7 shows only plDay, and rdoGubun8 shows plDay and plWeek; pnl2 and pnl4 stay
        /// hidden in all three.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoGubun0.Checked)
            {
                this.pnl2.Visible = false;
                this.plDay.Visible = false;
                this.pnl4.Visible = false;
                this.plWeek.Visible = false;
            }
            else if (this.rdoGubun7.Checked)
            {
                this.pnl2.Visible = false;
                this.plDay.Visible = true;
                this.pnl4.Visible = false;
                this.plWeek.Visible = false;
            }
            else
            {
                // If none of the three is checked, as during an uncheck event, the panels are left
                // as they are.
                if (!this.rdoGubun8.Checked)
                    return;
                this.pnl2.Visible = false;
                this.plDay.Visible = true;
                this.pnl4.Visible = false;
                this.plWeek.Visible = true;
            }
        }


        /// <summary>
        /// Applies the time preset chosen in cboTimeGubun. Both time editors are disabled first and
        /// re-enabled only for a value other than the three named presets.
        /// </summary>
        private void comboBoxEdit3_SelectedValueChanged(object sender, EventArgs e)
        {
            this.dteTimeF.Enabled = false;
            this.dteTimeT.Enabled = false;
            // "종일" clears both times. The entry then has no time part, matching the empty Time
            // column that gridView1_Click reads as "종일".
            if (this.cboTimeGubun.Text == "종일")
            {
                this.dteTimeF.EditValue = (object)null;
                this.dteTimeT.EditValue = (object)null;
            }
            else if (this.cboTimeGubun.Text == "오전")
            {
                // Convert.ToDateTime on a bare time string gives today's date at that time; only
                // the time part matters to these editors.
                this.dteTimeF.EditValue = (object)Convert.ToDateTime("09:30");
                this.dteTimeT.EditValue = (object)Convert.ToDateTime("13:00");
            }
            else if (this.cboTimeGubun.Text == "오후")
            {
                this.dteTimeF.EditValue = (object)Convert.ToDateTime("14:00");
                this.dteTimeT.EditValue = (object)Convert.ToDateTime("18:00");
            }
            else
            {
                // Any other choice unlocks both editors and starts them at 00:00 for manual entry.
                this.dteTimeF.Enabled = true;
                this.dteTimeT.Enabled = true;
                this.dteTimeF.EditValue = (object)Convert.ToDateTime("00:00");
                this.dteTimeT.EditValue = (object)Convert.ToDateTime("00:00");
            }
        }

        /// <summary>
        /// Switches between list mode ("목록보기") and calendar mode by swapping which panel is visible
        /// and docked to fill. Entering calendar mode reloads appointments through
        /// setSchedulerData.
        /// </summary>
        private void btnSelectView_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.btnSelectView.Text == "목록보기")
            {
                this.spnlBottom.Visible = true;
                this.schedulerControl1.Visible = false;
                this.schedulerControl1.Dock = DockStyle.None;
                this.pnlList.Visible = true;
                this.pnlList.Dock = DockStyle.Fill;
                this.pnlList.BringToFront();
                this.btnMonth.Visible = false;
                this.btnBefore.Visible = false;
                this.btnAfter.Visible = false;
                this.lbDate.Visible = false;
                // The appointments are dropped in list mode; they are rebuilt when calendar mode
                // returns.
                this.holiDayBindingSource.Clear();
            }
            else
            {
                this.spnlBottom.Visible = false;
                this.pnlList.Visible = false;
                this.pnlList.Dock = DockStyle.None;
                this.schedulerControl1.Visible = true;
                this.schedulerControl1.Dock = DockStyle.Fill;
                this.schedulerControl1.BringToFront();
                this.schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
                this.btnBefore.Visible = true;
                this.btnAfter.Visible = true;
                this.lbDate.Visible = true;
                this.schedulerControl1.MonthView.DateTimeScrollbarVisible = false;
                //월초를 기준으로 스케쥴러 표현
                this.schedulerControl1.Start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                this.lbDate.Text = DateTime.Now.Year.ToString() + "년 " + DateTime.Now.ToString("MM") + "월";
                // After the 22nd the calendar opens on the next month, the same rule that
                // CalculateNextMonthStartDate and CalculatePrevMonthStartDate apply.
                DateTime newDate = DateTime.Now;
                if (newDate.Day > 22)
                    newDate = newDate.AddMonths(1);
                DateTime firstDay = CreateUserHoliday.CalculateMonthFirstDate(newDate);
                this.schedulerControl1.Start = firstDay;
                
                // date1 is the month's last day. date2 and dateTime are the Sundays on or before
                // the last and first days, so their gap in days divided by 7, plus 1, is the
                // number of week rows. Example: a 31-day month starting on a Friday has dateTime
                // five days before the 1st and date2 on the 31st, a 35-day gap, giving 35/7+1 = 6
                // weeks.
                DateTime date1 = firstDay.AddMonths(1).AddDays(-1.0);
                DateTime date2 = date1.AddDays((double)(0 - (int)date1.DayOfWeek));
                DateTime dateTime = firstDay.AddDays((double)(0 - (int)firstDay.DayOfWeek));
                // When the first Sunday falls in the previous year, the count is taken from
                // date2's day of year alone.
                int weekCount = date2.Year != dateTime.Year ? date2.DayOfYear / 7 + 1 : (date2.DayOfYear - dateTime.DayOfYear) / 7 + 1;
                this.schedulerControl1.MonthView.WeekCount = weekCount;

                setSchedulerData();
            }
        }

        /// <summary>
        /// CheckDateCycle must pass before anything is written. In edit mode the focused record is
        /// deleted by Seq with the "D" command, and only a successful delete leads to
        /// mfnCommonSave(false). A new entry goes straight to mfnCommonSave(true).
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.CheckDateCycle())
                return;
            // The button caption is the mode flag: gridView1_Click sets "수정" and HolidayInfoClear
            // sets "저장".
            if (this.btnSave.Text == "수정")
            {
                List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>()
        {
          new MySqlParameter("@iSeq", (object) this.grdDayOffView.GetFocusedRowCellValue("Seq").ToString()),
          new MySqlParameter("@iUserID", (object) LoginInfo.UserID)
        };
                if (this._dbJX.ExecuteNonQuery(this.Name, "D", mySqlParameterList) > 0)
                    this.mfnCommonSave(false);
                else
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
            }
            else
                this.mfnCommonSave(true);
        }

        private void btnNew_Click(object sender, EventArgs e) => this.HolidayInfoClear();

        /// <summary>
        /// Returns the editor to new-entry state: the save caption is reset, delete is hidden, and
        /// dates default to today. Times revert to "종일", the cycle to rdoGubun0, and the repeat
        /// count to 1, with all weekday boxes cleared.
        /// </summary>
        private void HolidayInfoClear()
        {
            this.btnSave.Text = "저장";
            this.btnDelete.Visible = false;
            this.cboGubun.DTSetComboCode("A");
            this.cboDoc.SetEditValue((object)null);
            this.rdoType1.Checked = true;
            this.SettingColor("휴가");
            this.txtMemo.Text = "";
            this.dteDateF.EditValue = (object)DateTime.Now;
            this.dteDateT.EditValue = (object)DateTime.Now;
            this.cboTimeGubun.EditValue = (object)"종일";
            this.rdoGubun0.Checked = true;
            this.chkDate.Checked = false;
            this.spinEdit1.EditValue = (object)"1";
            this.chk_1.Checked = false;
            this.chk_2.Checked = false;
            this.chk_3.Checked = false;
            this.chk_4.Checked = false;
            this.chk_5.Checked = false;
            this.chk_6.Checked = false;
            this.chk_7.Checked = false;
        }

        /// <summary>
        /// Deletes the focused record after confirmation. The prompt lists its Type, DocName, dates
        /// and Time, and defaults to the second button, so pressing Enter cancels.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The short-circuit means an empty grid returns without showing the prompt or reading
            // cell values.
            if (this.grdDayOffView.RowCount <= 0 || iProMessageBox.Show(this.grdDayOffView.GetFocusedRowCellValue("Type").ToString() + " / " + this.grdDayOffView.GetFocusedRowCellValue("DocName").ToString() + " / " + this.grdDayOffView.GetFocusedRowCellValue("StartDate").ToString() + " ~ " + this.grdDayOffView.GetFocusedRowCellValue("EndDate").ToString() + "  " + this.grdDayOffView.GetFocusedRowCellValue("Time").ToString() + "\r\n삭제 하시겠습니까?", "삭제확인", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                return;
            List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>()
      {
        new MySqlParameter("@iSeq", (object) this.grdDayOffView.GetFocusedRowCellValue("Seq").ToString()),
        new MySqlParameter("@iUserID", (object) LoginInfo.UserID)
      };
            // On success mDialogResult is set to OK, mfnCommonOpen reloads the data, and the
            // editor is reset; a zero row count shows the delete error instead.
            if (this._dbJX.ExecuteNonQuery(this.Name, "D", mySqlParameterList) > 0)
            {
                this.mDialogResult = DialogResult.OK;
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_DELETE, "");
                this.mfnCommonOpen();
                this.HolidayInfoClear();
            }
            else
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRDEL);
        }

        /// <summary>
        /// rdoAfter forces ucSearchDate1 to "전체" and locks it. ucSearchDate1_DTDateChanged does the
        /// reverse, unchecking rdoAfter when another range type is picked, so the two filters never
        /// apply together.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoAfter.Checked)
            {
                this.ucSearchDate1.SelectedType = "전체";
                this.ucSearchDate1.Enabled = false;
            }
            else
            {
                this.ucSearchDate1.Enabled = true;
                this.ActiveControl = this.grdDayOff;
            }
            this.gridFilter();
        }

        /// <summary>
        /// rdoDAfter resets ucSearchDate2 to "전체", so btnSearch takes its date-from branch without
        /// a leftover range.
        /// </summary>
        private void rdoButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoDAfter.Checked)
                this.ucSearchDate2.SelectedType = "전체";
            this.gridFilter();
        }

        /// <summary>
        /// Loads the focused list row into the editor and switches to edit mode. A Type value not
        /// in the switch leaves the type radios unchanged.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (this.grdDayOffView.RowCount < 1)
                return;
            this.btnSave.Text = "수정";
            this.btnDelete.Visible = true;
            this.spinEdit1.EditValue = (object)"1";
            switch (this.grdDayOffView.GetFocusedRowCellValue("Type").ToString())
            {
                case "휴가":
                    this.rdoType1.Checked = true;
                    break;
                case "연차":
                    this.rdoType2.Checked = true;
                    break;
                case "비번":
                    this.rdoType3.Checked = true;
                    break;
                case "강의":
                    this.rdoType4.Checked = true;
                    break;
                case "학회":
                    this.rdoType5.Checked = true;
                    break;
                case "검진":
                    this.rdoType6.Checked = true;
                    break;
                case "반차":
                    this.rdoType7.Checked = true;
                    break;
                case "기타":
                    this.rdoType8.Checked = true;
                    break;
            }
            // cboGubun is reset here and set to the row's DocType near the end. cboDoc is assigned
            // after that, because ucCombo1_DTComboSelectedValue replaces cboDoc's list and clears
            // its value when it runs.
            this.cboGubun.DTSetComboCode("A");
            this.AppColor.EditValue = (object)Convert.ToInt32(this.grdDayOffView.GetFocusedRowCellValue("AppColor").ToString());
            this.FontColor.EditValue = (object)Convert.ToInt32(this.grdDayOffView.GetFocusedRowCellValue("FontColor").ToString());
            this.txtMemo.Text = this.grdDayOffView.GetFocusedRowCellValue("Memo").ToString();
            // The preset handler is detached while the row loads, so setting cboTimeGubun below
            // does not overwrite the times read from the row. It is reattached at the end of this
            // method.
            this.cboTimeGubun.SelectedValueChanged -= new EventHandler(this.comboBoxEdit3_SelectedValueChanged);
            this.dteDateF.EditValue = (object)Convert.ToDateTime(this.grdDayOffView.GetFocusedRowCellValue("StartDate").ToString());
            this.dteDateT.EditValue = (object)Convert.ToDateTime(this.grdDayOffView.GetFocusedRowCellValue("EndDate").ToString());
            // Distinct start and end strings turn on the date range, whose CheckedChanged handler
            // enables the end-date controls.
            this.chkDate.Checked = this.grdDayOffView.GetFocusedRowCellValue("StartDate").ToString() != this.grdDayOffView.GetFocusedRowCellValue("EndDate").ToString();
            if (this.grdDayOffView.GetFocusedRowCellValue("Time").ToString() == "")
            {
                this.cboTimeGubun.EditValue = (object)"종일";
                this.dteTimeF.EditValue = (object)null;
                this.dteTimeT.EditValue = (object)null;
                this.dteTimeF.Enabled = false;
                this.dteTimeT.Enabled = false;
            }
            else
            {
                // Time is read as "HH:mm ~ HH:mm". The two halves are matched against the same
                // preset pairs used in comboBoxEdit3_SelectedValueChanged, and anything else is
                // shown as editable "입력".
                string str1 = this.grdDayOffView.GetFocusedRowCellValue("Time").ToString().Split('~')[0].Trim();
                string str2 = this.grdDayOffView.GetFocusedRowCellValue("Time").ToString().Split('~')[1].Trim();
                this.dteTimeF.EditValue = (object)Convert.ToDateTime(str1);
                this.dteTimeT.EditValue = (object)Convert.ToDateTime(str2);
                if (str1 == "09:30" && str2 == "13:00")
                {
                    this.cboTimeGubun.EditValue = (object)"오전";
                    this.dteTimeF.Enabled = false;
                    this.dteTimeT.Enabled = false;
                }
                else if (str1 == "14:00" && str2 == "18:00")
                {
                    this.cboTimeGubun.EditValue = (object)"오후";
                    this.dteTimeF.Enabled = false;
                    this.dteTimeT.Enabled = false;
                }
                else
                {
                    this.cboTimeGubun.EditValue = (object)"입력";
                    this.dteTimeF.Enabled = true;
                    this.dteTimeT.Enabled = true;
                }
            }
            // The row's Gubun selects the cycle radio; weekday flags come from DW through
            // SettingCheckDate, and "반복" also restores the WB value into spinEdit1.
            switch (this.grdDayOffView.GetFocusedRowCellValue("Gubun").ToString())
            {
                case "매주":
                    this.rdoGubun7.Checked = true;
                    this.SettingCheckDate(this.grdDayOffView.GetFocusedRowCellValue("DW").ToString());
                    break;
                case "반복":
                    this.rdoGubun8.Checked = true;
                    this.spinEdit1.EditValue = (object)this.grdDayOffView.GetFocusedRowCellValue("WB").ToString();
                    this.SettingCheckDate(this.grdDayOffView.GetFocusedRowCellValue("DW").ToString());
                    break;
                default:
                    this.rdoGubun0.Checked = true;
                    break;
            }
            this.cboGubun.DTSetComboCode(this.grdDayOffView.GetFocusedRowCellValue("DocType").ToString());
            this.cboDoc.SetEditValue((object)this.grdDayOffView.GetFocusedRowCellValue("DoctorID").ToString());
            this.cboTimeGubun.SelectedValueChanged += new EventHandler(this.comboBoxEdit3_SelectedValueChanged);
        }

        /// <summary>
        /// Reloads the person list for the chosen group and clears the current person, so a choice
        /// from another group cannot remain.
        /// </summary>
        private void ucCombo1_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            cboDoc.Properties.DataSource = SetDoctor(cboGubun.SearchCode);
            cboDoc.EditValue = null;
        }

        /// <summary>
        /// Refreshes the name filter's choices for the new group and then refreshes whichever view
        /// is showing: gridFilter for the list, setSchedulerData for the calendar.
        /// </summary>
        private void cboSGubun_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            this.cboSName.Properties.DataSource = (object)this.SetDoctor(this.cboSGubun.SearchCode);
            this.cboSName.EditValue = (object)null;
            if (this.pnlList.Visible)
                this.gridFilter();
            else
                this.setSchedulerData();
        }

        private void ucSearchDate1_DTDateChanged(
          object Sender,
          iProCloud.iProControl.ComControl.ucSearchDate.SearchDateEventAgrs e)
        {
            if (this.ucSearchDate1.SelectedType != "전체")
                this.rdoAfter.Checked = false;
            this.gridFilter();
        }

        private void cboSName_EditValueChanged(object sender, EventArgs e)
        {
            if (this.pnlList.Visible)
                this.gridFilter();
            else
                this.setSchedulerData();
        }

        private void cboSType_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            if (this.pnlList.Visible)
                this.gridFilter();
            else
                this.setSchedulerData();
        }

        private void dteDate_EditValueChanged(object sender, EventArgs e) => this.gridFilter();

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The detail grid is cleared because it belongs to a totals row that may no longer be
            // present.
            this.grdDetail.DataSource = (object)null;
            List<MySqlParameter> mySqlParameterList;
            // Three date modes: rdoDAfter keeps records starting or ending on or after dteDDate,
            // "전체" adds no date condition, and otherwise records with either end inside
            // DTFrom..DTTo are kept.
            if (this.rdoDAfter.Checked)
            {
                mySqlParameterList = new List<MySqlParameter>()
        {
          new MySqlParameter("@iQuery", (object) " AND (a.StartDate >= @iDate or a.enddate >= @iDate) "),
          new MySqlParameter("@iDate", (object) Convert.ToDateTime(this.dteDDate.EditValue).ToString("yyyyMMdd"))
        };
            }
            else if (this.ucSearchDate2.SelectedType == "전체")
            {
                mySqlParameterList = new List<MySqlParameter>()
        {
          new MySqlParameter("@iQuery", (object) "")
        };
            }
            else
            {
                mySqlParameterList = new List<MySqlParameter>()
        {
          new MySqlParameter("@iQuery", (object) " AND (a.StartDate Between @iStartDate and @iEndDate OR a.EndDate Between @iStartDate and @iEndDate) "),
          new MySqlParameter("@iStartDate", (object) this.ucSearchDate2.DTFrom),
          new MySqlParameter("@iEndDate", (object) this.ucSearchDate2.DTTo)
        };
            }
            // This text is a DataTable.Select filter over the result's columns (DocType, DoctorID,
            // DocName), not SQL sent to the server; an empty string selects every row.
            string str = "";
            if (this.cboDGubun.SearchCode == "A" || this.cboDGubun.SearchCode == "")
                str = str ?? "";
            else
                str = str + "DocType = '" + this.cboDGubun.SearchCode + "' ";
            if (this.cboDName.EditValue != null)
            {
                string str1 = "";
                string str2 = "";
                foreach (string str3 in this.cboDName.EditValue.ToString().Split(','))
                {
                    if (str3.Trim() != "")
                    {
                        str1 = str1 + "'" + str3.Trim() + "' ,";
                        str2 = str2 + " DocName like '%" + str3.Trim() + "%' or";
                    }
                }
                // If every token is blank, no name condition is added.
                if (str1 != "" && str2 != "")
                {
                    if (str == "")
                        str = str + "DoctorID IN (" + str1.TrimEnd(',') + ") or (" + str2.Substring(0, str2.Length - 2) + ") ";
                    else
                        str = str + "AND (DoctorID IN (" + str1.TrimEnd(',') + ") or (" + str2.Substring(0, str2.Length - 2) + ")) ";
                }
            }
            try
            {
                // CopyToDataTable needs at least one row, so an empty selection binds null
                // instead. Any exception from the query or the filter expression also leaves the
                // grid empty.
                DataRow[] source = this._dbJX.ExecuteData(this.Name, "T", mySqlParameterList).Select(str);
                this.grdTotal.DataSource = source.Any() ? source.CopyToDataTable() : null;
            }
            catch
            {
                this.grdTotal.DataSource = (object)null;
            }
        }

        private void grdTotalView_Click(object sender, EventArgs e)
        {
            if (this.grdTotalView.RowCount < 1)
                return;
            List<MySqlParameter> mySqlParameterList;
            if (this.rdoDAfter.Checked)
            {
                mySqlParameterList = new List<MySqlParameter>()
        {
          new MySqlParameter("@iQuery", (object) " AND (a.StartDate >= @iDate or a.enddate >= @iDate) AND DoctorID = @iDocID "),
          new MySqlParameter("@iDate", (object) Convert.ToDateTime(this.dteDDate.EditValue).ToString("yyyyMMdd")),
          new MySqlParameter("@iDocID", (object) this.grdTotalView.GetFocusedRowCellValue("DoctorID").ToString())
        };
            }
            else if (this.ucSearchDate2.SelectedType == "전체")
            {
                mySqlParameterList = new List<MySqlParameter>()
        {
          new MySqlParameter("@iQuery", (object) " AND DoctorID = @iDocID "),
          new MySqlParameter("@iDocID", (object) this.grdTotalView.GetFocusedRowCellValue("DoctorID").ToString())
        };
            }
            else
            {
                mySqlParameterList = new List<MySqlParameter>()
        {
          new MySqlParameter("@iQuery", (object) " AND (a.StartDate Between @iStartDate and @iEndDate OR a.EndDate Between @iStartDate and @iEndDate) AND DoctorID = @iDocID "),
          new MySqlParameter("@iStartDate", (object) this.ucSearchDate2.DTFrom),
          new MySqlParameter("@iEndDate", (object) this.ucSearchDate2.DTTo),
          new MySqlParameter("@iDocID", (object) this.grdTotalView.GetFocusedRowCellValue("DoctorID").ToString())
        };
            }
            this.grdDetail.DataSource = (object)this.SettingCycleMemo(this._dbJX.ExecuteData(this.Name, "S", mySqlParameterList));
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {
            this.schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
        }

        /// <summary>
        /// Advances one month and returns that month's first day. If the shifted date lands after
        /// the 22nd it moves one more month. From the 1st of a month the result is the 1st of the
        /// next month; from the 28th it is the 1st of the month after next.
        /// </summary>
        public static DateTime CalculateNextMonthStartDate(DateTime startDate)
        {
            DateTime newDate = startDate.AddMonths(1);
            if (newDate.Day > 22)
                newDate = newDate.AddMonths(1);
            return newDate = CreateUserHoliday.CalculateMonthFirstDate(newDate);
        }

        /// <summary>
        /// Steps back one month and returns that month's first day. If the shifted date is after
        /// the 22nd it moves forward again, so from the 25th the result is the 1st of startDate's
        /// own month.
        /// </summary>
        public static DateTime CalculatePrevMonthStartDate(DateTime startDate)
        {
            DateTime newDate = startDate.AddMonths(-1);
            if (newDate.Day > 22)
                newDate = newDate.AddMonths(1);
            return newDate = CreateUserHoliday.CalculateMonthFirstDate(newDate);
        }

        /// <summary>
        /// Drops the time of day and steps back Day-1 days, so the 17th minus 16 days gives the 1st
        /// of the same month at midnight.
        /// </summary>
        public static DateTime CalculateMonthFirstDate(DateTime newDate)
        {
            //Store start day of the month of the date provided
            DateTime monthStartDate = default(DateTime);

            //Calculate first date of the month
            monthStartDate = newDate.Date.AddDays(1 - newDate.Day);

            return monthStartDate;
        }
    }
}
