/*
 * Manages the weekday holiday and booking-hour settings of a popup form and writes them to the
 * database through _dbAppoint, passing the form's Name and a command code: "H" inserts holiday
 * rows, "HU" sets a weekday's holiday column to Y or N, "HD" removes a weekday's holidays. Ticking
 * a holiday box first inserts holiday dates for every checked weekday over the next ten years, and
 * only when rows were added marks that weekday's column. Unticking asks for confirmation, deletes
 * that weekday's rows, then clears its column. Other helpers restore and read radio and time
 * controls, check lunch and dinner breaks against booking hours, and copy the default hours into a
 * weekday's editors when that weekday is enabled.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using MySql.Data.MySqlClient;
using iProCloudAPI;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using welroRen;
using welroRen.Control;
using iProCloud.iProControl.ComControl;
using iProCloud.iProControl;
using System.Linq.Expressions;
using iProCloud.Model;
namespace iProCloud.RXPopUp
{
    public partial class CreateAppTimeSetting : PopupForm
    {
        /// <summary>
        /// Checks the radio button in the panel whose name is rdoName followed by time, so prefix
        /// "rdo_" and time "30" selects the control named "rdo_30". Other buttons are not unchecked
        /// here.
        /// </summary>
        private void rdoSetting(PanelControl pl, string rdoName, string time)
        {
            // An empty time leaves every button in the panel as it was.
            if (time != "")
            {
                string name = rdoName + time;
                foreach (Control ctr in pl.Controls)
                {
                    // Matches on the exact runtime type name, so a control of a subclass of
                    // IRadioButton is skipped.
                    if (ctr.GetType().ToString() == "iProCloud.iProControl.ComControl.IRadioButton")
                    {
                        if (ctr.Name == name)
                        {
                            IRadioButton rdo = (IRadioButton)ctr;
                            rdo.Checked = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Restores an optional time range: the checkbox is ticked only when both strings are
        /// non-empty. Each string goes through Convert.ToDateTime, so text it cannot parse throws a
        /// FormatException.
        /// </summary>
        private void dteSetting(ICheckBox chk, DateEdit From, DateEdit To, string FromTime, string ToTime)
        {
            if (FromTime != "" && ToTime != "")
            {
                chk.Checked = true;
                From.EditValue = Convert.ToDateTime(FromTime);
                To.EditValue = Convert.ToDateTime(ToTime);
            }
            else
            {
                // If either string is empty, the whole range counts as unset, and both editors are
                // reset to midnight of the current date.
                chk.Checked = false;
                From.EditValue = Convert.ToDateTime("00:00");
                To.EditValue = Convert.ToDateTime("00:00");
            }
        }
        /// <summary>
        /// Inverse of rdoSetting: returns the text between the first and second underscore of the
        /// first checked radio button, so "rdo_30" gives "30", or "" when none is checked.
        /// </summary>
        private string rdoTime(PanelControl pl)
        {
            foreach (Control ctr in pl.Controls)
            {
                if (ctr.GetType().ToString() == "iProCloud.iProControl.ComControl.IRadioButton")
                {
                    IRadioButton rdo = (IRadioButton)ctr;
                    // The button name must contain an underscore, otherwise index 1 of the split
                    // does not exist and the call throws.
                    if (rdo.Checked)
                        return rdo.Name.Split('_')[1];
                }
            }
            return "";
        }
        /// <summary>
        /// Returns the row count reported for the "H" command, or 0 when no weekday is ticked.
        /// Every ticked weekday is sent again, not only the one just clicked.
        /// </summary>
        private int saveHoliDate()
        {
            List<DayOfWeek> days = new List<DayOfWeek>();
            // The foreach casts every control in plHoli to ICheckBox, so the panel must hold only
            // ICheckBox controls or an InvalidCastException is thrown.
            foreach (ICheckBox chk in plHoli.Controls)
            {
                if (chk.Checked)
                {
                    switch (chk.Name)
                    {
                        case "chkMon":
                            days.Add(DayOfWeek.Monday);
                            break;
                        case "chkTue":
                            days.Add(DayOfWeek.Tuesday);
                            break;
                        case "chkWed":
                            days.Add(DayOfWeek.Wednesday);
                            break;
                        case "chkThur":
                            days.Add(DayOfWeek.Thursday);
                            break;
                        case "chkFri":
                            days.Add(DayOfWeek.Friday);
                            break;
                        case "chkSat":
                            days.Add(DayOfWeek.Saturday);
                            break;
                        case "chkSun":
                            days.Add(DayOfWeek.Sunday);
                            break;
                    }
                }
            }
            // With at least one weekday ticked, each weekday yields at least one date within ten
            // years, so the query built below is never shorter than the two characters cut off its
            // end.
            if (days.Count > 0)
            {
                string query = "";
                foreach (DayOfWeek day in days)
                {
                    // Roughly 52 dates per year, so about 520 rows per ticked weekday are
                    // generated from today's date.
                    List<DateTime> holidates = GetHoliDate(DateTime.Now, 10, day);
                    string cday = "";
                    switch (day)
                    {
                        case DayOfWeek.Monday:
                            cday = "월요일";
                            break;
                        case DayOfWeek.Tuesday:
                            cday = "화요일";
                            break;
                        case DayOfWeek.Wednesday:
                            cday = "수요일";
                            break;
                        case DayOfWeek.Thursday:
                            cday = "목요일";
                            break;
                        case DayOfWeek.Friday:
                            cday = "금요일";
                            break;
                        case DayOfWeek.Saturday:
                            cday = "토요일";
                            break;
                        case DayOfWeek.Sunday:
                            cday = "일요일";
                            break;
                    }
                    // Each date becomes one parenthesised value tuple followed by ", ", with the
                    // date as yyyyMMdd and the Korean weekday name. Only the user ID and the date
                    // are filled in per row.
                    foreach (DateTime dt in holidates)
                        query += "('" + dt.ToString("yyyyMMdd") + "', '" + cday + "', '', 'N', 'Y', '" + LoginInfo.UserID + "', now(), null, null, 'N', 'Y', 'N'), ";
                }
                // Drops the trailing ", " so "(a), (b), " becomes "(a), (b)". The list goes to the
                // database as the text of the @iQuery parameter.
                query = query.Substring(0, query.Length - 2);
                List<MySqlParameter> parameters = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iQuery", query),
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                };
                return _dbAppoint.ExecuteNonQuery(Name, "H", parameters);
            }
            else
                return 0;
        }
        /// <summary>
        /// Lists every date falling on the given weekday from startDate through startDate plus
        /// years, both ends inclusive. The time of day of startDate is kept on every result.
        /// </summary>
        private List<DateTime> GetHoliDate(DateTime startDate, int years, DayOfWeek day)
        {
            List<DateTime> days = new List<DateTime>();
            DateTime cdate = startDate;
            DateTime ldate = cdate.AddYears(years);
            // Moves forward to the first matching weekday. startDate itself counts if it already
            // matches, and a Wednesday start looking for Friday moves two days.
            while (cdate.DayOfWeek != day)
                cdate = cdate.AddDays(1);
            // Then steps a week at a time. ldate carries the same time of day, so a date exactly
            // years later is still included.
            while (cdate <= ldate)
            {
                days.Add(cdate);
                cdate = cdate.AddDays(7);
            }
            return days;
        }
        /// <summary>
        /// Handles MouseUp and treats Checked as the state the user just chose. A tick saves
        /// holiday rows, and an untick removes them after confirmation.
        /// </summary>
        private void chkHoliday_MouseUp(object sender, MouseEventArgs e)
        {
            ICheckBox chk = sender as ICheckBox;
            if (chk.Checked)
            {
                // 휴진설정 DB 등록
                int result = saveHoliDate();
                // The weekday column is set to Y only when saveHoliDate reported affected rows.
                // When nothing was inserted, the box stays ticked but the column is not updated.
                if (result > 0)
                {
                    List<MySqlParameter> parameters = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iQuery", returnHoliColumn(chk.Name)),
                        new MySqlParameter("@iCheck", "Y"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                    };
                    _dbAppoint.ExecuteNonQuery(Name, "HU", parameters);
                }
            }
            else
            {
                // Confirmation for removing this weekday's holiday registration. Cancel restores
                // the tick below.
                if (iProMessageBox.Show("체크해지하시면 휴일등록이 해지됩니다.\r\n\u200B해지하시겠습니까?", "휴진해지알림", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    string day = "";
                    switch (chk.Name)
                    {
                        case "chkMon":
                            day = "월요일";
                            break;
                        case "chkTue":
                            day = "화요일";
                            break;
                        case "chkWed":
                            day = "수요일";
                            break;
                        case "chkThur":
                            day = "목요일";
                            break;
                        case "chkFri":
                            day = "금요일";
                            break;
                        case "chkSat":
                            day = "토요일";
                            break;
                        case "chkSun":
                            day = "일요일";
                            break;
                    }

                    // 휴진설정 DB 해지
                    List<MySqlParameter> parameters = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iDay", day)
                    };
                    // "HD" is keyed by the Korean weekday name, the same text saveHoliDate stores
                    // in each row. The column is cleared to N only if rows were removed.
                    int result = _dbAppoint.ExecuteNonQuery(Name, "HD", parameters);
                    if (result > 0)
                    {
                        iProMessageBox.Show("해지완료");

                        List<MySqlParameter> parameters2 = new List<MySqlParameter>()
                        {
                            new MySqlParameter("@iQuery", returnHoliColumn(chk.Name)),
                            new MySqlParameter("@iCheck", "N"),
                            new MySqlParameter("@iUserID", LoginInfo.UserID),
                        };
                        _dbAppoint.ExecuteNonQuery(Name, "HU", parameters2);
                    }
                }
                else
                {
                    // Setting Checked in code raises no mouse event, so restoring the tick does
                    // not run this handler again or save anything.
                    chk.Checked = true;
                }
            }
        }
        private string returnHoliColumn(string chkName)
        {
            string query = "";
            switch (chkName)
            {
                case "chkMon":
                    query = "MonHoliday";
                    break;
                case "chkTue":
                    query = "TueHoliday";
                    break;
                case "chkWed":
                    query = "WedHoliday";
                    break;
                case "chkThur":
                    query = "ThurHoliday";
                    break;
                case "chkFri":
                    query = "FriHoliday";
                    break;
                case "chkSat":
                    query = "SatHoliday";
                    break;
                case "chkSun":
                    query = "SunHoliday";
                    break;
            }
            return query;
        }
        /// <summary>
        /// Checks the break times and shows a message for the first rule broken, then returns
        /// false. Later rules are not checked. Returns true only when every enabled break passes.
        /// </summary>
        private bool CheckSaveTime()
        {
            if (chkLunch.Checked)
            {
                // A break must lie within the booking hours: hours 09:00–18:00 with lunch
                // 08:30–09:30 fails because 09:00 is later than 08:30.
                if (Convert.ToDateTime(dteStart.EditValue) > Convert.ToDateTime(dteLunchF.EditValue) ||
                        Convert.ToDateTime(dteEnd.EditValue) < Convert.ToDateTime(dteLunchT.EditValue))
                {
                    iProMessageBox.Show("점심시간은 예약시간 범위를 벗어날 수 없습니다.");
                    return false;
                }
                // This test and the equality test below together require start to be strictly
                // earlier than end.
                if (Convert.ToDateTime(dteLunchF.EditValue) > Convert.ToDateTime(dteLunchT.EditValue))
                {
                    iProMessageBox.Show("점심시간 끝나는 시간이 시작 시간보다 빠를 수 없습니다.");
                    return false;
                }
                if (Convert.ToDateTime(dteLunchF.EditValue) == Convert.ToDateTime(dteLunchT.EditValue))
                {
                    iProMessageBox.Show("점심시간 시작 시간과 끝나는 시간이 같을 수 없습니다.");
                    return false;
                }
            }
            if (chkDinner.Checked)
            {
                if (Convert.ToDateTime(dteStart.EditValue) > Convert.ToDateTime(dteDinnerF.EditValue) ||
                        Convert.ToDateTime(dteEnd.EditValue) < Convert.ToDateTime(dteDinnerT.EditValue))
                {
                    iProMessageBox.Show("저녁시간은 예약시간 범위를 벗어날 수 없습니다.");
                    return false;
                }
                if (Convert.ToDateTime(dteDinnerF.EditValue) > Convert.ToDateTime(dteDinnerT.EditValue))
                {
                    iProMessageBox.Show("저녁시간 끝나는 시간이 시작 시간보다 빠를 수 없습니다.");
                    return false;
                }
                if (Convert.ToDateTime(dteDinnerF.EditValue) == Convert.ToDateTime(dteDinnerT.EditValue))
                {
                    iProMessageBox.Show("저녁시간 시작 시간과 끝나는 시간이 같을 수 없습니다.");
                    return false;
                }
            }
            if (chkLunch.Checked && chkDinner.Checked)
            {
                // Two ranges overlap when each starts before the other ends. Touching ends are
                // allowed, so lunch 12:00–13:00 and dinner 13:00–14:00 pass because 13:00 > 13:00
                // is false.
                if (Convert.ToDateTime(dteLunchF.EditValue) < Convert.ToDateTime(dteDinnerT.EditValue) &&
                        Convert.ToDateTime(dteLunchT.EditValue) > Convert.ToDateTime(dteDinnerF.EditValue))
                {
                    iProMessageBox.Show("점심시간과 저녁시간은 겹칠 수 없습니다.");
                    return false;
                }
            }

            // Parallel arrays indexed Monday = 0 through Sunday = 6, with day holding the matching
            // Korean weekday letter for messages. All must keep the same order and length, because
            // the loop indexes each one by position up to appChk.Length.
            ICheckBox[] appChk = { chkMonApp, chkTueApp, chkWedApp, chkThurApp, chkFriApp, chkSatApp, chkSunApp };
            ICheckBox[] lunchChk = { chkLunchMon, chkLunchTue, chkLunchWed, chkLunchThur, chkLunchFri, chkLunchSat, chkLunchSun };
            ICheckBox[] dinnerChk = { chkDinnerMon, chkDinnerTue, chkDinnerWed, chkDinnerThur, chkDinnerFri, chkDinnerSat, chkDinnerSun };
            DateEdit[] appDteS = { dteMonStart, dteTueStart, dteWedStart, dteThurStart, dteFriStart, dteSatStart, dteSunStart };
            DateEdit[] appDteE = { dteMonEnd, dteTueEnd, dteWedEnd, dteThurEnd, dteFriEnd, dteSatEnd, dteSunEnd };
            DateEdit[] lunchDteS = { dteMonLunchF, dteTueLunchF, dteWedLunchF, dteThurLunchF, dteFriLunchF, dteSatLunchF, dteSunLunchF };
            DateEdit[] lunchDteE = { dteMonLunchT, dteTueLunchT, dteWedLunchT, dteThurLunchT, dteFriLunchT, dteSatLunchT, dteSunLunchT };
            DateEdit[] dinnerDteS = { dteMonDinnerF, dteTueDinnerF, dteWedDinnerF, dteThurDinnerF, dteFriDinnerF, dteSatDinnerF, dteSunDinnerF };
            DateEdit[] dinnerDteE = { dteMonDinnerT, dteTueDinnerT, dteWedDinnerT, dteThurDinnerT, dteFriDinnerT, dteSatDinnerT, dteSunDinnerT };
            string[] day = { "월", "화", "수", "목", "금", "토", "일" };
            for (int i = 0; i < appChk.Length; i++)
            {
                // A weekday with its own booking hours checks its breaks against that day's start
                // and end editors.
                if (appChk[i].Checked)
                {
                    // The same overlap rule as above, applied to this weekday's own lunch and
                    // dinner editors.
                    if (lunchChk[i].Checked && dinnerChk[i].Checked)
                    {
                        if (Convert.ToDateTime(lunchDteS[i].EditValue) < Convert.ToDateTime(dinnerDteE[i].EditValue) &&
                            Convert.ToDateTime(lunchDteE[i].EditValue) > Convert.ToDateTime(dinnerDteS[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")점심시간과 저녁시간은 겹칠 수 없습니다.");
                            return false;
                        }
                    }
                    if (lunchChk[i].Checked)
                    {
                        // The same range, order and equality rules as the default breaks, applied
                        // to this weekday's own editors.
                        if (Convert.ToDateTime(appDteS[i].EditValue) > Convert.ToDateTime(lunchDteS[i].EditValue) ||
                            Convert.ToDateTime(appDteE[i].EditValue) < Convert.ToDateTime(lunchDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")점심시간은 예약시간 범위를 벗어날 수 없습니다.");
                            return false;
                        }
                        if (Convert.ToDateTime(lunchDteS[i].EditValue) > Convert.ToDateTime(lunchDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")점심시간 끝나는 시간이 시작 시간보다 빠를 수 없습니다.");
                            return false;
                        }
                        if (Convert.ToDateTime(lunchDteS[i].EditValue) == Convert.ToDateTime(lunchDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")점심시간 시작 시간과 끝나는 시간이 같을 수 없습니다.");
                            return false;
                        }
                    }
                    if (dinnerChk[i].Checked)
                    {
                        if (Convert.ToDateTime(appDteS[i].EditValue) > Convert.ToDateTime(dinnerDteS[i].EditValue) ||
                            Convert.ToDateTime(appDteE[i].EditValue) < Convert.ToDateTime(dinnerDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")저녁시간은 예약시간 범위를 벗어날 수 없습니다.");
                            return false;
                        }
                        if (Convert.ToDateTime(dinnerDteS[i].EditValue) > Convert.ToDateTime(dinnerDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")저녁시간 끝나는 시간이 시작 시간보다 빠를 수 없습니다.");
                            return false;
                        }
                        if (Convert.ToDateTime(dinnerDteS[i].EditValue) == Convert.ToDateTime(dinnerDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")저녁시간 시작 시간과 끝나는 시간이 같을 수 없습니다.");
                            return false;
                        }
                    }
                }
                else
                {
                    // Without its own booking hours, a weekday's breaks are checked in the range
                    // tests below against the default dteStart and dteEnd.
                    if (lunchChk[i].Checked && dinnerChk[i].Checked)
                    {
                        if (Convert.ToDateTime(dteStart.EditValue) < Convert.ToDateTime(dinnerDteE[i].EditValue) &&
                            Convert.ToDateTime(lunchDteE[i].EditValue) > Convert.ToDateTime(dinnerDteS[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")점심시간과 저녁시간은 겹칠 수 없습니다.");
                            return false;
                        }
                    }
                    if (lunchChk[i].Checked)
                    {
                        if (Convert.ToDateTime(dteStart.EditValue) > Convert.ToDateTime(lunchDteS[i].EditValue) ||
                            Convert.ToDateTime(dteEnd.EditValue) < Convert.ToDateTime(lunchDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")점심시간은 예약시간 범위를 벗어날 수 없습니다.");
                            return false;
                        }
                        if (Convert.ToDateTime(lunchDteS[i].EditValue) > Convert.ToDateTime(lunchDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")점심시간 끝나는 시간이 시작 시간보다 빠를 수 없습니다.");
                            return false;
                        }
                        if (Convert.ToDateTime(lunchDteS[i].EditValue) == Convert.ToDateTime(lunchDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")점심시간 시작 시간과 끝나는 시간이 같을 수 없습니다.");
                            return false;
                        }
                    }
                    if (dinnerChk[i].Checked)
                    {
                        if (Convert.ToDateTime(dteStart.EditValue) > Convert.ToDateTime(dinnerDteS[i].EditValue) ||
                            Convert.ToDateTime(dteEnd.EditValue) < Convert.ToDateTime(dinnerDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")저녁시간은 예약시간 범위를 벗어날 수 없습니다.");
                            return false;
                        }
                        if (Convert.ToDateTime(dinnerDteS[i].EditValue) > Convert.ToDateTime(dinnerDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")저녁시간 끝나는 시간이 시작 시간보다 빠를 수 없습니다.");
                            return false;
                        }
                        if (Convert.ToDateTime(dinnerDteS[i].EditValue) == Convert.ToDateTime(dinnerDteE[i].EditValue))
                        {
                            iProMessageBox.Show("(" + day[i] + ")저녁시간 시작 시간과 끝나는 시간이 같을 수 없습니다.");
                            return false;
                        }
                    }
                }
            }
            // Reached only when every enabled break on every day passes all the checks.
            return true;
        }
        /// <summary>
        /// Runs for each weekday's own-hours checkbox. Ticking one overwrites that day's start and
        /// end with the current default hours. Unticking leaves the values as they are.
        /// </summary>
        private void chkApp_CheckedChanged(object sender, EventArgs e)
        {
            ICheckBox chk = sender as ICheckBox;
            if (chk.Checked)
            {
                // Names are compared one by one, so a checkbox name that matches none of these
                // copies nothing.
                if (chk.Name == "chkMonApp")
                {
                    dteMonStart.EditValue = dteStart.EditValue;
                    dteMonEnd.EditValue = dteEnd.EditValue;
                }
                if (chk.Name == "chkTueApp")
                {
                    dteTueStart.EditValue = dteStart.EditValue;
                    dteTueEnd.EditValue = dteEnd.EditValue;
                }
                if (chk.Name == "chkWedApp")
                {
                    dteWedStart.EditValue = dteStart.EditValue;
                    dteWedEnd.EditValue = dteEnd.EditValue;
                }
                if (chk.Name == "chkThurApp")
                {
                    dteThurStart.EditValue = dteStart.EditValue;
                    dteThurEnd.EditValue = dteEnd.EditValue;
                }
                if (chk.Name == "chkFriApp")
                {
                    dteFriStart.EditValue = dteStart.EditValue;
                    dteFriEnd.EditValue = dteEnd.EditValue;
                }
                if (chk.Name == "chkSatApp")
                {
                    dteSatStart.EditValue = dteStart.EditValue;
                    dteSatEnd.EditValue = dteEnd.EditValue;
                }
                if (chk.Name == "chkSunApp")
                {
                    dteSunStart.EditValue = dteStart.EditValue;
                    dteSunEnd.EditValue = dteEnd.EditValue;
                }
            }
            // Called for both ticked and unticked states, with the checkbox name.
            chkEnable(chk.Name);
        }
    }
}
