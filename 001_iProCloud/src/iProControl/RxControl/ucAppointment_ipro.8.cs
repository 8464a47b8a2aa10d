/*
 * Handles the context menu, keyboard and tooltip events of the appointment grid, sets the grid's
 * column widths, and builds the parameters for three queries on str_AppTimeTest (Q1 loads
 * appointments, Q2 loads columns, Q3 loads the newest row for one appointment). Most handlers act
 * on the cell held in mFv.SelectedCell and hand off to mfnSetApp, mfnAppUpInChk or the SMS dialog.
 * mfnColumnResize first sizes the time columns, then shares the remaining grid width among the
 * other columns, and returns grouped header data that OpenTheApp stores in mColumnSize. The
 * view-mode buttons call ViewModeSelect and then FunctionOpen to rebuild the grid. In weekly mode,
 * mfnDBLoadColumn writes dates and captions into the column table, counting from the Sunday that
 * GetWeekStartDay finds.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.SMS;
using iProCloud.Util;
using iProCloud.Util.RXCommon;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {
        /// <summary>
        /// SMS 생성 창을 띄우고, SMS 발송 처리를 한다.
        /// </summary>
        /// <param name="p_smstype">Query Grouping Name</param>
        private void mfnSendSMS(string p_smstype)
        {
            // The dialog is disposed when the using block ends, after ShowDialog returns, so every
            // property it reads must be set before the ShowDialog call.
            using (var g = new CreateSendSMS(p_smstype))
            {
                var _sms = new iProCloud.CRM.SendSms();
                _sms.Name = mFv.SelectedCell.PatientName;
                // When PatientID is empty, AutoSmsSend is forced to "Y"; otherwise it takes the
                // cell's AutoSmsSend detail value.
                _sms.AutoSmsSend = mFv.SelectedCell.PatientID == "" ? "Y" : mFv.SelectedCell.GetDetail("AutoSmsSend");
                // When PatientID is empty, KaKaoSend comes from the cell's SmsSendYN detail;
                // otherwise the dialog's mfnKakaoSend looks it up by patient ID.
                _sms.KaKaoSend = mFv.SelectedCell.PatientID == "" ? mFv.SelectedCell.GetDetail("SmsSendYN") : g.mfnKakaoSend(mFv.SelectedCell.PatientID);
                _sms.CellPhone = mFv.SelectedCell.CellPhone;
                _sms.CrmKey = -1;
                // RecallID is filled with the appointment sequence only when TreatmentKind is "2";
                // for any other kind it is an empty string.
                _sms.RecallID = mFv.SelectedCell.TreatmentKind.Equals("2") ? mFv.SelectedCell.AppSeq : "";
                List<iProCloud.CRM.SendSms> smslist = new List<iProCloud.CRM.SendSms>();
                smslist.Add(_sms);

                // Patient-specific fields are copied only when PatientID is non-blank and AppType
                // is not "9". Otherwise they are all cleared to empty strings.
                if (!string.IsNullOrWhiteSpace(mFv.SelectedCell.PatientID) && !mFv.SelectedCell.AppType.Equals("9"))
                {
                    _sms.ID = mFv.SelectedCell.PatientID;
                    _sms.BirthDate = mFv.SelectedCell.GetDetail("BirthDate");
                    _sms.LastDate = mFv.SelectedCell.GetDetail("LastDate");
                    _sms.FirstDate = mFv.SelectedCell.GetDetail("FirstDate");
                    _sms.GSmsSend = mFv.SelectedCell.GSmsSend;
                    _sms.GCellPhone = mFv.SelectedCell.GetDetail("GCellPhone");
                    g.mNonPatiTelYN = false;
                }
                else
                {
                    _sms.ID = "";
                    _sms.BirthDate = "";
                    _sms.LastDate = "";
                    _sms.FirstDate = "";
                    _sms.GSmsSend = "";
                    _sms.GCellPhone = "";
                    // mNonPatiTelYN is true only for AppType "9". A blank PatientID with any other
                    // AppType leaves it false.
                    g.mNonPatiTelYN = mFv.SelectedCell.AppType.Equals("9");
                }

                g.mAppSeq = mFv.SelectedCell.AppSeq;
                g.NoExecuteApp = false;
                g.SMSDeatil = false;
                g.ShowTotalMisu = false;
                g.SearchDoctor = false;
                g.ShowConfirm = true;
                g.CRMAuto = false;
                g.StartPosition = FormStartPosition.CenterParent;
                // The dialog receives a list that always holds exactly this one recipient.
                g.SendSmsList = smslist;
                // The result of ShowDialog is not checked, so nothing here depends on how the
                // dialog was closed.
                g.ShowDialog();
            }
        }

        /// <summary>
        ///     현재 지나간 예약 중에 예약이행/이행X로 환자 확인 처리가 누락된 예약들의 처리를 위한 폼을 드루아운한다.
        /// </summary>
        private void TsmiApp_예약이행접수X_Click(object sender, EventArgs e)
        {
            // This handler and the four below all pass four empty strings to mfnSetApp. The only
            // difference between them is the AppAction value.
            mfnSetApp(RX_AppTime.AppAction.예약이행접수X, "", "", "", "");
        }

        /// <summary>
        ///     예약의 웨이팅일 경우 예약이행으로 변경한다.
        /// </summary>
        private void TsmiApp_예약이행_취소_Click(object sender, EventArgs e)
        {
            mfnSetApp(RX_AppTime.AppAction.예약이행변경_CA, "", "", "", "");
        }

        /// <summary>
        ///     예약의 웨이팅일 경우 예약이행X으로 변경한다.
        /// </summary>
        private void TsmiApp_예약이행_어김_Click(object sender, EventArgs e)
        {
            mfnSetApp(RX_AppTime.AppAction.예약이행변경_BA, "", "", "", "");
        }

        /// <summary>
        ///     예약이행/이행X 처리를 되돌린다.
        /// </summary>
        private void TsmiApp_취소_CABA취소_Click(object sender, EventArgs e)
        {
            mfnSetApp(RX_AppTime.AppAction.예약이행롤백, "", "", "", "");
        }

        /// <summary>
        ///     리콜 위약 처리
        /// </summary>
        private void TsmiApp_리콜이행접수X_Click(object sender, EventArgs e)
        {
            mfnSetApp(RX_AppTime.AppAction.리콜이행접수X, "", "", "", "");
        }

        /// <summary>
        ///     '여기로 복사'를 선택했을 경우
        /// </summary>
        private void TsmiDrag_여기로복사_Click(object sender, EventArgs e)
        {
            // CmsDrag.Tag records the drop choice: false for copy, true for move, null for cancel.
            // It is set only when mfnAppUpInChk passes, so a failed check leaves the previous Tag
            // in place.
            if (mfnAppUpInChk())
                CmsDrag.Tag = false;
        }

        /// <summary>
        ///     '여기로 이동'을 선택했을 경우
        /// </summary>
        private void TsmiDrag_여기로이동_Click(object sender, EventArgs e)
        {
            // True in the Tag marks the drag as a move.
            if (mfnAppUpInChk())
                CmsDrag.Tag = true;
        }

        /// <summary>
        ///     '취소'를 선택했을 경우
        /// </summary>
        private void TsmiDrag_취소_Click(object sender, EventArgs e)
        {
            // Null in the Tag marks the drag as cancelled.
            if (mfnAppUpInChk())
                CmsDrag.Tag = null;
        }

        // 예약증 출력 이벤트 발생
        private void TsmiApp_예약증출력_Click(object sender, EventArgs e)
        {
            // Raises the print event with the selected cell's name, date, time and ExecuteFlag,
            // two fixed flags (false, true), and a PatientInfo built from its PatientID.
            AlertAppPrintEvent(
                mFv.SelectedCell.PatientName,
                mFv.SelectedCell.AppDate,
                mFv.SelectedCell.AppTime,
                mFv.SelectedCell.ExecuteFlag,
                false,
                true,
                new iProCloud.Model.PatientInfo(mFv.SelectedCell.PatientID));
        }

        /// <summary>
        /// The keys below are handled only when base.ProcessCmdKey has not already consumed the
        /// key. Returning true marks the key as handled, so the focused child control does not
        /// receive it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                if (keyData.Equals(Keys.F7))
                {
                    // F7 reopens the view with mColumnNewinit false. The view-mode buttons set it
                    // to true before calling FunctionOpen.
                    mColumnNewinit = false;
                    FunctionOpen();
                    return true;
                }
                else if (keyData.Equals(Keys.F | Keys.Control))
                {
                    // Ctrl+F shows the condition form only when the grid has focus, but the key is
                    // consumed either way.
                    if (grdAppData.Focused)
                        mfnShowAppCondition();
                    return true;
                }
                else if (keyData.Equals(Keys.C | Keys.Control))
                {
                    // Ctrl+C and Ctrl+X share mfnAppClipBoardCopy. The flag is false for copy and
                    // true for cut.
                    mfnAppClipBoardCopy(false);
                    return true;
                }
                else if (keyData.Equals(Keys.X | Keys.Control))
                {
                    mfnAppClipBoardCopy(true);
                    return true;
                }
                else if (keyData.Equals(Keys.V | Keys.Control))
                {
                    mfnClipBoardPaste();
                    return true;
                }
                else if (keyData.Equals(Keys.Escape))
                {
                    // Escape cancels a pending copy or cut.
                    mfnCopyCutCancel();
                    return true;
                }
                else
                {
                    // Any other key falls through to normal processing.
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Builds the hover tooltip for appointment cells. It leaves e.Info unset, and so shows no
        /// tooltip, for non-grid controls, points outside a GridView, and time columns.
        /// </summary>
        private void TTCAppSummary_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // 그리드 컨트롤이 아니면 리턴            
            if (!(e.SelectedControl is GridControl))
                return;

            // GetViewAt can return null or a view that is not a GridView. Both end the handler
            // without a tooltip.
            GridView info = bgvAppData.GridControl.GetViewAt(e.ControlMousePosition) as GridView;
            if (info == null) return;

            GridHitInfo hitInfo = info.CalcHitInfo(e.ControlMousePosition);


            if (hitInfo.Column == null) return;
            // Any column whose FieldName contains "Time" is skipped; the Time and Time2 columns
            // are both set up in mfnColumnResize.
            if (hitInfo.Column.FieldName.ToString().Contains("Time")) return;


            // A negative row handle or a column handle of 0 gives no tooltip.
            if (hitInfo.RowHandle >= 0 && hitInfo.Column.ColumnHandle > 0)
            {
                string popup_msg = "";
                // A cell with appointment detail of AppType "11" gets no tooltip at all. A cell
                // without detail still gets a tooltip, with empty text.
                if (mFv.GetAppDetail(hitInfo.RowHandle, hitInfo.Column.ColumnHandle) != null)
                {
                    if (mFv.GetAppDetail(hitInfo.RowHandle, hitInfo.Column.ColumnHandle)["AppType"].ToString().Equals("11"))
                        return;
                    popup_msg = mfnMakePopupHelpString(hitInfo.RowHandle, hitInfo.Column.ColumnHandle);
                }

                object CellPatientName = info.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column);
                // The cell's displayed value is the tooltip's identifying object and popup_msg is
                // its text.
                e.Info = new ToolTipControlInfo(CellPatientName, popup_msg);
            }
        }

        private void TxtUnRegName_KeyDown(object sender, KeyEventArgs e)
        {
        }


        private void TmrTimeIndicator_Tick(object sender, EventArgs e)
        {
            // Each tick resets the interval to GetDuration() minutes in milliseconds; for example,
            // a duration of 10 gives 600000. The grid is then invalidated so it repaints.
            TmrTimeIndicator.Interval = mFv.SettingValue.GetDuration() * 60000;

            bgvAppData.Invalidate();
        }

        private void btnViewMode_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton clickedButton = sender as DevExpress.XtraEditors.SimpleButton;

            // The mode letter is the button name with "btn" removed; for example, btnC gives "C".
            ViewModeSelect(clickedButton.Name.Replace("btn", ""));

            // mColumnNewinit is set to true before FunctionOpen because the column layout belongs
            // to the new view mode.
            mColumnNewinit = true;
            FunctionOpen();
        }

        private void ViewModeSelect(string Gubun)
        {
            // Only "W", "D", "C" and "N" map to a mode. Any other string changes nothing.
            switch (Gubun)
            {
                case "W":
                    ViewModeSelect(ViewMode.Weekly);
                    break;
                case "D":
                    ViewModeSelect(ViewMode.Doctor);
                    break;
                case "C":
                    ViewModeSelect(ViewMode.Chair);
                    break;
                case "N":
                    ViewModeSelect(ViewMode.Nurse);
                    break;
                default:
                    break;
            }
        }

        private void ViewModeSelect(ViewMode p_viewMode)
        {
            mFv.SettingValue.AppViewMode = p_viewMode;

            // Leaving Chair mode clears the column-click flag and ClickedDoctorID. Both feed the
            // @iDoctorID parameters of the Q1 and Q2 queries.
            if (!p_viewMode.Equals(ViewMode.Chair))
            {
                mFv.Flags.IsColumnClicked = false;
                mFv.ClickedDoctorID = "";
            }

            // Only the active mode's button is set to HotFlat. The other buttons keep whatever
            // style they already had.
            btnW.ButtonStyle = p_viewMode.Equals(ViewMode.Weekly) ? DevExpress.XtraEditors.Controls.BorderStyles.HotFlat : btnW.ButtonStyle;
            btnD.ButtonStyle = p_viewMode.Equals(ViewMode.Doctor) ? DevExpress.XtraEditors.Controls.BorderStyles.HotFlat : btnD.ButtonStyle;
            btnC.ButtonStyle = p_viewMode.Equals(ViewMode.Chair) ? DevExpress.XtraEditors.Controls.BorderStyles.HotFlat : btnC.ButtonStyle;
            btnN.ButtonStyle = p_viewMode.Equals(ViewMode.Nurse) ? DevExpress.XtraEditors.Controls.BorderStyles.HotFlat : btnN.ButtonStyle;

            // The button for the active mode is disabled so it cannot be pressed again, and the
            // other three are enabled.
            btnW.Enabled = !p_viewMode.Equals(ViewMode.Weekly);
            btnD.Enabled = !p_viewMode.Equals(ViewMode.Doctor);
            btnC.Enabled = !p_viewMode.Equals(ViewMode.Chair);
            btnN.Enabled = !p_viewMode.Equals(ViewMode.Nurse);
        }

        public List<EtcCode> OpenTheApp(bool p_scroll, bool p_dbsave)
        {
            mFv.SettingValue.ScrollOn = p_scroll;

            if (p_dbsave)
            {
                // The settings are saved only when p_dbsave is true. Any result other than "OK" is
                // shown to the user, but the column resize still runs.
                string message = mfnDBAppPlusSetting(p_scroll);
                if (message != "OK") iProMessageBox.Show(message);
            }

            // The header grouping is cached in mColumnSize and also returned.
            return mColumnSize = mfnColumnResize(p_scroll);
        }

        public List<EtcCode> mfnColumnResize(bool p_scroll)
        {
            // Returns null, with no widths changed, when there is no view or only two or fewer
            // columns.
            if (bgvAppData == null) return null;
            if (bgvAppData.Columns.Count <= 2) return null;
            int width_fix = 0, segment_qty, width_, StaticCount;
            List<EtcCode> column_size_data = new List<EtcCode>();

            // width_fix collects the width reserved outside the data columns. It starts at 25
            // scaled by Common.Ratio, and the time column widths are added to it.
            width_fix = (int)(StringExplnce.ToInt((25 * Common.Ratio).ToString(), 0));
            // For TimeGubun "12", Time is 85 wide, and Time2 is also 85 when ShowRTime is "Y".
            // Otherwise Time is 80 in Chair mode or 70 in other modes, and Time2 is 60 in Chair
            // mode or 70 in other modes.
            if (mRXDataTables.SelectAppointmentSetting.TimeGubun.Equals("12"))
            {
                // The chained assignment sets column 0's width and adds the same value to
                // width_fix.
                width_fix += bgvAppData.Columns[0].Width = StringExplnce.ToInt((85 * Common.Ratio).ToString(), 0);

                if (mRXDataTables.SelectAppointmentSetting.ShowRTime.Equals("Y"))
                {
                    bgvAppData.Columns["Time2"].Width = StringExplnce.ToInt((85 * Common.Ratio).ToString(), 0);
                    width_fix += bgvAppData.Columns["Time2"].Width;
                }
            }
            else
            {
                if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                {
                    width_fix += bgvAppData.Columns[0].Width = StringExplnce.ToInt((80 * Common.Ratio).ToString(), 0);
                }
                else
                {
                    width_fix += bgvAppData.Columns[0].Width = StringExplnce.ToInt((70 * Common.Ratio).ToString(), 0);
                }

                if (mRXDataTables.SelectAppointmentSetting.ShowRTime.Equals("Y"))
                {
                    if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Chair))
                        bgvAppData.Columns["Time2"].Width = StringExplnce.ToInt((60 * Common.Ratio).ToString(), 0);
                    else
                        bgvAppData.Columns["Time2"].Width = StringExplnce.ToInt((70 * Common.Ratio).ToString(), 0);
                    width_fix += bgvAppData.Columns["Time2"].Width;
                }
            }

            // Columns 1 through Count-3 are the ones resized and grouped by the loop below.
            StaticCount = bgvAppData.Columns.Count - 3;
            width_ = grdAppData.Width - width_fix;
            // In scroll mode every data column gets a fixed width: column 1's current width when
            // it is over 199, or else 200. The grid then scrolls instead of squeezing the columns.
            if (p_scroll)
                width_ = bgvAppData.Columns[1].Width > 199 ? bgvAppData.Columns[1].Width : 200;
            else
            {
                // Otherwise the free width is split evenly. Example: grid 1000, width_fix 95,
                // StaticCount 5 gives 905/5 = 181. Since 181*5+95+4 = 1004 exceeds 1000, the width
                // drops to 180.
                if (StaticCount > 0)
                    width_ = (grdAppData.Width - width_fix) / StaticCount;
                if ((width_ * StaticCount) + width_fix + 4 > grdAppData.Width)
                    width_--;
            }
            column_size_data = new List<EtcCode>();

            // column_count is the index of the last header group in column_size_data. Entry 0 is
            // the fixed Time group added next.
            int column_count = 0;

            //시간대 항목일 경우
            column_size_data.Add(new EtcCode()
            {
                Code = "Time",
                CodeName = "Time",
                DisSeq = 0,
                Desc1 = "00",
                Desc2 = StringExplnce.ToInt((85 * Common.Ratio).ToString(), 0)
            });

            string FirHead = "";
            // Without a popup setting for this MachineName, FirHead is four spaces, so
            // Substring(2,1) yields a space rather than throwing.
            if (mRXDataTables.AppPopUpSettingInfo.Where(r => r.PcName.Equals(MachineName)).FirstOrDefault() == null)
                FirHead = "    ";
            else
                FirHead = mRXDataTables.AppPopUpSettingInfo.Where(r => r.PcName.Equals(MachineName)).FirstOrDefault().VisitType;

            for (int i = 1; i <= StaticCount; i++)
            {
                try
                {
                    // In Chair mode, when FirHead's third character is "3", neighbouring columns
                    // are grouped by their full FieldName. Otherwise they are grouped by the part
                    // before the first '/'.
                    if (AppViewMode.Equals(ViewMode.Chair) && FirHead.Substring(2, 1).Equals("3"))
                    {
                        if (bgvAppData.Columns[i - 1].FieldName == bgvAppData.Columns[i].FieldName)
                        {
                            // A column matching its left neighbour is merged into the current
                            // group: Desc1 is incremented and Desc2 grows by width_. Example:
                            // Time, A/1, A/2, B/1 gives groups A (Desc1 "2", Desc2 2w) and B
                            // (Desc1 "2", Desc2 w).
                            column_size_data[column_count].Desc1 = ((StringExplnce.ToInt(column_size_data[column_count].Desc1, 0) + 1).ToString());
                            column_size_data[column_count].Desc2 += width_;
                        }
                        else
                        {
                            column_count++;
                            column_size_data.Add(new EtcCode()
                            {
                                Code = bgvAppData.Columns[i].FieldName,
                                CodeName = bgvAppData.Columns[i].Caption.Split(' ')[0],
                                DisSeq = column_count,
                                Desc1 = column_count.ToString(),
                                Desc2 = width_
                            });
                        }
                    }
                    else
                    {
                        if (bgvAppData.Columns[i - 1].FieldName.Split('/')[0] == bgvAppData.Columns[i].FieldName.Split('/')[0])
                        {
                            column_size_data[column_count].Desc1 = ((StringExplnce.ToInt(column_size_data[column_count].Desc1, 0) + 1).ToString()); //총길이
                            column_size_data[column_count].Desc2 += width_; //총폭
                        }
                        else
                        {
                            // A new group's Desc1 starts at its own index, DisSeq is the same
                            // index, and CodeName is the caption text before its first space.
                            column_count++;
                            column_size_data.Add(new EtcCode()
                            {
                                Code = bgvAppData.Columns[i].FieldName.Split('/')[0],
                                CodeName = bgvAppData.Columns[i].Caption.Split(' ')[0],
                                DisSeq = column_count, //순서
                                Desc1 = column_count.ToString(), //동일헤드갯수
                                Desc2 = width_
                            });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception, such as a FirHead shorter than three characters, is shown in a
                    // message box, and the loop carries on.
                    iProMessageBox.Show(ex.Message);
                }
                // The width is applied to every column in the range, including those whose
                // grouping step threw.
                bgvAppData.Columns[i].Width = width_;
            }

            return column_size_data;
        }

        private void visit_SendReload()
        {
            // Reloads the appointments, passing "visit_SendReload" as the caller tag.
            mfnLoadAppointment("visit_SendReload");
        }

        private void mfnPopUpMenuItemsSet()
        {
            int length = mFv.SettingValue.AppColorList.Count();
            ToolStripMenuItem[] item = new ToolStripMenuItem[length];
            string mnuSetting = string.Empty;
            // The submenu is cleared first so repeated calls do not add the items twice.
            TsmiApp_예약환자색상변경.DropDownItems.Clear();

            for (int i = 0; i < item.Length; i++)
            {
                mnuSetting = mFv.SettingValue.AppColorList[i].CodeName;

                item[i] = new ToolStripMenuItem();
                item[i].Text = mnuSetting;
                item[i].Image = DrawFilledRectangle(mFv.SettingValue.AppColorList[i].Color.ToString());
                // Every item shares one handler, which finds the chosen color from the item's
                // position in the menu.
                item[i].Click += new EventHandler(TsmiApp색상변경_Click);

                TsmiApp_예약환자색상변경.DropDownItems.Add(item[i]);
            }
        }

        private void TsmiApp색상변경_Click(object sender, EventArgs e)
        {
            if (!mfnAppUpInChk()) return;

            // Items were added in the same order as AppColorList, so their position in the
            // dropdown is their index in that list.
            int menuItemIndex = TsmiApp_예약환자색상변경.DropDownItems.IndexOf((ToolStripMenuItem)sender);
            // The color Code is parsed to an int, and a non-numeric code becomes 0.
            int selectCol = StringExplnce.ToInt(mFv.SettingValue.AppColorList[menuItemIndex].Code, 0);

            // The false flag separates this update from the font-color handler, which passes true.
            mfnAppColorUpdateQuery(mFv.SelectedCell.TreatmentKind, selectCol, mFv.SelectedCell.AppSeq, false);

            // 바인딩 되기 전의 값이기 때문에 수동으로 데이터 변경 처리
            mFv.SelectedCell.mAppointmentData["AppColor"] = selectCol;
            // RefreshData redraws the grid from the value just written into mAppointmentData.
            bgvAppData.RefreshData();
        }

        private void mfnPopUpMenuItemsFontColorSet()
        {
            int length = mFv.SettingValue.AppColorFList.Count();
            ToolStripMenuItem[] item = new ToolStripMenuItem[length];
            string mnuSetting = string.Empty;
            // Rebuilt the same way as the background-color menu, from AppColorFList.
            TsmiApp_예약환자폰트색변경.DropDownItems.Clear();

            for (int i = 0; i < item.Length; i++)
            {
                mnuSetting = mFv.SettingValue.AppColorFList[i].CodeName;

                item[i] = new ToolStripMenuItem();
                item[i].Text = mnuSetting;
                item[i].Image = DrawFilledRectangle(mFv.SettingValue.AppColorFList[i].Color.ToString());
                item[i].Click += new EventHandler(TsmiApp_예약환자폰트색변경_Click);

                TsmiApp_예약환자폰트색변경.DropDownItems.Add(item[i]);
            }
        }

        private void TsmiApp_예약환자폰트색변경_Click(object sender, EventArgs e)
        {
            if (!mfnAppUpInChk()) return;

            int menuItemIndex = TsmiApp_예약환자폰트색변경.DropDownItems.IndexOf((ToolStripMenuItem)sender);
            // The dropdown index maps to AppColorFList in the same way as above.
            int selectCol = StringExplnce.ToInt(mFv.SettingValue.AppColorFList[menuItemIndex].Code, 0);

            mfnAppColorUpdateQuery(mFv.SelectedCell.TreatmentKind, selectCol, mFv.SelectedCell.AppSeq, true);

            // 바인딩 되기 전의 값이기 때문에 수동으로 데이터 변경 처리
            mFv.SelectedCell.mAppointmentData["AppColorF"] = selectCol;
            // The grid refresh shows the new AppColorF value at once.
            bgvAppData.RefreshData();
        }

        /// <summary>
        /// Steps back one day at a time until it reaches a Sunday, so it takes at most six steps. A
        /// Sunday returns itself, and a Thursday moves back four days. The time of day is kept.
        /// </summary>
        public DateTime GetWeekStartDay(DateTime p_dt)
        {
            DateTime result = p_dt;

            while (true)
            {
                if (result.DayOfWeek == DayOfWeek.Sunday)
                    return result;
                result = result.AddDays(-1);
            }
        }

        private DataTable mfnDBLoadAppointment(RX_AppTime._AppType p_apptype = null, string p_printtreatmentkind = "")
        {
            // The date range from mfnGetFromTo is sent to the query as yyyyMMdd strings.
            string mFrom = mfnGetFromTo().From.ToString("yyyyMMdd"),
                mTo = mfnGetFromTo().To.ToString("yyyyMMdd");

            List<MySql.Data.MySqlClient.MySqlParameter> PList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDate", mFrom));
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDateTo", mTo));
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserid", MachineName));
            string TreatmentKindString = p_printtreatmentkind;

            // With no app type given, the codes come from TreatFilter rows whose Choice is '1', or
            // from all rows when none is chosen. Each code is appended with a trailing comma after
            // any p_printtreatmentkind text.
            if (p_apptype == null)
            {
                //(예약,리콜,보철) (출력,리콜,보철) 구분 
                if (TreatFilter.Select("Choice = '1'").Count().Equals(0))
                {
                    foreach (DataRow dr in TreatFilter.Select())
                        TreatmentKindString += dr["Code"].ToString() + ",";
                }
                else
                {
                    foreach (DataRow dr in TreatFilter.Select("Choice = '1'"))
                        TreatmentKindString += dr["Code"].ToString() + ",";
                }

                if (!string.IsNullOrEmpty(TreatmentKindString))
                {
                    // The last comma is dropped and the list is wrapped, so "1,2," becomes "(1,2)
                    // ". When the string is empty, the TreatmentKindQueryString from an earlier
                    // call is sent unchanged.
                    mFv.AppType.TreatmentKindQueryString = "(" + TreatmentKindString.Substring(0, TreatmentKindString.Length - 1) + ") ";
                }
                PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatmentKindMake", mFv.AppType.TreatmentKindQueryString));
                PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPrint3", "Y"));
                PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iRecall", "Y"));
            }
            else
            {
                // With an app type given, a non-empty p_printtreatmentkind is used as it stands.
                // Only an empty one is filled with every TreatFilter code and has its last comma
                // removed.
                if (string.IsNullOrEmpty(TreatmentKindString))
                {
                    foreach (DataRow dr in TreatFilter.Select())
                    {
                        TreatmentKindString += dr["Code"].ToString() + ",";
                    }
                    TreatmentKindString = TreatmentKindString.Substring(0, TreatmentKindString.Length - 1);
                }

                PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTreatmentKindMake", "(" + TreatmentKindString + ") "));
                // The P and R flags of the given app type become "Y" or "N". Without an app type,
                // both are "Y".
                PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPrint3", (p_apptype.P ? "Y" : "N")));
                PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iRecall", (p_apptype.R ? "Y" : "N")));
            }

            // @iGubun takes only the first character of AppViewModeToStr.
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGubun", mFv.SettingValue.AppViewModeToStr[0]));
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", mFv.ClickedDoctorID));
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAppTypeMake", p_apptype == null ? mFv.AppType.QueryString : p_apptype.QueryString));

            var dt = mDBService.ExecuteData("str_AppTimeTest", "Q1", PList);

            return dt;
        }

        /// <summary>
        /// Returns null for a missing or empty result, so callers need only check for null.
        /// </summary>
        private DataTable mfnDBLoadNewestAppData(string pAppSeq)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> PList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", pAppSeq));
            DataTable dt = mDBService.ExecuteData("str_AppTimeTest", "Q3", PList);

            if (dt == null || dt.Rows.Count < 1)
                return null;
            else return dt;
        }

        private DataTable mfnDBLoadColumn()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> PList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserid", MachineName));
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGubun", mFv.SettingValue.AppViewModeToStr[0]));
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iIncludeSunday", mFv.SettingValue.IsIncludeSunday ? "Y" : "N"));
            // The clicked doctor is sent only while IsColumnClicked is set; otherwise an empty ID
            // is sent.
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", mFv.Flags.IsColumnClicked ? mFv.ClickedDoctorID : ""));
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDate", mfnGetFromTo().From.ToString("yyyyMMdd")));
            // Unlike Q1, the recall flag here is "Y" or an empty string, never "N".
            PList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iRecall", mFv.AppType.R ? "Y" : ""));

            var dt = mDBService.ExecuteData("str_AppTimeTest", "Q2", PList);

            if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
            {
                // _sunday is 0 when Sunday is included, giving seven columns from Sunday, and 1
                // otherwise, giving six columns from Monday.
                int _sunday = mFv.SettingValue.IsIncludeSunday ? 0 : 1;

                #region 주차를 선택했을시 주간 처리
                // The start is the Sunday of the chosen date's week, moved forward by _sunday. A
                // Thursday with Sunday excluded starts on that week's Monday.
                DateTime now = GetWeekStartDay(dteAppDate.DateTime).AddDays(_sunday);
                for (int i = 0; i < (7 - _sunday); i++)
                {
                    // This loop expects Q2 to return at least 7-_sunday rows. It writes each row's
                    // date and an MM/dd caption with the day name, and today's column gets a "(T)"
                    // suffix.
                    dt.Rows[i]["Date"] = now.ToString("yyyyMMdd");
                    if (now.Date.Equals(DateTime.Now.Date))
                        dt.Rows[i]["Name"] = string.Format("{0}/{1} ({2})(T)", now.ToString("MM"), now.ToString("dd"), Common.GetDayofWeek_KOR(now.DayOfWeek));
                    else
                        dt.Rows[i]["Name"] = string.Format("{0}/{1} ({2})", now.ToString("MM"), now.ToString("dd"), Common.GetDayofWeek_KOR(now.DayOfWeek));

                    now = now.AddDays(1);
                }
                #endregion
            }

            return dt;
        }
    }
}
