/*
 * Builds and reacts to the cells of an appointment grid whose banded view (bgvAppData) is paired
 * with a shadow table, mFv.AppShadowSeq, that stores each cell's appointment Seq at the same row
 * and column index. When the focused cell changes, mfnGridCellChanged reads that Seq, checks it
 * against the database, works out which patient was selected before, and stores the result in
 * mFv.SelectedCell. mfnFindApp searches the shadow grid for an appointment by Seq, patient or
 * unregistered name. If the target date is not on screen, it changes the date, saves the request
 * through SetFindDataFocus, reloads, and returns false. The rest builds cell text and the hover
 * tooltip from appointment detail rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Model;
using iProCloud.RX.RXApi;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using ConsMsgBox = welroRen.Control.iProMessageBox;
using MsgIcon = System.Windows.Forms.MessageBoxIcon;
using System.Collections.Concurrent;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : RX_AppTime, iProCloud.Interface.ICommon
    {
        // Get 예약상세내역 string
        string mfnEtcAppList(DataRow p_dataRow) {
            string EtcAppList = string.Empty;

            // The probe string always starts with one base line, so the count below is one more
            // than the number of visible optional fields.
            EtcAppList = $" " + Environment.NewLine;
            if (mRXDataTables.SelectAppointmentSetting.AppCellPinfoVisible.Equals("Y"))
            {
                EtcAppList = EtcAppList + $" " + Environment.NewLine;
            }
            // Doctor and chair share a single line: either setting turns it on.
            // AppCellChairVisible is a bool, not a "Y"/"N" string like the others.
            if (mRXDataTables.SelectAppointmentSetting.AppDoctorVisible.Equals("Y") || mRXDataTables.SelectAppointmentSetting.AppCellChairVisible)
            {
                EtcAppList = EtcAppList + $" " + Environment.NewLine;
            }
            if (mRXDataTables.SelectAppointmentSetting.AppCellNurseVisible.Equals("Y"))
            {
                EtcAppList = EtcAppList + $" " + Environment.NewLine;
            }
            if (mRXDataTables.SelectAppointmentSetting.AppCellTelVisible.Equals("Y"))
            {
                EtcAppList = EtcAppList + $" " + Environment.NewLine;
            }
            if (mRXDataTables.SelectAppointmentSetting.AppCellPhoneVisible.Equals("Y"))
            {
                EtcAppList = EtcAppList + $" " + Environment.NewLine;
            }
            if (mRXDataTables.SelectAppointmentSetting.AppCellPatientGubunVisivle.Equals("Y"))
            {
                EtcAppList = EtcAppList + $" " + Environment.NewLine;
            }
            if (mRXDataTables.SelectAppointmentSetting.AppCellTodoVisible.Equals("Y"))
            {
                EtcAppList = EtcAppList + $" " + Environment.NewLine;
            }
            if (mRXDataTables.SelectAppointmentSetting.AppCellNoteVisible.Equals("Y"))
            {
                // The note line has no trailing newline but still counts, because the split below
                // keeps the non-empty " " piece.
                EtcAppList = EtcAppList + $" ";
            }
            // Splitting on the newline characters with RemoveEmptyEntries drops the empty pieces
            // between '\r' and '\n' and keeps each " " marker. For example, with only the
            // patient-info and note fields visible, the probe is " ", " ", " " and the length is
            // 3.
            string[] SplitData = EtcAppList.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            switch (SplitData.Length)
            {
                case 1: EtcAppList = $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]"; break;
                case 2: EtcAppList = $" " + Environment.NewLine + $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]"; break;
                case 3: EtcAppList = $" " + Environment.NewLine + $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]" + Environment.NewLine + $" "; break;
                case 4: EtcAppList = $" " + Environment.NewLine + $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]" + Environment.NewLine + $" " + Environment.NewLine + $" "; break;
                case 5: EtcAppList = $" " + Environment.NewLine + $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]" + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" "; break;
                case 6:
                    if (p_dataRow["Seq"].ToString().Contains("-"))
                        EtcAppList = $" " + Environment.NewLine + $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]" + Environment.NewLine + $" ";
                    else
                        EtcAppList = $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]" + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" "; break;
                case 7: EtcAppList = $" " + Environment.NewLine + $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]" + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" "; break;
                case 8: EtcAppList = $" " + Environment.NewLine + $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]" + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" "; break;
                case 9: EtcAppList = $" " + Environment.NewLine + $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]" + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" " + Environment.NewLine + $" "; break;
                default: EtcAppList = $"{p_dataRow["Todo"].ToString().Replace(Environment.NewLine, "")}[{p_dataRow["Duration"].ToString().Replace(Environment.NewLine, "")}]"; break;
            }

            return EtcAppList;
        }

        /// <summary>
        /// Passes the row's columns, in the fixed argument order DisplayCellText expects, together
        /// with the current view mode. Doctor and nurse names come from the caller rather than from
        /// the row.
        /// </summary>
        string mfnCellNewText(DataRow p_dataRow, string p_doctorName, string p_nurseName)
        {           
            return DisplayCellText(mFv.SettingValue.AppViewMode, p_dataRow["ID"].ToString(),
                                                                       p_doctorName,
                                                                       p_nurseName,
                                                                       p_dataRow["RealAppTime"].ToString(),
                                                                       p_dataRow["Name2"].ToString(),
                                                                       p_dataRow["Duration"].ToString(),
                                                                       p_dataRow["Chartid"].ToString(),
                                                                       p_dataRow["Pinpo"].ToString(),
                                                                       p_dataRow["Chairname"].ToString(),
                                                                       p_dataRow["TelNo"].ToString(),
                                                                       p_dataRow["CellPhone"].ToString(),
                                                                       p_dataRow["CrmGubun"].ToString(),
                                                                       p_dataRow["BirthDate"].ToString(),
                                                                       p_dataRow["Tendency"].ToString(),
                                                                       p_dataRow["SpecialType1"].ToString(),
                                                                       p_dataRow["SpecialType2"].ToString(),
                                                                       p_dataRow["SpecialType3"].ToString(),
                                                                       p_dataRow["SpecialType4"].ToString(),
                                                                       p_dataRow["SpecialType5"].ToString(),
                                                                       p_dataRow["SpecialType6"].ToString(),
                                                                       p_dataRow["Slot"].ToString(),
                                                                       p_dataRow["Todo"].ToString(),
                                                                       p_dataRow["InputName"].ToString(),
                                                                       p_dataRow["AppNote"].ToString(),
                                                                       p_dataRow["AppType"].ToString(),
                                                                       p_dataRow["MedicalAlert"].ToString(),
                                                                       p_dataRow["ExecuteFlag"].ToString());
        }

        /// <summary>
        /// Entry point for the grid's focused cell. It leaves without doing anything when no valid
        /// row or column is focused, so the overload below always gets valid handles.
        /// </summary>
        public void mfnGridCellChanged(bool p_ptselect = false)
        {
            BandedGridView v_bgView = bgvAppData;
            if (v_bgView.FocusedRowHandle < 0) return;
            if (v_bgView.FocusedColumn == null) return;
            if (v_bgView.FocusedColumn.ColumnHandle < 0) return;
            mfnGridCellChanged(v_bgView, v_bgView.FocusedRowHandle, v_bgView.FocusedColumn, p_ptselect);
        }

        /// <summary>
        /// Updates mFv.SelectedCell for one grid cell. If the appointment in that cell was changed
        /// elsewhere, it reloads the grid instead and leaves the selection unchanged.
        /// </summary>
        public void mfnGridCellChanged(BandedGridView p_bgView, int p_rowHandle, GridColumn p_column, bool p_ptselect)
        {
            // The shadow table uses the same row and column indexes as the grid, so the cell's
            // appointment Seq is read straight from it.
            string v_seq = mFv.AppShadowSeq.Rows[p_rowHandle][p_column.ColumnHandle].ToString();
            string v_cellText = p_bgView.GetFocusedRowCellDisplayText(p_column);

            DateTime v_date = mfnGetFocusedDate(p_column.ColumnHandle);
            // The row's time text is expected as hour:minute. The hour goes through mfnChangetime
            // and the minute is parsed directly, giving the cell's exact start time on the
            // column's date.
            string[] v_focusedTimes = mfnGetFocusedTime(p_rowHandle).Split(':');
            DateTime v_time = new DateTime(v_date.Year, v_date.Month, v_date.Day, mfnChangetime(v_focusedTimes[0]), Convert.ToInt32(v_focusedTimes[1]), 0);
            int v_color = 0;
            int v_colorF = 0;

            // The sync check runs only on appointment columns, not on time columns or the "DesSeq"
            // column. When the database copy differs, the user is warned and FunctionOpen reloads
            // the whole grid.
            if (!p_column.FieldName.Contains("Time") && !p_column.FieldName.Equals("DesSeq") && mfnDBAppDataSyncCheck(v_seq))
            {
                ConsMsgBox.Show("다른자리에서 변경된 예약입니다.", "예약 동기화", MessageBoxButtons.OK, MsgIcon.Warning);
                // Remembers a scroll position one row below the current top row, and clears
                // mColumnNewinit before the reload.
                mScrollFocuseHandle = p_bgView.TopRowIndex + 1;

                mColumnNewinit = false;
                FunctionOpen();

                return;
            }
            
            string v_oldPatientID = "", v_oldPatientName = "", v_oldPatientDoctor = "", v_oldPatientNurse = "", v_oldShowApp = "";

            DataRow v_drAppColumn = mFv.GetAppDetail(p_rowHandle, p_column.ColumnHandle);
            string v_NewPatientID = v_drAppColumn == null ? "" : v_drAppColumn["ID"].ToString();

            // Must run before mFv.SelectedCell is replaced, because it reads the previous
            // selection to decide which patient counts as the old one.
            mfnSetOldPatientInfo(ref v_oldPatientID, ref v_oldPatientName, ref v_oldPatientDoctor, ref v_oldPatientNurse, ref v_oldShowApp, v_NewPatientID);

            string v_appNote = string.Empty, v_appGoodocFlag = string.Empty, v_botType = string.Empty;

            // Takes colour, note and booking flags from the first AppointmentData row with the
            // same Seq. Empty cells with no match keep colour 0 and empty strings.
            for (int i = 0; i < mFv.AppointmentData.Rows.Count; i++)
            {
                if (mFv.AppointmentData.Rows[i]["Seq"].ToString().Equals(v_seq))
                {
                    v_color = StringExplnce.ToInt(mFv.AppointmentData.Rows[i]["AppColor"].ToString());
                    v_colorF = StringExplnce.ToInt(mFv.AppointmentData.Rows[i]["AppColorF"].ToString());
                    v_appNote = mFv.AppointmentData.Rows[i]["AppNote"].ToString();
                    v_appGoodocFlag = mFv.AppointmentData.Rows[i]["GoodocAppFlag"].ToString();
                    v_botType = mFv.AppointmentData.Rows[i]["Bot_Type"].ToString();
                    break;
                }
            }

            // Saves the patient ID that was selected before this cell change.
            mOldUcPatientID = mSelectPatient.ID;

            mFv.SelectedCell = new _SelectedCellDetails(v_seq, v_cellText, v_drAppColumn, p_rowHandle, p_column.ColumnHandle, v_time, v_oldPatientID, v_oldPatientName, v_oldPatientDoctor, v_oldPatientNurse, v_oldShowApp, v_color, v_colorF, v_appNote, v_appGoodocFlag, v_botType);

            // Binds the cell's patient to the rest of the screen only when the caller asked for it
            // and the cell has both text and a patient ID.
            if (!string.IsNullOrEmpty(p_bgView.GetRowCellDisplayText(p_rowHandle, p_column)) && !string.IsNullOrWhiteSpace(mFv.SelectedCell.PatientID) && p_ptselect)
                mfnBindPatientData(mFv.SelectedCell.PatientID, false);

            // A cell change clears mIsFindApp, the flag that marks a selection made by search.
            mIsFindApp = false;
        }
        
        /// <summary>
        /// Fills the ref arguments with the patient that was selected before the new cell. Where
        /// the code returns early, the arguments keep the values the caller passed in.
        /// </summary>
        void mfnSetOldPatientInfo(ref string pOldPatientID, ref string pOldPatientName, ref string pOldDoctorID, ref string pOldNurseID, ref string pOldShowApp, string pNewPatientID)
        {
            // No earlier cell but a patient already selected: the current patient is the old one.
            if (mFv.SelectedCell == null && !string.IsNullOrEmpty(mSelectPatient.ID))
            {
                pOldPatientID = mSelectPatient.ID;
                pOldPatientName = mSelectPatient.Name;
                pOldDoctorID = mSelectPatient.DoctorID;
                pOldNurseID = mSelectPatient.NurseID;
                pOldShowApp = mSelectPatient.ShowApp;
            }
            else if (mFv.SelectedCell == null)
            {
                // Nothing was selected before, so there is no old patient.
                return;
            }
            else if (mFv.SelectedCell != null && mFv.SelectedCell.IsPatientChangeFlag)
            {
                // The earlier cell was marked as a patient change, so the current patient becomes
                // the old one. The flag is reset after it has been used once.
                pOldPatientID = mSelectPatient.ID;
                pOldPatientName = mSelectPatient.Name;
                pOldDoctorID = mSelectPatient.DoctorID;
                pOldNurseID = mSelectPatient.NurseID;
                pOldShowApp = mSelectPatient.ShowApp;

                mFv.SelectedCell.IsPatientChangeFlag = false;
            }
            else if (string.IsNullOrEmpty(mFv.SelectedCell.OldPatientID) && string.IsNullOrEmpty(mSelectPatient.ID))
            {
                // Neither the earlier cell nor the current screen has a patient, so there is
                // nothing to carry over.
                return;
            }
            else if ((mFv.SelectedCell.IsUnRegPatient || !string.IsNullOrEmpty(mFv.SelectedCell.PatientID)) && (mFv.SelectedCell.PatientID != pNewPatientID || !mFv.SelectedCell.IsOldPatient))
            {
                // The earlier cell held a patient, or an unregistered one, that differs from the
                // new cell's patient or was not marked as old. That patient becomes the old one,
                // with doctor, nurse and ShowApp taken from the current patient.
                pOldPatientID = mFv.SelectedCell.PatientID;
                pOldPatientName = mFv.SelectedCell.PatientName;
                pOldDoctorID = mSelectPatient.DoctorID;
                pOldNurseID = mSelectPatient.NurseID;
                pOldShowApp = mSelectPatient.ShowApp;
            }
            else
            {
                // In all other cases the earlier cell's stored old-patient values are carried
                // forward unchanged.
                pOldPatientID = mFv.SelectedCell.OldPatientID;
                pOldPatientName = mFv.SelectedCell.OldPatientName;
                pOldDoctorID = mFv.SelectedCell.OldPatientDoctor;
                pOldNurseID = mFv.SelectedCell.OldPatientNurse;
                pOldShowApp = mFv.SelectedCell.OldPatientShowApp;
            }
        }
      
        /// <summary>
        /// Tells outside listeners about the patient through BindPatientDataEvent. When TopMenu is
        /// set, it also pushes the patient to the main form and copies the main form's selection
        /// back.
        /// </summary>
        void mfnBindPatientData(string p_PatientID, bool p_isFindPatient)
        {
            // 외부 데이타 Binding
            if (BindPatientDataEvent != null)
                BindPatientDataEvent(p_PatientID, p_isFindPatient, false);// 환자데이타 Bind

            if (TopMenu)
            {
                if (!Main.SelectPatientInfo.ID.Equals(p_PatientID))
                {
                    // mNoSelectFlag is held true only for the duration of the main form call and
                    // cleared right after it.
                    mNoSelectFlag = true;
                    ((iProCloud.Interface.ICommon)Program.MainForm).SendSearchedPatientInfo(p_PatientID);
                    mNoSelectFlag = false;
                }

                // Copies the main form's current patient back into mSelectPatient after the push.
                if (!mSelectPatient.ID.Equals(Main.SelectPatientInfo.ID))
                    mSelectPatient = Main.SelectPatientInfo;
            }
        }

        /// <summary>
        /// Forwards to the full search using the control's current unregistered-name text and
        /// checkbox state.
        /// </summary>
        bool mfnFindApp(string p_doctorID, string p_dateString, string p_seq, string p_changeType, string p_gubun)
        {
            return mfnFindApp(p_doctorID, p_dateString, p_seq, mTxtUnRegName, mChkUnReg, p_gubun);
        }

        /// <summary>
        /// Returns true only when a matching cell is found on the current screen. When the date has
        /// to change first, the search is saved and false is returned.
        /// </summary>
        bool mfnFindApp(string p_doctorID, string p_dateString, string p_seq, string p_unRegName, bool p_isUnReg, string p_gubun)
        {
            // p_dateString starts with a yyyyMMdd date. In weekly view, the search continues here
            // only if a column caption shows that date.
            if (!string.IsNullOrEmpty(p_dateString) && mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
            {// 다음예약 일자 확인
                bool v_DateCheck = false;
                foreach (BandedGridColumn v_column in this.bgvAppData.Columns)
                {
                    if (mFv.AppShadowSeq.Columns[v_column.ColumnHandle].Caption.Equals(p_dateString.Substring(0, 8)))
                    {
                        v_DateCheck = true;
                        break;
                    }
                }

                if (!v_DateCheck)
                {
                    // Inserting "-" at index 6 before index 4 turns yyyyMMdd into yyyy-MM-dd
                    // without the first insert shifting the second position.
                    dteAppDate.DateTime = Convert.ToDateTime(p_dateString.Substring(0, 8).Insert(6, "-").Insert(4, "-"));
                    mColumnNewinit = false;
                    SetFindDataFocus(p_doctorID, p_dateString, p_seq, p_unRegName, p_isUnReg, p_gubun);
                    FunctionOpen();

                    if (OnNextAppDateChange != null)
                        OnNextAppDateChange(Convert.ToDateTime(p_dateString.Substring(0, 8).Insert(6, "-").Insert(4, "-")));

                    // The date has changed and the grid has been reloaded with the search saved,
                    // so this call reports not found.
                    return false;
                }
            }
            else if (!string.IsNullOrEmpty(p_dateString) && !p_dateString.Substring(0, 8).Equals(dteAppDate.DateTime.ToString("yyyyMMdd")))
            {
                // In the other views, a target date different from the picker's date triggers the
                // same date change, saved search and reload.
                dteAppDate.DateTime = Convert.ToDateTime(p_dateString.Substring(0, 8).Insert(6, "-").Insert(4, "-"));
                mColumnNewinit = false;
                SetFindDataFocus(p_doctorID, p_dateString, p_seq, p_unRegName, p_isUnReg, p_gubun);
                FunctionOpen();

                if (OnNextAppDateChange != null)
                    OnNextAppDateChange(Convert.ToDateTime(p_dateString.Substring(0, 8).Insert(6, "-").Insert(4, "-")));

                return false;
            }

            // The target is on screen now, so any saved search request is cleared before
            // searching.
            FindDataClear();

            // 퇴직한 의사의 이름인 경우 메시지인 표시합니다.
            string v_RetirementDoctorMessage = mfnIsRetirementDoctor(p_doctorID);
            // A doctor who is deleted, retired, not selected or unknown is not shown in the grid,
            // so the user gets the reason and the search stops.
            if (!string.IsNullOrEmpty(v_RetirementDoctorMessage))
            {
                ConsMsgBox.Show(v_RetirementDoctorMessage, "");
                return false;
            }

            bool v_IsFind = false;
            // Characters 9 to 12 of p_dateString hold the time as HHmm, and they are compared with
            // RealAppTime once its colons are removed. An empty date string means any time
            // matches.
            string v_Time = string.IsNullOrWhiteSpace(p_dateString) ? "" : p_dateString.Substring(9, 4);
            string patientID = "";
            // The patient ID is looked up by Seq in AppointmentData and is used only by the
            // patient-ID match below.
            if (AppointmentData.Select("Seq = '" + p_seq + "'").Count() > 0)
                patientID = AppointmentData.Select("Seq = '" + p_seq + "'")[0]["ID"].ToString();
            // Scans column by column and then row by row, and the first matching cell ends the
            // search.
            for (int i = 0; i < mFv.AppShadowSeq.Columns.Count; i++)
            {
                for (int j = 0; j < mFv.AppShadowSeq.Rows.Count; j++)
                {
                    // In weekly view, columns for other dates are skipped.
                    if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly) && !string.IsNullOrEmpty(p_dateString) && !mFv.AppShadowSeq.Columns[i].Caption.Equals(p_dateString.Substring(0, 8))) 
                    {
                        continue;
                    }
                    else if (mFv.AppShadowSeq.Columns[i].ColumnName.Equals("RealAppTime") || mFv.AppShadowSeq.Columns[i].ColumnName.Equals("DisSeq") || mFv.AppShadowSeq.Columns[i].ColumnName.Contains("Time"))
                    {
                        // Time and display columns hold no appointments.
                        continue;
                    }
                    else if (!string.IsNullOrEmpty(v_Time) && !mFv.AppShadowSeq.Rows[j]["RealAppTime"].ToString().Replace(":", "").Equals(v_Time))
                    {
                        // When a time is given, rows at other times are skipped.
                        continue;
                    }

                    DataRow v_dr = mFv.GetAppDetail(j, i);
                    if (v_dr == null) continue;

                    if (p_isUnReg)
                    {
                        // Unregistered searches look only at AppType "9" rows and match on Name2.
                        if (!v_dr["AppType"].ToString().Equals("9"))
                            continue;

                        if (v_dr["Name2"].ToString().Equals(p_unRegName))
                            v_IsFind = true;
                    }
                    else
                    {
                        // A given Seq must match together with AppGubun. Without a Seq, the row
                        // matches on the patient ID found earlier.
                        if (!string.IsNullOrEmpty(p_seq))
                        {
                            if (v_dr["Seq"].ToString().Equals(p_seq) && v_dr["AppGubun"].ToString().Equals(p_gubun))
                                v_IsFind = true;
                        }
                        else if (!String.IsNullOrWhiteSpace(patientID))
                        {
                            if (v_dr["ID"].ToString().Equals(patientID))
                                v_IsFind = true;
                        }
                    }

                    if (v_IsFind)
                    {
                        // Remembers the row's time, makes the found cell blink, and then refreshes
                        // the selection from the grid's focused cell.
                        mClickedTime = mFv.AppShadowSeq.Rows[j]["RealAppTime"].ToString();
                        mFv.FindAppCellBlinker.RowHandle = j;
                        mFv.FindAppCellBlinker.ColHandle = i;
                        mFv.FindAppCellBlinker.StartBlink(bgvAppData.GridControl);

                        mfnGridCellChanged();
                        return true;
                    }
                }
            }

            // Nothing matched on screen.
            return false;
        }

        /// <summary>
        /// Stores a search request and raises mFindFocus so the search can be run again after a
        /// reload. It always returns true.
        /// </summary>
        bool SetFindDataFocus(string p_doctorID, string p_dateString, string p_seq, string p_unRegName, bool p_isUnReg, string p_gubun)
        {
            mFindDoctorID = p_doctorID;
            mFindDateString = p_dateString;
            mFindSeq = p_seq;
            mFindUnRegName = p_unRegName;
            mFindIsUnReg = p_isUnReg;
            mFindGubun = p_gubun;

            mFindFocus = true;

            return true;
        }

        /// <summary>
        /// Resets every saved search field and both flags.
        /// </summary>
        void FindDataClear()
        {
            mFindDoctorID = mFindDateString = mFindSeq = mFindUnRegName = mFindGubun = "";
            mFindFocus = mFindIsUnReg = false;
        }

        /// <summary>
        /// Returns null when there is nothing to look up: no unregistered name while the
        /// unregistered checkbox is ticked, or no selected patient otherwise. Otherwise it loads
        /// the next appointments from the database.
        /// </summary>
        public DataTable NextApp()
        {
            if (string.IsNullOrWhiteSpace(mChkUnReg ? mTxtUnRegName.Trim() : mSelectPatient.ID))
                return null;

            return mfnDBLoadNextApp();
        }

        /// <summary>
        /// Returns an empty string when the doctor ID is blank, or when the doctor exists and is
        /// active and selected. Otherwise it returns a message explaining why that doctor's
        /// appointments are hidden.
        /// </summary>
        string mfnIsRetirementDoctor(string p_doctorID)
        {
            string v_message = string.Empty;

            if (!string.IsNullOrEmpty(p_doctorID.Trim()))
            {
                // Only the first row returned is checked.
                DataTable v_Dt = mfnDBLoadDoctorState(p_doctorID, "A");
                if (v_Dt.Rows.Count > 0)
                {
                    // Deleted is checked before retired, and retired before not selected, so only
                    // the first reason that applies goes into the message with the doctor's name.
                    if (v_Dt.Rows[0]["IsDeleted"].ToString().Equals("Y"))
                        v_message = "삭제된 의사임으로";
                    else if (v_Dt.Rows[0]["IsRetirement"].ToString().Equals("Y"))
                        v_message = "퇴직한 의사임으로";
                    else if (v_Dt.Rows[0]["isChoice"].ToString().Equals("N"))
                        v_message = "의사가 선택되지 않아";

                    if (!string.IsNullOrEmpty(v_message))
                        v_message = string.Format("{0} 의사로 예약이 존재하지만,\r\n{1} 화면에 보여지지 않습니다.", v_Dt.Rows[0]["Name"].ToString(), v_message);
                }
                else
                {
                    // No row means the doctor record is missing, and that gets a fixed message.
                    v_message = "의사 정보가 존재하지 않아 화면에 보여지지 않습니다.";
                }
            }

            return v_message;
        }

        //툴팁 내용 생성
        string mfnMakePopupHelpString(int p_rowHandle, int p_columnHandle)
        {
            // Builds the hover text for a cell: a name and status line followed by a block of
            // labelled details. Empty cells get an empty string.
            DataRow drDetail = mFv.GetAppDetail(p_rowHandle, p_columnHandle);
            if (drDetail == null) return "";

            string cancelString = "";
            // The status suffix depends on the first test that matches: ChangeType "2", then
            // ChangeType "9", then ExecuteFlag "C", then "B".
            if (drDetail["ChangeType"].ToString().Equals("2"))
            {
                cancelString = " (연결끊김)";

                // When the API is available and the row has a booking flag, the suffix starts as "
                // (연결끊김)" and is replaced by the status of any matching booking. Without the API
                // or the flag, it is " (삭제)".
                if( iProCloud.Util.Common.isApiInfo && !string.IsNullOrEmpty(drDetail["GoodocAppFlag"].ToString()) && mApiConn.mApiApps.Count > 0)
                {
                    string Bot_Type =  iProCloud.Util.IsNull.ToStr(drDetail["GoodocAppFlag"], "", false);
                    // Flag "K" maps to type KAKAO and "N" to NAVER. Any other flag gives an empty
                    // type that matches no booking.
                    string Type = Bot_Type.Equals("K") ? "KAKAO" : Bot_Type.Equals("N") ? "NAVER" : "";
                    // A booking matches on type, on Seq equal to the row's bot_type, and on
                    // AppTimeID equal to the row's Seq. When several match, the last one decides
                    // the suffix.
                    foreach (AppData item in mApiConn.mApiApps.Where(r => r.TYPE.Equals(Type) && r.Seq.Equals(StringExplnce.ToInt(drDetail["bot_type"].ToString())) && r.AppTimeID.Equals(StringExplnce.ToInt(drDetail["Seq"].ToString()))))
                    {   
                        // The CANCELLEDN status text is checked before the CANCELLED status, and
                        // NOSHOW last.
                        if (item.STATUSTEXT.Equals("CANCELLEDN"))
                            cancelString = string.Format(" ({0} 취소)", Bot_Type.Equals("K") ? "카카오" : (Bot_Type.Equals("N") ? "네이버" : ""));
                        else if (item.STATUS.Equals("CANCELLED"))
                            cancelString = " (취소)";
                        else if (item.STATUSTEXT.Equals("NOSHOW"))
                            cancelString = " (노쇼)";
                    }
                }
                else
                    cancelString = " (삭제)";
            }
            else if (drDetail["ChangeType"].ToString().Equals("9")) cancelString = " (접수)";
            else if (drDetail["ExecuteFlag"].ToString().Equals("C")) cancelString = " (C/A)";
            else if (drDetail["ExecuteFlag"].ToString().Equals("B")) cancelString = " (B/A)";
            
            string v_nextDate = "";
            string v_nextDateFuture = "";
            // The next-visit values are read only when getNext reports one for this patient. The
            // first AppNextList entry with the same ID is then used.
            if (getNext(mFv.AppNextList, drDetail["ID"].ToString(), drDetail["Date"].ToString(), drDetail["TreatmentKind"].ToString().Equals("2")))
            {
                v_nextDate = mFv.AppNextList.Where(r => r.ID.Equals(drDetail["ID"].ToString())).FirstOrDefault().Next;
                v_nextDateFuture = mFv.AppNextList.Where(r => r.ID.Equals(drDetail["ID"].ToString())).FirstOrDefault().NextAppDate;
            }

            StringBuilder sb = new StringBuilder();

            // The header line holds the name and status, then Pinpo with its brackets removed and
            // the mobile number, each added only if it is not blank.
            string toolStr = drDetail["Name"].ToString() + cancelString;
            if (!string.IsNullOrWhiteSpace(drDetail["Pinpo"].ToString().Replace("(", "").Replace(")", ""))) toolStr += ", " + drDetail["Pinpo"].ToString().Replace("(", "").Replace(")", "");
            if (!string.IsNullOrWhiteSpace(drDetail["CellPhone"].ToString())) toolStr += ", " + drDetail["CellPhone"].ToString();

            sb.AppendLine();
            sb.Append("──────────────────────────────────────────");
            sb.AppendLine();
            sb.Append("[Medical Alert]: ");
            // Only the first element of the medical alert result is shown.
            sb.Append(TXCommon.getMedicalAlert(drDetail["ID"].ToString())[0]);

            sb.AppendLine();
            sb.AppendLine();
            sb.Append("[의사/체어]: ");
            // The doctor's name comes from DoctorInfo, and the slot name is added only when that
            // doctor is found.
            if (IsNull.ToStr(drDetail["DoctorID"]) != "" && mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(drDetail["DoctorID"].ToString())).FirstOrDefault() != null)
            {
                sb.Append(mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(drDetail["DoctorID"].ToString())).FirstOrDefault().Name);
                if (!string.IsNullOrEmpty(IsNull.ToStr(drDetail["SlotName"])))
                    sb.Append(" / " + drDetail["SlotName"].ToString());
            }
            sb.AppendLine();

            sb.Append("[치과위생사]: ");
            // Nurse and booking staff names are looked up in the same DoctorInfo list by their
            // IDs. If an ID is not found, the label stays empty.
            if (IsNull.ToStr(drDetail["NurseID"]) != "" && mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(drDetail["NurseID"].ToString())).FirstOrDefault() != null)
                sb.Append(mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(drDetail["NurseID"].ToString())).FirstOrDefault().Name);
            sb.AppendLine();

            sb.Append("[예  약  자]: ");
            if (IsNull.ToStr(drDetail["InputID"]) != "" &&  mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(drDetail["InputID"].ToString())).FirstOrDefault() != null)
                sb.Append(mRXDataTables.DoctorInfo.Where(r => r.DoctorID.Equals(drDetail["InputID"].ToString())).FirstOrDefault().Name);
            sb.AppendLine();

            sb.Append("[마지막내원]: ");
            sb.Append(IsNull.ToStr(drDetail["LastDate"], "", false));
            sb.AppendLine();

            sb.Append("[Next] : ");
            sb.Append(v_nextDate);
            sb.AppendLine();

            sb.Append("[오늘 이후 예약일]: ");
            sb.Append(v_nextDateFuture);
            sb.AppendLine();

            sb.AppendLine();
            // The duration is shown in minutes next to the label only when it is not empty.
            if (IsNull.ToStr(drDetail["Duration"], "", false) != "")
                sb.Append("[예약내용](" + drDetail["Duration"].ToString() + "분)");
            else
                sb.Append("[예약내용]");
            sb.AppendLine();
            sb.Append(IsNull.ToStr(drDetail["Todo"], "", false));

            sb.AppendLine();
            sb.AppendLine();
            sb.Append("[참고사항]");
            string v_history = getHistory(mFv.AppHistoryList, drDetail["Seq"].ToString(), drDetail["ID"].ToString(), drDetail["KeyValue"].ToString(), drDetail["TreatmentKind"].ToString().Equals("2"), drDetail["ChangeType"].ToString().Equals("9"));
            // The note block appears only when there is a note or change history, and the history
            // header only when there is history.
            if (!string.IsNullOrEmpty(IsNull.ToStr(drDetail["AppNote"], "", false)) || !string.IsNullOrEmpty(v_history))
            {
                sb.AppendLine();
                sb.Append(IsNull.ToStr(drDetail["AppNote"], "", false));

                sb.AppendLine();
                sb.AppendLine();
                if (!string.IsNullOrEmpty(v_history))
                    sb.Append("[변경이력]\r\n" + v_history);
            }

            // Adding the StringBuilder to the string uses its ToString, so the details follow the
            // header line.
            return toolStr + sb;
        }
    }
}
