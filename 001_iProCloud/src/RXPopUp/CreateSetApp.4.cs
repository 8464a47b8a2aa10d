/*
 * Event handlers for an appointment dialog that build the to-do memo, drive quick-pick buttons and
 * combos, and save or close the form. Text reaches mmoTodo from stored rows (btnNext_Click), from
 * the mini tooth chart (btnTeethInput_Click, mmoNote_KeyDown), from the to-do grid and from the
 * other-appointment combo. Save checks permission and validity, then calls mfnAppSave and keeps
 * the highest returned sequence in LastSavedAppSeq. The save, print and close buttons set
 * ReturnDialogResult, and they must call CloseEvent before Close because CloseEvent nulls
 * mDBService and the data tables. mfnSaveAppTime fills mAppData directly, so an appointment can be
 * saved without the dialog's controls.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace iProCloud.RXPopUp
{
    public partial class CreateSetApp : XtraForm
    {
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Without a selected patient there is nothing to query, so the click does nothing.
            if (string.IsNullOrEmpty(mSearchPatient.ID))
            {
                return;
            }

            List<MySqlParameter> procArgs = new List<MySqlParameter>();
            procArgs.Add(new MySqlParameter("@iID", mSearchPatient.ID));
            // Only hyphens are removed from the culture's short date, so a pattern such as
            // yyyy-MM-dd gives eight digits yyyyMMdd, while other patterns keep their own
            // separators.
            procArgs.Add(new MySqlParameter("@iDateFrom", DateTime.Today.ToShortDateString().Replace("-", "")));
            procArgs.Add(new MySqlParameter("@iCCNext", "NY"));
            DataTable dtData = mDBService.ExecuteData("str_CreatePatient", "CL", procArgs);
            // A null table or no rows leaves the memo untouched.
            if (dtData != null && dtData.Rows.Count > 0)
            {
                System.Text.StringBuilder todoBuilder = new System.Text.StringBuilder();
                // Existing memo text is kept and the new rows start on a fresh line.
                if (mmoTodo.Text.Length > 0)
                {
                    todoBuilder.Append(mmoTodo.Text);
                    todoBuilder.Append(Environment.NewLine);
                }

                foreach (DataRow data in dtData.Rows)
                {
                    // Rows with an empty Tooth add only their Memo, and when a tooth is present
                    // its converted number is written straight before the memo with no separator.
                    if (!data["Tooth"].ToString().Equals("")) todoBuilder.Append(TransferTooth.ReturnToothNo(data["Tooth"].ToString()));
                    todoBuilder.Append(data["Memo"].ToString());
                    todoBuilder.Append(Environment.NewLine);
                }
                mmoTodo.Text = todoBuilder.ToString();
                // The caret goes to the end and the memo is scrolled there, so the user can keep
                // typing after the inserted lines.
                mmoTodo.Select(mmoTodo.Text.Length, 0);
                mmoTodo.ScrollToCaret();
                mmoTodo.Focus();
            }
        }
        /// <summary>
        /// Turns the selection string tAll into a compact list in chart order: the permanent upper
        /// arch (18 to 11, then 21 to 28), the permanent lower arch (38 to 31, then 41 to 48), then
        /// two primary groups. Each call to mfnReturnTooth gets the results of the two teeth before
        /// it, so three or more adjacent selections become a range. For example, selecting 18, 17,
        /// 16 and 13 gives "18~16,13".
        /// </summary>
        private string returnTeethNo(string tAll)
        {
            string tooth = "";

            // The two flags take turns holding the last result. Each call receives the older
            // result first and the newer one second, and its own result overwrites the older one.
            bool bolPre1 = false;
            bool bolPre2 = false;

            bolPre2 = mfnReturnTooth(18, tAll, bolPre2, bolPre1, ref tooth); //우측 상악
            bolPre1 = mfnReturnTooth(17, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(16, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(15, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(14, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(13, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(12, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(11, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(21, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(22, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(23, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(24, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(25, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(26, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(27, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(28, tAll, bolPre1, bolPre2, ref tooth);

            // A comma separates the upper arch from the lower arch, but only when something was
            // already written.
            if (!tooth.Equals(""))
                tooth += ",";

            // Resetting both flags stops a range from running on from 28 into 38.
            bolPre1 = false;
            bolPre2 = false;
            bolPre2 = mfnReturnTooth(38, tAll, bolPre2, bolPre1, ref tooth); //우측 하악
            bolPre1 = mfnReturnTooth(37, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(36, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(35, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(34, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(33, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(32, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(31, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(41, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(42, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(43, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(44, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(45, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(46, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(47, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(48, tAll, bolPre1, bolPre2, ref tooth);

            // Both flags are passed as false here, so a run is never carried over from the
            // permanent teeth into this group.
            bolPre2 = mfnReturnTooth(55, tAll, false, false, ref tooth); //유치
            bolPre1 = mfnReturnTooth(54, tAll, false, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(53, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(52, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(51, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(61, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(62, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(63, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(64, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(65, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(66, tAll, bolPre2, bolPre1, ref tooth);

            if (!tooth.Equals(""))
                tooth += ",";

            bolPre2 = mfnReturnTooth(75, tAll, false, false, ref tooth);
            bolPre1 = mfnReturnTooth(74, tAll, false, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(73, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(72, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(71, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(81, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(82, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(83, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(84, tAll, bolPre2, bolPre1, ref tooth);
            bolPre1 = mfnReturnTooth(85, tAll, bolPre1, bolPre2, ref tooth);
            bolPre2 = mfnReturnTooth(86, tAll, bolPre2, bolPre1, ref tooth);

            // Skipped teeth can leave ",," or a trailing comma. These are collapsed and trimmed,
            // for example "18~15,,13," becomes "18~15,13".
            if (tooth.Length > 0)
            {
                tooth = tooth.Replace(",,", ",");
                if (tooth.Substring(tooth.Length - 1).Equals(","))
                    tooth = tooth.Substring(0, tooth.Length - 1);
            }

            return tooth;
        }

        /// <summary>
        /// Appends toothNo to strReturn when selectTeeths contains it as a substring, and returns
        /// whether it was selected. bolPre1 is the result two teeth back and bolPre2 is the result
        /// of the previous tooth.
        /// </summary>
        private bool mfnReturnTooth(int toothNo, string selectTeeths, bool bolPre1, bool bolPre2, ref string strReturn)
        {
            try
            {
                if (selectTeeths.Contains(toothNo.ToString()))
                {
                    // Because == binds tighter than &, this is true only when both earlier teeth
                    // were selected. The last three characters, a separator plus a two-digit
                    // number, are then swapped for "~". For example, "18,17" with 16 selected
                    // becomes "18~16", and 15 then turns it into "18~15".
                    if (bolPre1 & bolPre2 == true)
                    {
                        strReturn = strReturn.Substring(0, strReturn.Length - 3);
                        strReturn = strReturn + "~";
                    }
                    else if (bolPre1 | bolPre2)
                        strReturn = strReturn + ",";

                    strReturn = strReturn + toothNo.ToString();

                    return true;

                }
                else
                {
                    // An unselected tooth right after a selected one closes the run with a comma.
                    // This can double up with the comma added by the next selected tooth, and
                    // returnTeethNo collapses the pair later.
                    if (bolPre2)
                        strReturn = strReturn + ",";

                    return false;
                }

            }
            catch
            {
                // Any exception, such as a null selection string, counts the tooth as not selected
                // and leaves strReturn as it was when the exception occurred.
                return false;
            }
        }

        /// <summary>
        /// MiniTeeth 펼침 Click
        /// </summary>
        private void btnTeeth_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the open/closed state: "▲" means the panel is
            // currently hidden.
            if (btnTeeth.Text.Equals("치식 ▲"))
            {
                // Places the panel at x=2 directly above pnlInfo4, so its bottom edge meets
                // pnlInfo4's top.
                int locationY = pnlInfo4.Location.Y - pnlMiniTeeth.Size.Height;
                pnlMiniTeeth.Location = new Point(2, locationY);
                btnTeeth.Text = "치식 ▼";
                pnlMiniTeeth.Visible = true;
            }
            else
            {
                btnTeeth.Text = "치식 ▲";
                pnlMiniTeeth.Visible = false;
            }
        }

        /// <summary>
        /// MiniTeeth 선택 치아 입력 Click
        /// </summary>
        private void btnTeethInput_Click(object sender, EventArgs e)
        {
            string listString = ucMiniTeeth1.GetSelectedTeethNum();

            if (!string.IsNullOrEmpty(listString))
            {
                // Each "N|" is swapped for ", ", which is also two characters, so cutting two
                // characters off the original length removes the trailing separator. For example,
                // "11N|12N|" becomes "#11, 12". When the panel is hidden, the raw string is
                // appended unchanged.
                if (pnlMiniTeeth.Visible) listString = "#" + listString.Replace("N|", ", ").Substring(0, listString.Length - 2);
                // The chart selection is cleared after use, so the same teeth are not inserted
                // twice.
                ucMiniTeeth1.Clear();
                // A ", " separator is added only when the memo already holds text.
                mmoTodo.Text += (string.IsNullOrEmpty(mmoTodo.Text) ? "" : ", ") + listString;

                mmoTodo.Select(mmoTodo.Text.Length, 0);
                mmoTodo.ScrollToCaret();
                mmoTodo.Focus();
            }
        }

        private void btnTeethClose_Click(object sender, EventArgs e)
        {
            btnTeeth.Text = "치식 ▲";
            pnlMiniTeeth.Visible = false;
        }

        private void btnAppDate_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // The button's name after "btnAppDate" picks the step. The step is added to the date
            // already in the editor, so repeated clicks add up. Any other suffix leaves the date
            // unchanged.
            switch (btn.Name.Replace("btnAppDate", ""))
            {
                case "1w": dteAppDate.DateTime = dteAppDate.DateTime.AddDays(7); break;
                case "1m": dteAppDate.DateTime = dteAppDate.DateTime.AddMonths(1); break;
                case "3m": dteAppDate.DateTime = dteAppDate.DateTime.AddMonths(3); break;
                case "6m": dteAppDate.DateTime = dteAppDate.DateTime.AddMonths(6); break;
            }
        }

        private void btnAppNote_Click(object sender, EventArgs e)
        {
            // The note dialog runs modally inside using, so its Tag can still be read after
            // ShowDialog returns and before the dialog is disposed.
            using (CreateAppNote caNote = new CreateAppNote())
            {
                caNote.StartPosition = FormStartPosition.CenterParent;
                caNote.OnlyNote();
                caNote.ShowDialog();

                // A null Tag means no note came back, and nothing is appended.
                if (caNote.Tag != null) mmoAppNote.Text += (string.IsNullOrEmpty(mmoAppNote.Text) ? "" : ", ") + caNote.Tag.ToString();
            }
        }

        /// <summary>
        /// 기타예약 종류 선택
        /// </summary>
        private void CboAppEtcType_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            // Unlike the other inputs, this replaces the whole memo with the selected name instead
            // of appending to it.
            mmoTodo.Text = cboAppEtcType.SearchName;
            SaveEnable();
        }

        /// <summary>
        /// 시간 변경
        /// </summary>
        private void CboAppTime_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            mfnCalcAppTimeTo();
        }

        /// <summary>
        /// 진료시간 버튼
        /// </summary>
        private void btnDuration_Click(object sender, EventArgs e)
        {
            // The button caption is a number of minutes that maps to a zero-based combo index
            // through integer division by TreatTerm. For example, with TreatTerm 10, "30" gives
            // 30/10-1 = 2. A non-numeric caption throws a FormatException, and a TreatTerm of zero
            // throws a DivideByZeroException.
            int selectIndex = int.Parse((sender as SimpleButton).Text) / mRXDataTables.SelectAppointmentSetting.TreatTerm - 1;
            cboDuration.DTSetComboIndex(selectIndex);
        }

        /// <summary>
        /// 진료시간 변경
        /// </summary>
        private void CboDuration_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            mfnCalcAppTimeTo();
        }

        private void CboDoctor_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");
            // Rebuilds the chair list for the chosen doctor, ordered by DisSeq and then by
            // ChairName, and selects the first entry.
            foreach (SetDoctorChair cData in _rxDataTables.SetDoctorChairInfo.Where(r => r.DoctorId.Equals(cboDoctor.SearchCode))
                .OrderBy(o => o.DisSeq.ToInt(0)).ThenBy(o => o.ChairName))
            {
                DataRow newRow = dt.NewRow();
                newRow["Code"] = cData.Seq;
                newRow["CodeName"] = cData.ChairName;
                dt.Rows.Add(newRow);
            }

            cboChair.DTComboBind(dt, "Code", "CodeName");
            cboChair.DTSetComboIndex(0);
            dt.Dispose();
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            SimpleButton btnData = sender as SimpleButton;
            if (btnData.Tag == null) return;
            // The button's Tag holds the color index. A name containing "Back" sets the background
            // combo, and any other name sets the font combo.
            if (btnData.Name.Contains("Back")) cboBackColor.SelectedIndex = btnData.Tag.ToString().ToInt(0);
            else cboFontColor.SelectedIndex = btnData.Tag.ToString().ToInt(0);
        }

        private void grdTodoListView_Click(object sender, EventArgs e)
        {
            string listString = grdTodoListView.GetFocusedDisplayText();

            if (!string.IsNullOrEmpty(listString))
            {
                // When the tooth panel is open and teeth are selected, they are put in front of
                // the grid text as "#11, 12 text", using the same length trick as
                // btnTeethInput_Click.
                if (pnlMiniTeeth.Visible)
                {
                    string teeth = ucMiniTeeth1.GetSelectedTeethNum();
                    if (!string.IsNullOrEmpty(teeth))
                    {
                        teeth = teeth.Replace("N|", ", ").Substring(0, teeth.Length - 2);
                        if (!string.IsNullOrEmpty(teeth))
                            listString = "#" + teeth + " " + listString;
                    }
                }
                // The chart selection is cleared even when the panel is hidden.
                ucMiniTeeth1.Clear();
                mmoTodo.Text += (string.IsNullOrEmpty(mmoTodo.Text) ? "" : ", ") + listString;
                mmoTodo.Select(mmoTodo.Text.Length, 0);
                mmoTodo.ScrollToCaret();
                mmoTodo.Focus();
            }
        }

        /// <summary>
        /// Todo 변경.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mmoTodo_EditValueChanged(object sender, EventArgs e)
        {
            // 저장 버튼 활성 판단
            SaveEnable();
        }

        private void mmoNote_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed in the note memo first moves a pending tooth selection into the
            // to-do memo. The handler is called with null arguments because it does not read them.
            if (pnlMiniTeeth.Visible && !string.IsNullOrEmpty(ucMiniTeeth1.GetSelectedTeethNum()))
            {
                btnTeethInput_Click(null, null);
                mmoTodo.SelectionStart = mmoTodo.Text.Length;
                mmoTodo.ScrollToCaret();
            }
        }

        /// <summary>
        /// 입력/수정된 예약 출력 요청 후 닫기.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing is offered only for an appointment that already has both a sequence and a
            // patient ID.
            if (string.IsNullOrEmpty(mAppData.Seq) || string.IsNullOrEmpty(mAppData.ID))
                return;

            ReturnDialogResult = DialogResult.Yes;
            CloseEvent();
            Close();
        }

        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                CloseEvent();
                Close();
            }
            else
            {
                // If this save failed but an earlier one had set LastSavedAppSeq, that sequence is
                // shown and then cleared, so it appears only once.
                if (string.IsNullOrWhiteSpace(LastSavedAppSeq)) return;
                iProMessageBox.Show(LastSavedAppSeq, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                LastSavedAppSeq = "";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                // The form stays open and reloads itself from the saved sequence: it clears the
                // patient info, restores it when a sequence exists, and rebinds the fields.
                mAppData.Seq = LastSavedAppSeq;
                PatientInfoClear(true);
                if (!string.IsNullOrEmpty(mAppData.Seq)) PatientInfoSet();
                PatientDataBinding();
                SetAppDataBinding();
            }
        }

        private bool Save()
        {
            // A user with neither insert nor update rights never reaches the database.
            if (!VariableMgr.AppTimeAuthor.Insert && !VariableMgr.AppTimeAuthor.Update) return false;

            GetAppData();

            //신규예약 필수입력확인 (환자는 optionflag로 우선 유무 설정)
            if (!mfnCheckValid()) return false;

            string newSeq = mfnAppSave();
            // The save call returns a sequence string. An empty result, or one containing "ERROR",
            // counts as a failure.
            if (string.IsNullOrEmpty(newSeq) || newSeq.Contains("ERROR")) return false;
            // Only a numerically higher sequence replaces the stored one. For example, with 115
            // stored, 120 replaces it and 110 does not.
            if (newSeq.ToInt(0) > LastSavedAppSeq.ToInt(0)) LastSavedAppSeq = newSeq;

            ReturnDialogResult = DialogResult.OK;

            return !string.IsNullOrEmpty(LastSavedAppSeq);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseEvent();
            // An OK or Yes set by an earlier save or print survives closing. Cancel is used only
            // when nothing was set.
            if (ReturnDialogResult == DialogResult.None) ReturnDialogResult = DialogResult.Cancel;
            Close();
        }

        #region DB Functin
        /// <summary>
        /// 닫기 이벤트
        /// </summary>
        private void CloseEvent()
        {
            // Clears the shared service and data references and disposes every background worker.
            // The form must not use them after this, which is why every caller closes right away.
            mDBService = null;
            this._searchPatient = null;
            mRXDataTables = null;
            this.BackgroundWorker_SettingData.Dispose();
            BackgroundWorker_AppTime.Dispose();
            BackgroundWorker_AppTimeHistory.Dispose();
            BackgroundWorker_Recall.Dispose();
            BackgroundWorker_Next.Dispose();
            BackgroundWorker_CallNote.Dispose();
            BackgroundWorker_PatientNote.Dispose();
        }

        /// <summary>
        /// Fills mAppData from the arguments and saves it through mfnAppSave, returning that
        /// result. It skips the permission and validity checks in Save and does not update
        /// LastSavedAppSeq.
        /// </summary>
        public string mfnSaveAppTime(string pAppSeq, string pAppDate, string pAppTime, string pID, string pName, string pDoctorID, int pDuration,
            string pToDo, string pAppType, string pChairID, string pTreatmentKind, string pChangeType, string pCellPhone,
            string pEtcApp, string pExecuteFlag, int pAppColor, int pAppColorF, string pAppNote, string pNurseID, string pInputID, string pappLinkFlag, string plinkey,
            string p_appgubun, string p_etcAppType, string p_smssendyn
            )
        {
            mAppData.Seq = pAppSeq;
            mAppData.AppDate = pAppDate;
            mAppData.ApTime = pAppTime;
            mAppData.ID = pID;
            mAppData.Name = pName;
            mAppData.DoctorID = pDoctorID;
            // The incoming doctor is also recorded in mDoctorID_old.
            mDoctorID_old = pDoctorID;
            mAppData.Duration = pDuration;
            mAppData.Todo = pToDo;
            mAppData.AppType = pAppType;
            mAppData.Slot = pChairID;
            mAppData.TreatmentKind = pTreatmentKind;
            mAppData.ChangeType = pChangeType;
            mAppData.NonePatientPhone = pCellPhone;
            mAppData.EtcAppType = pEtcApp;
            mAppData.ExecuteFlag = pExecuteFlag;
            mAppData.SMSSendYN = p_smssendyn;

            // Negative color indexes are clamped to 0, so a value of -1 is stored as the first
            // color.
            mAppData.AppColor = pAppColor < 0 ? 0 : pAppColor;
            mAppData.AppColorF = pAppColorF < 0 ? 0 : pAppColorF;
            mAppData.AppNote = pAppNote;
            mAppData.NurseID = pNurseID;
            mAppData.InputID = pInputID;
            mAppData.AppLinkFlag = pappLinkFlag;
            mAppData.Linkey = plinkey;
            mAppGubun = p_appgubun;

            return mfnAppSave();
        }
        #endregion
    }
}
