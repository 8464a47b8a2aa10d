/*
 * Event handlers and helpers for a patient detail-search control. Hover handlers show tooltip text
 * through mfnRollOver. Mouse and key handlers on the result grid edit or act on the DataTable
 * bound to grdSearch, and each edit is reported onward through SMSReQuery* calls. Combo-box change
 * handlers rebind dependent combos from the lookup tables in mFv.Setting, and AppColor supplies
 * the swatches drawn in combos and grid cells. The rest covers spin editing of numeric text,
 * keeping the birthday range in order, a time-window check read from EtcCode, and formatters that
 * turn date and time strings into Korean display text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using System.Data.SqlTypes;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;
using welroRen.Control;
using RestSharp;
using Rectangle = System.Drawing.Rectangle;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : UserControl
    {
        /// <summary>
        /// Each hover handler passes a title and a description for its control to mfnRollOver,
        /// which shows them as a rollover tip.
        /// </summary>
        private void chkOverlap_MouseHover(object sender, EventArgs e)
        {
            mfnRollOver(chkOverlap, "휴대전화 중복 체크", "조회 결과에서 중복된 휴대전화 목록을 확인합니다.");
        }

        private void chkReSearch_MouseHover(object sender, EventArgs e)
        {
            mfnRollOver(chkReSearch, "결과 내 재검색", "조회된 검색 결과 안에서 재검색 합니다.");
        }

        private void rdo01TreatDate_MouseHover(object sender, EventArgs e)
        {
        }

        private void chkMisuAdd_MouseHover(object sender, EventArgs e)
        {
            mfnRollOver(chkMisuAdd, "미수금 포함", "조회된 환자의 총 미수금을 조회합니다.");
        }

        private void chk02UnApp_MouseHover(object sender, EventArgs e)
        {
            mfnRollOver(chk02UnApp, "방문하지 않은 사람만", " - CA, BA, 접수, 이행 처리하지 않은 예약 조회");
        }

        #region --< 우측 Grid 영역 선택 / 더블클릭 / 우클릭 / Key Control >--

        /// <summary>
        /// A double right-click on a result row asks for confirmation, then removes that row from
        /// the grid's backing DataTable. Single right-clicks and left clicks do nothing here.
        /// </summary>
        private void grdSearchView_MouseDown(object sender, MouseEventArgs e)
        {
            if (grdSearchView.RowCount <= 0) return;

            if (e.Button == MouseButtons.Right)
            {
                // e.Clicks counts the clicks of this press, so only the second click of a right
                // double-click gets past this check.
                if (e.Clicks >= 2)
                {
                    // Both ChartID and Name must be present on the focused row, because the prompt
                    // shows them and the delete matches on them.
                    if (grdSearchView.GetFocusedRowCellValue("ChartID") != null && grdSearchView.GetFocusedRowCellValue("Name") != null)
                    {
                        if (iProMessageBox.Show("[차트번호 : " + grdSearchView.GetFocusedRowCellValue("ChartID") + "], [성명 : " + grdSearchView.GetFocusedRowCellValue("Name") + "]\r\n 제외 하시겠습니까?",
                        "선택 삭제", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                DataTable dataTable = grdSearch.DataSource as DataTable;
                                // The focused handle is saved before the delete so the focus can
                                // be set back to the same position once the row is gone.
                                int focusedRowHandle = grdSearchView.FocusedRowHandle;
                                string seq = Util.IsNull.ToStr(grdSearchView.GetFocusedRowCellValue("SEQ"), "");

                                for (int i = 0; i < dataTable.Rows.Count; i++)
                                {
                                    // Rows are first matched on SEQ. The Name and ChartID checks
                                    // below guard against another row that shares the SEQ but
                                    // belongs to a different patient.
                                    if (Util.IsNull.ToStr(dataTable.Rows[i]["SEQ"], "") == seq)
                                    {
                                        string s = dataTable.Rows[i]["Name", DataRowVersion.Current].ToString();
                                        if (Util.IsNull.ToStr(dataTable.Rows[i]["Name"], "") == Util.IsNull.ToStr(grdSearchView.GetFocusedRowCellValue("Name"), "")
                                            && Util.IsNull.ToStr(dataTable.Rows[i]["ChartID"], "") == Util.IsNull.ToStr(grdSearchView.GetFocusedRowCellValue("ChartID"), ""))
                                        {
                                            // Delete marks the row, and AcceptChanges then drops
                                            // it from the table completely. The grid therefore
                                            // stops showing it, and the table holds no pending
                                            // deletion.
                                            dataTable.Rows[i].Delete();
                                            dataTable.AcceptChanges();

                                            // The removed SEQ is passed on so the re-query
                                            // tracking no longer counts this patient.
                                            SMSReQueryTPatientChk(seq);
                                            // Only the first matching row is removed. Stopping
                                            // here also avoids looping on over a Rows collection
                                            // that has just shrunk.
                                            break;
                                        }
                                    }
                                }

                                grdSearchView.FocusedRowHandle = focusedRowHandle;
                            }
                            catch (Exception ex)
                            {
                                // Any exception raised while removing the row is only shown to the
                                // user. The click handler below still runs after it.
                                iProMessageBox.Show(ex.Message);
                            }

                            grdSearchView_Click(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks every grid row and finds those whose Chk cell reads "Y". A null Chk cell is
        /// treated as "".
        /// </summary>
        private void btnchkDel_Click(object sender, EventArgs e)
        {
            if (grdSearchView.RowCount <= 0)
                return;

            for (int i = 0; i < grdSearchView.RowCount; i++)
            {
                if (Util.IsNull.ToStr(grdSearchView.GetRowCellValue(i, "Chk"), "").Equals("Y"))
                { 
                }
            }

        }
        private void GrdOverlapView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            Util.GridObjectMgr.SetIndicatorWidth(sender, e);
        }

        /// <summary>
        /// A row in the duplicate-phone grid with no CellPhone is set back to "N" as soon as it is
        /// checked, so such rows can never stay selected. Focus then moves to BtnOverlapOneCheck.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            string cellPhone = "";
            if (string.IsNullOrEmpty(Util.IsNull.ToStr(this.GrdOverlapView.GetFocusedRowCellValue("CellPhone"), "")))
                this.GrdOverlapView.SetRowCellValue(this.GrdOverlapView.FocusedRowHandle, "Chk", "N");
            BtnOverlapOneCheck.Focus();
        }

        private void grdSearchView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double-click on a data row sends that patient's information on. The current mouse
        /// position is hit-tested so that a double-click on a column header is ignored.
        /// </summary>
        private void grdSearchView_DoubleClick(object sender, EventArgs e)
        {
            if (grdSearchView.RowCount <= 0) return;

            Point pt = grdSearch.PointToClient(new Point(MousePosition.X, MousePosition.Y));
            GridHitInfo info = (grdSearch.MainView as GridView).CalcHitInfo(pt);
            if (info.InColumn && !info.InRowCell) return;

            // Staff rows ("직원") and unregistered rows ("미등록") send an empty ID. Other rows send
            // their ID only when chkPatientSearch is checked.
            if (grdSearchView.GetFocusedRowCellValue("ChartID").Equals("직원") || grdSearchView.GetFocusedRowCellValue("ChartID").ToString() == "미등록")
                SendPatientInfo("");
            else if (grdSearchView.GetFocusedRowCellValue("ID") != null && chkPatientSearch.Checked)
                SendPatientInfo(grdSearchView.GetFocusedRowCellValue("ID").ToString());
        }

        /// <summary>
        /// Releasing a key runs the same path as a click, so moving through rows with the keyboard
        /// behaves like clicking them.
        /// </summary>
        private void grdSearchView_KeyUp(object sender, KeyEventArgs e)
        {
            grdSearchView_Click(null, null);
        }

        #endregion

        #region --< 치료내역 >--

        /// <summary>
        /// Changing the doctor rebinds the chair combo with the chairs returned for that doctor's
        /// code. The recall-doctor handler below does the same for cbo03Chair.
        /// </summary>
        private void cbo02Doctor_EditValueChanged(object sender, EventArgs e)
        {
            mfnComboBind(cbo02Chair, mFv.Setting.T02_Chair(GetValue(cbo02Doctor)), "CodeName", "Code");
        }

        private void cbo03RecallDoctor_EditValueChanged(object sender, EventArgs e)
        {
            mfnComboBind(cbo03Chair, mFv.Setting.T02_Chair(GetValue(cbo03RecallDoctor)), "CodeName", "Code");
        }

        /// <summary>
        /// Owner-draws an appointment-color item. A 38-pixel swatch sits inset by 1 pixel at the
        /// left, and the name is drawn from x = 44. e.Index is used directly as a row index into
        /// mFv.Setting.AppColor, so the items must be in the same order as that table's rows.
        /// </summary>
        private void cbo02AppColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            Rectangle newrect = r;
            newrect.Width = 38;
            newrect.Height -= 2;
            newrect.X += 1;
            newrect.Y += 1;
            r.X = 44;

            // The Color column holds a signed ARGB integer in decimal. An empty value becomes "0",
            // which is transparent black. For example, "-65536" gives FromArgb(-65536), which is
            // opaque red (0xFFFF0000).
            string strRGB = (mFv.Setting.AppColor.Rows[e.Index]["Color"].ToString().Equals("") ? "0" : mFv.Setting.AppColor.Rows[e.Index]["Color"].ToString());
            int i = Convert.ToInt32(strRGB);
            SolidBrush myBrush = new SolidBrush(Color.FromArgb(i));
            g.FillRectangle(myBrush, newrect);

            // The brown border is drawn only for colors that are set. A "0" swatch stays
            // borderless and therefore invisible.
            if (strRGB != "0")
                e.Graphics.DrawRectangle(new Pen(Color.Brown), newrect);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Far;
            // The text area is cleared to white before the name is drawn. With near/far alignment
            // the name sits at the bottom-left of that area.
            e.Graphics.FillRectangle(new SolidBrush(Color.White), r);
            e.Graphics.DrawString(mFv.Setting.AppColor.Rows[e.Index]["CodeName"].ToString(), new Font("굴림체", 9), new SolidBrush(Color.Black), r, sf);
        }

        #endregion

        #region --< 예약내역 >--

        private void cbo00UnionType_EditValueChanged(object sender, EventArgs e)
        {
            // The detail checkbox is both enabled and checked only when the selected union type's
            // Name is "건강보험". Any other choice disables it and clears it.
            chk00UnionTypeDetail.Enabled = (cbo00UnionType.SelectedItem as Util.ComboItem).Name.Equals("건강보험");
            chk00UnionTypeDetail.Checked = (cbo00UnionType.SelectedItem as Util.ComboItem).Name.Equals("건강보험");

        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            ChkAll.Checked = true;
        }

        /// <summary>
        /// Shows mVisibleTabCode, then lists every visible column as caption (with line breaks
        /// removed) and width. The line break is placed by the column's index among all columns,
        /// hidden ones included. Index 0 always ends a line, and after that a break follows each
        /// index divisible by 5 (5, 10, ...), so rows of the list can hold fewer than five entries
        /// when columns are hidden.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            iProMessageBox.Show(mVisibleTabCode, "", MessageBoxButtons.OK);
            string t = "";
            for (int i = 0; i < grdSearchView.Columns.Count; i++)
            {
                if (!grdSearchView.Columns[i].Visible) continue;
                int remainder = 0;
                var quotient = Math.DivRem(i, 5, out remainder);
                t += (grdSearchView.Columns[i].Caption.Replace("\n", "") + "(" + grdSearchView.Columns[i].Width.ToString() + ")     " + (remainder.Equals(0) ? "\r\n" : "  "));
            }
            iProMessageBox.Show(t, "", MessageBoxButtons.OK);
        }


        #endregion

        #region --< 누락환자 상세검색 >--
        /// <summary>
        /// These three handlers form a cascade: doctor, then tab, then middle group, then group ID.
        /// Each change rebinds the next combo with the codes found under the newly selected value.
        /// </summary>
        private void cbo04GroupIDDoctor_EditValueChanged(object sender, EventArgs e)
        {
            mfnComboBind(cbo04GroupIDTab, mFv.Setting.T04_GroupIDTab(GetValue(cbo04GroupIDDoctor)), "CodeName", "Code");
        }

        private void cbo04GroupIDTab_EditValueChanged(object sender, EventArgs e)
        {
            mfnComboBind(cbo04GroupIDMid, mFv.Setting.T04_GroupIDMid(GetValue(cbo04GroupIDTab)), "CodeName", "Code");
        }

        private void cbo04GroupIDMid_EditValueChanged(object sender, EventArgs e)
        {
            mfnComboBind(cbo04GroupID, mFv.Setting.T04_GroupID(GetValue(cbo04GroupIDMid)), "CodeName", "Code");
        }

        /// <summary>
        /// The perio-date checkbox is usable only while cbo04Able is "001". For "001" it keeps its
        /// current state. For any other value it is disabled and unchecked.
        /// </summary>
        private void cbo04Able_EditValueChanged(object sender, EventArgs e)
        {
            chk04PerioDate.Enabled = GetValue(cbo04Able).Equals("001");
            chk04PerioDate.Checked = (GetValue(cbo04Able).Equals("001")) ? chk04PerioDate.Checked : GetValue(cbo04Able).Equals("001");
            // When the box is checked and the value is "001", the perio date is reset to six
            // months before dte04Able. Otherwise the perio date is left as it is.
            dte04PerioDate.DateTime = (chk04PerioDate.Checked ? (GetValue(cbo04Able).Equals("001") ? dte04Able.DateTime.AddMonths(-6) : dte04PerioDate.DateTime) : dte04PerioDate.DateTime);
        }

        private void pnl_SizeChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region --< 시술/상병, 처방의약품 >--

        /// <summary>
        /// Blocks every key except digits, Backspace and the char form of Keys.Insert. Keys.Insert
        /// is 45, which is the '-' character, so a minus sign can also be typed.
        /// </summary>
        private void textNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar))
                && (e.KeyChar != Convert.ToChar(Keys.Back))
                && !(e.KeyChar == Convert.ToChar(Keys.Insert))) e.Handled = true;
        }

        /// <summary>
        /// Editing the search text clears the matching code box, so a code chosen for earlier text
        /// is not kept with new text. txt04NoVisit below does the same for txt04Code2.
        /// </summary>
        private void txt04Item_EditValueChanged(object sender, EventArgs e)
        {
            txt04Code1.Text = "";
        }

        private void txt04NoVisit_EditValueChanged(object sender, EventArgs e)
        {
            txt04Code2.Text = "";
        }

        /// <summary>
        /// Selecting all text on entry makes the first keystroke replace the old value.
        /// </summary>
        private void txt04_Enter(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            txt.SelectAll();
        }

        /// <summary>
        /// The button's Name decides which text box's name is passed to mfnSearchKcd.
        /// </summary>
        private void btn04_Click(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "btn04Item")
                mfnSearchKcd("txt04Item");
            else
                mfnSearchKcd("txt04NoVisit");
        }

        private void txt04_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The text box passes its own Name, the same value btn04_Click sends for the box
                // it belongs to.
                mfnSearchKcd(((Control)sender).Name);
            }
        }
        #endregion

        /// <summary>
        /// Spinning changes the number formed by the digits left of the caret by one and leaves the
        /// digits after the caret untouched. For example, with "1234" and the caret at 2, spinning
        /// up turns "12" into "13", giving "1334" with the caret kept at 2.
        /// </summary>
        private void txt06_Spin(object sender, SpinEventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            if (string.IsNullOrEmpty(txt.Text.Trim()))
            {
                // In an empty box only spin-up has an effect: it enters "1" and puts the caret
                // after it.
                if (e.IsSpinUp)
                {
                    txt.Text = "1";
                    txt.SelectionStart = 1;
                }
            }
            else
            {
                int i = txt.SelectionStart;
                string str = txt.Text;
                string str2 = "";
                // Spin-up stops once the text reaches 13 characters, which keeps the parsed prefix
                // well inside long range.
                if (e.IsSpinUp && (str.Length >= 13)) return;
                if (i == 0)
                {
                    if (e.IsSpinUp)
                    {
                        // With the caret at the start there is no prefix to change. Spin-up
                        // prepends "1" and spin-down does nothing.
                        txt.Text = "1" + txt.Text;
                        i = 1;
                    }
                }
                else
                {
                    str2 = str.Substring(0, i);
                    str2 = (long.Parse(str2) + (e.IsSpinUp ? 1 : -1)).ToString();

                    // A prefix that falls to "0" is dropped. For example, "1234" with the caret at
                    // 1 becomes "234" when spun down, with the caret at 0.
                    if (str2.Equals("0"))
                    {
                        i = 0;
                        txt.Text = str.Substring(txt.SelectionStart, str.Length - txt.SelectionStart);
                    }
                    else
                    {
                        i = str2.Length;
                        txt.Text = str2 + str.Substring(txt.SelectionStart, str.Length - txt.SelectionStart);
                    }
                }

                // A prefix spun below zero yields "-1". For example, "05" with the caret at 1
                // becomes "-15", and the whole text is then cleared.
                if (txt.Text.Contains("-"))
                {
                    txt.Text = "";
                }
                txt.SelectionStart = i;
            }
        }

        /// <summary>
        /// Reads a start and end time for EtcCode kind J12, code 002, along with the current time
        /// from the database. A time argument of exactly 5 characters (HH:mm) replaces the database
        /// time. Returns false when the time falls inside the configured window and true outside
        /// it.
        /// </summary>
        public static Boolean mblTranTimeYN(string time)
        {
            string sql = "SELECT IFNULL(Desc1, '00:00') as LimitedStart, IFNULL(Desc2, '00:00') as LimitedEnd, CONVERT(VARCHAR(5),getdate(),108) as NowTime FROM EtcCode WHERE SystemID = 'JX' "
                    + "AND CodeKind = 'J12' AND Code = '002' ";

            // Only the first row of the result is read.
            DataTable dt = Util.Sql.ExecuteData(sql);

            string strLimitedStart = dt.Rows[0]["LimitedStart"].ToString();
            string strLimitedEnd = dt.Rows[0]["LimitedEnd"].ToString();
            string strNowTime = time.Length == 5 ? time : dt.Rows[0]["NowTime"].ToString();

            // Removing the colon turns "HH:mm" into an HHmm number, for example "22:30" into 2230.
            // Values up to 2359 fit in Int16.
            Int16 intLimitedStart = Convert.ToInt16(strLimitedStart.Replace(":", ""));
            Int16 intLimitedEnd = Convert.ToInt16(strLimitedEnd.Replace(":", ""));
            Int16 intNowTime = Convert.ToInt16(strNowTime.Replace(":", ""));

            // A start later than the end means the window crosses midnight. With start 2200 and
            // end 0600, 1200 returns true and 2300 returns false. Times equal to the start or the
            // end count as inside.
            if (intLimitedStart > intLimitedEnd)
            {
                if (intLimitedStart > intNowTime && intNowTime > intLimitedEnd) return true;
                else return false;
            }
            else if (intLimitedStart < intLimitedEnd)
            {
                // For a same-day window the bounds are inclusive. With start 0900 and end 1800,
                // both 0900 and 1800 return false.
                if (intLimitedStart <= intNowTime && intNowTime <= intLimitedEnd) return false;
                else return true;
            }
            else if (intLimitedStart == intLimitedEnd)
            {
                // Equal bounds, including the '00:00' default used when both are null, make only
                // that exact minute return false.
                if (intLimitedStart == intNowTime)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else return true;
        }


        #region 환자차트 메모
        private void rdo07VocGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The VOC kind combo is shown only when a division is selected, but it is rebound on
            // every change in either case.
            cbo07VocKind.Visible = !string.IsNullOrEmpty(GetValue(rdo07VocGubun));
            mfnComboBind(cbo07VocKind, mFv.Setting.T07_VocKind(GetValue(rdo07VocGubun)), "CodeName", "Code");
        }

        #endregion

        private void txt00Birthday1_EditValueChanged(object sender, EventArgs e)
        {
            FncBirthday();
        }

        private void rdo00Birthday1_EditValueChanged(object sender, EventArgs e)
        {
            FncBirthday();
        }

        /// <summary>
        /// Picking a birthday date range clears the typed birthday text. The text handler is
        /// detached during the clear so that FncBirthday does not run because of it.
        /// </summary>
        private void dte00Birthday1Date_DateChanged(object Sender, ucDateTimePicker.DateChangedEventArgs e)
        {
            ucDateTimePicker dte = Sender as ucDateTimePicker;
            txt00Birthday1.EditValueChanged -= new System.EventHandler(this.txt00Birthday1_EditValueChanged);
            txt00Birthday1.Text = "";
            txt00Birthday1.EditValueChanged += new System.EventHandler(this.txt00Birthday1_EditValueChanged);
            // If From ends up after To, the other picker is moved to the date just picked. Both
            // DateChanged handlers are detached during that set so this method is not re-entered
            // by it.
            if (dte00Birthday1DateF.Date > dte00Birthday1DateT.Date)
            {
                dte00Birthday1DateF.DateChanged -= new ucDateTimePicker.EventHandleDateChanged(this.dte00Birthday1Date_DateChanged);
                dte00Birthday1DateT.DateChanged -= new ucDateTimePicker.EventHandleDateChanged(this.dte00Birthday1Date_DateChanged);
                if (dte.Name.Equals("dte00Birthday1DateF"))
                    dte00Birthday1DateT.Date = dte00Birthday1DateF.Date;
                else
                    dte00Birthday1DateF.Date = dte00Birthday1DateT.Date;
                dte00Birthday1DateF.DateChanged += new ucDateTimePicker.EventHandleDateChanged(this.dte00Birthday1Date_DateChanged);
                dte00Birthday1DateT.DateChanged += new ucDateTimePicker.EventHandleDateChanged(this.dte00Birthday1Date_DateChanged);
            }
        }

        #region --< 환자정보 공용 메서드 >--

        /// <summary>
        /// Fills the T02ColorView and T03ColorView cells with the appointment color whose AppColor
        /// Code equals the row's T02Color or T03Color value. When no code matches, the cell keeps
        /// its normal drawing.
        /// </summary>
        private void grdSearchView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;

            Graphics graphics = e.Graphics;
            if (e.Column.FieldName.Contains("T02ColorView"))
            {
                DataRow[] dr = mFv.Setting.AppColor.Select("Code = '" + grdSearchView.GetRowCellValue(e.RowHandle, "T02Color").ToString() + "'");
                if (dr.Length == 0) return;
                // As in the combo drawing, an empty Color becomes 0 and the signed decimal is read
                // as ARGB.
                string strRGB = (dr[0]["Color"].ToString().Equals("") ? "0" : dr[0]["Color"].ToString());
                int i = Convert.ToInt32(strRGB);
                SolidBrush myBrush = new SolidBrush(Color.FromArgb(i));
                graphics.FillRectangle(myBrush, e.Bounds);
            }
            else if (e.Column.FieldName.Contains("T03ColorView"))
            {
                DataRow[] dr = mFv.Setting.AppColor.Select("Code = '" + grdSearchView.GetRowCellValue(e.RowHandle, "T03Color").ToString() + "'");
                if (dr.Length == 0) return;
                string strRGB = (dr[0]["Color"].ToString().Equals("") ? "0" : dr[0]["Color"].ToString());
                int i = Convert.ToInt32(strRGB);
                SolidBrush myBrush = new SolidBrush(Color.FromArgb(i));
                graphics.FillRectangle(myBrush, e.Bounds);
            }
        }

        /// <summary>
        /// Focuses the first row whose cell text equals value. When no row matches, the focus stays
        /// where it was.
        /// </summary>
        private void SetViewFocusedRow(GridView view, string fieldName, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
            {
                if (view.GetRowCellValue(i, fieldName).ToString().Equals(value))
                {
                    view.FocusedRowHandle = i;
                    return;
                }
            }
        }

        #endregion

        #region 거래처
        /// <summary>
        /// Pressing Enter in the user box runs the same search as the search button.
        /// </summary>
        private void txtT09User_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion

        #region --< 환자정보 >--

        private void txt00PName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

            }
        }
        #endregion

        private void btnSMSSendList_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks the navigation and Tab keys as handled, so the view does not act on them itself.
        /// </summary>
        private void grdView_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Right) || (e.KeyCode == Keys.PageUp) || (e.KeyCode == Keys.PageDown) || (e.KeyCode == Keys.Home) || (e.KeyCode == Keys.End) || (e.KeyCode == Keys.Tab)) e.Handled = true;
        }

        private void btnTabClear_Click(object sender, EventArgs e)
        {
            // The selected tab's Tag names its input panel. The panel is found as "pnl" + Tag
            // anywhere under pnlOutput, and ControlInit then resets it.
            string pnlName = Util.IsNull.ToStr(tabMsgGubun.SelectedTabPage.Tag);
            ControlInit(pnlOutput.Controls.Find("pnl" + pnlName, true)[0] as Control);
        }

        private void btnGridClear_Click(object sender, EventArgs e)
        {
            // Clearing only happens when there are result rows. The search is re-checked only if
            // SMSReQueryClear reports success, and the caller's name is passed with it.
            if (grdSearchView.RowCount <= 0) return;

            string pnlName = Util.IsNull.ToStr(tabMsgGubun.SelectedTabPage.Tag);
            if (SMSReQueryClear())
            {
                SearchConditionCheck("btnGridClear_Click");
            }
        }

        #region --< Export Excel >--
        public void FunctionExcel()
        {
            // Export runs only when there are rows and InputDownComment returns true. The file is
            // named "CRM 상세검색_" followed by a yyyyMMddHHmm timestamp.
            if (grdSearchView.RowCount > 0)
            {
                if (Util.Common.InputDownComment("[CRM]상세검색", "E", grdSearchView.RowCount)) Util.GridObjectMgr.FunctionExcel(grdSearch, string.Format("{0}_{1}", "CRM 상세검색", DateTime.Now.ToString("yyyyMMddHHmm")), "");
            }
        }
        #endregion

        #region --< 날짜 US 형식 비교 >--

        private string mfnDateFormat(string strDate, bool mdtype)
        {
            // A date with 8 digits, written either as YYYYMMDD or as YYYY-MM-DD, is reduced to
            // "MM-DD".
            if (strDate.Replace("-", "").Length == 8)
            {
                if (strDate.Length == 8)
                    strDate = strDate.Substring(4, 2) + "-" + strDate.Substring(6, 2);
                else
                    strDate = strDate.Substring(5, 5);
            }

            // With mdtype set, the value must have exactly 4 digits once dashes are removed, and
            // it becomes "MM월DD일". Otherwise the result is "". Without mdtype the value is
            // returned as the first step left it.
            if (mdtype)
            {
                if (!(strDate.Replace("-", "").Length == 4)) return "";
                strDate = strDate.Substring(0, 2) + "월" + strDate.Substring(3, 2) + "일";
            }
            return strDate;
        }

        /// <summary>
        /// DateTime -> ###시##분
        /// </summary>
        private string mfnTimeFormat(string astrTime)
        {
            // Input without a colon gives "". Otherwise the hour is put on a 12-hour clock: 0
            // becomes 오전12, 12 stays 오후12, and 13 becomes 오후1. So "14:05" becomes "오후2시05분".
            if (!astrTime.Contains(":")) return "";

            string strAmPm = "";
            int t = Convert.ToInt32(astrTime.Split(':')[0]);
            if (t == 12) strAmPm = "오후" + t.ToString();
            else if (t > 12) strAmPm = "오후" + (t - 12).ToString();
            else if (t == 0) strAmPm = "오전" + (12).ToString();
            else strAmPm = "오전" + t.ToString();
            strAmPm += "시" + astrTime.Split(':')[1] + "분";
            return strAmPm;
        }

        private string mfnDayOfWeek(string strDate)
        {
            if (strDate.Equals("")) return "";
            DateTime oDate;
            string strDayOfWeek;
            string strCtxDayOfWeek;

            // Any text Convert.ToDateTime accepts is used. DayOfWeek.ToString("d") gives the
            // enum's number, with 0 for Sunday through 6 for Saturday, and that number picks the
            // bracketed Korean day name.
            oDate = Convert.ToDateTime(strDate);

            oDate = oDate.Date;
            strDayOfWeek = oDate.DayOfWeek.ToString("d");

            strCtxDayOfWeek = "";
            switch (strDayOfWeek)
            {
                case "0":
                    strCtxDayOfWeek = "(일)";
                    break;
                case "1":
                    strCtxDayOfWeek = "(월)";
                    break;
                case "2":
                    strCtxDayOfWeek = "(화)";
                    break;
                case "3":
                    strCtxDayOfWeek = "(수)";
                    break;
                case "4":
                    strCtxDayOfWeek = "(목)";
                    break;
                case "5":
                    strCtxDayOfWeek = "(금)";
                    break;
                case "6":
                    strCtxDayOfWeek = "(토)";
                    break;
            }

            return strCtxDayOfWeek;
        }

        /// <summary>
        /// Accepts trimmed input of 8 characters (yyyyMMdd) or 10 characters (yyyy-MM-dd). In the
        /// 10-character form the characters at positions 4 and 7 are skipped whatever they are.
        /// type true gives yyyy-MM-dd, false gives yyyy년MM월dd일, and any other length gives "".
        /// </summary>
        private string GetDateType(string date, bool type)
        {
            string Return = date.Trim();

            if (Return.Length == 8)
            {
                if (type)
                {
                    Return = Return.Substring(0, 4) + "-" + Return.Substring(4, 2) + "-" + Return.Substring(6, 2);
                }
                else
                {
                    Return = Return.Substring(0, 4) + "년" + Return.Substring(4, 2) + "월" + Return.Substring(6, 2) + "일";
                }
            }
            else if (Return.Length == 10)
            {
                if (type)
                {
                    Return = Return.Substring(0, 4) + "-" + Return.Substring(5, 2) + "-" + Return.Substring(8, 2);
                }
                else
                {
                    Return = Return.Substring(0, 4) + "년" + Return.Substring(5, 2) + "월" + Return.Substring(8, 2) + "일";
                }
            }
            else Return = "";

            return Return;

        }
        #endregion
        
        //치료코드 리스트 불러오기
        private void LoadTXSetting()
        {
            // Selects the active treatment codes for one doctor. The parentheses make the row
            // qualify by Gubun 'M' or by one of the two listed codes, and UseYn = 'Y' is required
            // in both cases. Rows come back in Sort order.
            string sSql = @"SELECT Code, CodeName 
FROM TxSetting a
 WHERE a.DoctorID = @DoctorID 
 AND (a.Gubun = 'M' 
 OR  Code IN('1000', '0810') )
 AND UseYn = 'Y' 
 ORDER BY Sort;   ";
            List<MySqlParameter> param = new List<MySqlParameter>();
            // An empty doctor selection is sent as "Default", so the query still runs against the
            // settings stored under that ID.
            param.Add(new MySqlParameter("@DoctorID", (ucDoctorCombo1.SearchCode == "" ? "Default" : ucDoctorCombo1.SearchCode)));
            DataTable dt = Util.Sql.ExecuteData(sSql, param);
            cboTreatCode.DTComboBind(dt, "Code", "CodeName");
            dt.Dispose();

            // The selection handler is attached to cboTreatCode after it has been bound to the
            // codes.
            cboTreatCode.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(CboTreatCode_DTComboSelectedValue);
        }

    }

}
