/*
 * Handles the context-menu and overlay-panel actions on the booking grid of this form. A
 * right-click on a row shows only the status commands that fit the row's TYPE (NAVER or KAKAO) and
 * STATUSTEXT, and each command calls mApiConn. Status changes use two calls: ChangeStatus returns
 * the REST response from the booking service, and ChangeStatusAfter returns a string in which
 * "ERR" marks a failure. For completion the ChangeStatusAfter record is written first, and for
 * every other status the remote call goes first. The cancel and date-change panels carry the row's
 * type and sequence in their Tag arrays from the opening handler to the submit button, and after a
 * success the grid is reloaded through SelectedOpenDB.
 */
using iProCloud.Class;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Net;
using RestSharp;
using iProCloud.Util;
using welroRen.Control;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using iProCloudAPI.Models;

namespace iProCloud.RX.RXApi
{
    public partial class CreateApiAppCondition : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Hides both overlay panels and the provider icons on every mouse-up. Then, on a
        /// right-click over a non-empty grid, it builds the context menu for the focused row. Every
        /// item starts hidden, and the menu appears only when Modification allows the booking and
        /// the status text contains REQUESTED or CONFIRMED, so any other status opens no menu.
        /// </summary>
        private void grdAppListView_MouseUp(object sender, MouseEventArgs e)
        {
            this.pnlCancelled.Visible = false;
            this.pnlChangeDate.Visible = false;
            this.picKakao.Visible = this.picNaver.Visible = false;

            // Guards every GetFocusedRowCellValue read below, since an empty grid has no focused
            // row to read.
            if (this.grdAppListView.RowCount > 0)
            {
                string type = this.grdAppListView.GetFocusedRowCellValue("TYPE").ToString();
                string bizitemid = this.grdAppListView.GetFocusedRowCellValue("BIZITEMID").ToString();
                string status = this.grdAppListView.GetFocusedRowCellValue("STATUSTEXT").ToString();
                // Runs for left clicks too, so the provider icon follows whichever row was
                // clicked.
                SelectTypePic(this.grdAppListView.GetFocusedRowCellValue("TYPE").ToString());
                if (e.Button == MouseButtons.Right)
                {
                    this.tsmCancelled.Visible = false;
                    this.tsmNoShow.Visible = false;
                    this.tsmConfirmed.Visible = false;
                    this.tsmCompleted.Visible = false;
                    this.tsmRetractComplete.Visible = false;
                    this.tss1.Visible = this.tsmChangeDate.Visible = false;
                    this.tss2.Visible = this.tsmSetApp.Visible = false;

                    // Modification is asked with the booking id and the provider type; a false
                    // result returns with all items still hidden and no menu shown.
                    if (!this.mApiConn.Modification(this.grdAppListView.GetFocusedRowCellValue("BOOKINGID").ToString(), type))
                        return;

                    // Each match uses Contains on the status text, and CANCELLED is tested first,
                    // so a cancelled row never reaches the REQUESTED or CONFIRMED branches.
                    if (status.Contains("CANCELLED"))
                        return;
                    else if (status.Contains("REQUESTED"))  // '이용자 방문 확정 대기'
                    {
                        // The cancel item is relabelled "예약거절" here. That label later becomes the
                        // panel title, and btnCancel_Click maps that title to REJECTED-CONFIRM for
                        // KAKAO.
                        this.tsmCancelled.Visible = true;
                        this.tsmCancelled.Text = "예약거절";
                        this.tsmNoShow.Visible = false;
                        this.tsmConfirmed.Visible = true;
                        this.tsmCompleted.Visible = false;
                        this.tsmRetractComplete.Visible = false;
                        this.tss1.Visible = this.tsmChangeDate.Visible = true;
                    }
                    else if (status.Contains("CONFIRMED"))  // '방문 예약 확정'
                    {
                        this.tsmCancelled.Visible = true;
                        this.tsmCancelled.Text = "예약취소";
                        // No-show is offered only for NAVER rows.
                        this.tsmNoShow.Visible = this.grdAppListView.GetFocusedRowCellValue("TYPE").ToString().Equals("NAVER");
                        this.tsmConfirmed.Visible = false;
                        // Completion is offered only when the row DATE text equals today's short
                        // date string in the current culture and CHARTID is non-empty. For
                        // example, a booking dated today with an empty chart id shows no complete
                        // item.
                        this.tsmCompleted.Visible = DateTime.Now.ToShortDateString().Equals(this.grdAppListView.GetFocusedRowCellValue("DATE").ToString()) && !string.IsNullOrEmpty(this.grdAppListView.GetFocusedRowCellValue("CHARTID").ToString());
                        this.tsmRetractComplete.Visible = false;
                        // Date change, with its separator, is offered only when ADDDATE, formatted
                        // by getDateFormat, equals mApiConn.mSelectTime.
                        this.tss1.Visible = this.tsmChangeDate.Visible = iProCloud.Util.Common.getDateFormat(this.grdAppListView.GetFocusedRowCellValue("ADDDATE").ToString(), false).Equals(this.mApiConn.mSelectTime);
                        // Saving to the schedule is offered unless APPYN reads "예약있음".
                        this.tss2.Visible = this.tsmSetApp.Visible = !this.grdAppListView.GetFocusedRowCellValue("APPYN").ToString().Equals("예약있음");
                    }
                    else
                        return;
                    // Opens at the cursor's screen position, which Control.MousePosition gives in
                    // screen coordinates.
                    this.CmsStatus.Show(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Passes the clicked item's own text ("예약거절" or "예약취소", set in the mouse-up handler) to
        /// pnlCancelledOpen, so the panel title later tells btnCancel_Click which action to run.
        /// </summary>
        private void tsmCancelled_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            pnlCancelledOpen(tsm.Text);
        }

        /// <summary>
        /// Submits the cancel panel. pnlCancelled.Tag is read as three strings: provider type,
        /// booking sequence and tag sequence, and StringExplnce.ToInt turns a non-numeric sequence
        /// into 0. The remote ChangeStatus call runs first, and ChangeStatusAfter runs only after
        /// an HTTP 200.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            string status = "", code = "";
            string[] tags = this.pnlCancelled.Tag as string[];
            string type = tags[0];
            int seq = StringExplnce.ToInt(tags[1], 0);
            int iTagSeq = StringExplnce.ToInt(tags[2], 0);
            RestResponse response;
            if (type.Equals("NAVER"))
            {
                if (lblTitle.Text.Equals("노쇼"))
                    status = "NOSHOW";
                else
                    status = "CANCELLED";
                // NAVER needs a free-text reason for both cancel and no-show; a whitespace-only
                // entry is cleared and refocused before any call is made.
                if (StringExplnce.isNullOrWhiteSpace(this.txtCancel.Text))
                {
                    iProMessageBox.Show("사유가 입력되지 않았습니다."
                        , "사유 미입력", MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button2);
                    txtCancel.Text = "";
                    txtCancel.Focus();
                    return;
                }
                response = this.mApiConn.ChangeStatus(type, seq, status, "", txtCancel.Text);
            }
            else // KAKAO
            {
                if (lblTitle.Text.Equals("예약거절"))
                    status = "REJECTED-CONFIRM";
                else if (lblTitle.Text.Equals("예약취소"))
                    status = "CANCELLED";
                else
                {
                    // Any other title aborts before the API is called, and the title is cleared.
                    iProMessageBox.Show(this.lblTitle.Text + " 중 문제가 발생하였습니다.\r\n다시 시도하여 주십시오."
                        , this.lblTitle.Text, MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button2);
                    this.lblTitle.Text = "";
                    return;
                }
                // KAKAO always needs a reason code from lupCancel, while free text is required
                // only for rejection (checked next).
                if (this.lupCancel.EditValue == null)
                {
                    iProMessageBox.Show(this.lblTitle.Text + " 사유가 선택되지 않았습니다."
                        , this.lblTitle.Text + " 사유 미선택", MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button2);
                    this.lupCancel.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(this.txtCancel.Text) && status.Equals("REJECTED-CONFIRM"))
                {
                    iProMessageBox.Show(this.lblTitle.Text + " 사유가 입력되지 않았습니다."
                        , this.lblTitle.Text + " 사유 미입력", MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button2);
                    txtCancel.Text = "";
                    txtCancel.Focus();
                    return;
                }
                // KAKAO sends the selected reason code as the lookup's EditValue string, together
                // with the free text.
                response = this.mApiConn.ChangeStatus(type, seq, status, this.lupCancel.EditValue.ToString(), txtCancel.Text);
            }

            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (type.Equals("NAVER"))
                {
                    // The NAVER body is deserialized into NaverbookingStatus, and the local record
                    // is updated only when its message contains "성공".
                    NaverbookingStatus changestatus = JsonConvert.DeserializeObject<NaverbookingStatus>(response.Content);
                    if (changestatus.message.Contains("성공"))
                    {
                        // Records the same status locally, with the tag sequence and flag "2". A
                        // non-empty result without "ERR" (case-sensitive here) counts as success.
                        string result = this.mApiConn.ChangeStatusAfter(true, type, seq, status, "", txtCancel.Text, iTagSeq, "2", "");
                        if (!string.IsNullOrEmpty(result) && !result.Contains("ERR"))
                        {
                            // Picks the success text by a substring of the panel title: "취소", "거절"
                            // or "노쇼".
                            if (this.lblTitle.Text.Contains("취소"))
                                iProMessageBox.Show("예약이 취소되었습니다."
                            , this.lblTitle.Text + "완료", MessageBoxButtons.OK, MessageBoxIcon.None
                            , MessageBoxDefaultButton.Button2);
                            else if (this.lblTitle.Text.Contains("거절"))
                                iProMessageBox.Show("예약이 거절되었습니다."
                            , this.lblTitle.Text + "완료", MessageBoxButtons.OK, MessageBoxIcon.None
                            , MessageBoxDefaultButton.Button2);
                            else if (this.lblTitle.Text.Contains("노쇼"))
                                iProMessageBox.Show("노쇼 처리되었습니다."
                            , "노쇼 처리 완료", MessageBoxButtons.OK, MessageBoxIcon.None
                            , MessageBoxDefaultButton.Button2);
                            SelectedOpenDB();
                        }
                        else
                            iProMessageBox.Show(this.lblTitle.Text + " 오류 " + result
                                , this.lblTitle.Text, MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button2);
                    }
                }
                else
                {
                    if (this.lblTitle.Text.Equals("예약거절"))
                        status = "REQUESTED";
                    else if (this.lblTitle.Text.Equals("예약취소"))
                        status = "CONFIRMED";

                    // Stores the reason as the lookup's CodeName, then ":" and the free text only
                    // when text is present. For example, code name "A" with text "late" gives
                    // "A:late", and with empty text gives just "A".
                    code = lupCancel.GetColumnValue("CodeName")?.ToString()
                            + (string.IsNullOrWhiteSpace(this.txtCancel.Text) ? "" : ":")
                            + this.txtCancel.Text;

                    // The KAKAO local record is always written with status CANCELLED, the reason
                    // code and the combined reason text, with tag sequence and flag "2".
                    string result = this.mApiConn.ChangeStatusAfter(true, type, seq, "CANCELLED", this.lupCancel.EditValue.ToString(), code, iTagSeq, "2", "");
                    if (!string.IsNullOrEmpty(result) && !result.Contains("ERR"))
                    {
                        iProMessageBox.Show("예약이 취소되었습니다."
                    , this.lblTitle.Text + "완료", MessageBoxButtons.OK, MessageBoxIcon.None
                    , MessageBoxDefaultButton.Button2);
                        SelectedOpenDB();
                    }
                    else
                        iProMessageBox.Show(this.lblTitle.Text + " 예약표 X\r\nAPI O\r\n중간테이블 X\r\n" + result
                                , this.lblTitle.Text, MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button2);
                }
            }
            else
            {
                // A non-200 body is parsed as JSON. If it has an "error" property, that value is
                // shown; otherwise the raw body is shown.
                JObject res = JObject.Parse(response.Content);
                if (res["error"] == null)
                    iProMessageBox.Show(this.lblTitle.Text + " 처리오류\r\n" + iProCloud.Util.IsNull.ToStr(response.Content, "")
                        , this.lblTitle.Text + " 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button2);
                else
                    iProMessageBox.Show(this.lblTitle.Text + " 처리오류(" + iProCloud.Util.IsNull.ToStr(res["error"], "") + ")"
                        , this.lblTitle.Text + " 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button2);
            }
            // Hides the panel after every outcome that gets this far, but unlike CancelPanalClose
            // it leaves the lookup, the reason text and the booking id label unchanged.
            this.pnlCancelled.Visible = false;
        }

        private void btnCancelClose_Click(object sender, EventArgs e)
        {
            // Closing by the button also resets the panel inputs through CancelPanalClose.
            CancelPanalClose();
        }

        /// <summary>
        /// The panel hides as soon as focus leaves it; its entered values stay until
        /// CancelPanalClose clears them.
        /// </summary>
        private void pnlCancelled_Leave(object sender, EventArgs e)
        {
            this.pnlCancelled.Visible = false;
        }

        /// <summary>
        /// Clears the reason lookup, the reason text and the booking id label, then hides the
        /// panel, so the next opening starts empty.
        /// </summary>
        private void CancelPanalClose()
        {
            this.lupCancel.EditValue = null;
            this.txtCancel.Text = "";
            this.lblBookingID.Text = "";
            this.pnlCancelled.Visible = false;
        }

        private void tsmNoShow_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Confirms the focused booking. Seq becomes 0 when it is not numeric, and the menu item's
        /// text is used as the title in messages.
        /// </summary>
        private void tsmConfirmed_Click(object sender, EventArgs e)
        {
            SetStatusChange(this.grdAppListView.GetFocusedRowCellValue("TYPE").ToString()
                        , StringExplnce.ToInt(this.grdAppListView.GetFocusedRowCellValue("Seq").ToString(), 0)
                        , "CONFIRMED"
                        , (sender as ToolStripMenuItem).Text);
        }

        /// <summary>
        /// Marks the focused booking completed. SetStatusChange writes the local record first for
        /// this status.
        /// </summary>
        private void tsmCompleted_Click(object sender, EventArgs e)
        {
            SetStatusChange(this.grdAppListView.GetFocusedRowCellValue("TYPE").ToString()
                        , StringExplnce.ToInt(this.grdAppListView.GetFocusedRowCellValue("Seq").ToString(), 0)
                        , "COMPLETED"
                        , (sender as ToolStripMenuItem).Text);
        }

        /// <summary>
        /// Sends RETRACT-COMPLETE through the same path as confirmation: remote call first, then
        /// the local record.
        /// </summary>
        private void tsmRetractComplete_Click(object sender, EventArgs e)
        {
            SetStatusChange(this.grdAppListView.GetFocusedRowCellValue("TYPE").ToString()
                        , StringExplnce.ToInt(this.grdAppListView.GetFocusedRowCellValue("Seq").ToString(), 0)
                        , "RETRACT-COMPLETE"
                        , (sender as ToolStripMenuItem).Text);
        }

        /// <summary>
        /// Applies one status change after GetBizItemUse confirms the booking's product is set up;
        /// otherwise it warns and stops. COMPLETED writes the local record before the remote call,
        /// and every other status calls the remote API first and writes locally only after HTTP
        /// 200.
        /// </summary>
        private void SetStatusChange(string p_type, int p_seq, string p_status, string p_title)
        {
            if (!mApiConn.GetBizItemUse(p_seq, p_type))
            {
                iProMessageBox.Show("상품설정을 먼저 하셔야 진행하실 수 있습니다."
                        , "상품설정 진행", MessageBoxButtons.OK, MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button2);
                return;
            }
            if (p_status.Equals("COMPLETED"))
            {
                // Writes the completion record with empty reasons, tag sequence 0 and an empty
                // flag. The result is checked for "ERR" case-insensitively, and a failing result
                // skips the remote call entirely.
                string result = this.mApiConn.ChangeStatusAfter(true, p_type, p_seq, p_status, "", "", 0, "", "");
                if (!string.IsNullOrWhiteSpace(result) && !result.ToUpper().Contains("ERR"))
                {
                    RestResponse response = this.mApiConn.ChangeStatus(p_type, p_seq, p_status, "", "");
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        SelectedOpenDB();
                    }
                    else
                    {
                        // Reports a remote failure with the "error" property when present, or a
                        // generic message otherwise.
                        JObject res = JObject.Parse(response.Content);
                        if (res["error"] == null)
                            iProMessageBox.Show(p_title + " 처리오류"
                                , p_title + " 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button2);
                        else
                            iProMessageBox.Show(p_title + " 처리오류(" + iProCloud.Util.IsNull.ToStr(res["error"], "") + ")"
                                , p_title + " 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button2);
                    }
                }
            }
            else
            {
                // Calls the remote service first, and writes the local record only after an HTTP
                // 200.
                RestResponse response = this.mApiConn.ChangeStatus(p_type, p_seq, p_status, "", "");
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string result = "";
                    if (p_type.Equals("NAVER"))
                    {
                        // For NAVER, the local status is taken from the response's
                        // booking.currentStatus rather than from p_status.
                        NaverbookingStatus changestatus = JsonConvert.DeserializeObject<NaverbookingStatus>(response.Content);
                        if (changestatus.message.Contains("성공"))
                            result = this.mApiConn.ChangeStatusAfter(true, p_type, p_seq, changestatus.booking.currentStatus, "", "", 0, "1", "");
                    }
                    else
                        result = this.mApiConn.ChangeStatusAfter(true, p_type, p_seq, p_status, "", "", 0, "1", "");
                    // Builds the provider name for messages; any type other than NAVER or KAKAO
                    // gives an empty string.
                    string apiName = p_type.Equals("NAVER") ? "네이버" : p_type.Equals("KAKAO") ? "카카오" : "";
                    // Success needs a non-blank result without "ERR" in any case. On failure the
                    // message still says the booking was confirmed, because the remote call has
                    // already succeeded, and the result text is appended.
                    if (!string.IsNullOrWhiteSpace(result) && !result.ToUpper().Contains("ERR"))
                    {
                        iProMessageBox.Show(apiName + "예약이 확정되었습니다."
                                , "예약확정 완료", MessageBoxButtons.OK, MessageBoxIcon.None
                                , MessageBoxDefaultButton.Button2);
                        SelectedOpenDB();
                    }
                    else
                        iProMessageBox.Show(apiName + "예약은 확정되었습니다.\r\n" + result
                                , "예약확정 중 에러", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button2);
                    // Raised after any HTTP 200, whether or not the local write succeeded, and
                    // passes the focused row's DATE.
                    if (EventOpen != null)
                        this.EventOpen(this.grdAppListView.GetFocusedRowCellValue("DATE").ToString());
                }
                else
                {
                    // OUT_OF_STOCK is looked for in the raw body before the "error" property, so
                    // it gets its own message.
                    JObject res = JObject.Parse(response.Content);
                    if (response.Content.Contains("OUT_OF_STOCK"))
                        iProMessageBox.Show("확정 가능한 예약이 초과되었습니다."
                                , p_title + " 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button2);
                    else if (res["error"] == null)
                        iProMessageBox.Show(p_title + " 처리오류"
                                , p_title + " 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button2);
                    else
                        iProMessageBox.Show(p_title + " 처리오류(" + iProCloud.Util.IsNull.ToStr(res["error"], "") + ")"
                                , p_title + " 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button2);
                }
            }
        }

        /// <summary>
        /// Opens the date-change panel for the focused row and stores type and Seq in its Tag for
        /// btnDateChanged_Click. The date editor's start value comes from Common.GetDateTime, built
        /// from the row DATE, the STARTTIME and the product's duration. Both the date and the start
        /// time are kept in the editors' Tags so a submit with no change can be detected.
        /// </summary>
        private void tsmChangeDate_Click(object sender, EventArgs e)
        {
            this.pnlChangeDate.Tag = new string[] {this.grdAppListView.GetFocusedRowCellValue("TYPE").ToString()
                                        , this.grdAppListView.GetFocusedRowCellValue("Seq").ToString()
            };
            this.lblbookingID2.Text = "(" + this.grdAppListView.GetFocusedRowCellValue("BOOKINGID").ToString() + ")";
            this.dteAppDate.DateTime = iProCloud.Util.Common.GetDateTime(this.grdAppListView.GetFocusedRowCellValue("DATE").ToString()
                                            , this.grdAppListView.GetFocusedRowCellValue("STARTTIME").ToString()
                                            , this.mApiConn.GetBizItemDuration(this.grdAppListView.GetFocusedRowCellValue("BIZITEMID").ToString())
                                            , false
                                            );
            this.dteAppDate.Tag = this.dteAppDate.DateTime;
            // Builds the slot list before cboAppTime.Tag is set, and passes STARTTIME so the
            // current time is preselected.
            ChangeAppTimeinit(this.dteAppDate.DateTime, this.grdAppListView.GetFocusedRowCellValue("STARTTIME").ToString());
            this.cboAppTime.Tag = this.grdAppListView.GetFocusedRowCellValue("STARTTIME").ToString();
            // Clears the change reason left over from any earlier change.
            this.txtAppDate.Text = "";

            this.pnlChangeDate.BackColor = Color.LightGray;
            // Centres the panel using the form's outer size.
            this.pnlChangeDate.Location = new Point(this.Size.Width / 2 - this.pnlChangeDate.Size.Width / 2
                                            , this.Size.Height / 2 - this.pnlChangeDate.Size.Height / 2
                                            );
            this.pnlChangeDate.BringToFront();
            // Made visible only after the date is set, so the date handler below does not rebuild
            // the list and overwrite the preselected start time.
            this.pnlChangeDate.Visible = true;
            this.txtAppDate.Visible = true;
        }

        private void dteAppDate_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a new date while the panel is open rebuilds the slots and selects the first
            // one.
            if (this.pnlChangeDate.Visible)
                ChangeAppTimeinit(this.dteAppDate.DateTime, "");
        }

        /// <summary>
        /// Fills the time combo with slots for the focused row's product, using only the first
        /// product item whose BizItemId matches. Start and end are parsed against today's date and
        /// stepped by item.Duration minutes, with the end included. For example, 09:00 to 10:00 in
        /// 30-minute steps gives 09:00, 09:30 and 10:00.
        /// </summary>
        private void ChangeAppTimeinit(DateTime p_date, string p_time)
        {
            string BizItemID = this.grdAppListView.GetFocusedRowCellValue("BIZITEMID").ToString();
            this.cboAppTime.Properties.Items.Clear();
            foreach (productitem item in this.mApiConn.mProductitems.Where(r => r.BizItemId.Equals(BizItemID)))
            {
                DateTime time = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd")
                                                + " " + item.StartTime);
                DateTime endtime = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd")
                                                + " " + item.EndTime);
                for (DateTime _time = time; _time <= endtime; _time = _time.AddMinutes(item.Duration))
                    this.cboAppTime.Properties.Items.Add(_time.ToString("HH:mm"));
                break;
            }
            // An empty p_time selects the first slot; otherwise the given time text becomes the
            // combo's edit value.
            if (string.IsNullOrEmpty(p_time))
                this.cboAppTime.SelectedIndex = 0;
            else
                this.cboAppTime.EditValue = p_time;
        }

        /// <summary>
        /// Reports "unchanged" only when both the date and the time text match the values stored in
        /// the Tags when the panel opened. Otherwise it sends the date as yyyy-MM-dd, the combo
        /// time text and the optional reason.
        /// </summary>
        private void btnDateChanged_Click(object sender, EventArgs e)
        {
            if (this.dteAppDate.DateTime.Equals(this.dteAppDate.Tag) &&
                this.cboAppTime.Text.Equals(this.cboAppTime.Tag))
            {
                iProMessageBox.Show("일정이 변경되지 않았습니다."
                                , "일정변경", MessageBoxButtons.OK, MessageBoxIcon.Information
                                , MessageBoxDefaultButton.Button2);
            }
            else
            {
                // Tag index 0 is the provider type; index 1 is Seq, parsed to 0 when it is not
                // numeric.
                ChangeSchedule((this.pnlChangeDate.Tag as string[])[0]
                                , StringExplnce.ToInt((this.pnlChangeDate.Tag as string[])[1], 0)
                                , this.dteAppDate.DateTime.ToString("yyyy-MM-dd")
                                , this.cboAppTime.Text
                                , this.txtAppDate.Text);
                // Hides the panel after ChangeSchedule returns, whatever the result.
                this.pnlChangeDate.Visible = false;
            }
        }
        private void pnlChangeDate_Leave(object sender, EventArgs e)
        {
            // Hides the panel when focus leaves it, like the cancel panel.
            this.pnlChangeDate.Visible = false;
        }
        /// <summary>
        /// Sends the new date and time to the remote service, then on HTTP 200 records it locally
        /// through ChangeScheduleAfter, passing the response body. The success message reads the
        /// old DATE and STARTTIME from the focused row, which is why it is built before
        /// SelectedOpenDB reloads the grid.
        /// </summary>
        private void ChangeSchedule(string p_type, int p_seq, string p_date10, string p_time5, string p_changeReason)
        {
            RestResponse response = this.mApiConn.ChangeSchedule(p_type, p_seq, p_date10, p_time5, p_changeReason);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (this.mApiConn.ChangeScheduleAfter(true, p_type, p_seq, p_date10, p_time5, p_changeReason, 0, response.Content))
                {
                    iProMessageBox.Show("예약시간이 아래와 같이 변경되었습니다.\r\n"
                                    + this.grdAppListView.GetFocusedRowCellValue("DATE").ToString()
                                    + " " + this.grdAppListView.GetFocusedRowCellValue("STARTTIME").ToString()
                                    + " → " + p_date10 + " " + p_time5
                                    , "일정변경 완료\r\n", MessageBoxButtons.OK, MessageBoxIcon.None
                                    , MessageBoxDefaultButton.Button2);
                    SelectedOpenDB();
                    // Raised after the reload, with the focused row's DATE.
                    if (EventOpen != null)
                        this.EventOpen(this.grdAppListView.GetFocusedRowCellValue("DATE").ToString());
                }
                else
                    iProMessageBox.Show("일정변경 오류"
                                , "일정변경 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button2);
            }
            else
            {
                // Same error reporting as the status paths: the "error" property when present,
                // otherwise a generic message.
                JObject res = JObject.Parse(response.Content);
                if (res["error"] == null)
                    iProMessageBox.Show("일정변경 처리오류"
                            , "일정변경 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                            , MessageBoxDefaultButton.Button2);
                else
                    iProMessageBox.Show("일정변경 처리오류(" + iProCloud.Util.IsNull.ToStr(res["error"], "") + ")"
                            , "일정변경 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                            , MessageBoxDefaultButton.Button2);
            }
        }

        private void btnDateChangedClose_Click(object sender, EventArgs e)
        {
            // Closes both panels without clearing their inputs.
            this.pnlChangeDate.Visible = false;
            this.pnlCancelled.Visible = false;
        }

        /// <summary>
        /// Writes the focused booking into the local schedule as CONFIRMED with flag "1", without a
        /// remote call. It does nothing unless AppTimeID is "0".
        /// </summary>
        private void tsmSetApp_Click(object sender, EventArgs e)
        {
            if (!this.grdAppListView.GetFocusedRowCellValue("AppTimeID").ToString().Equals("0"))
                return;
            string type = this.grdAppListView.GetFocusedRowCellValue("TYPE").ToString();
            int seq = StringExplnce.ToInt(this.grdAppListView.GetFocusedRowCellValue("Seq").ToString(), 0);
            string result = this.mApiConn.ChangeStatusAfter(true, type, seq, "CONFIRMED", "", "", 0, "1", "");
            // Only a result containing "ERR", case-insensitively, counts as failure here, so an
            // empty result is reported as saved.
            if (result.ToUpper().Contains("ERR"))
            {
                iProMessageBox.Show(result
                        , "예약표 저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button2);
            }
            else
            {
                iProMessageBox.Show("예약표에 저장되였습니다."
                , "예약표 저장", MessageBoxButtons.OK, MessageBoxIcon.None
                , MessageBoxDefaultButton.Button2);
                SelectedOpenDB();
            }
        }
    }
}
