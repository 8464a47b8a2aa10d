/*
 * Handles the appointment banded grid's cell highlighting, clipboard copy, cut and paste,
 * drag-and-drop moves, chair checks against the SetDoctorChair table, "N"-prefixed synthetic
 * appointment keys, and printing. Copy or cut stores the selected cell's details in
 * mFv.CopyNCutCell and sets mFv.ClipboardStatus. Paste and drop read the target cell's date, time,
 * doctor, chair and nurse, take the source appointment's values where the target leaves them
 * empty, confirm through a CreateAppInputChoice dialog, and save through mfnDBSavePaste. Nearly
 * all shared state lives in mFv. Printing gathers a doctor list and passes the grid and data to
 * one reused print-setting form, which calls back here for data and settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Interface;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using iProCloud.RX;
using welroRen.Control;
using Ionic.Zip;
using iProCloud.Model;
using System.Security.Cryptography;
using welroRen;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {
        /// <summary>
        /// Shared state for this control. The selected cell, the copied cell, the clipboard status,
        /// the appointment table, the grid layout info and the settings used below are all read and
        /// written through it.
        /// </summary>
        public iProCloud.Util.RXCommon.RX_AppTime.AppVariables mFv;

        /// <summary>
        /// 컨텍스트 메뉴
        /// </summary>
        private ContextMenuStrip CmsDrag;
        
        /// <summary>
        /// 예약 그리드 컨트롤
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdAppData;
        /// <summary>
        /// 예약 밴디드 그리드 뷰
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvAppData;
        /// <summary>
        /// 예약 날짜 컨트롤
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteAppDate;

        /// <summary>
        /// 클릭한 시간 셀
        /// </summary>
        string mClickedTime = "";

        /// <summary>
        /// 날짜
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// 예약 뷰 모드
        /// </summary>
        public ViewMode AppViewMode { get; set; }
        /// <summary>
        /// These pass-through properties read mFv on every access, so mFv must be assigned before
        /// any of them is used.
        /// </summary>
        public string AppViewModeToStr { get { return mFv.SettingValue.AppViewModeToStr; } }
        public DataTable AppShadowSeq { get { return mFv.AppShadowSeq;} }
        public _HightLigthGridHelper FindAppCellBlinker { get { return mFv.FindAppCellBlinker; } }
        /// <summary>
        /// 예약 정보 테이블
        /// </summary>
        public DataTable AppointmentData { get { return mFv.AppointmentData; } }

        /// <summary>
        /// 예약 그리드 내용을 그리는 메서드
        /// </summary>
        /// <param name="e"></param>
        /// <param name="gv"></param>
        private void mfnDisplayFocusedCell(RowCellCustomDrawEventArgs e, BandedGridView gv)
        {
            // Only runs when the grid has a focused column and a valid focused row, and never for
            // a column whose field name contains "Time" or equals "DesSeq".
            if (gv.FocusedColumn != null && gv.FocusedRowHandle >= 0 && !e.Column.FieldName.Contains("Time") && !e.Column.FieldName.Equals("DesSeq"))
            {
                // The frame placement depends on whether the focused cell shows text. An empty
                // focused cell is framed by clicked time, and a filled one only in place.
                if  (string.IsNullOrEmpty(gv.GetFocusedDisplayText()) ) // 추가 체크상황
                {
                    // The two branches draw the same frame, and the second condition covers the
                    // first. Together they frame every empty cell in the focused column whose Time
                    // value equals mClickedTime. The rectangle is drawn one pixel wider and taller
                    // than the cell bounds.
                    if (gv.FocusedColumn == e.Column && string.IsNullOrEmpty(e.DisplayText) && gv.GetRowCellValue(gv.FocusedRowHandle, gv.Columns.ColumnByFieldName("Time")).ToString() == gv.GetRowCellValue(e.RowHandle, gv.Columns.ColumnByFieldName("Time")).ToString() && mClickedTime == gv.GetRowCellValue(e.RowHandle, gv.Columns.ColumnByFieldName("Time")).ToString())
                        e.Cache.DrawRectangle(mFv.FindAppCellBlinker.TickTockPen, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, e.Bounds.Height + 1));
                    else if (gv.FocusedColumn == e.Column && string.IsNullOrEmpty(e.DisplayText) && mClickedTime == gv.GetRowCellValue(e.RowHandle, gv.Columns.ColumnByFieldName("Time")).ToString())
                        e.Cache.DrawRectangle(mFv.FindAppCellBlinker.TickTockPen, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, e.Bounds.Height + 1));
                }
                else // 수정상황
                {
                    // When the focused cell has text, only that exact cell (same column and same
                    // row) gets the blinking frame.
                    if (gv.FocusedColumn == e.Column && gv.FocusedRowHandle == e.RowHandle)
                        e.Cache.DrawRectangle(mFv.FindAppCellBlinker.TickTockPen, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, e.Bounds.Height + 1));
                }
               
            }
        }

        /// <summary>
        /// 예약 그리드 내용을 그리는 메서드
        /// </summary>
        /// <param name="e"></param>
        /// <param name="p_strGrid"></param>
        private void mfnFindAppChangeBound(RowCellCustomDrawEventArgs e, string p_strGrid)
        {
            // Only grid "A" is handled. A cell gets the mPenFind frame when its appointment's ID
            // equals the selected patient's ID. That frame is drawn one pixel inside the bounds.
            bool isThis = false;
            string argValue = p_strGrid;
            try
            {
                if (p_strGrid == "A")
                {
                    // A null detail row means the cell holds no appointment, so nothing is drawn.
                    DataRow view = mFv.GetAppDetail(e.RowHandle, e.Column.ColumnHandle);
                    if (view == null)
                        return;

                    // The lookup reads mSelectPatient.ID, so a null mSelectPatient throws. The
                    // catch below swallows that and any other exception, so the cell is simply
                    // left undrawn.
                    argValue += "\r\n ID:" + view["ID"].ToString() + "/" + mSelectPatient.ID;
                    if (view["ID"].ToString().Equals(mSelectPatient.ID))
                        isThis = true;
                    else
                        return;
                    argValue += "\r\n" + (isThis ? "Y" : "N");

                    if (isThis)
                    {
                        e.Cache.DrawRectangle(mPenFind, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1));
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 선택셀의 예약을 Clipboard로 복사하는 메서드
        /// </summary>
        /// <param name="p_isCut"> 
        ///     true        : 잘라내기
        ///     false       : 복사
        /// </param>
        public void mfnAppClipBoardCopy(bool p_isCut)
        {
            // Copy and cut need a selected cell that holds data, and mfnAppUpInChk must pass.
            // Otherwise the method returns with no message.
            if (mFv.SelectedCell == null || !mFv.SelectedCell.ExistData || !mfnAppUpInChk())
                return;

            // 삭제된 예약은 복사 불가
            if (mFv.SelectedCell.IsDeleted)
            {
                iProMessageBox.Show("삭제된 예약은 복사 할 수 없습니다.");
                return;
            }
            // 접수된 예약일경우 잘라오기 불가
            if ((mFv.SelectedCell.IsVist) & p_isCut)
            {
                iProMessageBox.Show("접수된 예약은 복사 할 수 없습니다.");
                return;
            }
            // 연동예약 복사 불가
            if (!string.IsNullOrEmpty(mFv.SelectedCell.AppLinkFlag))
            {
                iProMessageBox.Show("연동된 예약은 복사 할 수 없습니다.");
                return;
            }

            BandedGridView gv = bgvAppData;
            // The text form has a header line, then the date and short time joined with no
            // separator between them, then the popup help text of the focused cell.
            string txtData = "예약" + Environment.NewLine +
                             "예약시간 : " + mFv.SelectedCell.AppDateTime.ToShortDateString()
                                           + mFv.SelectedCell.AppDateTime.ToShortTimeString() + Environment.NewLine +
                             mfnMakePopupHelpString(gv.FocusedRowHandle, gv.FocusedColumn.ColumnHandle);
            // The data object carries two formats: the cell-details object under the
            // ClipboardSeparator format, and the text version under DataFormats.Text. Passing
            // false to SetDataObject means the data is not kept on the clipboard after the
            // application exits.
            DataObject dataObj = new DataObject();
            dataObj.SetData(ClipboardSeparator, mFv.SelectedCell);
            dataObj.SetData(DataFormats.Text, txtData);
            Clipboard.SetDataObject(dataObj, false);
            // Paste reads this stored reference, not the clipboard, so the copied appointment
            // stays available even if another program replaces the clipboard text.
            mFv.CopyNCutCell = mFv.SelectedCell;
            mFv.ClipboardStatus = p_isCut ? ClipboardAction.Cut : ClipboardAction.Copy;
            gv.Invalidate();
        }

        /// <summary>
        /// 선택셀에 예약을 붙여넣기하는 메서드
        /// </summary>
        public void mfnClipBoardPaste()
        {
            // The holiday prompt runs before the clipboard status is checked. A refusal there ends
            // the paste even when nothing has been copied.
            if (!mfnAskHolidayPass(mfnGetFocusedDate().ToString("yyyyMMdd")))
                return;

            if (!mFv.ClipboardStatus.Equals(ClipboardAction.Empty) && mfnAppUpInChk())
            {
                string doctorID = mfnGetFocusedDoctor();
                string slotID = mfnGetFocusedChair();
                string nurseID = mfnGetFocusedNurse();
                DateTime date = mfnGetFocusedDate();
                string time = mfnGetFocusedTime();

                // The focused time must contain ':' or tmpTime[1] throws. The hour goes through
                // mfnChangetime and is padded to two digits, and the minute text is kept as is.
                // For example, "9:30" becomes "09:30" when mfnChangetime returns 9.
                string[] tmpTime = time.Split(':');
                int hour = mfnChangetime(tmpTime[0]);
                string appTime = hour.ToString("00") + ":" + tmpTime[1];

                // Where the target column does not define a doctor, chair or nurse, the copied
                // appointment's own value is used.
                doctorID = string.IsNullOrEmpty(doctorID) ? mFv.CopyNCutCell.DoctorID : doctorID;
                slotID = string.IsNullOrEmpty(slotID) ? mFv.CopyNCutCell.SlotID : slotID;
                nurseID = string.IsNullOrEmpty(nurseID) ? mFv.CopyNCutCell.NurseID : nurseID;
                // The date is rebuilt with the converted hour and the minute, with seconds set to
                // zero. A non-numeric minute part makes Convert.ToInt32 throw.
                date = new DateTime(date.Year, date.Month, date.Day, hour, Convert.ToInt32(tmpTime[1]), 0);

                string rst = ""; // 실행 DB 쿼리 조합 결과

                // A retired target doctor cancels the paste without any message from this method.
                if (RetireDoctor(doctorID))
                { 
                    return;
                }

               
                // The clipboard action is passed as an int. mfnDropCell passes 2 for cut and 1 for
                // copy in the same position.
                using(CreateAppInputChoice ain = new CreateAppInputChoice(mFv.SettingValue.UseInputMes, (int)mFv.ClipboardStatus))
                {
                    ain.SetInput(mFv.CopyNCutCell.InputID, mFv.CopyNCutCell.InputName, mFv.CopyNCutCell.PatientName);
                    ain.StartPosition = FormStartPosition.CenterParent;
                    DialogResult aind = ain.ShowDialog();

                    if (aind == DialogResult.Yes)
                    {
                        // When the dialog leaves Tag null, nurseID is passed as the input value.
                        // The last argument tells the save whether this is a move (cut) rather
                        // than a copy.
                        rst = mfnDBSavePaste(mFv.CopyNCutCell, date.ToString("yyyyMMdd"), appTime, doctorID, slotID, nurseID, (ain.Tag == null) ? nurseID : ain.Tag.ToString(), (mFv.ClipboardStatus == ClipboardAction.Cut));
                    }
                    else
                        return;
                }

                // A result containing "ERR" is an error. Its message is shown with the marker
                // removed, and the clipboard state is left unchanged so the user can retry.
                if (rst.Contains("ERR"))
                {
                    iProMessageBox.Show(rst.Replace("ERR", ""));
                }
                else
                {
                    // 잘라내기일경우 클립보드 리셋
                    if (mFv.ClipboardStatus == ClipboardAction.Cut)
                        mFv.ClipboardStatus = ClipboardAction.Empty;
                    // CopyOption 체크되어있으면 클립보드 리셋
                    if (mFv.SettingValue.CopyClipInit)
                        mfnCopyCutCancel();
                    mfnFocusLockedCommonOpen(rst, true);
                }
            }
        }

        /// <summary>
        /// 잘라내기, 복사 취소 하는 메서드
        /// </summary>
        private void mfnCopyCutCancel()
        {
            // Clears the system clipboard as well as the stored cell and status. The invalidate
            // makes the grid repaint without the copy or cut marking.
            Clipboard.Clear();
            mFv.ClipboardStatus = ClipboardAction.Empty;
            mFv.CopyNCutCell = null;
            bgvAppData.Invalidate();
        }

        /// <summary>
        /// 클립보드체인에 User Control 등록
        /// </summary>
        private void mfnRegClipBoardChain()
        {
        }

        /// <summary>
        /// 클립보드체인에서 User Control 제외
        /// </summary>
        private void mfnUnRegClipBardChain()
        {
        }

        /// <summary>
        /// 드래그앤 드롭 시작 여부 체크
        /// </summary>
        /// <param name="p_bghi"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool mfnCheckDragStart(BandedGridHitInfo p_bghi, MouseEventArgs e)
        {
            // Builds a rectangle of the system drag size centred on the mouse-down hit point, and
            // reports a drag start once the pointer leaves it. For example, with a 4x4 drag size
            // and a hit at (100,50), the rectangle spans x 98–101 and y 48–51, so a move to
            // (102,50) starts the drag.
            Rectangle rt = new Rectangle(new Point(p_bghi.HitPoint.X - (SystemInformation.DragSize.Width / 2), p_bghi.HitPoint.Y - (SystemInformation.DragSize.Height / 2)), SystemInformation.DragSize);
            return !rt.Contains(new Point(e.X, e.Y));
        }

        /// <summary>
        /// 드래그앤 드롭 하는 동작을 구현하는 메서드
        /// </summary>
        /// <param name="p_bgv">밴디드 그리드 뷰</param>
        /// <param name="p_bghi">밴디드 그리드 뷰 히트 정보</param>
        /// <param name="p_data">데이터</param>
        /// <param name="p_isCut">잘라내기 붙여넣기 여부</param>
        /// <returns></returns>
        private string mfnDropCell(BandedGridView p_bgv, BandedGridHitInfo p_bghi, IDataObject p_data, bool p_isCut)
        {
            // Returns null when the guard fails, when there is no format, or when the dialog is
            // cancelled. It returns a short message for a retired doctor or a deleted chair.
            // Otherwise it returns the save result, or an empty string when nothing was saved.
            if (!mfnAppUpInChk())
                return null;

            string returnValue = string.Empty;
            string[] formatArray = p_data.GetFormats();

            if (formatArray == null || formatArray.Length == 0)
                return null;

            // Only the first format reported by the data object decides the branch.
            switch (formatArray[0])
            {
                case DragingAppointment: // 예약
                    // The 'as' cast gives null for a payload of any other type, and the method
                    // then returns an empty string.
                    _SelectedCellDetails scd = p_data.GetData(DragingAppointment) as _SelectedCellDetails;
                    if (scd == null)
                        break;

                    // The target is taken from the hit column and row under the drop point, not
                    // from the grid focus.
                    DateTime date = mfnGetFocusedDate(p_bghi.Column.ColumnHandle);
                    string time = mfnGetFocusedTime(p_bghi.RowHandle);

                    string doctorID = mfnGetFocusedDoctor(p_bghi.Column.ColumnHandle);
                    string slotID = mfnGetFocusedChair(p_bghi.Column.ColumnHandle);
                    string nurseID = mfnGetFocusedNurse(p_bghi.Column.ColumnHandle);
                    string[] tmpTime = time.Split(':');
                    int hour = mfnChangetime(tmpTime[0]);
                    string appTime = hour.ToString("00") + ":" + tmpTime[1];
                    date = new DateTime(date.Year, date.Month, date.Day, hour, Convert.ToInt32(tmpTime[1]), 0);

                    doctorID = string.IsNullOrEmpty(doctorID) ? scd.DoctorID : doctorID;
                    // Unlike paste, an empty target chair is not copied blindly. mfnGetSlotID
                    // keeps the source chair only if it belongs to the target doctor, and
                    // otherwise uses that doctor's lowest chair.
                    slotID = string.IsNullOrEmpty(slotID) ? mfnGetSlotID(doctorID, scd.SlotID) : slotID;
                    nurseID = string.IsNullOrEmpty(nurseID) ? scd.NurseID : nurseID;

                    if (RetireDoctor(doctorID))
                        return "퇴직 의사";

                    // mfnSlotCheck returns true when the doctor–chair pair is missing, so this
                    // branch means the chair does not exist.
                    if (mfnSlotCheck(doctorID, slotID))
                    {
                        iProMessageBox.Show("삭제된 체어입니다. 체어지정을 다시하여주십시오.", "체어", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return "삭제된 체어";
                    }
                    
                    using (CreateAppInputChoice ain = new CreateAppInputChoice(mFv.SettingValue.UseInputMes, p_isCut ? 2 : 1))
                    {
                        ain.SetInput(scd.InputID, scd.InputName, scd.PatientName);
                        ain.StartPosition = FormStartPosition.CenterParent;
                        DialogResult aind = ain.ShowDialog();

                        if (aind == DialogResult.Yes)
                        {
                            returnValue = mfnDBSavePaste(scd, date.ToString("yyyyMMdd"), appTime, doctorID, slotID, nurseID, (ain.Tag == null) ? scd.InputID : ain.Tag.ToString(), p_isCut);
                        }
                        else
                        {
                            // On cancel, the context menu's Tag is cleared before returning null.
                            CmsDrag.Tag = null;
                            return null;
                        }
                        
                        // The error is shown here, but the string still containing "ERR" is also
                        // returned to the caller.
                        if (returnValue.Contains("ERR"))
                            iProMessageBox.Show(returnValue.Replace("ERR", ""));
                    }
                    break;

                case DragingReserve:

                    break;
            }

            return returnValue;
        }  

        /// <summary>
        /// 의사명에 해당하는 mFv.SelectedDoctor 선택 체어 존재여부 후 존재하지 않으면 차선의 체어(첫번째 체어) 반환
        /// </summary>
        /// <param name="p_doctorID">선택 의사</param>
        /// <param name="p_slot">선택 체어</param>
        /// <returns></returns>
        private string mfnGetSlotID(string p_doctorID, string p_slot)
        {
            // Returns the exact chair when the doctor has it, and otherwise the doctor's lowest
            // chair Seq. An empty doctor or chair gives an empty string without any query.
            if (string.IsNullOrEmpty(p_doctorID) ||
                string.IsNullOrEmpty(p_slot))
                return string.Empty;

            // Two statements run in one batch. The first finds the exact pair, and the second
            // takes MIN(Seq) for the doctor. Because MIN is an aggregate, the second always yields
            // one row, with '1' when the doctor has no chairs. For example, a doctor with chairs 2
            // and 3 and a requested chair 5 gets "2".
            string query = " SELECT Seq FROM SetDoctorChair WHERE DoctorID = @DoctorID AND Seq = @Seq LIMIT 1; ";
            query += " SELECT IFNULL(MIN(Seq), '1') FROM SetDoctorChair WHERE DoctorID = @DoctorID; ";
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", p_doctorID),
                new MySqlParameter("@Seq", p_slot)
            };
            DataSet ds = Sql.ExecuteDataSet(query, parameters);
            // Anything other than exactly two result tables, including a null result, gives an
            // empty string.
            if (ds == null || ds.Tables.Count != 2)
                return string.Empty;
            else if (ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0][0].ToString();
            else if (ds.Tables[1].Rows.Count > 0)
                return ds.Tables[1].Rows[0][0].ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// 의사명에 해당하는 mFv.SelectedDoctor 선택 체어 존재여부 검사
        /// </summary>
        /// <param name="p_doctorID">선택 의사</param>
        /// <param name="p_slot">선택 체어</param>
        /// <returns>true :존재하지않음, false :존재함</returns>
        private bool mfnSlotCheck(string p_doctorID, string p_slot)
        {
            // The result is inverted: true means no matching row. A null result from the query
            // also counts as a missing chair.
            string query = " SELECT 'x' AS Cnt FROM SetDoctorChair WHERE DoctorID = @DoctorID AND Seq = @Seq ";
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@DoctorID", p_doctorID),
                new MySqlParameter("@Seq", p_slot)
            };
            DataTable dt = Sql.ExecuteData(query, parameters);
            if (dt == null || dt.Rows.Count <= 0)
                return true;
            return false;
        }

        /// <summary>
        /// 가상 예약Seq 여부
        /// </summary>
        /// <param name="pKey">진짜 예약이면 예약Seq, 가상 그리드 예약이면 근사치 예약Seq</param>
        /// <returns></returns>
        private bool mfnIsFakeAppKey(string pKey)
        {
            // A key starting with "N" is a synthetic grid key rather than a stored Seq. A null key
            // throws.
            return pKey.StartsWith("N");
        }

        /// <summary>
        /// 가상 예약Seq를 분해해서 Dictionary형식으로 반환
        /// </summary>
        /// <param name="pKey">가상 Seq</param>
        /// <returns>분해된 값을 에약날짜/예약시간/의사/체어 로 담은 딕셔너리 객체</returns>
        private Dictionary<string, string> mfnFakeAppKeySplit(string pKey)
        {
            string tDte = "";
            string tTim = "";
            // This test looks for "N" anywhere in the key, while mfnIsFakeAppKey checks only the
            // first character.
            if (!pKey.Contains("N"))
            {
                return null;
            }
            else
            {
                string[] tTemp = null;
                // The key must contain '/'. Doctor and chair are read from parts 1 and 2, so a key
                // with only one '/' throws IndexOutOfRangeException.
                if (pKey.Contains("/"))
                    tTemp = pKey.Split('/');
                else
                    return null;

                // The first part is "N", eight date characters and a time. Its length picks how
                // many time characters to take: 13 gives 4, 15 gives 6, and 16 gives 7. For
                // example, "N", eight date digits and "0930" is 13 characters and gives Time
                // "0930". Any other length returns null.
                if (tTemp[0].Length == 13)
                {
                    tDte = tTemp[0].Substring(1, 8);
                    tTim = tTemp[0].Substring(9, 4);
                }
                else if (tTemp[0].Length == 15)
                {
                    tDte = tTemp[0].Substring(1, 8);
                    tTim = tTemp[0].Substring(9, 6);
                }
                else if (tTemp[0].Length == 16)
                {
                    tDte = tTemp[0].Substring(1, 8);
                    tTim = tTemp[0].Substring(9, 7);
                }
                else
                {
                    return null;
                }

                Dictionary<string, string> rReturn = new Dictionary<string, string>();
                rReturn["Date"] = tDte;
                rReturn["Time"] = tTim;
                rReturn["DoctorId"] = tTemp[1];
                rReturn["ChairId"] = tTemp[2];

                return rReturn;
            }
        }

        /// <summary>
        /// 차트상에 이미 표시되어있는 예약인가
        /// </summary>
        /// <param name="pKey">진짜 예약이면 예약Seq, 가상 그리드 예약이면 근사치 예약Seq</param>
        /// <returns></returns>
        private bool mfnIsDisplayedKey(string pKey)
        {
            // A real key is displayed if AppointmentData already holds that Seq, or if the newest
            // appointment data loaded for it shows a Seq or date that is on screen. A synthetic
            // key is judged directly from its parts.
            Dictionary<string, string> tTemp;
            if (!mfnIsFakeAppKey(pKey))
            {
                if (mFv.AppointmentData.Select(string.Format("Seq = '{0}'", pKey)).Length > 0)
                    return true;

                // The returned rows are read by index. Row 0 is always read, and row 1 is read
                // when row 0's date is not shown, so an empty result throws here.
                DataRowCollection tDr = mfnDBLoadNewestAppData(pKey).Rows;

                if (mFv.AppointmentData.Select(string.Format("Seq = '{0}'", tDr[0]["Seq"].ToString())).Length > 0)
                    return true;
                else
                {
                    // The dates on screen are every Date in GridInfo in the weekly view, and only
                    // the date picker's day in other views.
                    List<string> tContaionDates = new List<string>();
                    if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
                    {
                        foreach (DataRow dr in mFv.GridInfo.Rows)
                        {
                            tContaionDates.Add(dr["Date"].ToString());
                        }
                    }
                    else
                    {
                        tContaionDates.Add(dteAppDate.DateTime.ToString("yyyyMMdd"));
                    }

                    DataRow tRowNew;
                    if (tContaionDates.Contains(tDr[0]["AppDate"].ToString()))
                        tRowNew = tDr[0];
                    else if (tContaionDates.Contains(tDr[1]["AppDate"].ToString()))
                        tRowNew = tDr[1];
                    else
                        return false;

                    // Builds a synthetic key with empty doctor and chair parts. For example,
                    // AppTime "09:30" becomes "0930", and the trailing "//" splits into two empty
                    // strings. That makes the checks below depend on the date alone.
                    string tAppKey = "N";
                    tAppKey += tRowNew["AppDate"].ToString() + tRowNew["AppTime"].ToString().Replace(":", "");
                    tAppKey += "//";
                    tTemp = mfnFakeAppKeySplit(tAppKey);
                }
            }
            else
            {
                tTemp = mfnFakeAppKeySplit(pKey);
            }

            
            // Each view mode checks different parts. Weekly needs the date in GridInfo and either
            // a chosen doctor or an empty doctor. Doctor and Nurse accept a matching date with an
            // empty doctor, or any GridInfo row with that doctor, without a date check. Chair
            // needs the date, and also doctor and chair present in GridInfo when they are given. A
            // null split result throws at the first lookup.
            switch (mFv.SettingValue.AppViewMode)
            {
                case ViewMode.Weekly:
                    return (mFv.GridInfo.Select(string.Format("Date = '{0}'", tTemp["Date"])).Length > 0) &&
                        ((mFv.SelectedDoctor.Tables[0].Select(string.Format("choice = '1' and DoctorId = '{0}'", tTemp["DoctorId"])).Length > 0) ||
                        (string.IsNullOrEmpty(tTemp["DoctorId"])));
                case ViewMode.Doctor:
                    return ((dteAppDate.DateTime.ToString("yyyyMMdd").Equals(tTemp["Date"]) && string.IsNullOrEmpty(tTemp["DoctorId"]))) ||
                            mFv.GridInfo.Select(string.Format("DoctorId = '{0}'", tTemp["DoctorId"])).Length > 0;
                case ViewMode.Nurse:
                    return ((dteAppDate.DateTime.ToString("yyyyMMdd").Equals(tTemp["Date"]) && string.IsNullOrEmpty(tTemp["DoctorId"]))) ||
                            mFv.GridInfo.Select(string.Format("DoctorId = '{0}'", tTemp["DoctorId"])).Length > 0;
                case ViewMode.Chair:
                    return (dteAppDate.DateTime.ToString("yyyyMMdd").Equals(tTemp["Date"]) &&
                            (string.IsNullOrEmpty(tTemp["DoctorId"]) || mFv.GridInfo.Select(string.Format("DoctorId = '{0}'", tTemp["DoctorId"])).Length > 0) &&
                            (string.IsNullOrEmpty(tTemp["ChairId"]) || mFv.GridInfo.Select(string.Format("DoctorId = '{0}' AND Slot = '{1}'", tTemp["DoctorId"], tTemp["ChairId"])).Length > 0));
                default:
                    throw new Exception("정의되지 않은 ViewMode 입니다.");

            }
        }

        /// <summary>
        /// 예약차트에 그려진 가장 최근 예약의 AppKey 반환 (항상 빈 문자열)
        /// </summary>
        /// <param name="pAppKey">PK</param>
        /// <returns></returns>
        private string mfnGetLastActiveKey(string pAppKey)
        {
            return "";
        }

        /// <summary>
        /// 현재 셀 값들을 근사로 조합하여 Seq를 만들어낸 값을 반환
        /// </summary>
        /// <returns></returns>
        private string mfnGetFocusedCellFakeSeq(int pRowHandle, GridColumn pColumn)
        {
            // Builds a synthetic key in the format mfnFakeAppKeySplit reads: "N", the yyyyMMdd
            // date, the time without colons, "/", the doctor, "/", the chair.
            string tSeq = "N";
            try
            {
                tSeq += mfnGetFocusedDate(pColumn.ColumnHandle).ToString("yyyyMMdd") + mfnGetFocusedTime(pRowHandle).Replace(":", "");
                tSeq += "/" + mfnGetFocusedDoctor(pColumn.ColumnHandle) + "/" + mfnGetFocusedChair(pColumn.ColumnHandle);
            }
            catch
            {
                // If reading any of the cell values throws, the key falls back to today's date,
                // time "0000", doctor "00000001" and an empty chair.
                tSeq = "N" + DateTime.Now.ToString("yyyyMMdd") + "0000/00000001/";
            }

            return tSeq;
        }


        /// <summary>
        /// Gridcontrol을 검색해서 해당 Fake Seq를 가진 Column이 있는지 확인
        /// </summary>
        /// <param name="pFakeSeq"></param>
        /// <returns></returns>
        private bool mfnContainFakeSeq(string pFakeSeq)
        {
            // The found Seq is discarded. Since the overload below returns false with an empty
            // FindSeq, this also returns false.
            string _;
            return mfnContainFakeSeq(pFakeSeq, out _);
        }

        private bool mfnContainFakeSeq(string pFakeSeq, out string FindSeq)
        {

            FindSeq = string.Empty;
            return false;
        }

        /// <summary>
        /// 예약인쇄
        /// </summary>
        /// <param name="p_optionShow"></param>
        private void mfnPrint(bool p_optionShow)
        {
            string doctors = "";
            // When a doctor column header was clicked, only that doctor is printed. Otherwise
            // every chosen doctor, or nurse in the Nurse view, is listed.
            if (mFv.Flags.IsColumnClicked) // 추가 - 클릭한 의사그리드명
            {
                doctors = mFv.ClickedDoctorID;
            }
            else
            {
                // 의사, 간호사 구분
                if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse))
                {
                    // Rows whose Choice is "0" are skipped. The IDs are joined with ", ", and the
                    // trailing separator is cut below, so chosen IDs A and B give "A, B".
                    foreach (DataRow tDr in mFv.SelectedDoctor.Tables[1].Rows)
                    {
                        if (tDr["Choice"].ToString().Equals("0")) continue;
                        doctors += tDr["NurseID"].ToString() + ", ";
                    }
                }
                else
                {
                    foreach (DataRow tDr in mFv.SelectedDoctor.Tables[0].Rows)
                    {
                        if (tDr["Choice"].ToString().Equals("0")) continue;
                        doctors += tDr["DoctorID"].ToString() + ", ";
                    }
                }
                if (doctors.EndsWith(", "))
                    doctors = doctors.Substring(0, doctors.Length - 2);
            }

            // The earliest appointment is found by ordering the AppTime strings, which matches
            // time order only for zero-padded times. Its column at index 1 is then parsed as the
            // start time.
            DataRow tFirstRow = mFv.AppointmentData.Select().OrderBy(t => t.Field<string>("AppTime")).FirstOrDefault();
            if (tFirstRow != null)
            {
                string tFirstStartTime = tFirstRow[1].ToString();
                // DateTime.Parse on two time-only strings puts both on the same date, so this
                // compares times of day. An appointment before the configured start time blocks
                // printing with a warning.
                if (DateTime.Parse(tFirstStartTime).CompareTo(DateTime.Parse(mRXDataTables.SelectAppointmentSetting.StartAppTime)) < 0)
                {
                    iProMessageBox.Show(string.Format("예약 시작 시간보다 이른 예약이 있어 내용이 표시되지 않습니다.\r\n{0} 이전 예약은 다른시간으로 옮겨주시기 바랍니다.", mRXDataTables.SelectAppointmentSetting.StartAppTime), "예약 출력 전 확인", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The print form is created once and then reused. Its two callbacks are attached only
            // here, so repeated prints do not add duplicate handlers.
            if (frmAppPrint == null)
            {
                frmAppPrint = new iProCloud.RXPopUp.CreateAppPrintSetting();
                frmAppPrint.StartPosition = FormStartPosition.Manual;
                frmAppPrint.TopMost = true;
                frmAppPrint.PrintDataAppTypeChanged += new iProCloud.RXPopUp.CreateAppPrintSetting.PrintDataAppType(FrmPrint_PrintDataAppTypeChanged);
                frmAppPrint.EventGetPrintSettingData += new iProCloud.RXPopUp.CreateAppPrintSetting.PrintSettingData(FrmPrint_EventGetPrintSettingData);
            }

            // The date, view mode, doctor list, grid and data tables are passed again on every
            // call, so a reused form always gets current values.
            frmAppPrint.SetPrintOption(dteAppDate.DateTime.ToShortDateString(),
                mFv.SettingValue.AppViewModeToStr, doctors, this.bgvAppData.GridControl,
                mFv.AppointmentData, mFv.AppShadowSeq, mFv.GridInfo, TreatFilter);

            // With options shown, the form opens modeless at the grid's top-left screen position.
            // Otherwise it prints at once with the options just set.
            if (p_optionShow)                
            {
                frmAppPrint.VisiblePrint = true;
                frmAppPrint.Location = grdAppData.PointToScreen(new Point(0, 0));
                frmAppPrint.Show();
            }
            else
                frmAppPrint.Print();
        }
        
        /// <summary>
        /// 예약인쇄시 선택된 타입의 예약을 불러오는 메서드
        /// </summary>
        /// <param name="p_v"></param>
        /// <param name="p_n"></param>
        /// <param name="p_e"></param>
        /// <param name="p_d"></param>
        /// <param name="p_r"></param>
        /// <returns></returns>
        private DataSet FrmPrint_PrintDataAppTypeChanged(bool p_v, bool p_n, bool p_e, bool p_d, bool p_r, bool p_p, string p_treatmentkind)
        {
            // Appointments are loaded with the six type flags and the treatment-kind filter. The
            // tables are added in this order, so the appointments are table 0, the combined
            // appointment-column table is table 1, and the column info is table 2.
            DataTable appinfo = mfnDBLoadAppointment(new _AppType(p_v, p_n, p_e, p_d, p_r, p_p), p_treatmentkind);
            DataTable colinfo = mfnDBLoadColumn();
            DataTable appcolinfo = MakeAppColumn(appinfo, colinfo);

            DataSet ds = new DataSet();
            ds.Tables.Add(appinfo);
            ds.Tables.Add(appcolinfo);
            ds.Tables.Add(colinfo);
            return ds;
        }

        /// <summary>
        /// 인쇄설정타입을 불러오는 메서드
        /// </summary>
        /// <param name="p_save"></param>
        /// <param name="p_printsetting"></param>
        /// <returns></returns>
        private AppointmentSetting FrmPrint_EventGetPrintSettingData(bool p_save, ref List<AppointmentPrintSetting> p_printsetting)
        {
            // When p_save is true, both the print settings and the appointment settings are
            // rebuilt from new objects before being handed back. The list goes out through the ref
            // parameter, and the settings are the return value.
            if (p_save)
            {
                mRXDataTables.AppointmentPrintSettingInfo = new AppointmentPrintSetting().Data;
                mRXDataTables.SelectAppointmentSetting = new AppointmentSetting(true);
            }
            p_printsetting = mRXDataTables.AppointmentPrintSettingInfo;

            return mRXDataTables.SelectAppointmentSetting;
        }
    }
}
