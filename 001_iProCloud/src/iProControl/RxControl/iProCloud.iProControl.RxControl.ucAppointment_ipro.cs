/*
 * Implements the appointment board's actions and grid helpers: registering a visit from an
 * appointment, deleting, withdrawing a registration, showing a patient's appointment history,
 * undoing a change and executing. It also builds the banded grid and supplies the cell-drawing
 * checks. The actions read the current selection from mFv.SelectedCell. For visit and withdrawal,
 * a cell carrying both Linkey and AppLinkFlag has its status changed through
 * mApiConn.SetStatusChange instead of the local dialog or database path. After a successful action
 * the code refreshes through mfnFocusLockedCommonOpen and drops the matching entry from
 * mFv.AppHistoryList with AppHistoryRemoveAt. The grid helpers add bands and columns, style
 * headers by view mode, and decide during custom cell drawing whether a cell falls on a holiday,
 * outside a weekday's configured hours, or on a doctor's day off.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloudAPI.Models;
using velbeVex;
using welroRen;
using welroRen.Control;
using iProCloud.Interface;
using iProCloud.RX;
using iProCloud.RXPopUp;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {
        #region Function

        #region 기본

        #region 접수

        /// <summary>
        /// Registers the selected appointment as a visit. It needs a selected cell with a patient
        /// ID; otherwise it asks the user to reselect the appointment and stops. Linked
        /// appointments are set to COMPLETED through mApiConn. Other appointments open the
        /// CreateVisit dialog. If that dialog is not confirmed, the board is reloaded with
        /// FunctionOpen and the focus and scroll position are kept.
        /// </summary>
        public void mfnVisit()
        {
            if (mFv.SelectedCell == null || string.IsNullOrEmpty(mFv.SelectedCell.PatientID))
            {
                iProMessageBox.Show("예약을 다시 선택해주시기 바랍니다.", "예약접수");
                return;
            }
            BandedGridView gv = bgvAppData;
            // With no focused column, the first column is focused and the cell-change handling
            // runs before the focused doctor and nurse are read below.
            if (gv.FocusedColumn == null)
            {
                gv.FocusedColumn = gv.Columns[0] as BandedGridColumn;
                mfnGridCellChanged(false);
            }
            string DoctorID = mfnGetFocusedDoctor();
            string NurseID = mfnGetFocusedNurse();
            // A doctor value containing "Time" is treated as no doctor. Time columns use field
            // names containing "Time" (see mfnAddColumn).
            if (DoctorID.Contains("Time"))
                DoctorID = "";
            // In the weekly view, columns are dates, so doctor and nurse come from the selected
            // appointment itself. In other views, an empty doctor falls back to the configured
            // DefaultDoctor.
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
            {
                DoctorID = mFv.SelectedCell.DoctorID;
                NurseID = mFv.SelectedCell.NurseID;
            }
            else
            {
                if (string.IsNullOrEmpty(DoctorID))
                    DoctorID = mFv.SettingValue.DefaultDoctor;
            }

            // Linked appointments are completed through mApiConn.SetStatusChange. A null or empty
            // result, or the literal "ERROR", leaves the board, history and copy state untouched.
            if (!string.IsNullOrWhiteSpace(mFv.SelectedCell.Linkey) && !string.IsNullOrWhiteSpace(mFv.SelectedCell.AppLinkFlag))
            {
                string appLog = mApiConn.SetStatusChange(mFv.SelectedCell.AppSeq.ToInt(), "COMPLETED", "접수하기", mFv.SelectedCell.AppLinkFlag, mFv.SelectedCell.Linkey);
                if (!string.IsNullOrEmpty(appLog) && !appLog.Equals("ERROR"))
                {
                    AppHistoryRemoveAt();
                    mfnFocusLockedCommonOpen();
                    mfnCopyCutCancel();
                }
            }
            else
            {
                using (CreateVisit frmVisit = new CreateVisit(mFv.SelectedCell.PatientID, mFv.SelectedCell.PatientName, DoctorID, NurseID, mFv.SelectedCell.ToDo, mFv.SelectedCell.AppSeq, mFv.SelectedCell.TreatmentKind))
                {
                    frmVisit.SelectAppointmentSetting = mRXDataTables.SelectAppointmentSetting;
                    frmVisit.StartPosition = FormStartPosition.CenterParent;
                    // Only an OK result refreshes the board, removes the history entry, calls
                    // mfnCopyCutCancel and returns early. Any other result falls through to the
                    // reload below.
                    if (frmVisit.ShowDialog() == DialogResult.OK)
                    {
                        AppHistoryRemoveAt();
                        mfnFocusLockedCommonOpen();
                        frmVisit.Dispose();
                        mfnCopyCutCancel();
                        return;
                    }
                }
                // Focused row, column handle and top row are captured before FunctionOpen reloads
                // the grid and restored afterwards. The column is restored by its handle, so
                // handle 3 becomes Columns[3] again. isEventNo and mColumnNewinit are set before
                // the reload so FunctionOpen sees them.
                int FocusedRowHandle = gv.FocusedRowHandle;
                int FocusedColumn = gv.FocusedColumn == null ? 0 : gv.FocusedColumn.ColumnHandle;
                int TopRowIndex = gv.TopRowIndex;
                isEventNo = true;
                mColumnNewinit = false;
                FunctionOpen();
                gv.FocusedRowHandle = FocusedRowHandle;
                gv.FocusedColumn = (BandedGridColumn)gv.Columns[FocusedColumn];
                gv.TopRowIndex = TopRowIndex;
            }
        }

        #endregion

        #region 삭제

        /// <summary>
        /// Confirms and deletes the selected appointment. p_isComplateDelete picks
        /// AppAction.ALL_DELETE, worded 제거, over AppAction.DELETE, worded 삭제. It does nothing when
        /// the selected cell holds no data. For AppType "11" the prompt names the to-do text;
        /// otherwise it names the patient and the appointment time.
        /// </summary>
        private void mfnDeleteApp(bool p_isComplateDelete)
        {
            if (!mFv.SelectedCell.ExistData)
                return;

            string s_Message = "";
            string appDateTime = mFv.SelectedCell.AppDateTime.ToString("yyyy-MM-dd HH:mm");

            if (mFv.SelectedCell.AppType.Equals("11"))
                s_Message = string.Format("그외예약인 {0} 을(를){1}{2} 하시겠습니까?"
                                        , mFv.SelectedCell.ToDo, Environment.NewLine, p_isComplateDelete ? "제거" : "삭제");
            else
            {
                // Unregistered patients are shown by name only. Registered patients are shown as
                // name/chart ID, e.g. a name followed by "/1234".
                if (mFv.SelectedCell.IsUnRegPatient)
                {
                    s_Message = mFv.SelectedCell.PatientName;
                }
                else
                    s_Message = mFv.SelectedCell.PatientName + "/" + mFv.SelectedCell.ChartID;

                // Placeholder {3} appears twice, leaving a blank line between the time and the
                // question.
                s_Message = string.Format("환자이름 : {0}{1}예약시간 : {2}{3}{3}을(를) {4} 하시겠습니까?", s_Message, Environment.NewLine, appDateTime, Environment.NewLine
                    , p_isComplateDelete ? "제거" : "삭제");
            }

            // Linked appointments whose ChangeType is not "2" get a note appended. When
            // Common.isApiInfo is set, the note says the linked booking will be cancelled and the
            // patient notified. Otherwise it says the link is not active and the booking must be
            // checked in its own management screen.
            if (!string.IsNullOrWhiteSpace(mFv.SelectedCell.Linkey) && !string.IsNullOrWhiteSpace(mFv.SelectedCell.AppLinkFlag)
                && !mFv.SelectedCell.ChangeType.Equals("2"))
            {
                if (Common.isApiInfo)
                    s_Message += "\r\n\r\n※연동된 예약은 취소되며 환자분께 취소 알림이 전달됩니다.";
                else
                    s_Message += "\r\n\r\n※연동된 예약은 취소되지만 현재 네이버 연동이 되어있지 않아 연동된 예약은 취소처리 할 수 없습니다.\r\n연동중인 예약의 관리화면에서 따로 확인해주시기 바랍니다.";
            }

            DialogResult result = iProMessageBox.Show(s_Message, (mFv.SelectedCell.AppType.Equals("11") ? "그외예약 " : "예약 ") + (p_isComplateDelete ? "제거" : "삭제"),
                         MessageBoxButtons.OKCancel);
            // Cancel aborts here. OK hands the chosen action to mfnSetApp.
            if (result.Equals(DialogResult.Cancel))
                return;

            mfnSetApp(p_isComplateDelete ? AppAction.ALL_DELETE : AppAction.DELETE);
        }

        #endregion

        #region 철회

        /// <summary>
        /// Withdraws the visit registration of the selected appointment and returns true on
        /// success. Linked appointments go through mApiConn with RETRACT-COMPLETE. Others go
        /// through mfnDBSaveVisitCancel, whose first row holds a status in column 0. Column 1 holds
        /// the work-log number on OK, or the message to show otherwise.
        /// </summary>
        public bool mfnVisitCancel()
        {           
            if (!string.IsNullOrWhiteSpace(mFv.SelectedCell.Linkey) && !string.IsNullOrWhiteSpace(mFv.SelectedCell.AppLinkFlag))
            {
                string appLog = mApiConn.SetStatusChange(mFv.SelectedCell.AppSeq.ToInt(), "RETRACT-COMPLETE", "완료철회", mFv.SelectedCell.AppLinkFlag, mFv.SelectedCell.Linkey);

                if (!string.IsNullOrEmpty(appLog))
                {
                    // Work-log prefix: TreatmentKind "2" is logged as a recall (리콜), any other
                    // non-empty kind as an appointment (예약), and an empty kind gets no prefix.
                    var descript = "";
                    if (!string.IsNullOrEmpty(mFv.SelectedCell.TreatmentKind))
                        descript = mFv.SelectedCell.TreatmentKind.Equals("2") ? "리콜 " : "예약 ";

                    // The API result string is parsed as the work-log number. Code 302 is passed
                    // in both branches.
                    Main.MakeWorkLog("연동 예약", mFv.SelectedCell.PatientID, mFv.SelectedCell.ChartID, descript + "접수취소_k", 302, appLog.ToInt(), null);
                    
                    // Sends an AppointmentComplateChange message to IPAddress.Broadcast with this
                    // client's IP and name and the payload "접수". This client then refreshes and
                    // removes the history entry.
                    CMessage msg = new CMessage(welroRen.MessageType.AppointmentComplateChange, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                    msg.AddData("접수");
                    Main.SendMessage(msg);

                    mfnFocusLockedCommonOpen();
                    AppHistoryRemoveAt();
                }
                else
                    return false;
            }
            else
            {
                DataTable rstCancel = mfnDBSaveVisitCancel();
                // Only the exact string "OK" in the first cell counts as success. Anything else
                // shows the second cell as a message and returns false.
                if (rstCancel.Rows[0][0].ToString().Equals("OK"))
                {
                    string descript = "";
                    if (!string.IsNullOrEmpty(mFv.SelectedCell.TreatmentKind))
                        descript = mFv.SelectedCell.TreatmentKind.Equals("2") ? "리콜 " : "예약 ";
                    Main.MakeWorkLog("예약", mFv.SelectedCell.PatientID, mFv.SelectedCell.ChartID, descript + "접수취소", 302, rstCancel.Rows[0][1].ToString().ToInt(), null);

                    CMessage msg = new CMessage(welroRen.MessageType.AppointmentComplateChange, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                    msg.AddData("접수");
                    Main.SendMessage(msg);

                    mfnFocusLockedCommonOpen();
                    AppHistoryRemoveAt();
                }
                else
                {
                    iProMessageBox.Show(rstCancel.Rows[0][1].ToString());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Removes from mFv.AppHistoryList the entry whose Seq equals the selected cell's AppSeq.
        /// It scans from the end and stops at the first match, so only one entry goes even if
        /// several share the Seq. An AppSeq that IsNull.ToStr turns into an empty string, or an
        /// empty list, leaves the list unchanged.
        /// </summary>
        public void AppHistoryRemoveAt()
        {
            string appSeq = mFv.SelectedCell.AppSeq;
            if (!string.IsNullOrEmpty(IsNull.ToStr(appSeq, "")) && mFv.AppHistoryList.Count > 0)
            {
                // Walking backwards keeps the index valid for RemoveAt; with three entries it
                // checks 2, then 1, then 0.
                for (int Galreria = mFv.AppHistoryList.Count - 1; Galreria >= 0; Galreria--)
                {
                    if (appSeq.Equals(mFv.AppHistoryList[Galreria].Seq))
                    {
                        mFv.AppHistoryList.RemoveAt(Galreria);
                        break;
                    }
                }
            }
        }

        #endregion

        #region 이력

        /// <summary>
        /// Opens ReadAppCondition for a patient and, if the dialog returns a tag array, searches
        /// for the chosen appointment through mfnFindApp. The patient comes from the selected cell,
        /// or from mSelectPatient on the fallback path. On the fallback path appType stays "0".
        /// </summary>
        public void mfnShowAppCondition()
        {
            string patientID = "";
            string patientName = "";
            string appType = "0";

            // && binds tighter than ||. The fallback is taken when no cell is selected, or when
            // the cell has no patient ID and mChkUnReg is off. The fallback still needs
            // mSelectPatient.ID, or a warning asks the user to pick a patient.
            if (mFv.SelectedCell == null ||string.IsNullOrEmpty(mFv.SelectedCell.PatientID) && !mChkUnReg)
            {
                if (string.IsNullOrEmpty(mSelectPatient.ID))
                {
                    iProMessageBox.Show("예약현황을 조회하실 환자를 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                patientID = mSelectPatient.ID;
                patientName = mSelectPatient.Name;
            }
            else
            {
                patientID = mFv.SelectedCell.PatientID;
                patientName = mFv.SelectedCell.PatientName;
                appType = mFv.SelectedCell.AppType;
            }

            // Type "9" is skipped unless AlterAppVisible is set, and type "11" is always skipped.
            // Here && is evaluated before ||.
            if (appType.Equals("9") && !mFv.SettingValue.AlterAppVisible || appType.Equals("11"))
                return;

            using (ReadAppCondition frm = new ReadAppCondition(patientID, patientName, appType))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
                // The dialog reports its choice through Tag as a string array. A null or empty
                // array ends the method without a search.
                string[] tag = frm.Tag as string[];
                if (tag == null || tag.Length == 0)
                    return;

                // When appType is "0", mChkUnReg and mTxtUnRegName are reset before the search.
                if (appType.Equals("0"))
                {
                    mChkUnReg = false;
                    mTxtUnRegName = "";
                }

                // Tag elements 0 to 3 and 5 are passed on. Element 1 has dashes and colons
                // removed, so "09:30" becomes "0930".
                mfnFindApp(tag[0].ToString(), tag[1].ToString().Replace("-", "").Replace(":", ""), tag[2].ToString(), tag[3].ToString(), tag[5].ToString());
            }
        }

        #endregion

        #region 변경취소

        /// <summary>
        /// Reverts the last change to the selected appointment and returns true only when
        /// mfnSaveAppChangeUndo reports OK. ChangeType "9" is refused with a message that
        /// registered entries cannot be change-undone. A null result returns false without a
        /// message. A non-OK result shows its second cell. On success the board is refreshed
        /// through mfnFocusLockedCommonOpen with the same AppSeq.
        /// </summary>
        private bool mfnAppChangeUndo()
        {
            if (mFv.SelectedCell.ChangeType.Equals("9"))
            {
                iProMessageBox.Show("접수한 건은 변경취소 되지 않습니다.");
                return false;
            }

            DataTable rstCancel = mfnSaveAppChangeUndo();
            if (rstCancel == null) return false;

            if (!rstCancel.Rows[0][0].ToString().Equals("OK"))
                iProMessageBox.Show(rstCancel.Rows[0][1].ToString());
            else
                mfnFocusLockedCommonOpen(mFv.SelectedCell.AppSeq, false);

            return rstCancel.Rows[0][0].ToString().Equals("OK");
        }

        #endregion

        #region 실행

        /// <summary>
        /// Calls mfnCopyCutCancel first, then executes the selected appointment through
        /// mfnDBSaveVisitExecute and maps its bool to "Y" or "N".
        /// </summary>
        private string mfnAppExecutPlay()
        {
            mfnCopyCutCancel();
            return mfnDBSaveVisitExecute(mFv.SelectedCell.AppSeq, mFv.SelectedCell.TreatmentKind) ? "Y" : "N";
        }

        #endregion

        #endregion

        #region Grid Function

        /// <summary>
        /// Styles each column of bgvAppData from index 1 on. When ShowRTime is "Y" the loop stops
        /// one column earlier, so the last column keeps its own styling. Columns become read-only
        /// and alternate background colours: odd index gets GridOddColor and even index gets
        /// GridEvenColor, so columns 1, 2, 3 get odd, even, odd. mColumnSize is recomputed at the
        /// end.
        /// </summary>
        private void mfnSetGridStyle(BandedGridView p_bGridView)
        {
            for (int i = 1; i < bgvAppData.Columns.Count - (mRXDataTables.SelectAppointmentSetting.ShowRTime.Equals("Y") ? 1 : 0); i++)
            {
                // In the weekly view a header is bold only when the band caption without "년", plus
                // the first five caption characters without "/", equals today's yyyyMMdd. A band
                // "YYYY년" with caption "MM/DD…" yields "YYYYMMDD". Every header in other views is
                // bold.
                if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
                {
                    if (!bgvAppData.Columns[i].Caption.Equals("시간") && !bgvAppData.Columns[i].Caption.Equals("DisSeq")
                        && (bgvAppData.Bands[0].Caption.Replace("년", "") + bgvAppData.Columns[i].Caption.Substring(0, 5).Replace("/", "")).Equals(DateTime.Today.ToString("yyyyMMdd")))
                    {
                        bgvAppData.Columns[i].AppearanceHeader.Font = RXCommon.mFontB;
                    }
                    else
                        bgvAppData.Columns[i].AppearanceHeader.Font = RXCommon.mFont;
                }
                else
                    bgvAppData.Columns[i].AppearanceHeader.Font = RXCommon.mFontB;

                bgvAppData.Columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                bgvAppData.Columns[i].AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                bgvAppData.Appearance.BandPanel.Font = RXCommon.mFont;
                bgvAppData.Columns[i].AppearanceCell.Font = RXCommon.mFont;
                bgvAppData.Columns[i].OptionsColumn.ReadOnly = true;
                if (i % 2 == 0)
                    bgvAppData.Columns[i].AppearanceCell.BackColor = mFv.SettingValue.GridEvenColor;
                else
                    bgvAppData.Columns[i].AppearanceCell.BackColor = mFv.SettingValue.GridOddColor;

            }
            mColumnSize = mfnColumnResize(mFv.SettingValue.ScrollOn);
        }

        /// <summary>
        /// Creates a band that cannot be moved or resized, with a centred caption. It appends the
        /// band to bgvAppData and returns it so mfnAddColumn can add columns under it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand mfnAddBand(BandedGridView p_BGridView, string p_caption)
        {
            GridBand band = new GridBand();
            band.Caption = p_caption;
            band.OptionsBand.AllowMove = false;
            band.OptionsBand.AllowSize = false;
            band.AppearanceHeader.Options.UseTextOptions = true;
            band.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            band.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bgvAppData.Bands.Add(band);
            return band;
        }

        /// <summary>
        /// Adds a field column to the band's view and to the band at visible position p_index.
        /// p_yyyy is stored in Tag, which mfnCheckHolidate later joins with the caption to form a
        /// date. Column filtering is turned off.
        /// </summary>
        private void mfnAddColumn(GridBand p_band, string p_caption, string p_fieldName, int p_index, string p_yyyy = null)
        {
            BandedGridColumn column = p_band.View.Columns.AddField(p_fieldName);
            column.Caption = p_caption;
            column.Tag = p_yyyy;
            // A weekly column whose band caption plus leading caption characters equal today's
            // yyyyMMdd gets a green-on-royal-blue header.
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly)
                && !p_caption.Equals("시간") && !p_caption.Equals("DisSeq")
                && (p_band.Caption.Replace("년", "") + p_caption.Substring(0, 4).Replace("/", "")).Equals(DateTime.Today.ToString("yyyyMMdd")))
            {
                column.AppearanceHeader.Options.UseForeColor = true;
                column.AppearanceHeader.Options.UseBackColor = true;
                column.AppearanceHeader.Options.UseFont = true;
                column.AppearanceHeader.Options.UseTextOptions = true;
                column.AppearanceHeader.ForeColor = System.Drawing.Color.Green;
                column.AppearanceHeader.BackColor = System.Drawing.Color.RoyalBlue;
                column.AppearanceHeader.Font = RXCommon.mFont;
            }
            column.VisibleIndex = p_index;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            column.AppearanceHeader.Font = RXCommon.mFontB;
            // Field names containing "Time" are centred and pinned left. DisSeq is hidden.
            if (p_fieldName.Contains("Time"))
            {
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            }
            else if (p_fieldName.Equals("DisSeq"))
            {
                column.Visible = false;
            }
            // Time2 also contains "Time", so it is pinned left above and then re-pinned right
            // here. It is visible only when ShowRTime is "Y".
            if (p_fieldName.Equals("Time2"))
            {
                column.Visible = mRXDataTables.SelectAppointmentSetting.ShowRTime.Equals("Y");
                column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            }
            column.OptionsFilter.AllowFilter = false;
            p_band.Columns.Add(column);
        }

        #region 전체적인 그리드 틀
        /// <summary>
        /// Draws a one-letter badge in a grid cell. It fills a 16×16 square, scaled by
        /// Common.Ratio, at x+3, then draws the letter in RXCommon.mFontBAlphabet at y-2. It throws
        /// on an empty or multi-character string, or when either colour is Color.Empty. Both
        /// brushes are created per call and disposed at the end.
        /// </summary>
        private void mfnDrawAlphabetImage(string alphabet, Color foreColor, Color backgroundColor, int x, int y, RowCellCustomDrawEventArgs e)
        {
            if (string.IsNullOrEmpty(alphabet))
                throw new Exception("alphabet 이 null 이거나 값이 없습니다.");
            if (alphabet.Length > 1)
                throw new Exception("alphabet의 글자가 1개가 넘습니다.");
            if (foreColor == Color.Empty || backgroundColor == Color.Empty)
                throw new Exception("색상이 널이거나 값이 없습니다.");

            Brush foreBrush = new SolidBrush(foreColor);
            Brush backgroundBrush = new SolidBrush(backgroundColor);

            DrawFillRect(e, backgroundBrush, x + 3, y, 16, 16);

            float addX;
            // Offsets shift each letter within the square, and the text is drawn at addX+3. "I"
            // lands at x+9, "W" at x+3.5, and unlisted letters at x+6.
            switch (alphabet)
            {
                case "E":
                case "F":
                    addX = x + 4;
                    break;
                case "G":
                case "H":
                    addX = x + 2;
                    break;
                case "I":
                    addX = x + 6;
                    break;
                case "J":
                    addX = x + 5;
                    break;
                case "L":
                    addX = x + 4;
                    break;
                case "M":
                    addX = x + 1;
                    break;
                case "N":
                case "O":
                    addX = x + 1.5f;
                    break;
                case "P":
                    addX = x + 4;
                    break;
                case "Q":
                    addX = x + 1.5f;
                    break;
                case "S":
                    addX = x + 4;
                    break;
                case "W":
                    addX = x + 0.5f;
                    break;
                case "Z":
                    addX = x + 3.5f;
                    break;
                default:
                    addX = x + 3;
                    break;
            }
            e.Cache.DrawString(alphabet, RXCommon.mFontBAlphabet, foreBrush, addX + 3, y - 2);

            backgroundBrush.Dispose();
            foreBrush.Dispose();
        }


        /// <summary>
        /// Only width and height are multiplied by Common.Ratio; the position is used as given. A
        /// ratio of 2 turns 16×16 into 32×32 at the same x and y.
        /// </summary>
        private void DrawFillRect(RowCellCustomDrawEventArgs e, Brush p_backgroundBrush, int p_x, int p_y, int p_width, int p_height)
        {
            e.Cache.FillRectangle(p_backgroundBrush, p_x, p_y, p_width * Common.Ratio, p_height * Common.Ratio);
        }

        /// <summary>
        /// Draws an image with the same scaling rule: size multiplied by Common.Ratio, position
        /// unchanged. This overload takes int coordinates.
        /// </summary>
        private void DrawImage(RowCellCustomDrawEventArgs e, Image p_image, int p_x, int p_y, int p_width, int p_height)
        {
            e.Cache.DrawImage(p_image, p_x, p_y, p_width * Common.Ratio, p_height * Common.Ratio);
        }

        /// <summary>
        /// Float-coordinate overload of the same scaled image draw.
        /// </summary>
        private void DrawImage(RowCellCustomDrawEventArgs e, Image p_image, float p_x, float p_y, float p_width, float p_height)
        {
            e.Cache.DrawImage(p_image, p_x, p_y, p_width * Common.Ratio, p_height * Common.Ratio);
        }

        #endregion

        #region 휴일

        /// <summary>
        /// Returns true when a cell falls on a holiday or outside open hours; time and DisSeq
        /// columns never do. In the weekly view, a column is closed when its date is in
        /// HolidayInfo, or when the row's RealAppTime lies outside that weekday's configured hours.
        /// In other views, every cell is closed when dteAppDate's yyyyMMdd is contained in any
        /// HolDate.
        /// </summary>
        private bool mfnCheckHolidate(RowCellCustomDrawEventArgs e, BandedGridView gv)
        {
            if (e.Column.Caption.Equals("시간") || e.Column.Caption.Equals("DisSeq"))
                return false;

            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
            {
                // Captions shorter than five characters, or columns without a year in Tag, cannot
                // form a date, so they count as open.
                if (e.Column.Caption.Length < 5 || e.Column.Tag == null)
                    return false;

                // The date is the Tag year plus the first five caption characters without "/". Tag
                // "YYYY" and caption "MM/DD…" give "YYYYMMDD", which must equal a HolDate exactly.
                string date = e.Column.Tag.ToString() + e.Column.Caption.Substring(0, 5).Replace("/", "");
                if (e.Column.Tag != null && mRXDataTables.HolidayInfo.Where(r => r.HolDate.Equals(date)).Count() > 0)
                    return true;

                // Each weekday flag is true only when the caption contains that day's character
                // and both start and end times for that day are configured. A day with either time
                // empty is never limited by hours.
                bool IsEtcApp = e.Column.Caption.Contains("월") && (!string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.MonStartAppTime) && !string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.MonEndAppTime));
                bool tueHoliday = e.Column.Caption.Contains("화") && (!string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.TueStartAppTime) && !string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.TueEndAppTime));
                bool wedHoliday = e.Column.Caption.Contains("수") && (!string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.WedStartAppTime) && !string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.WedEndAppTime));
                bool thuHoliday = e.Column.Caption.Contains("목") && (!string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.ThurStartAppTime) && !string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.ThurEndAppTime));
                bool friHoliday = e.Column.Caption.Contains("금") && (!string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.FriStartAppTime) && !string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.FriEndAppTime));
                bool satHoliday = e.Column.Caption.Contains("토") && (!string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.SatStartAppTime) && !string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.SatEndAppTime));
                bool sunHoliday = e.Column.Caption.Contains("일") && (!string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.SunStartAppTime) && !string.IsNullOrEmpty(mRXDataTables.SelectAppointmentSetting.SunEndAppTime));
                // Hours are compared as strings with CompareTo, so RealAppTime and the configured
                // times must share one zero-padded format. With start "09:00", a row at "08:30"
                // sorts before it and is closed. A time equal to the start or end is still open.
                string appDatetime = gv.GetRowCellValue(e.RowHandle, "RealAppTime").ToString();
                if(IsEtcApp && (appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.MonStartAppTime) < 0 || appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.MonEndAppTime) > 0))
                    return true;
                if (tueHoliday && (appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.TueStartAppTime) < 0 || appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.TueEndAppTime) > 0))
                    return true;
                if (wedHoliday && (appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.WedStartAppTime) < 0 || appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.WedEndAppTime) > 0))
                    return true;
                if (thuHoliday && (appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.ThurStartAppTime) < 0 || appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.ThurEndAppTime) > 0))
                    return true;
                if (friHoliday && (appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.FriStartAppTime) < 0 || appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.FriEndAppTime) > 0))
                    return true;
                if (satHoliday && (appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.SatStartAppTime) < 0 || appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.SatEndAppTime) > 0))
                    return true;
                if (sunHoliday && (appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.SunStartAppTime) < 0 || appDatetime.CompareTo(mRXDataTables.SelectAppointmentSetting.SunEndAppTime) > 0))
                    return true;
            }
            else
                return mRXDataTables.HolidayInfo.Where(r => r.HolDate.Contains(dteAppDate.DateTime.ToString("yyyyMMdd"))).Count() > 0;

            return false;
        }
        #endregion

        #region 의사휴일

        /// <summary>
        /// Returns true when the cell's doctor has a matching entry in mUserHolidays for Date and
        /// the row's time. Only the Doctor and Chair views are checked. The weekly view, time and
        /// DisSeq columns, column handle 0, and a null or empty holiday list all return false.
        /// </summary>
        private bool mfnCheckDoctorHolidate(RowCellCustomDrawEventArgs e, BandedGridView gv)
        {
            if (e.Column.Caption.Equals("시간") || e.Column.Caption.Equals("DisSeq") || mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
                return false;

            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor) || mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
            {
                if (e.Column.ColumnHandle <= 0 || mUserHolidays == null || mUserHolidays.Count == 0) return false;

                // Column handle n maps to GridInfo row n-1, so handle 2 reads row 1's DoctorID and
                // Name. The row time comes from the first column of AppShadowSeq at the same row
                // handle, formatted as HH:mm.
                string DoctorID = mFv.GridInfo.Rows[e.Column.ColumnHandle - 1]["DoctorID"].ToString();
                string Doctor = mFv.GridInfo.Rows[e.Column.ColumnHandle - 1]["Name"].ToString();
                string AppTime = DateTime.Parse(AppShadowSeq.Rows[e.RowHandle][0].ToString()).ToString("HH:mm");
                // The column must belong to that doctor. In the Doctor view its caption contains
                // the doctor's name; in the Chair view its field name does.
                if (!string.IsNullOrEmpty(DoctorID) && ((mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor) 
                    && e.Column.Caption.Contains(Doctor)) || (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair) && e.Column.FieldName.Contains(Doctor))))
                {
                    // A holiday matches on DoctorID and on Date.ToShortDateString(). When
                    // StringExplnce.isNullOrWhiteSpace returns true for HoliyTime, HoliyTime is
                    // compared with itself, which matches any row time. Otherwise it must equal
                    // AppTime.
                    if(mUserHolidays.Where(h => h.DoctorID.Equals(DoctorID) && h.Holiyday.Equals(Date.ToShortDateString()) 
                            && h.HoliyTime.Equals(StringExplnce.isNullOrWhiteSpace(h.HoliyTime) ? h.HoliyTime : AppTime)).Count() > 0)
                        return true;
                }
            }

            return false;
        }
        #endregion

        #endregion

        #endregion
    }
}
