/*
 * Sets up a popup that edits a weekly schedule: each day has start and end time editors plus its
 * own lunch and dinner ranges, and shared lunch and dinner editors act as defaults. The lunch and
 * dinner handlers share one pattern. When both the master checkbox and a day's checkbox are
 * ticked, the master range is copied into that day's editors. The handler then passes the sender's
 * control name to chkEnable, which turns the editors paired with that checkbox on or off. Save
 * buttons defer to mfnCommonSave, and its boolean result decides whether the form closes.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.RXPopUp
{
    public partial class CreateAppTimeSetting : PopupForm
    {

        #region - DELEGATE PART -

        #endregion - DELEGATE PART -
        #region Property

        #endregion Property

        #region Factory & Constructor

        #endregion Factory & Constructor

        #region Event

        /// <summary>
        /// 점심시간 체크/해제시에 : 요일별로 적용
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLunch_CheckedChanged(object sender, EventArgs e)
        {
            // The handler expects sender to be an ICheckBox, because its Name and Checked are read
            // unconditionally below.
            iProControl.ComControl.ICheckBox btnTemp = sender as iProControl.ComControl.ICheckBox;

            // Copying happens only when the master lunch box is on and the clicked box has just
            // become checked. Unchecking a day keeps whatever times were already in its editors,
            // and checking a day while the master is off leaves that day's times unchanged.
            if (chkLunch.Checked == true && btnTemp.Checked == true)
            {
                // The control's Name is the only key, so renaming a checkbox in the designer
                // silently skips its copy. The master chkLunch itself matches no case here, so it
                // copies nothing.
                switch (btnTemp.Name)
                {
                    case "chkLunchMon":
                        // For example, if dteLunchF holds 12:00 and dteLunchT holds 13:00,
                        // checking chkLunchMon sets Monday's from and to editors to 12:00 and
                        // 13:00.
                        dteMonLunchF.EditValue = dteLunchF.EditValue;
                        dteMonLunchT.EditValue = dteLunchT.EditValue;
                        break;

                    case "chkLunchTue":
                        dteTueLunchF.EditValue = dteLunchF.EditValue;
                        dteTueLunchT.EditValue = dteLunchT.EditValue;
                        break;

                    case "chkLunchWed":
                        dteWedLunchF.EditValue = dteLunchF.EditValue;
                        dteWedLunchT.EditValue = dteLunchT.EditValue;
                        break;

                    case "chkLunchThur":
                        dteThurLunchF.EditValue = dteLunchF.EditValue;
                        dteThurLunchT.EditValue = dteLunchT.EditValue;
                        break;

                    case "chkLunchFri":
                        dteFriLunchF.EditValue = dteLunchF.EditValue;
                        dteFriLunchT.EditValue = dteLunchT.EditValue;
                        break;

                    case "chkLunchSat":
                        dteSatLunchF.EditValue = dteLunchF.EditValue;
                        dteSatLunchT.EditValue = dteLunchT.EditValue;
                        break;

                    case "chkLunchSun":
                        dteSunLunchF.EditValue = dteLunchF.EditValue;
                        dteSunLunchT.EditValue = dteLunchT.EditValue;
                        break;

                }
            }

            // This runs whether or not a copy happened, so the day's editors always follow the
            // checkbox's new state. With chkLunch as the sender, it toggles the shared lunch
            // editors instead.
            chkEnable(btnTemp.Name);

        }

        /// <summary>
        /// 저녁시간 체크/해제시에 : 요일별로 적용
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDinner_CheckedChanged(object sender, EventArgs e)
        {
            // Like the lunch handler, this requires sender to be an ICheckBox, since its Name is
            // used without a check.
            iProControl.ComControl.ICheckBox btnTemp = sender as iProControl.ComControl.ICheckBox;

            // Dinner follows the same rule as lunch: a day gets the master dinner range only while
            // chkDinner is checked and the day's own box is being checked.
            if (chkDinner.Checked == true && btnTemp.Checked == true)
            {
                switch (btnTemp.Name)
                {
                    case "chkDinnerMon":
                        // Both ends of the range are copied together, so a day never ends up with
                        // a from time and a to time taken from different sources.
                        dteMonDinnerF.EditValue = dteDinnerF.EditValue;
                        dteMonDinnerT.EditValue = dteDinnerT.EditValue;
                        break;

                    case "chkDinnerTue":
                        dteTueDinnerF.EditValue = dteDinnerF.EditValue;
                        dteTueDinnerT.EditValue = dteDinnerT.EditValue;
                        break;

                    case "chkDinnerWed":
                        dteWedDinnerF.EditValue = dteDinnerF.EditValue;
                        dteWedDinnerT.EditValue = dteDinnerT.EditValue;
                        break;

                    case "chkDinnerThur":
                        dteThurDinnerF.EditValue = dteDinnerF.EditValue;
                        dteThurDinnerT.EditValue = dteDinnerT.EditValue;
                        break;

                    case "chkDinnerFri":
                        dteFriDinnerF.EditValue = dteDinnerF.EditValue;
                        dteFriDinnerT.EditValue = dteDinnerT.EditValue;
                        break;

                    case "chkDinnerSat":
                        dteSatDinnerF.EditValue = dteDinnerF.EditValue;
                        dteSatDinnerT.EditValue = dteDinnerT.EditValue;
                        break;

                    case "chkDinnerSun":
                        dteSunDinnerF.EditValue = dteDinnerF.EditValue;
                        dteSunDinnerT.EditValue = dteDinnerT.EditValue;
                        break;


                }
            }

            // The day's dinner editors are enabled or disabled to match the checkbox, whether or
            // not the copy ran.
            chkEnable(btnTemp.Name);
        }

        /// <summary>
        /// Maps a checkbox name to the pair of date editors it controls and sets both editors'
        /// Enabled to that checkbox's Checked. It reads the named checkbox directly rather than a
        /// passed value, so the result is the same whichever event triggers it.
        /// </summary>
        private void chkEnable(string btnName)
        {
            bool bValue;

            // Any name not listed here falls through the switch and leaves every control
            // unchanged. Adding a new day or meal checkbox therefore needs its own case as well as
            // a case in the matching handler.
            switch (btnName)
            {
                case "chkMonApp":
                    // A chained assignment sets both editors from one Checked value, so start and
                    // end always share the same enabled state.
                    dteMonEnd.Enabled = dteMonStart.Enabled = bValue = chkMonApp.Checked;
                    break;

                case "chkTueApp":
                    dteTueEnd.Enabled = dteTueStart.Enabled = bValue = chkTueApp.Checked;
                    break;

                case "chkWedApp":
                    dteWedEnd.Enabled = dteWedStart.Enabled = bValue = chkWedApp.Checked;
                    break;

                case "chkThurApp":
                    dteThurEnd.Enabled = dteThurStart.Enabled = bValue = chkThurApp.Checked;
                    break;

                case "chkFriApp":
                    dteFriEnd.Enabled = dteFriStart.Enabled = bValue = chkFriApp.Checked;
                    break;

                case "chkSatApp":
                    dteSatEnd.Enabled = dteSatStart.Enabled = bValue = chkSatApp.Checked;
                    break;

                case "chkSunApp":
                    dteSunEnd.Enabled = dteSunStart.Enabled = bValue = chkSunApp.Checked;
                    break;

                case "chkLunch":
                    // The shared lunch range is gated the same way: unchecking chkLunch disables
                    // dteLunchF and dteLunchT, though day editors that already received copies
                    // keep their values.
                    dteLunchT.Enabled = dteLunchF.Enabled = bValue = chkLunch.Checked;
                    break;

                case "chkLunchMon":
                    dteMonLunchT.Enabled = dteMonLunchF.Enabled = bValue = chkLunchMon.Checked;
                    break;

                case "chkLunchTue":
                    dteTueLunchT.Enabled = dteTueLunchF.Enabled = bValue = chkLunchTue.Checked;
                    break;

                case "chkLunchWed":
                    dteWedLunchT.Enabled = dteWedLunchF.Enabled = bValue = chkLunchWed.Checked;
                    break;

                case "chkLunchThur":
                    dteThurLunchT.Enabled = dteThurLunchF.Enabled = bValue = chkLunchThur.Checked;
                    break;

                case "chkLunchFri":
                    dteFriLunchT.Enabled = dteFriLunchF.Enabled = bValue = chkLunchFri.Checked;
                    break;

                case "chkLunchSat":
                    dteSatLunchT.Enabled = dteSatLunchF.Enabled = bValue = chkLunchSat.Checked;
                    break;

                case "chkLunchSun":
                    dteSunLunchT.Enabled = dteSunLunchF.Enabled = bValue = chkLunchSun.Checked;
                    break;

                case "chkDinner":
                    dteDinnerT.Enabled = dteDinnerF.Enabled = bValue = chkDinner.Checked;
                    break;

                case "chkDinnerMon":
                    dteMonDinnerT.Enabled = dteMonDinnerF.Enabled = bValue = chkDinnerMon.Checked;
                    break;

                case "chkDinnerTue":
                    dteTueDinnerT.Enabled = dteTueDinnerF.Enabled = bValue = chkDinnerTue.Checked;
                    break;

                case "chkDinnerWed":
                    dteWedDinnerT.Enabled = dteWedDinnerF.Enabled = bValue = chkDinnerWed.Checked;
                    break;

                case "chkDinnerThur":
                    dteThurDinnerT.Enabled = dteThurDinnerF.Enabled = bValue = chkDinnerThur.Checked;
                    break;

                case "chkDinnerFri":
                    dteFriDinnerT.Enabled = dteFriDinnerF.Enabled = bValue = chkDinnerFri.Checked;
                    break;

                case "chkDinnerSat":
                    dteSatDinnerT.Enabled = dteSatDinnerF.Enabled = bValue = chkDinnerSat.Checked;
                    break;

                case "chkDinnerSun":
                    dteSunDinnerT.Enabled = dteSunDinnerF.Enabled = bValue = chkDinnerSun.Checked;
                    break;
            }

        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // The boolean result is ignored here, so the form stays open whether or not saving
            // succeeds.
            mfnCommonSave();
        }

        /// <summary>
        /// 저장 후 창 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            // The form closes only when mfnCommonSave reports success. On a false result it stays
            // open, so the user's entries are not lost.
            if (mfnCommonSave())
                this.Close();
        }

        /// <summary>
        /// 창 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving, so any edits not yet saved are discarded.
            this.Close();
        }

        #endregion Event

        #region subroutine
        #endregion subroutine

        #region Method

        #endregion Method

        #region Common Method
        #endregion Common Method

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, not
            // during finalization, and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is always called last so that PopupForm can release its own resources
            // in either case.
            base.Dispose(disposing);
        }
    }
}
