/*
 * Handles part of the appointment grid control: switching the view when a column or band header is
 * clicked, running the appointment actions chosen from the context menu, and setting which menu
 * items are shown and enabled. mfnSetApp is the central dispatcher. It reads the focused cell and
 * records the grid position. It then opens a CreateSetApp or CreateRecallPopUp dialog, or changes
 * a status through mfnAppModification. Finally it reloads with FunctionOpen or
 * mfnFocusLockedCommonOpen. Shared state lives in mFv: the selected cell, the clicked-doctor flag
 * and ID, view settings and last-focused positions. mfnPopUpMenuSet reads the same selected cell,
 * so the menu reflects what mfnSetApp will act on.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.RXPopUp;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen.Control;
using iProCloud.CRM;
using VALDATEC.IRO;
using VALDATEC.IRO.XOpen;
using System;
using System.Data;
using System.Windows.Forms;
using iProCloud.RX.RXApi;
using System.Linq;
using TASBASEOPENAPILib;
using DevExpress.XtraScheduler;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {
        /// <summary>
        /// Reacts to a header click, given the clicked caption and whether it came from a band
        /// header. View switching happens only when TopMenu is set, but OnGridColumnChange is
        /// raised in every case.
        /// </summary>
        void mfnSelectTab(string p_columnCaption, bool p_isBand)
        {
            if (TopMenu)
            {
                // Set before any view switch so the FunctionOpen reload below runs with the
                // column-init flag on; the save paths in mfnSetApp clear it before their own
                // reloads.
                mColumnNewinit = true;
                // The key joins the first letter of the lowercased view-mode string with "t" or
                // "f" from the band flag. A mode string starting with "D" and a column (non-band)
                // click gives "df".
                switch (mFv.SettingValue.AppViewModeToStr.ToLower()[0].ToString() + p_isBand.ToString()[0].ToString().ToLower())
                {
                    // The caption's first space-separated token is read as month/day and combined
                    // with the current year. For example, a caption "3/15 Mon" with year 2024
                    // becomes 2024/3/15.
                    case "wf":
                        // The change handler is detached so setting the date does not start a
                        // second reload before the view switch below.
                        dteAppDate.EditValueChanged -= dteAppDate_EditValueChanged;
                        dteAppDate.DateTime = Convert.ToDateTime(dteAppDate.DateTime.Year.ToString() + "/" + p_columnCaption.Split(' ')[0]);
                        dteAppDate.EditValueChanged += dteAppDate_EditValueChanged;
                        ViewModeSelect(ViewMode.Doctor);
                        break;
                    case "df":
                        // Loops over AppShadowSeq's column count but matches captions in
                        // AppGridBind, so the two tables must have the same columns in the same
                        // order. The doctor ID is taken from the shadow column at the matched
                        // index.
                        for (int i = 0; i < mFv.AppShadowSeq.Columns.Count; i++)
                        {
                            if (mFv.AppGridBind.Columns[i].Caption.Equals(p_columnCaption))
                            {
                                mFv.ClickedDoctorID = mFv.AppShadowSeq.Columns[i].Caption;
                                mFv.Flags.IsColumnClicked = true;
                                break;
                            }
                        }
                        ViewModeSelect(ViewMode.Chair);
                        break;
                    // These combinations leave the view unchanged but still reach the FunctionOpen
                    // reload below.
                    case "cf":
                    case "nf":
                    case "wt":
                        break;
                    case "nt":
                    case "dt":
                        ViewModeSelect(ViewMode.Weekly);
                        break;

                    // Clicking acts as a toggle. A second click clears the remembered doctor, and
                    // the first click matches the part of the caption before '/' and stores that
                    // doctor. Both cases then switch to the chair view.
                    case "ct":
                        if (mFv.Flags.IsColumnClicked)
                        {
                            mFv.Flags.IsColumnClicked = false;
                            mFv.ClickedDoctorID = "";
                        }
                        else
                        {
                            for (int i = 0; i < mFv.AppShadowSeq.Columns.Count; i++)
                            {
                                if (mFv.AppGridBind.Columns[i].Caption.Split('/')[0].Equals(p_columnCaption))
                                {
                                    mFv.ClickedDoctorID = mFv.AppShadowSeq.Columns[i].Caption.Split('/')[0];
                                    mFv.Flags.IsColumnClicked = true;
                                    break;
                                }
                            }
                        }
                        ViewModeSelect(ViewMode.Chair);
                        break;
                    default:
                        break;
                }

                FunctionOpen();
            }

            if (OnGridColumnChange != null) OnGridColumnChange(p_columnCaption, p_isBand);
        }

        /// <summary>
        /// Runs one context-menu action on the focused appointment cell. The optional reserve
        /// parameters are not read in this body.
        /// </summary>
        private void mfnSetApp(AppAction p_appAction, string p_reservewid = "", string p_reserveseq = "", string p_reservedate = "", string p_reservedoctorId = "")
        {
            // Returns when isPaitnetChanging is set, so no appointment action runs while that flag
            // is on.
            if (isPaitnetChanging) return;

            BandedGridView mBgvFocus = bgvAppData;
            BandedGridColumn mBgcFocus = mBgvFocus.FocusedColumn as BandedGridColumn;

            _SelectedCellDetails linkInfo = mFv.SelectedCell;
            CreateSetApp frmAppNew = null;
            CreateRecallPopUp gFrmAppNew = null;

            string treValue = string.Empty;
            string retValue = string.Empty;
            string executeplay = string.Empty;

            bool appCondition = false;
            // The focused time is split on ':' and its hour is passed through mfnChangetime, then
            // rebuilt with a two-digit hour. If mfnChangetime returns 9 for "9:30", both the
            // DateTime and the string become 09:30.
            DateTime originApptimeDate = mfnGetFocusedDate();
            string originApptime = mfnGetFocusedTime();

            string[] toAppArray = originApptime.Split(':');
            int changeAppTimeHour = mfnChangetime(toAppArray[0]);
            originApptimeDate = new DateTime(originApptimeDate.Year, originApptimeDate.Month, originApptimeDate.Day, changeAppTimeHour, Convert.ToInt32(toAppArray[1]), 0);
            originApptime = changeAppTimeHour.ToString("00") + ":" + toAppArray[1];

            // Records the scroll position, row and column before any dialog opens. They are reset
            // to 0 when a dialog is cancelled.
            mFv.ModalMoreInfo.LastFocused_TopRowIndex = bgvAppData.TopRowIndex;
            mFv.ModalMoreInfo.LastFocused_RowHandle = bgvAppData.FocusedRowHandle;
            //탐색기에서 선택된 셀 정보가 없을 경우 가장 최근 선택셀로 수렴 시킴. - start
            if (bgvAppData.FocusedColumn != null)
                mFv.ModalMoreInfo.LastFocused_ColHandle = bgvAppData.FocusedColumn.ColumnHandle;
            //탐색기에서 선택된 셀 정보가 없을 경우 가장 최근 선택셀로 수렴 시킴. - end

            switch (p_appAction)
            {
                // Both execution-reception actions need a selected cell and a focused column other
                // than the time column. A returned "N" from mfnAppExecutPlay ends the method
                // before the reload.
                case AppAction.예약이행접수X:
                case AppAction.리콜이행접수X:
                    if (mFv.SelectedCell == null || mBgcFocus == null || mBgcFocus.Caption.Equals("시간")) return;
                    executeplay = mfnAppExecutPlay();
                    break;

                case AppAction.신규예약:
                case AppAction.신규예약2:
                    // A new appointment starts as type "0" with the default term from the settings
                    // table. Its date is the focused date as a short date string with any dashes
                    // removed.
                    if (mFv.SelectedCell == null || mBgcFocus == null || mBgcFocus.Caption.Equals("시간")) return;
                    frmAppNew = new CreateSetApp("0", "", mfnGetFocusedDoctor(p_appAction),
                                                   mRXDataTables.SelectAppointmentSetting.AppTerm, originApptimeDate.ToShortDateString().Replace("-", ""), originApptime,
                                                  mfnGetFocusedChair(), mfnGetFocusedNurse(), "", "", -1, -1, "", "", "", false, "0", "A", "1", "N", "", "");

                    appCondition = true;
                    break;

                case AppAction.예약수정:
                    // An AppGubun of "R" marks a recall, which is edited in the recall popup
                    // instead of the appointment dialog.
                    if (linkInfo.AppGubun == "R")
                        gFrmAppNew = new CreateRecallPopUp(linkInfo.AppSeq, linkInfo.PatientID, "R");
                    else
                        frmAppNew = new CreateSetApp(linkInfo.AppType, linkInfo.AppSeq, linkInfo.DoctorID, StringExplnce.ToInt(linkInfo.Duration, 0),
                                                        mfnGetFocusedDate().ToShortDateString().Replace("-", ""), originApptime, linkInfo.SlotID, linkInfo.NurseID, linkInfo.InputID, linkInfo.TreatmentKind, linkInfo.AppColor, linkInfo.AppColorF, linkInfo.ToDo, linkInfo.AppNote, linkInfo.ExecuteFlag, false, linkInfo.EtcAppType, linkInfo.AppGubun, linkInfo.ChangeType, linkInfo.SMSSendYN, linkInfo.AppLinkFlag, linkInfo.Linkey);
                    break;

                // Codes 1 with "C", "B" or "N" change the fulfillment state of the appointment;
                // their result string is checked for "ERROR" further down.
                case AppAction.예약이행변경_CA:
                    treValue = mfnAppModification(linkInfo, 1, "C");
                    break;
                case AppAction.예약이행변경_BA:
                    treValue = mfnAppModification(linkInfo, 1, "B");
                    break;
                case AppAction.예약이행롤백:
                    treValue = mfnAppModification(linkInfo, 1, "N");
                    break;

                case AppAction.예약보기만:
                case AppAction.접수예약:
                    if (linkInfo.AppGubun == "R")
                        gFrmAppNew = new CreateRecallPopUp(linkInfo.AppSeq, linkInfo.PatientID, "R");
                    else
                        frmAppNew = new CreateSetApp(linkInfo, false, true);
                    break;

                case AppAction.삭제:
                    treValue = mfnAppModification(linkInfo, 2);
                    break;
                case AppAction.제거:
                    treValue = mfnAppModification(linkInfo, 8);
                    break;

                // After moving the appointment to the hold box, ReserveSelEvent is raised even if
                // the modification reported an error.
                case AppAction.보류함보내기:
                    treValue = mfnAppModification(linkInfo, 3);
                    if (ReserveSelEvent != null) ReserveSelEvent();
                    break;

                // The reorder codes store their result in retValue, not treValue, because a
                // non-empty result there is shown as a message before the focus is moved.
                case AppAction.예약순서올리기:
                    retValue = mfnAppModification(linkInfo, 5);
                    break;
                case AppAction.예약순서내리기:
                    retValue = mfnAppModification(linkInfo, 6);
                    break;
                case AppAction.예약순서초기화:
                    retValue = mfnAppModification(linkInfo, 56);
                    break;
                default:
                    break;
            }

            if (frmAppNew != null)
            {
                frmAppNew.mRXDataTables = mRXDataTables;
                frmAppNew.StartPosition = FormStartPosition.CenterParent;
                frmAppNew.PopupSearchPatient += FrmAppNew_PopupSearchPatient;
                frmAppNew.mPopup = mPopup;

                // With no focused column and row 0, the first cell is focused and
                // mfnGridCellChanged is called before the dialog opens.
                if (mBgvFocus.FocusedColumn == null && mBgvFocus.FocusedRowHandle == 0)
                {
                    mBgvFocus.FocusedRowHandle = 0;
                    mBgvFocus.FocusedColumn = mBgvFocus.Columns[0];
                    mfnGridCellChanged();
                }

                try
                {
                    // The dialog's patient comes from the control's selected patient for a new
                    // appointment, or from the cell's old patient ID for the second
                    // new-appointment action. It is an empty PatientInfo for a type "11" cell;
                    // other actions keep what the dialog set up.
                    if (p_appAction.Equals(AppAction.신규예약))
                        frmAppNew.mSearchPatient = new PatientInfo(mSelectPatient.ID);
                    else if (p_appAction.Equals(AppAction.신규예약2))
                        frmAppNew.mSearchPatient = new PatientInfo(linkInfo.OldPatientID);
                    else if (mFv.SelectedCell.AppType.Equals("11"))
                        frmAppNew.mSearchPatient = new PatientInfo();

                    if (!String.IsNullOrEmpty(frmAppNew.mSearchPatient.ID)) PatientAlertPopup(frmAppNew.mSearchPatient);

                    DialogResult result = frmAppNew.ShowDialog();
                    // Settings are refreshed whenever the dialog reports a changed option, even if
                    // it was then cancelled.
                    if (frmAppNew.mAlterOption) RefreshSetting(mRXDataTables);

                    // Any result other than Yes or OK counts as a cancel. The remembered positions
                    // are reset to 0 and nothing is reloaded.
                    if (result != DialogResult.Yes && result != DialogResult.OK)
                    {
                        mFv.ModalMoreInfo.LastFocused_TopRowIndex = 0;
                        mFv.ModalMoreInfo.LastFocused_RowHandle = 0;
                        mFv.ModalMoreInfo.LastFocused_ColHandle = 0;

                        return;
                    }
                    // The print alert fires on Yes, or on OK when a type "0" appointment was saved
                    // from a cell that had no AppSeq, which is the new-booking case.
                    if (result == DialogResult.Yes || (result == DialogResult.OK && frmAppNew.mAppData.AppType.Equals("0") && !string.IsNullOrEmpty(frmAppNew.LastSavedAppSeq) && string.IsNullOrWhiteSpace(linkInfo.AppSeq)))
                    {
                        AlertAppPrintEvent(frmAppNew.mSearchPatient.Name, frmAppNew.mAppData.AppDate, frmAppNew.mAppData.ApTime, frmAppNew.mAppData.ExecuteFlag, true, frmAppNew.mSearchPatient.AlertAppPrint.Equals("Y"), frmAppNew.mSearchPatient);
                    }

                    // An empty LastSavedAppSeq means nothing was saved as an appointment. The grid
                    // is reloaded only when the dialog saved a recall.
                    if (string.IsNullOrWhiteSpace(frmAppNew.LastSavedAppSeq))
                    {
                        if (frmAppNew.mIsRecallSave)
                        {
                            mColumnNewinit = false;
                            FunctionOpen();
                        }
                        return;
                    }

                    isEventNo = true;
                    mAppSeq = frmAppNew.LastSavedAppSeq;
                    // A saved appointment whose nurse or doctor is not currently selected would
                    // not appear in the grid. The user is told it was saved anyway.
                    if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse))
                    {
                        if (!mfnIsSelectedNurse(frmAppNew.mAppData.NurseID))
                            iProMessageBox.Show("예약내용은 등록되었으나,\r\n 선택된 치과위생사가 아님으로 예약내용이 화면에 보이지 않습니다.");
                    }
                    else
                    {
                        if (!mfnIsSelectedDoctor(frmAppNew.mAppData.DoctorID))
                            iProMessageBox.Show("예약내용은 등록되었으나,\r\n 선택된 의사가 아님으로 예약내용이 화면에 보이지 않습니다.");
                    }
                    mColumnNewinit = false;
                    FunctionOpen();
                }
                catch (Exception ex)
                {
                    iProMessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The recall popup signals a save by setting its Tag to "Y". Only then is the grid
                // reloaded here, but the focus reload below runs either way.
                if (gFrmAppNew != null)
                {
                    gFrmAppNew.StartPosition = FormStartPosition.CenterScreen;

                    gFrmAppNew.ShowDialog();
                    mColumnNewinit = false;
                    if (gFrmAppNew.Tag != null && gFrmAppNew.Tag.ToString() == "Y")
                    {
                        FunctionOpen();
                    }
                }
                else
                {
                    // Modification results use "ERROR" to mark failure, with an optional message
                    // after '/'. For example, "ERROR/text" shows "text" and stops before any
                    // reload.
                    if (treValue.Contains("ERROR"))
                    {
                        if (treValue.Split('/').Length > 1)
                            iProMessageBox.Show(treValue.Split('/')[1]);
                        return;
                    }
                    else if (executeplay.Equals("N")) return;
                }

                string saveData = string.Empty;

                if (appCondition)
                    saveData = frmAppNew.LastSavedAppSeq;

                // Resetting the order skips this check, so its result string is never shown.
                if (!p_appAction.Equals(AppAction.예약순서초기화))
                {
                    // After a successful reorder the focused row follows the moved appointment one
                    // row down or up, so the reload keeps it selected.
                    if (String.IsNullOrEmpty(retValue))
                    {
                        if (p_appAction.Equals(AppAction.예약순서내리기))
                            mBgvFocus.FocusedRowHandle++;
                        else if (p_appAction.Equals(AppAction.예약순서올리기))
                            mBgvFocus.FocusedRowHandle--;
                    }
                    else
                    {
                        iProMessageBox.Show(retValue);
                        return;
                    }
                }

                mfnFocusLockedCommonOpen(saveData, p_appAction.Equals(AppAction.신규예약));
            }
        }

        /// <summary>
        /// Lets the appointment dialog look up a patient by ID through the control's
        /// BindPatientDataEvent handler.
        /// </summary>
        private PatientInfo FrmAppNew_PopupSearchPatient(string p_id)
        {
            return BindPatientDataEvent(p_id);
        }

        /// <summary>
        /// Shortcut for actions that carry no fulfillment code.
        /// </summary>
        private string mfnAppModification(_SelectedCellDetails p_selectedCellDetails, int p_gubun)
        {
            return mfnAppModification(p_selectedCellDetails, p_gubun, "");
        }

        /// <summary>
        /// Applies one status change (p_gubun) to the given cell. It returns the save result,
        /// "ERROR" if the user declines a linked cancellation, or an empty string when nothing is
        /// done.
        /// </summary>
        private string mfnAppModification(_SelectedCellDetails p_selectedCellDetails, int p_gubun, string pFulfillment)
        {
            _SelectedCellDetails linkInfo = p_selectedCellDetails;

            // The stored time is normalized the same way as in mfnSetApp before it is saved back.
            string saveAppTime = linkInfo.AppTime;
            string[] toAppArray = saveAppTime.Split(':');
            int changeAppTimeHour = mfnChangetime(toAppArray[0]);
            string changeAppTime = changeAppTimeHour.ToString("00") + ":" + toAppArray[1];
            string ret = string.Empty;

            // Contains is a substring test on "23568". Codes 2, 3, 5, 6, 8 and 56 skip the patient
            // alert, while a fulfillment change (code 1) shows it.
            if (!"23568".Contains(p_gubun.ToString()))
                PatientAlertPopup();

            // Linked appointments are handled through the API connection instead of a local save.
            // Codes 5, 6 and 56 are excluded by the substring test and fall to the local branch.
            if (iProCloud.Util.Common.isApiInfo && !string.IsNullOrWhiteSpace(mFv.SelectedCell.Linkey) && !string.IsNullOrWhiteSpace(mFv.SelectedCell.AppLinkFlag) && !"56".Contains(p_gubun.ToString()))
            {
                string retValue = "";
                // Hold (3) and delete/remove (2, 8) go straight to the cancel call without asking;
                // their text is only used as the non-empty trigger below.
                if (p_gubun.ToString().Equals("3"))//보류함보내기
                    retValue = "보류함 보내기 시 연동된 예약은 취소됩니다\r\n환자분께 취소 알림이 전달됩니다.";
                else if ("28".Contains(p_gubun.ToString()))//삭제
                    retValue = "예약삭제/제거 시 연동된 예약은 취소됩니다\r\n환자분께 취소 알림이 전달됩니다.";
                else if (!string.IsNullOrEmpty(pFulfillment))//예약이행
                {
                    // Only a real change to "C" or "B" asks for confirmation. If the flag is
                    // already that value, or the code is "N", retValue stays empty and the method
                    // returns without saving anything.
                    if (!mFv.SelectedCell.ExecuteFlag.Equals(pFulfillment) && p_gubun.Equals(1) && (pFulfillment.Equals("C") || pFulfillment.Equals("B")))
                    {
                        retValue = "예약 미이행 시 연동된 예약은 취소됩니다\r\n환자분께 취소 알림이 전달됩니다.";
                        if (iProMessageBox.Show(retValue, "연동 예약취소 진행", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            return "ERROR";
                    }
                }
                else
                {
                    // Any other code with no fulfillment value is not handled for linked
                    // appointments; the user is told to check the right-click action.
                    iProMessageBox.Show("예약우클릭 확인 필요");
                    return "";
                }
                if (string.IsNullOrEmpty(retValue))
                    return ret;
                else
                {
                    // The cancellation uses the AppSeq, link flag and link key of
                    // mFv.SelectedCell, not the passed cell. An AppSeq that is not numeric becomes
                    // 0.
                    ret = mApiConn.SetStatusChange(StringExplnce.ToInt(mFv.SelectedCell.AppSeq, 0), "CANCELLED", "예약취소", mFv.SelectedCell.AppLinkFlag, mFv.SelectedCell.Linkey, pFulfillment, p_gubun.ToString());
                    return ret;
                }
            }
            else
            {
                // The dialog is created only to use its save routines and is disposed when the
                // block ends. Only type "0" appointments get the control's selected patient
                // attached.
                using (CreateSetApp appForm = new CreateSetApp(linkInfo, false, false))
                {
                    appForm.mRXDataTables = mRXDataTables;
                    if (linkInfo.AppType.Equals("0"))
                        appForm.mSearchPatient = new PatientInfo(mSelectPatient.ID);

                    // Code 3 (hold box) goes through mfnReSaveAppTime with an extra false
                    // argument; every other code uses mfnSaveAppTime with the code passed as text.
                    if(p_gubun.Equals(3))
                        ret = appForm.mfnReSaveAppTime(linkInfo.AppSeq, linkInfo.AppDate, changeAppTime, linkInfo.PatientID, linkInfo.PatientName, linkInfo.DoctorID, Convert.ToInt32(linkInfo.Duration),
                                                                linkInfo.ToDo, linkInfo.AppType, linkInfo.SlotID, linkInfo.TreatmentKind, p_gubun.ToString(), linkInfo.CellPhone, "", pFulfillment,
                                                                linkInfo.AppColor, linkInfo.AppColorF, linkInfo.AppNote, linkInfo.NurseID, linkInfo.InputID, linkInfo.AppLinkFlag,
                                                                linkInfo.Linkey, linkInfo.AppGubun, linkInfo.EtcAppType, linkInfo.SMSSendYN, false);
                    else
                        ret = appForm.mfnSaveAppTime(linkInfo.AppSeq, linkInfo.AppDate, changeAppTime, linkInfo.PatientID, linkInfo.PatientName, linkInfo.DoctorID, Convert.ToInt32(linkInfo.Duration),
                                                                linkInfo.ToDo, linkInfo.AppType, linkInfo.SlotID, linkInfo.TreatmentKind, p_gubun.ToString(), linkInfo.CellPhone, "", pFulfillment,
                                                                linkInfo.AppColor, linkInfo.AppColorF, linkInfo.AppNote, linkInfo.NurseID, linkInfo.InputID, linkInfo.AppLinkFlag,
                                                                linkInfo.Linkey, linkInfo.AppGubun, linkInfo.EtcAppType, linkInfo.SMSSendYN);
                }

                return ret;
            }
        }

        /// <summary>
        /// Sets up the appointment context menu from the selected cell. It returns true when there
        /// is no focused data column or no selected cell, and false once every item has been set.
        /// </summary>
        private bool mfnPopUpMenuSet()
        {
            GridColumn mGridColumn = bgvAppData.FocusedColumn;
            if (mGridColumn == null || mGridColumn.Caption.Equals("시간")) return true;

            _SelectedCellDetails selectedDetail = mFv.SelectedCell;
            _SelectedCellDetails copyNcutDetail = mFv.CopyNCutCell;
            if (selectedDetail == null) return true;

            bool IsLunch = !selectedDetail.IsLunch;
            bool IsGubun = selectedDetail.AppGubun == "R";
            bool 가상예약 = false;
            string relValue = IsGubun == true ? "리콜" : "예약";
            bool 연동예약 = !string.IsNullOrEmpty(mFv.SelectedCell.AppLinkFlag);
            bool 예약이행여부 = selectedDetail.ExecuteFlag.Equals("B") || selectedDetail.ExecuteFlag.Equals("C");

            TsmiApp_PatientSelect.Enabled = !string.IsNullOrWhiteSpace(selectedDetail.PatientID);
            TsmiApp_새예약하기2.Visible = false;

            // In nurse mode, new booking is disabled when exactly one chosen row in the nurse
            // table (Tables[1]) for the focused nurse has WorkFlag 'N'. Otherwise the same test
            // runs on the doctor table (Tables[0]) for the focused doctor.
            TsmiApp_새예약하기.Enabled = TsmiApp_새예약하기2.Enabled = mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse) ?
                mFv.SelectedDoctor.Tables[1].Select("choice = '1' AND NurseID = '" + mfnGetFocusedNurse().ToString() + "' AND WorkFlag = 'N'").Length == 1 ?
                false : true : mFv.SelectedDoctor.Tables[0].Select("choice = '1' AND DoctorID = '" + mfnGetFocusedDoctor().ToString() + "' AND WorkFlag = 'N'").Length == 1 ? false : true;

            // Most items below need an existing, non-lunch appointment that is not yet received
            // (IsVist) and not deleted; each item adds its own conditions.
            TsmiApp_예약변경보기.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !selectedDetail.IsDeleted && !selectedDetail.IsVist && !가상예약) ? true : false;
            TsmiApp_예약삭제.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !selectedDetail.IsVist && !selectedDetail.IsDeleted && !가상예약) ? true : false;
            TsmiApp_예약제거.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !selectedDetail.IsVist && !가상예약) ? true : false;
            // The hold box is also closed to recalls, type "11" entries and linked appointments.
            TsmiApp_보류함보내기.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !selectedDetail.IsVist && !selectedDetail.IsDeleted && !IsGubun && !가상예약 && !selectedDetail.AppType.Equals("11") && !연동예약) ? true : false;

            // Reception is only offered for a registered patient's appointment today that has not
            // been received.
            TsmiApp_접수.Enabled = (selectedDetail.IsPatient && !selectedDetail.IsUnRegPatient && !selectedDetail.IsVist && !selectedDetail.IsDeleted && selectedDetail.IsTodayAppointment && !가상예약) ? true : false;
            TsmiApp_접수취소.Enabled = selectedDetail.IsVist;

            // Reorder items are hidden in nurse and weekly views and for linked appointments;
            // elsewhere they share the common enable test.
            if ((mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse) || mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly)) | 연동예약)
            {
                TsmiApp_예약순서올리기.Visible = TsmiApp_예약순서내리기.Visible = TsmiApp_예약순서초기화.Visible = false;
            }
            else
            {
                TsmiApp_예약순서올리기.Visible = TsmiApp_예약순서내리기.Visible = TsmiApp_예약순서초기화.Visible = true;
                TsmiApp_예약순서올리기.Enabled = TsmiApp_예약순서내리기.Enabled = TsmiApp_예약순서초기화.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !selectedDetail.IsVist && !selectedDetail.IsDeleted && !가상예약) ? true : false;
            }

            TsmiApp_예약잘라내기.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !selectedDetail.IsVist && !selectedDetail.IsDeleted && !가상예약 && !연동예약) ? true : false;
            TsmiApp_예약복사하기.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !selectedDetail.IsDeleted && !가상예약 && !연동예약) ? true : false;

            // Paste needs a non-zero clipboard status and either an empty non-lunch target or a
            // time different from the copied cell. It then applies the same work-flag check as new
            // booking.
            TsmiApp_예약붙여넣기.Enabled = (int)mFv.ClipboardStatus != 0 && (((!selectedDetail.ExistData && !selectedDetail.IsLunch) || selectedDetail.AppDateTime != copyNcutDetail.AppDateTime)) ? mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse) ?
                    mFv.SelectedDoctor.Tables[1].Select("choice = '1' AND NurseID = '" + mfnGetFocusedNurse().ToString() + "' AND WorkFlag = 'N'").Length == 1 ?
                    false : true : mFv.SelectedDoctor.Tables[0].Select("choice = '1' AND DoctorID = '" + mfnGetFocusedDoctor().ToString() + "' AND WorkFlag = 'N'").Length == 1 ? false : true : false;
            TsmiApp_복사잘라내기취소.Enabled = (int)mFv.ClipboardStatus != 0 && (((!selectedDetail.ExistData && !selectedDetail.IsLunch) || selectedDetail.AppDateTime != copyNcutDetail.AppDateTime)) ? true : false;
            TsmiApp_예약변경취소.Enabled = (!selectedDetail.IsVist && !selectedDetail.IsFirstApp && !가상예약 && !연동예약) ? true : false;
            // Full history is open to registered patients, and to unregistered ones only when
            // AlterAppVisible is on.
            TsmiApp_전체예약현황조회.Enabled = (selectedDetail.IsPatient && !selectedDetail.IsUnRegPatient && !가상예약) ? true :
                                                (selectedDetail.IsUnRegPatient && mFv.SettingValue.AlterAppVisible) ? !가상예약 : false;
            TsmiGALRERIAShow.Visible = TsmiTXShow.Visible = TsmiReceiptShow.Visible = true;
            TsmiGALRERIAShow.Enabled = TsmiTXShow.Enabled = TsmiReceiptShow.Enabled = (selectedDetail.IsPatient && !selectedDetail.IsUnRegPatient) ? true : false;
            TsmiApp_환자등록.Enabled = selectedDetail.IsUnRegPatient && !가상예약;
            // The two execution-reception items split on the recall marker, so at most one of them
            // is enabled for a cell. Both are closed for linked appointments.
            TsmiApp_예약이행접수X.Enabled = (selectedDetail.IsPatient && !selectedDetail.IsDeleted && !가상예약 && !selectedDetail.IsVist && !IsGubun && !연동예약) ? true : false;
            TsmiApp_리콜이행접수X.Enabled = (selectedDetail.IsPatient && !selectedDetail.IsDeleted && !가상예약 && !selectedDetail.IsVist && IsGubun && !연동예약) ? true : false;

            // A linked appointment can be marked not fulfilled only while its flag is neither "B"
            // nor "C"; unlinked ones only need the common test.
            TsmiApp_예약미이행.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !selectedDetail.IsDeleted && !가상예약 && selectedDetail.AppGubun != "R" && !selectedDetail.IsVist && (연동예약 ? !예약이행여부 : true)) ? true : false;

            TsmiApp_선택한환자에게SMS발송.Visible = mFv.SettingValue.UseSMS && !가상예약;
            // SMS is disabled only when the cell holds a non-lunch appointment without a phone
            // number; the caption then tells the user why.
            TsmiApp_선택한환자에게SMS발송.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !selectedDetail.ExistCellPhone) ? false : true;
            TsmiApp_선택한환자에게SMS발송.Text = (selectedDetail.ExistData && !selectedDetail.IsLunch) ? selectedDetail.ExistCellPhone ? "선택한 환자에게 SMS 발송" : "SMS 발송(전화번호가 없습니다.)" : "SMS 발송";
            // The card print item appears only for type "0" appointments when a card printer is
            // configured and the appointment is not linked.
            TsmiApp_예약증출력.Visible = (selectedDetail.ExistData && selectedDetail.AppType.Equals("0") && !가상예약 && mFv.SettingValue.UseCardPrinter && !연동예약) ? true : false;
            TsmiApp_예약증출력.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !가상예약 && !selectedDetail.IsDeleted) ? true : false;

            TsmiApp_예약환자폰트색변경.Enabled = TsmiApp_예약환자색상변경.Enabled = (selectedDetail.ExistData && !selectedDetail.IsLunch && !가상예약 && !selectedDetail.IsVist && !selectedDetail.IsDeleted) ? true : false;

            return false;
        }
    }
}
