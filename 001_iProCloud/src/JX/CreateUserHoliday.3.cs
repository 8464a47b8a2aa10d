/*
 * Handles events for a holiday-entry form built around a DevExpress scheduler. Month navigation
 * moves schedulerControl1.Start by one month and derives how many weeks the month view shows. It
 * then updates the heading label and calls setSchedulerData. Colors for the checked type radio
 * button come from the CreateDayoffColor query, and they are read again after the color settings
 * dialog returns OK. CheckDateCycle checks the chosen repeat weekdays against the date range.
 */
namespace iProCloud.JX
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraTab;
    using iProCloud.DBService;
    using iProCloud.iProControl;
    using iProCloud.iProControl.ComControl;
    using welroRen.Control;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CreateUserHoliday : XtraForm
    {
        private void btnChangeDate_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            // Only a button named "btnBefore" moves back; any other sender moves forward.
            DateTime nowMonth = schedulerControl1.Start.AddMonths(btn.Name == "btnBefore" ? -1 : 1); //변경 월
            DateTime firstday;
            DateTime lastday;

            DateTime lastOfMonth;
            DateTime firstOfFirstWeek;
            DateTime lastOfLastWeek;
            int weekcnt;
            // A date after the 22nd is pushed one more month forward before
            // CalculateMonthFirstDate; e.g. Jan 28 moved forward gives Feb 28, then Mar 28.
            if (nowMonth.Day > 22)
            {
                nowMonth = nowMonth.AddMonths(1);
            }
            firstday = CalculateMonthFirstDate(nowMonth);
            schedulerControl1.Start = firstday;
            // The rest of the method treats firstday as the month's first day, so lastday is the
            // next month's first day.
            lastday = firstday.AddMonths(1);

            //한달이 5주인지 6주인지 체크하기 위한 코드
            lastOfMonth = lastday.AddDays(-1);
            // DayOfWeek counts Sunday as 0, so subtracting it gives the Sunday on or before the
            // date.
            lastOfLastWeek = lastOfMonth.AddDays(0 - (int)lastOfMonth.DayOfWeek);
            firstOfFirstWeek = firstday.AddDays(0 - (int)firstday.DayOfWeek);

            weekcnt = 0;
            // The years differ only for a January whose first week starts in late December. The
            // count is then 4, plus 2 for a Dec 26 or 27 start, or 1 for Dec 28 to 31. For January
            // 2022 the first week starts Dec 26, giving 6.
            if (lastOfLastWeek.Year != firstOfFirstWeek.Year)
                weekcnt = 4 + (firstOfFirstWeek.Day == 26 || firstOfFirstWeek.Day == 27 ? 2 : firstOfFirstWeek.Day > 25 ? 1 : 0);
            else
                weekcnt = ((lastOfLastWeek.DayOfYear - firstOfFirstWeek.DayOfYear) / 7) + 1;
            schedulerControl1.MonthView.WeekCount = weekcnt;
            lbDate.Text = firstday.ToString("yyyy") + "년 " + firstday.ToString("MM") + "월"; ;
            setSchedulerData("", "");
        }
        private void rdoType_CheckedChanged(object sender, EventArgs e)
        {
            IRadioButton rdo = sender as IRadioButton;
            SettingColor(rdo.Text);
        }

        private void SettingColor(string btn)
        {
            DataTable dt = _dbJX.ExecuteData("CreateDayoffColor", "S");
            // The radio caption is placed inside single quotes of a DataTable filter expression.
            var result = dt.Select($"CodeName = '{btn}'");
            if (result.Length > 0)
            {
                // Stored colors are parsed from text as integers; a non-numeric value makes
                // Convert.ToInt32 throw.
                AppColor.EditValue = Convert.ToInt32(result[0]["AppColor"].ToString());
                FontColor.EditValue = Convert.ToInt32(result[0]["FontColor"].ToString());
            }
            else
            {
                // With no matching row both colors fall back to black.
                AppColor.Color = Color.FromArgb(0, 0, 0);
                FontColor.Color = Color.FromArgb(0, 0, 0);
            }
        }

        /// <summary>
        /// 반복설정 유효성 체크
        /// </summary>
        private bool CheckDateCycle()
        {
            if (rdoGubun0.Checked)
            {
                return true;
            }
            else
            {
                var fDate = dteDateF.DateTime.Date;
                var tDate = dteDateT.DateTime.Date;
                // chk_1 to chk_7 map to Monday through Sunday in that order.
                var list = new List<DayOfWeek>();
                if (chk_1.Checked) list.Add(DayOfWeek.Monday);
                if (chk_2.Checked) list.Add(DayOfWeek.Tuesday);
                if (chk_3.Checked) list.Add(DayOfWeek.Wednesday);
                if (chk_4.Checked) list.Add(DayOfWeek.Thursday);
                if (chk_5.Checked) list.Add(DayOfWeek.Friday);
                if (chk_6.Checked) list.Add(DayOfWeek.Saturday);
                if (chk_7.Checked) list.Add(DayOfWeek.Sunday);

                // Both ends are included. If the start is after the end, the loop never runs and
                // false is returned. With Monday to Wednesday and only Saturday checked, false is
                // also returned.
                for (var value = fDate; value <= tDate; value = value.AddDays(1))
                {
                    if (list.Contains(value.DayOfWeek))
                    {
                        return true;
                    }
                }
                var msgStr = list.Count == 0 ? "반복 요일이 선택되지 않았습니다." : "해당 기간 내에 반복 요일이 없습니다.";
                iProMessageBox.Show(msgStr, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }
        }

        #region 초기화 관련

        private void CreateUserHoliday_Load(object sender, EventArgs e)
        {
            initComboBind();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                // btnSearch_Click is called with null sender and args, so it must not depend on
                // them.
                cboDGubun.DTSetComboCode("A");
                btnSearch_Click(null, null);
            }
        }
        #endregion

        private void cboDGubun_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            // The name list is reloaded for the new code and the previous choice is cleared.
            cboDName.Properties.DataSource = SetDoctor(cboDGubun.SearchCode);
            cboDName.EditValue = null;
        }

        private void ucSearchDate2_DTDateChanged(object Sender, ucSearchDate.SearchDateEventAgrs e)
        {
            if (ucSearchDate2.SelectedType != "전체")
            {
                rdoDAfter.Checked = false;
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            var frm = new JX.CreateDayoffColor();
            frm.showCloseBtn(true);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The foreach casts every control in plType to IRadioButton, so the panel must
                // hold only radio buttons.
                foreach (IRadioButton item in plType.Controls)
                {
                    if (item.Checked)
                    {
                        SettingColor(item.Text);
                        break;
                    }
                }
            }
        }

        private void schedulerControl1_ActiveViewChanged(object sender, EventArgs e)
        {
            if (schedulerControl1.ActiveViewType == SchedulerViewType.Day)
            {
                btnMonth.Visible = true;
            }
            else
            {
                btnMonth.Visible = false;
            }

        }

        private void CreateUserHoliday_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.DialogResult = this.mDialogResult;
        }

        private void cboDoc_BeforePopup(object sender, EventArgs e)
        {
            var cboDoc = sender as DevExpress.XtraEditors.CheckedComboBoxEdit;
            var form = cboDoc.GetPopupEditForm();
            foreach (Control item in form.Controls)
            {
                // Buttons are matched by exact type name, so subclasses of SimpleButton keep their
                // English captions.
                if (item.GetType().ToString() == "DevExpress.XtraEditors.SimpleButton")
                {
                    if (item.Text == "OK")
                    {
                        item.Text = "확인";
                    }
                    else if (item.Text == "Cancel")
                    {
                        item.Text = "취소";
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
