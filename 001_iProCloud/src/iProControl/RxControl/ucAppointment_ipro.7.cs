/*
 * Handles mouse, painting, merging, drag-and-drop and context-menu events of a banded appointment
 * grid, with nearly all shared state held in mFv. A mouse-down on a band or column header selects
 * a tab through mfnSelectTab; on a cell it records the clicked time, moves selection with
 * mfnGridCellChanged and stores the hit info that a later MouseMove uses to start a drag. DragOver
 * records the target in mFv.DragFocusInfo and sets the allowed effect, and DragDrop hands the drop
 * to mfnDropCell, sometimes after asking copy or move through CmsDrag. CustomDrawCell paints every
 * cell itself, layering background, patient colour, text, icons, clipboard hatching and then focus
 * and drag overlays. Mouse-down, double-click and drop do nothing while backgroundLoadWorker is
 * busy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen.Control;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>
    /// 예약판（分）
    /// </summary>
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {
        /// <summary>
        /// Shared appointment state read by nearly every handler: settings, the selected cell, the
        /// AppShadowSeq/AppShadowDur tables indexed by grid row handle, drag info and clipboard
        /// status.
        /// </summary>
        public AppVariables mFv;

        /// <summary>
        /// Only IsBusy is read here; while it is true, mouse-down, double-click and drop return
        /// without acting.
        /// </summary>
        private BackgroundWorker backgroundLoadWorker = new BackgroundWorker();

        /// <summary>
        /// Enabled only for right-button drags; its Tag carries the copy/move choice from the menu
        /// and is then overwritten with the result of mfnDropCell.
        /// </summary>
        private ContextMenuStrip CmsDrag;
        private ToolStripMenuItem TsmiApp_예약환자색상변경;

        /// <summary>
        /// Time value of the last clicked row; CustomDrawCell outlines the Time cell equal to it in
        /// red, and FocusedRowChanged updates it only once it is non-empty.
        /// </summary>
        private string mClickedTime = "";

        public string mLogFilePath { get { return iProCloud.Util.RXCommon.RXCommon.mLogFilePath; } }

        public ViewMode AppViewMode { get; set; }

        public DataTable AppShadowSeq { get { return mFv.AppShadowSeq; } }

        public _HightLigthGridHelper FindAppCellBlinker { get { return mFv.FindAppCellBlinker; } }


        #region 데이터 그리드 관련 이벤트

        /// <summary>
        /// Dispatches on what was hit: band panel and column header select a tab, while a data cell
        /// becomes the selected cell and the candidate drag source.
        /// </summary>
        private void grdAppData_MouseDown(object sender, MouseEventArgs e)
        {
            if (backgroundLoadWorker.IsBusy) return;
            BandedGridView view = ((GridControl)sender).Views[0] as BandedGridView;
            if (view == null) return;

            BandedGridHitInfo hi = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            if (hi == null) return;

            if (hi.InBandPanel)
            {
                if (hi.Band != null)
                {
                    // With the count option on ("Y" as the first character), the last
                    // space-separated token of the caption is dropped and the rest are joined
                    // without spaces, e.g. "Room 1 (3)" gives "Room1"; a one-word caption is used
                    // whole.
                    if (mFv.SettingValue.AppPatientCount.Substring(0, 1) == "Y" && mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                    {
                        string[] caption = hi.Band.Caption.Split(' ');
                        string name = (caption.Length < 2) ? hi.Band.Caption : "";
                        for (int idx = 0; idx < caption.Length - 1; idx++) name += caption[idx];
                        mfnSelectTab(name, true);
                    }
                    else
                    {
                        mfnSelectTab(hi.Band.Caption, true);
                    }
                }
            }
            else if (hi.InColumn)
            {
                // Column handle 0 is the first column, whose display text DragOver also reads as
                // the row's time, so clicking its header selects no tab.
                if (hi.Column.ColumnHandle == 0) return;

                if (mFv.SettingValue.AppPatientCount.Substring(0, 1) == "Y" && mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor))
                {
                    string[] caption = hi.Column.Caption.Split(' ');
                    string name = (caption.Length < 2) ? hi.Column.Caption : "";
                    for (int idx = 0; idx < caption.Length - 1; idx++) name += caption[idx];
                    mfnSelectTab(name, false);
                }
                else
                {
                    mfnSelectTab(hi.Column.Caption, false);
                }
            }
            else
            {
                // The time is recorded for any valid row, even when the click is not on a data
                // cell, so grid row handles must match AppShadowSeq row indexes.
                if (hi.RowHandle >= 0) mClickedTime = mFv.AppShadowSeq.Rows[hi.RowHandle]["Time"].ToString();

                // After recording the time, clicks outside cells or on a Time column stop here and
                // do not change the selection.
                if (!hi.InRowCell || hi.Column.FieldName.Contains("Time")) return;

                mfnGridCellChanged(view, hi.RowHandle, hi.Column, false);
                mFv.FindAppCellBlinker.CancelBlink(); //예약의 환자를 찾기위해 Blink하던 정보가 남아있을 수 있으니.........

                // The stored hit info is the drag origin that MouseMove and DragOver compare
                // against; clearing DragStarted lets a new drag begin.
                mFv.AppDragingHitInfo = hi;
                mFv.DragFocusInfo.DragStarted = false;

                CellClickEvent();
            }
        }

        /// <summary>
        /// Raises ActionCellClickEvent only when something is subscribed.
        /// </summary>
        private void CellClickEvent() { if(ActionCellClickEvent != null) ActionCellClickEvent(); }

        /// <summary>
        /// Opens the appointment dialog with an action chosen from the selected cell's state, after
        /// rejecting lunch cells, header hits and retired staff.
        /// </summary>
        private void grdAppData_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ev = e as DXMouseEventArgs;
            if (ev == null) return;
            if (ev.Button != MouseButtons.Left) return; //가운데버튼으로 더블 클릭하는 놈은 더블 클릭 무시하기......!!!

            if (mFv.SelectedCell == null || mFv.SelectedCell.IsLunch) return;
            
            GridControl control = sender as GridControl;
            if (control == null || control.Views.Count <= 0) return;
            BandedGridView view = control.Views[0] as BandedGridView;
            if (view == null) return;
            BandedGridHitInfo hi = view.CalcHitInfo(ev.Location);
            if (hi.InColumn || hi.InBandPanel) return;

            //퇴사한 치과의사,치과위생사 예약등록 또는 예약변경시 경고창
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Doctor) && RetireDoctor(mfnGetFocusedDoctor())) return;
            // In nurse mode the booking is refused when exactly one chosen nurse row with this
            // NurseID has WorkFlag 'N'.
            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Nurse) && mFv.SelectedDoctor.Tables[1].Select($"choice = '1' AND NurseID = '{mfnGetFocusedNurse()}' AND WorkFlag = 'N'").Length == 1)
            {
                iProMessageBox.Show("퇴직한 치과위생사로는 예약할 수 없습니다.");
                return;
            }

            if (backgroundLoadWorker.IsBusy) return;

            AppAction act;
            // Deleted appointments open read-only, visited ones open as 접수예약, other existing ones
            // open for editing, and empty cells start a new booking.
            if (mFv.SelectedCell != null && mFv.SelectedCell.ExistData)
            {
                if (mFv.SelectedCell.IsDeleted) act = AppAction.예약보기만;
                else if (mFv.SelectedCell.IsVist) act = AppAction.접수예약;
                else act = AppAction.예약수정;
            }
            else
            {
                act = AppAction.신규예약;
            }
            mfnSetApp(act, "", "", "", "");
        }


        /// <summary>
        /// Row height is the largest line count among data columns times _rowHeight; e.g. a cell
        /// holding "A\r\nB" splits on '\r' and '\n' into 2 lines, giving 20. A row with no
        /// non-empty data cell gets 16.
        /// </summary>
        private void bgvAppData_CalcRowHeight(object sender, RowHeightEventArgs e)  
        {  
            if (e.RowHandle < 0) return;

            BandedGridView view = sender as BandedGridView; 
            bool bHasData = false;  
            int nRowCount = 1;  
                
            foreach (BandedGridColumn col in view.Columns)  
            {
                // Time and DisSeq columns never affect the height.
                if (col.FieldName.ToString().Equals("DisSeq") || col.FieldName.ToString().Contains("Time")) continue;  
                if (view.GetRowCellValue(e.RowHandle, col) == null)
                {
                    continue;
                }

                if(!view.GetRowCellValue(e.RowHandle, col).ToString().Equals("")) 
                {  
                    bHasData = true;  
                    if(nRowCount < view.GetRowCellValue(e.RowHandle,col).ToString().Split(Environment.NewLine.ToCharArray(),StringSplitOptions.RemoveEmptyEntries).Length)  
                        nRowCount = view.GetRowCellValue(e.RowHandle,col).ToString().Split(Environment.NewLine.ToCharArray(),StringSplitOptions.RemoveEmptyEntries).Length;  
                }
            }

            if (bHasData) { e.RowHeight = nRowCount * _rowHeight; return; } else e.RowHeight = 16; 
        }

        /// <summary>
        /// Height in pixels per text line used by CalcRowHeight.
        /// </summary>
        private int _rowHeight = 10;


        /// <summary>
        /// Paints each data cell completely and sets e.Handled; any exception thrown while painting
        /// is caught and ignored, leaving e.Handled false.
        /// </summary>
        private void bgvAppData_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                #region 더이상 그림을 그리지 않는 기본 조건

                if (e.Column.ColumnHandle < 0 || e.RowHandle < 0) return; 

                BandedGridView view = sender as BandedGridView;

               
                // IsHoliday and the doctor-holiday flag below choose which background colour
                // mfnDrawCellBackGround uses for empty or filtered-out cells.
                bool IsHoliday = mfnCheckHolidate(e, view);

                # endregion

                //***************************그리기 전***************************//
                bool noneWeekEndAndHoliDayColor = mfnCheckDoctorHolidate(e, view);

                // Red outline marks the Time cell of the clicked row; it is drawn before the rest
                // of the cell's content.
                if (e.Column.FieldName.Contains("Time") && ((object)e.CellValue).ToString().Equals(mClickedTime))
                    e.Cache.DrawRectangle(mPenRed,
                        new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 1, e.Bounds.Height + 1));
                
                // Empty cell: if its AppShadowDur entry starts with "Y" it is drawn by
                // mfnDisplayAppData, otherwise only the background is drawn.
                if (e.CellValue == null || string.IsNullOrEmpty(e.CellValue.ToString()))
                {
                    if (!e.Column.FieldName.Contains("Time") && !e.Column.FieldName.Equals("DisSeq"))
                    {
                        if(mFv.AppShadowDur.Rows[e.RowHandle][e.Column.ColumnHandle].ToString().StartsWith("Y")) 
                        {
                            mfnDisplayAppData(e, mSFcenter);
                        }
                        else
                        {
                            if (noneWeekEndAndHoliDayColor)
                                mfnDrawCellBackGround(e, true, mSFcenter, true, true);
                            else
                                mfnDrawCellBackGround(e, IsHoliday, mSFcenter, true, false);
                        }
                    } 
                }
                else
                {
                    
                    // Appointment row behind this cell, looked up by row handle and column handle.
                    DataRow detail = mFv.GetAppDetail(e.RowHandle, e.Column.ColumnHandle);

                    DataRow[] treatFind = null;
                    bool existsYN = false;

                    //휴무치료예약의 경우에만 하단부 코드를 타도록 한다!
                    if (detail != null && !detail["AppType"].ToString().Equals("11"))
                    {
                        // With no treatment chosen in TreatFilter every appointment passes;
                        // otherwise it passes only when its TreatmentKind code is found with
                        // Choice "1". AppType "11" skips the filter, leaving treatFind null.
                        if (TreatFilter.Select("Choice = '1'").Count().Equals(0))
                        {
                            treatFind = TreatFilter.Select();
                            existsYN = true;
                        }
                        else
                        {
                            treatFind = TreatFilter.Select(string.Format("Code = '{0}'", detail["TreatmentKind"].ToString()));
                            existsYN = treatFind.Length > 0 && treatFind[0]["Choice"].ToString().Equals("1");
                        }
                    }
                    

                    // An appointment that fails the treatment filter is drawn as background only,
                    // unless its Seq contains "-"; clearing detail makes the code below call
                    // mfnDisplayNow instead of drawing it.
                    if (treatFind != null && treatFind.Length != 0 && !existsYN && !detail["Seq"].ToString().Contains("-"))
                    {
                        detail = null;
                        if (noneWeekEndAndHoliDayColor)
                            mfnDrawCellBackGround(e, true, mSFcenter, true, true);
                        else
                            mfnDrawCellBackGround(e, IsHoliday, mSFcenter, false, false);
                    }
                    


                    if (detail != null)
                    {
                        // Text ends up starting at (21,3) after the shift below, and the icon at
                        // (10,3), 11 pixels to its left.
                        Point appTextStartPos = new Point(11, 0);

                        #region 예약색상(관리＞환경 설정＞기본 설정＞예약＞환자별로 부여하는 예약 색상)

                        Color appDefaultColor = Color.Empty;
                        // AppColor "0" means no patient colour; otherwise the first AppColorList
                        // entry with an equal Code gives the ARGB value, and
                        // mfnDisplayDefaultColor may still replace it through ref.
                        if (!detail["AppColor"].ToString().Equals("0"))
                            foreach (AppColor item in mFv.SettingValue.AppColorList)
                                if (detail["AppColor"].ToString().Equals(item.Code)) 
                                { 
                                    appDefaultColor = Color.FromArgb(Convert.ToInt32(item.Color)); 
                                    break; 
                                }

                        mfnDisplayDefaultColor(e, detail, ref appDefaultColor);

                        #endregion

                        appTextStartPos = new Point(appTextStartPos.X + 10, appTextStartPos.Y + 3); //앱 시작위치에 따라 조정....

                        mfnDisplayText(e, mSFcenter, detail, appTextStartPos);
                        mfnDisplayIconImage(e, detail, new Point(appTextStartPos.X - 11, appTextStartPos.Y));
                        mfnDisplayBreakOrCancel(e, detail);

                        // The appointment waiting on the clipboard gets a 20% hatch, blue for Copy
                        // and red for the other status.
                        if (mFv.ClipboardStatus != 0)
                        {
                            if (detail["Seq"].ToString().Equals(mFv.CopyNCutCell.AppSeq))
                                e.Cache.FillRectangle(
                                    new System.Drawing.Drawing2D.HatchBrush(
                                        System.Drawing.Drawing2D.HatchStyle.Percent20,
                                        mFv.ClipboardStatus == ClipboardAction.Copy ? Color.Blue : Color.Red,
                                        Color.Transparent), e.Bounds);
                        }
                    }
                    else
                    {
                        mfnDisplayNow(e);
                        
                    }
                }


                // Found appointments are redrawn with a changed border when whole-appointment
                // search is on.
                if (mFv.SettingValue.AllAppFind == "Y" && mIsFindApp) { mfnFindAppChangeBound(e, "A"); }

                // Focus and drag overlays come last so they sit above everything; e.Handled then
                // stops the grid's own painting.
                mfnDisplayFocusedCell(e, view);
                mfnDisplayDragAndDrop(e, view);

                e.Handled = true;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Appends "[hh:mm:ss  title] ==&gt; txt" with a 12-hour clock to the shared log file; an
        /// empty or null txt writes nothing.
        /// </summary>
        private void LogWrite(string title, string txt)
        {
            if (!string.IsNullOrEmpty(txt)) File.AppendAllText(mLogFilePath, "[" + DateTime.Now.ToString("hh:mm:ss") + "  " + title + "] ==> " + txt + "\r\n");
        }


        /// <summary>
        /// Lets the grid merge vertical cells only while the upper cell has no display text and
        /// both rows share the same Time value; Time columns keep the grid's default merge.
        /// </summary>
        private void bgvAppData_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (e.Column.FieldName.Contains("Time") || e.Column.FieldName.Equals("DesSeq")) return;

            BandedGridView view = sender as BandedGridView;
            if (view == null) return;

            if (!string.IsNullOrEmpty(view.GetRowCellDisplayText(e.RowHandle1, e.Column)))
            {
                e.Merge = false;
                e.Handled = true;
            }
            else if (view.GetRowCellValue(e.RowHandle1, view.Columns.ColumnByFieldName("Time")) != null
                && view.GetRowCellValue(e.RowHandle2, view.Columns.ColumnByFieldName("Time")) != null
                && view.GetRowCellValue(e.RowHandle1, view.Columns.ColumnByFieldName("Time")).ToString() != view.GetRowCellValue(e.RowHandle2, view.Columns.ColumnByFieldName("Time")).ToString())
            {
                e.Merge = false;
                e.Handled = true;
            }
            
        }

        /// <summary>
        /// Indicator width is delegated to the shared grid helper.
        /// </summary>
        private void GrdView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            iProCloud.Util.GridObjectMgr.SetIndicatorWidth(sender, e);
        }
        /// <summary>
        /// Once a time has been clicked, the red outline follows keyboard focus changes to other
        /// rows.
        /// </summary>
        private void bgView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (mFv.AppShadowSeq.Rows.Count > 0 && e.FocusedRowHandle >= 0 && !string.IsNullOrEmpty(mClickedTime))
                mClickedTime = mFv.AppShadowSeq.Rows[e.FocusedRowHandle]["Time"].ToString();
        }
        #region DragNDrop
        /// <summary>
        /// Starts a drag only for a selected, existing, undeleted, unlinked, non-lunch appointment
        /// whose mouse-down was stored, and only once per press.
        /// </summary>
        private void grdAppData_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.None) return;
            if (mFv.AppDragingHitInfo == null) return;
            if (mFv.SelectedCell == null) return;
            if (!mFv.SelectedCell.ExistData) return;
            if (mFv.SelectedCell.IsDeleted) return;
            if (!string.IsNullOrEmpty(mFv.SelectedCell.AppLinkFlag)) return; //링크된 예약은 따로 이동할 수 없다.
            if (mFv.DragFocusInfo.DragStarted) return;
            if (mFv.SelectedCell.IsLunch) return;

            GridControl grid = sender as GridControl;

            // LockedPane 표시방식이면 mFv.DragFocusInfo.DragStarted = false; 이게 안된다. 
            if (mfnCheckDragStart(mFv.AppDragingHitInfo, e))
            {
                // Set before DoDragDrop so mouse moves raised during the modal drag loop return
                // early.
                mFv.DragFocusInfo.DragStarted = true;
                Application.DoEvents();

                DataObject obj = new DataObject();
                obj.SetData(DragingAppointment, mFv.SelectedCell);

                //우클릭이면 Context메뉴 표시
                CmsDrag.Enabled = e.Button == MouseButtons.Right;

                // Visited appointments may only be copied; others may be copied, moved or
                // scrolled. DoDragDrop blocks until the drop ends.
                DragDropEffects res = grid.DoDragDrop(obj, mFv.SelectedCell.IsVist ? DragDropEffects.Copy : DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Scroll);
                mFv.AppDragingHitInfo = null;
                mFv.DragFocusInfo.IsDraging = false;
                // CmsDrag.Tag here is what DragDrop left in it, normally mfnDropCell's result; a
                // non-null value is reopened through mfnFocusLockedCommonOpen, otherwise the grid
                // is repainted.
                if (res != DragDropEffects.None && CmsDrag.Tag != null)
                {
                    mfnFocusLockedCommonOpen(CmsDrag.Tag.ToString(), true);
                }
                else
                    grid.Invalidate();
            }
        }

        /// <summary>
        /// Tracks the hovered target in DragFocusInfo for mfnDisplayDragAndDrop and decides whether
        /// a drop is allowed there.
        /// </summary>
        private void grdAppData_DragOver(object sender, DragEventArgs e)
        {
            if (mFv.AppDragingHitInfo == null) return;

            BandedGridView view = ((GridControl)sender).Views[0] as BandedGridView;
            if (view == null) return;

            BandedGridHitInfo hi = view.CalcHitInfo(view.GridControl.PointToClient(new Point(e.X, e.Y)));
            if (hi == null || hi.RowHandle < 0) return;

            string[] formats = e.Data.GetFormats();

            if (formats == null || formats.Length == 0) return;
            // Bit 8 of KeyState is the Ctrl key, which turns the drop into a copy.
            bool copy = (e.KeyState & 8) != 0;

            mFv.DragFocusInfo.RowHandle = hi.RowHandle;
            mFv.DragFocusInfo.ColHandle = hi.Column.ColumnHandle;
            mFv.DragFocusInfo.AppTime = view.GetRowCellDisplayText(hi.RowHandle, view.Columns[0]);
            mFv.DragFocusInfo.IsDraging = e.Effect != DragDropEffects.None;

            switch (formats[0])
            {
                case DragingAppointment:
                    if (!hi.InRowCell)
                    {
                        e.Effect = DragDropEffects.None;
                        break;
                    }
                    // Hovering the origin cell (same time text and same column) allows no drop.
                    if (mFv.DragFocusInfo.AppTime == view.GetRowCellDisplayText(
                        ((BandedGridHitInfo)mFv.AppDragingHitInfo).RowHandle, view.Columns[0])
                        && mFv.AppDragingHitInfo.Column == hi.Column)
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else if (hi.Column.FieldName.Contains("Time") || hi.Column.FieldName.Equals("DesSeq"))
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        if (copy)
                            e.Effect = DragDropEffects.Copy;
                        else
                            e.Effect = DragDropEffects.Move;
                    }
                    break;
                // DragingReserve data gets no effect change here.
                case DragingReserve:
                    break;
                default:
                    break;
            }
            // Repaints so the drag overlay follows the pointer.
            view.Invalidate();
            Application.DoEvents();
        }
        #endregion

        /// <summary>
        /// Completes a Copy or Move drop onto a grid row, asking first when the drag used the right
        /// button or the target date is a holiday.
        /// </summary>
        private void grdAppData_DragDrop(object sender, DragEventArgs e)
        {
            if (backgroundLoadWorker.IsBusy) return;
            if (e.Effect != DragDropEffects.Copy && e.Effect != DragDropEffects.Move) return;

            BandedGridView view = ((GridControl)sender).Views[0] as BandedGridView;
            if (view == null) return;

            BandedGridHitInfo hi = view.CalcHitInfo(view.GridControl.PointToClient(new Point(e.X, e.Y)));
            if (hi == null) return;
            if (!hi.InRow) return;

            // True for a Move effect and false for Copy, unless the drop menu supplies its own
            // value below.
            bool copy = e.Effect == DragDropEffects.Move;

            // The menu is shown and messages are pumped until it closes; its items leave a bool in
            // Tag, and a null Tag (menu closed without a choice) cancels the drop.
            if (CmsDrag.Enabled)
            {
                CmsDrag.Show(this, PointToClient(MousePosition));

                while (CmsDrag.Visible) Application.DoEvents();

                if (CmsDrag.Tag == null) return; //메세지 우측 상단의 닫기(X) 버튼을 누르면 용건이 없는 것으로 간주한다.
                copy = (bool)CmsDrag.Tag;
            }
            // The target column's date goes as "yyyyMMdd" to mfnAskHolidayPass; a false answer
            // cancels the drop.
            if (!mfnAskHolidayPass(mfnGetFocusedDate(hi.Column.ColumnHandle).ToString("yyyyMMdd"))) return;

            CmsDrag.Tag = mfnDropCell(view, hi, e.Data, copy);

            //드랍할때 삭제된 체어였다물.... ㅠ
            if (CmsDrag.Tag != null && CmsDrag.Tag.ToString().Equals("삭제된 체어"))
            {

            }
            else
            {
                // Focus moves to the drop cell unless mfnDropCell returned "삭제된 체어".
                view.FocusedRowHandle = hi.RowHandle;
                view.FocusedColumn = hi.Column;
            }
        }
        #endregion
        /// <summary>
        /// Grid menu opens only over data cells.
        /// </summary>
        private void bgvAppData_ShowGridMenu(object sender, GridMenuEventArgs e) { e.Allow = e.HitInfo.InRowCell; }

        #region 컨텍스트 메뉴

        /// <summary>
        /// mfnPopUpMenuSet's return value cancels the opening; colour items are refreshed only when
        /// the colour-change item is enabled.
        /// </summary>
        private void CmsApp_Opening(object sender, CancelEventArgs e) { e.Cancel = mfnPopUpMenuSet(); if (TsmiApp_예약환자색상변경.Enabled) { mfnPopUpMenuItemsSet(); mfnPopUpMenuItemsFontColorSet(); } }

        /// <summary>
        /// Marks the selection as a patient pick before moving the selection and stops any search
        /// blinking.
        /// </summary>
        private void TsmiApp_PatientSelect_Click(object sender, EventArgs e) { mIsSelectedPatient = true; mfnGridCellChanged(true); mFv.FindAppCellBlinker.CancelBlink(); }

        private void TsmiApp_새예약하기_Click(object sender, EventArgs e) { mfnSetApp(AppAction.신규예약, "", "", "", ""); }
        private void TsmiApp_새예약하기2_Click(object sender, EventArgs e) { mfnSetApp(AppAction.신규예약2, "", "", "", ""); }

        private void TsmiApp_예약변경보기_Click(object sender, EventArgs e) { mfnSetApp(AppAction.예약수정, "", "", "", ""); }
        private void TsmiApp_예약삭제_Click(object sender, EventArgs e) { if (mfnAppDeleteChk()) mfnDeleteApp(false); }

        private void TsmiApp_접수_Click(object sender, EventArgs e) { mfnVisit(); if(VisitPopupEvent != null) VisitPopupEvent("접수"); }
        /// <summary>
        /// Without a VisitPopupEvent subscriber, the main form reloads the visit list through
        /// IVisit instead.
        /// </summary>
        private void TsmiApp_접수취소_Click(object sender, EventArgs e) { mfnVisitCancel(); if (VisitPopupEvent != null) VisitPopupEvent("접수취소"); else ((IVisit)Program.MainForm).SendVisitReload(); }

        /// <summary>
        /// Reordering, holding and undo actions all go through mfnAppUpInChk first.
        /// </summary>
        private void TsmiApp_예약순서올리기_Click(object sender, EventArgs e) { if (mfnAppUpInChk()) mfnSetApp(AppAction.예약순서올리기, "", "", "", ""); }
        private void TsmiApp_예약순서내리기_Click(object sender, EventArgs e) { if (mfnAppUpInChk()) mfnSetApp(AppAction.예약순서내리기, "", "", "", ""); }
        private void TsmiApp_예약순서초기화_Click(object sender, EventArgs e) { if (mfnAppUpInChk()) mfnSetApp(AppAction.예약순서초기화, "", "", "", ""); }

        /// <summary>
        /// true means cut and false means copy for the same clipboard routine.
        /// </summary>
        private void TsmiApp_예약잘라내기_Click(object sender, EventArgs e) { mfnAppClipBoardCopy(true); }
        private void TsmiApp_예약복사하기_Click(object sender, EventArgs e) { mfnAppClipBoardCopy(false); }
        private void TsmiApp_예약붙여넣기_Click(object sender, EventArgs e) { mfnClipBoardPaste(); }

        private void TsmiApp_복사잘라내기취소_Click(object sender, EventArgs e) { mfnCopyCutCancel(); }

        private void TsmiApp_보류함보내기_Click(object sender, EventArgs e) { if (mfnAppUpInChk()) mfnSetApp(AppAction.보류함보내기, "", "", "", ""); }

        private void TsmiApp_예약변경취소_Click(object sender, EventArgs e) { if (mfnAppUpInChk()) mfnAppChangeUndo(); }
        private void TsmiApp_예약제거_Click(object sender, EventArgs e) { if (mfnAppDeleteChk()) mfnDeleteApp(true); }

        private void TsmiApp_전체예약현황조회_Click(object sender, EventArgs e) { mfnShowAppCondition(); }

        /// <summary>
        /// Today's date is passed as the culture's short date string with "-" removed.
        /// </summary>
        private void TsmiGALRERIAShow_Click(object sender, EventArgs e) {
            if (!mFv.SelectedCell.ExistData) return;
            using (iProCloud.GALRERIA.CreateGalreriaTreatment frm5 = new iProCloud.GALRERIA.CreateGalreriaTreatment(mFv.SelectedCell.PatientID, DateTime.Now.ToShortDateString().Replace("-", "")))
            {
                frm5.UnionGubun = "G";
                frm5.DoctorID = mFv.SelectedCell.DoctorID;
                frm5.StartPosition = FormStartPosition.CenterParent;
                frm5.ShowDialog();
            }
        }

        private void TsmiTXShow_Click(object sender, EventArgs e) {
            if (mFv.SelectedCell.ExistData)
                Program.MainForm.ShowChartMain(new PatientInfo(mFv.SelectedCell.PatientID));
        }
        private void TsmiReceiptShow_Click(object sender, EventArgs e) {
            if (!mFv.SelectedCell.ExistData) return;
            using (iProCloud.Receipt.CreateDetailReceipt frm4 = new iProCloud.Receipt.CreateDetailReceipt(mFv.SelectedCell.PatientID, DateTime.Now.ToShortDateString().Replace("-", ""), ""))
            {
                frm4.StartPosition = FormStartPosition.CenterParent;
                frm4.ShowDialog();
            }
        }

        /// <summary>
        /// Only AppType "9" cells with a patient name are registered; the phone is appended after
        /// "☎" when present, along with the appointment Seq.
        /// </summary>
        private void TsmiApp_환자등록_Click(object sender, EventArgs e)
        {
            if (!mFv.SelectedCell.AppType.Equals("9")) return;
            if (!string.IsNullOrEmpty(mFv.SelectedCell.PatientName))
                ((ISearchPatient)Program.MainForm).CallSearchedPatient(mFv.SelectedCell.PatientName + (string.IsNullOrEmpty(mFv.SelectedCell.CellPhone) ? "" : "☎" + mFv.SelectedCell.CellPhone), mFv.SelectedCell.AppSeq);//대기환자 등록
        }

        /// <summary>
        /// The three SMS items share mfnSendSMS and differ only in the template key passed.
        /// </summary>
        private void TsmiApp_문자보내기_Click(object sender, EventArgs e) { mfnSendSMS(""); }
        private void TsmiApp_치과안내_Click(object sender, EventArgs e) { mfnSendSMS("치과안내"); }
        private void TsmiApp_약도전송_Click(object sender, EventArgs e) { mfnSendSMS("치과약도"); }
        #endregion
    }
}
