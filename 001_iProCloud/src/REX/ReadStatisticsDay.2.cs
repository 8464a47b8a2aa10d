/*
 * Drives the daily settlement screen: it fills the top-7 category bar chart and the income grid
 * and opens popups to edit income and expense entries. It also saves, closes and reopens the desk
 * cash ledger, recomputes the closing cash figure, switches chart styles and collapses panels as
 * the form width changes. The date on ucCalStatics feeds every label, query parameter and popup.
 * Most handlers finish by calling mfnCommonOpen, so edits, saves, closes, cancels and date changes
 * all funnel into that one method. mDTINReceiptDetail holds the unfiltered income rows,
 * mbolOpenChk blocks recalculation and mstrGraphSizeMode records the current layout.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using iProCloud.iProControl;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MySql.Data.MySqlClient;
using iProCloud.Receipt;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;

namespace iProCloud.REX
{
    public partial class ReadStatisticsDay : XtraForm
    {
        /// <summary>
        /// 수납구분 차트 바인딩
        /// </summary>
        private void mfnGubunReceiptChartBind()
        {
            // Builds a two-column table, GUBUN text and PRICE int, that becomes the bar chart's
            // data source; its columns must match the XValueMember and YValueMembers names set
            // below.
            DataTable dtGubunReceipt = new DataTable();
            dtGubunReceipt.Columns.Clear();
            dtGubunReceipt.Columns.Add("GUBUN", typeof(string));
            dtGubunReceipt.Columns.Add("PRICE", typeof(int));
            dtGubunReceipt.Rows.Clear();

            // The category grid's source is cast straight to DataTable. When it is null the loop
            // is skipped and the chart binds to an empty table.
            var dtReceiptGubun = (DataTable)grdReceiptGubun.DataSource;
            if (dtReceiptGubun != null)
            {
                foreach (DataRow dr in dtReceiptGubun.Rows)
                {
                    // The row labelled 합계 is the summary row and is left out of the chart so it
                    // does not show up as a bar.
                    if (dr[0].ToString() != "합계")
                    {
                        // A row is added only while Count is 0 to 6, so at most seven rows go in.
                        // When an eighth non-summary row arrives, Count is 7 and the loop breaks.
                        // Rows are taken in source order and are not sorted here, so "TOP 7"
                        // depends on the grid data already being ordered.
                        if (dtGubunReceipt.Rows.Count > 6) break;
                        else
                            dtGubunReceipt.Rows.Add(dr[0], dr[1]);
                    }
                }
            }
            // The title uses the calendar's date, so it shows the chosen day rather than the
            // current day.
            chartBarGubunReceipt.Titles[0].Text = ucCalStatics.Date.ToString("yyyy년MM월dd일") + " 수납구분별 TOP 7";
            chartBarGubunReceipt.DataSource = dtGubunReceipt;
            chartBarGubunReceipt.DataBind();
            chartBarGubunReceipt.Series[0].XValueMember = "GUBUN";
            chartBarGubunReceipt.Series[0].YValueMembers = "PRICE";
            // Y-axis labels use a thousands separator with the 원 suffix, e.g. 1234567 shows as
            // 1,234,567원.
            chartBarGubunReceipt.ChartAreas[0].AxisY.LabelStyle.Format = "{#,##0}원";

        }


        /// <summary>
        /// 수입내역 그리드 '0' 수납금액 제외하고 보기
        /// </summary>
        private void mfngrdInReceiptDetailBind()
        {
            // Decides whether the income grid shows every row or only rows with a nonzero amount.
            if (ChkZeroReceipt.Checked)
            {

                // Keeps a row if any of the cash, card or online amounts is nonzero, sorted by
                // InAddDate. A row with 0, 5000, 0 is kept; a row with 0, 0, 0 is dropped.
                var resultRow = mDTINReceiptDetail.Select("InCashPrice <> 0 OR InCardPrice <> 0 OR InOnlinePrice <> 0", "InAddDate");
                // Clone copies only the schema, so the matching rows are imported one by one into
                // a separate table and mDTINReceiptDetail stays intact for the unfiltered view.
                DataTable dtScoket = mDTINReceiptDetail.Clone();
                for (int i = 0; i < resultRow.Length; i++)
                {
                    dtScoket.ImportRow(resultRow[i]);
                }
                grdInReceiptDetail.DataSource = dtScoket;
            }
            else
            {
                // Unchecked, the grid binds the full table directly, in its own row order and
                // without the InAddDate sort.
                grdInReceiptDetail.DataSource = mDTINReceiptDetail;
            }

        }



        /// <summary>
        /// 선택한 날짜 변경 시
        /// </summary>
        private void CalStatics_DTDateChanged(object sender, iProCloud.iProControl.ucCalendar.CalendarEventArgs e)
        {
            // Every section header is rewritten for the newly picked date before the data is
            // reopened.
            lblToday0.Text = e.SelectedDate.ToString("yyyy년MM월dd일 결산액");
            lblToday1.Text = e.SelectedDate.ToString("yyyy년MM월dd일") + " 데스크 현금 장부";
            lblToday2.Text = e.SelectedDate.ToString("yyyy년MM월dd일") + " 수입(진료비수납,기타수입) 내역";
            lblToday3.Text = e.SelectedDate.ToString("yyyy년MM월dd일") + " 지출 내역";
            labelControl59.ToolTip = e.SelectedDate.ToString("yyyy년MM월dd일") + "이전 마지막 일자에 마감한 현금 잔액을 표시(수정 가능)";

            mfnCommonOpen();
        }

        //수입 내역
        private void grdInReceiptDetailView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row indicators show 1-based numbers for data rows. Negative handles, which are not
            // data rows, keep their default text.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        //지출 내역
        private void grdOutReceiptDetailView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        #region . 수입 및 지출 

        //기타수입/지출 항목 설정
        private void btnEtcSubjectSetting_Click(object sender, EventArgs e)
        {
            // The subject setup dialog is modal, and nothing on this screen is refreshed after it
            // closes.
            PopEtcSubject popEtcSubject = new PopEtcSubject();
            popEtcSubject.StartPosition = FormStartPosition.CenterParent;
            popEtcSubject.ShowDialog(this);
        }

        //기타수입 항목 등록
        private void BtnEtcReceiptIn_Click(object sender, EventArgs e)
        {
            mfnPopEtcReceiptInOut("I");
        }

        //기타지출 항목 등록
        private void BtnEtcReceiptOut_Click(object sender, EventArgs e)
        {
            mfnPopEtcReceiptInOut("O");
        }

        /// <summary>
        /// 기타수입/지출 입력창 Open
        /// </summary>
        /// <param name="astrInOut">수입I/지출O</param>
        private void mfnPopEtcReceiptInOut(string astrInOut)
        {
            // Passes the date with DateTime's default ToString format, not the "yyyyMMdd" form
            // used elsewhere in this form.
            PopEtcReceiptInOut popEtcReceiptInOut = new PopEtcReceiptInOut(astrInOut, ucCalStatics.Date.ToString());
            popEtcReceiptInOut.StartPosition = FormStartPosition.CenterParent;
            popEtcReceiptInOut.ShowDialog(this);
            mfnCommonOpen();
        }

        /// <summary>
        /// 수입관련 DoubleClick 처리. 진료비수납/ 기타수입
        /// </summary>
        private void grdInReceiptDetail_DoubleClick(object sender, EventArgs e)
        {
            // Hit-tests the current mouse position so that double-clicks on headers or empty grid
            // space (RowHandle below 0) open nothing.
            GridHitInfo hit = grdInReceiptDetailView.CalcHitInfo(grdInReceiptDetail.PointToClient(Control.MousePosition));
            if (hit.RowHandle < 0)
                return;

            if (grdInReceiptDetailView.RowCount < 1) return;

            // Both Gubun and ReceiptID must be present on the focused row, even for the path that
            // reads the ID column.
            if (grdInReceiptDetailView.GetFocusedRowCellValue("Gubun") == null ||
                    grdInReceiptDetailView.GetFocusedRowCellValue("ReceiptID") == null)
                return;

            string mstrGubun = grdInReceiptDetailView.GetFocusedRowCellValue("Gubun").ToString();

            // Gubun "1" opens the receipt detail by patient ID, and Gubun "3" opens the
            // other-income editor by ReceiptID. Any other Gubun value does nothing.
            if (mstrGubun == "1")   //진료비 수납
            {
                using (CreateDetailReceipt createReceipt = new CreateDetailReceipt(grdInReceiptDetailView.GetFocusedRowCellValue("ID").ToString(), ucCalStatics.Date.ToString("yyyyMMdd"), ""))
                {
                    // The form's DialogResult is checked before it is shown. If it is already
                    // Cancel after construction, the form is never displayed and no refresh
                    // follows.
                    if (createReceipt.DialogResult == DialogResult.Cancel)
                        return;

                    createReceipt.StartPosition = FormStartPosition.CenterParent;
                    createReceipt.ShowDialog();

                    mfnCommonOpen();
                }
            }
            else if (mstrGubun == "3") //기타 수입
            {
                string mstrEtcKey = grdInReceiptDetailView.GetFocusedRowCellValue("ReceiptID").ToString();
                // The two-argument overload edits an existing entry, unlike the one-argument
                // overload, which creates one.
                mfnPopEtcReceiptInOut(mstrEtcKey, "I");
            }
        }

        /// <summary>
        /// 기타수입/지출 업데이트. 수정 및 삭제
        /// </summary>
        /// <param name="astrEtcID">기타수입/지출 키</param>
        /// <param name="astrInOut">수입I/지출O</param>
        private void mfnPopEtcReceiptInOut(string astrEtcID, string astrInOut)
        {
            // Opens the editor for an existing entry by key and direction, then reopens the screen
            // so any change or deletion appears.
            PopEtcReceiptInOut popEtcReceiptInOut = new PopEtcReceiptInOut(astrEtcID, astrInOut, "");
            popEtcReceiptInOut.StartPosition = FormStartPosition.CenterParent;
            popEtcReceiptInOut.ShowDialog(this);

            mfnCommonOpen();
        }

        //환자정보 보내기
        private void grdInReceiptDetailView_Click(object sender, EventArgs e)
        {
            // A single click forwards the focused row's ID to the main form through ICommon.
            // Program.MainForm must implement ICommon or the cast throws.
            if (grdInReceiptDetailView.RowCount < 1) return;

            if (grdInReceiptDetailView.GetFocusedRowCellValue("Gubun") == null)
            {
                return;
            }

            ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdInReceiptDetailView.GetFocusedRowCellValue("ID").ToString());
        }

        /// <summary>
        /// On the expense grid, a row with an EtcID sends an empty string to the main form instead
        /// of a row value.
        /// </summary>
        private void grdOutReceiptDetailView_Click(object sender, EventArgs e)
        {
            if (grdOutReceiptDetailView.RowCount < 1) return;

            if (grdOutReceiptDetailView.GetFocusedRowCellValue("EtcID") == null)
            {
                return;
            }

            ((ICommon)Program.MainForm).SendSearchedPatientInfo("");
        }

        /// <summary>
        /// 지출관련 DoubleClick 처리. 기타지출
        /// </summary>
        private void grdOutReceiptDetail_DoubleClick(object sender, EventArgs e)
        {
            // Same hit-test guard as the income grid: only a double-click on a real row opens the
            // editor.
            GridHitInfo hit = grdOutReceiptDetailView.CalcHitInfo(grdOutReceiptDetail.PointToClient(Control.MousePosition));
            if (hit.RowHandle < 0)
                return;

            if (grdOutReceiptDetailView.RowCount < 1) return;
            
            if (grdOutReceiptDetailView.GetFocusedRowCellValue("EtcID") == null)
                return;
            
            // Expense rows are always edited as other expenses ("O"), keyed by EtcID.
            string mstrEtcKey = grdOutReceiptDetailView.GetFocusedRowCellValue("EtcID").ToString();

            //기타 지출
            mfnPopEtcReceiptInOut(mstrEtcKey, "O");
        }

        #endregion

        #region 데스크 현금장부

        /// <summary>
        /// 데스크 현금장부/결산액 중간저장
        /// </summary>
        private void btnDeskCashSave_Click(object sender, EventArgs e)
        {
            if (ucCalStatics.Date.ToString("yyyyMMdd") == "")
            {
                iProMessageBox.Show("날짜 선택이 되어있지 않습니다. 다시 조회하시길 바랍니다.");
                return;
            }

            // Amounts have their thousands separators stripped before binding. For an interim
            // save, iClosePrice and iIOPrice carry only a Decimal type and no value, and
            // iCloseFlag "N" marks the record as not closed.
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>(){new MySqlParameter("@iCloseDate", ucCalStatics.Date.ToString("yyyyMMdd"))
                                                                        , new MySqlParameter("@iInitPrice", Sheet3InitPrice.Text.Replace(",","").ToString())
                                                                        , new MySqlParameter("@iOutPrice", Sheet3OutPrice.Text.Replace(",", "").ToString())
                                                                        , new MySqlParameter("@iCloseMemo", Sheet3CloseMemo.Text)
                                                                        , new MySqlParameter("@iClosePrice", MySqlDbType.Decimal) 
                                                                        , new MySqlParameter("@iIOPrice", MySqlDbType.Decimal)
                                                                        , new MySqlParameter("@iUserId", LoginInfo.UserID)
                                                                        , new MySqlParameter("@iCloseFlag", "N")
                                                                        };

            // Operation "A" under this form's Name is shared with the close button; only the
            // parameters differ. A positive result means success and -2 means the date is already
            // closed.
            int iRet = _dBStatistics.ExecuteNonQuery(this.Name, "A", sqlParameter);

            if (iRet > 0)
            {
                iProMessageBox.Show("데스크 현금장부 중간 저장되었습니다." + Environment.NewLine + "오늘 데스크 마감하시려면 아래의 마감버튼을 눌러주셔야 합니다."
                    ,""
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.None
                    , MessageBoxDefaultButton.Button2
                    , -1
                    , -1);
            }
            else
            {
                if (iRet == -2)
                {
                    iProMessageBox.Show(ucCalStatics.Date.ToString("yyyy년MM월dd일") + "은 이미 마감되어 중간저장 하실수 없습니다.");
                }
                else
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
                }
            }

            // The screen is reopened whatever the outcome, so the ledger always shows what the
            // database holds afterwards.
            mfnCommonOpen();
        }

        /// <summary>
        /// 데스크 현금장부/결산액 마감
        /// </summary>
        private void btnDeskCashClose_Click(object sender, EventArgs e)
        {
            // Closing, unlike an interim save, also requires the STATISTICS permission.
            if (ucCalStatics.Date.ToString("yyyyMMdd") == "")
            {
                iProMessageBox.Show("날짜 선택이 되어있지 않습니다. 다시 조회하시길 바랍니다.");
                return;
            }
            else if (!VariableMgr.REXAuthor.STATISTICS)
            {
                iProMessageBox.Show("로그인하신 ID에 결산장부 현금마감 권한이 부여되어 있지 않습니다."
                                   + Environment.NewLine + "권한이 부여된 ID만 마감 및 취소가 가능합니다.");
                return;
            }

            // The confirmation defaults to the second button, so pressing Enter does not close the
            // ledger by accident.
            if (iProMessageBox.Show(ucCalStatics.Date.ToString("yyyy년MM월dd일") + " 데스크 현금장부 마감 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.None,MessageBoxDefaultButton.Button2, -1, -1) != DialogResult.OK)
            {
                return;
            }

            // Unlike the interim save, this sends the computed closing and income amounts and sets
            // iCloseFlag to "Y".
            List<MySqlParameter> sqlParameter = new List<MySqlParameter>(){new MySqlParameter("@iCloseDate", ucCalStatics.Date.ToString("yyyyMMdd"))
                                                                        , new MySqlParameter("@iInitPrice", Sheet3InitPrice.Text.Replace(",","").ToString())
                                                                        , new MySqlParameter("@iOutPrice", Sheet3OutPrice.Text.Replace(",", "").ToString())
                                                                        , new MySqlParameter("@iCloseMemo", Sheet3CloseMemo.Text)
                                                                        , new MySqlParameter("@iClosePrice", Sheet3ClosePrice.Text.Replace(",", "").ToString())
                                                                        , new MySqlParameter("@iIOPrice", Sheet3IOPrice.Text.Replace(",", "").ToString())
                                                                        , new MySqlParameter("@iUserId", LoginInfo.UserID)
                                                                        , new MySqlParameter("@iCloseFlag", "Y")
                                                                        };

            int iRet = _dBStatistics.ExecuteNonQuery(this.Name, "A", sqlParameter);

            if (iRet > 0)
            {
                iProMessageBox.Show("데스크 현금장부 마감되었습니다.");
            }
            else
            {
                // -2 from operation "A" means the date was already closed.
                if (iRet == -2)
                {
                    iProMessageBox.Show(ucCalStatics.Date.ToString("yyyy년MM월dd일") + "은 이미 마감되어 진행하실수 없습니다.");
                }
                else
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
                }
            }

            mfnCommonOpen();
        }

        /// <summary>
        /// 데스크 현금장부/결산액 마감 후 일정시간 전까지는 Cancel해서 수정가능
        /// </summary>
        private void btnDeskCashCloseAfter_Click(object sender, EventArgs e)
        {
            if (ucCalStatics.Date.ToString("yyyyMMdd") == "")
            {
                iProMessageBox.Show("날짜 선택이 되어있지 않습니다. 다시 조회하시길 바랍니다.");
                return;
            }
            else if (!VariableMgr.REXAuthor.STATISTICS)
            {
                iProMessageBox.Show("로그인하신 ID에 결산장부 현금마감 권한이 부여되어 있지 않습니다."
                                   + Environment.NewLine + "권한이 부여된 ID만 마감 및 취소가 가능합니다.");
                return;
            }

            // Cancelling a close needs the same permission and confirmation as closing.
            if (iProMessageBox.Show(ucCalStatics.Date.ToString("yyyy년MM월dd일") + " 데스크 현금장부 마감을 취소하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1) != DialogResult.OK)
            {
                return;
            }

            List<MySqlParameter> sqlParameter = new List<MySqlParameter>(){new MySqlParameter("@iCloseDate", ucCalStatics.Date.ToString("yyyyMMdd"))
                                                                        , new MySqlParameter("@iUserId", LoginInfo.UserID)
                                                                        };

            // Operation "D" needs only the date and user. Here -2 means the date is not currently
            // closed, e.g. it was already reopened from another seat.
            int iRet = _dBStatistics.ExecuteNonQuery(this.Name, "D", sqlParameter);

            if (iRet > 0)
                iProMessageBox.Show("데스크 현금장부 마감 취소되었습니다.");
            else if (iRet == -2)
                iProMessageBox.Show("마감된 날짜가 아닙니다.(다른자리에서 마감취소등의 이유)");
            else
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);

            mfnCommonOpen();
        }

        //전일 시재잔액 Click시 원래값 체크
        private void Sheet3InitPrice_Click(object sender, EventArgs e)
        {
            // Tag works as a per-visit flag. The first click after entering selects all the text
            // and marks Tag, so later clicks during that visit can place the caret normally. Leave
            // clears the flag.
            if (Sheet3InitPrice.Tag == null || Sheet3InitPrice.Tag.ToString() == "")
            {
                Sheet3InitPrice.SelectAll();
                Sheet3InitPrice.Tag = "선택";
            }
        }

        //기타 내부거래 Click시 원래값 체크
        private void Sheet3OutPrice_Click(object sender, EventArgs e)
        {
            if (Sheet3OutPrice.Tag == null || Sheet3OutPrice.Tag.ToString() == "")
            {
                Sheet3OutPrice.SelectAll();
                Sheet3OutPrice.Tag = "선택";
            }
        }

        //전일 시재잔액 KeyDown
        private void Sheet3InitPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Once Text is longer than 10 characters, counting any commas shown, only Back,
            // Delete, Up, Down, Right and Left still go through; every other key is suppressed.
            // Below that length nothing is suppressed.
            if (Sheet3InitPrice.Text.Length > 10)
            {
                if (!(e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Right) || e.KeyCode == Keys.Left)
                {
                    e.SuppressKeyPress = false;
                }
                else
                {
                    e.SuppressKeyPress = true;
                }
            }
        }

        //기타 내부거래 KeyDown
        private void Sheet3OutPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Same length cap and allowed keys as the previous-balance field.
            if (Sheet3OutPrice.Text.Length > 10)
            {
                if (!(e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Right) || e.KeyCode == Keys.Left)
                {
                    e.SuppressKeyPress = false;
                }
                else
                {
                    e.SuppressKeyPress = true;
                }
            }
        }

        //전일 시재잔액 Leave
        private void Sheet3InitPrice_Leave(object sender, EventArgs e)
        {
            // Clearing Tag makes the next click after returning to the field select all of its
            // text again.
            Sheet3InitPrice.Tag = null;
        }

        //기타 내부거래 Leave
        private void Sheet3OutPrice_Leave(object sender, EventArgs e)
        {
            Sheet3OutPrice.Tag = null;
        }

        /// <summary>
        /// 결산금액 계산
        /// </summary>
        private void mfnSheet3ClosePrice()
        {
            // Skipped while mbolOpenChk is set, so no recalculation runs in that state.
            if (mbolOpenChk) return;

            Sheet3ClosePrice.Text = Convert.ToString(Convert.ToDouble(Sheet3InitPrice.Text) + Convert.ToDouble(Sheet3IOPrice.Text) - Convert.ToDouble(Sheet3OutPrice.Text));
        }

        //전일 시재잔액 금액 변경 시
        private void Sheet3InitPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the previous balance recomputes the closing amount immediately.
            mfnSheet3ClosePrice();
        }

        //기타 내부거래 금액 변경 시
        private void Sheet3OutPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the internal-transfer amount recomputes the closing amount immediately.
            mfnSheet3ClosePrice();
        }


        #endregion

        #region 차트
        /// <summary>
        /// Line/Bar 차트 분류 시 이벤트
        /// </summary>
        private void rdoLines_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves all the chart-type radios. CheckedChanged fires on both the
            // unchecked and the checked button, and only the newly checked one acts.
            RadioButton ChkRd = sender as RadioButton;

            if (ChkRd.Checked)
            {
                mfnChartViewTypeChange(ChkRd.Name.ToString());
            }
        }

        /// <summary>
        /// 주간 추이 차트 종류 변경 . Line/Bar 선택
        /// </summary>
        /// <param name="astrViewType"></param>
        private void mfnChartViewTypeChange(string astrViewType)
        {
            // Chooses the style by the radio's control Name. Only the two series at index 0 and 1
            // change. "rdoAreas" leaves their types as they are.
            if (astrViewType == "rdoLines")
            {
                chartLine.Series[0].ChartType = SeriesChartType.Line;
                chartLine.Series[1].ChartType = SeriesChartType.Line;
            }
            else if (astrViewType == "rdoAreas")
            {
            }
            else if (astrViewType == "rdoBar")
            {
                chartLine.Series[0].ChartType = SeriesChartType.Column;
                chartLine.Series[1].ChartType = SeriesChartType.Column;
            }
        }
        #endregion

        /// <summary>
        /// 0원 제외하고 보기
        /// </summary>
        private void ChkZeroReceipt_CheckedChanged(object sender, EventArgs e)
        {
            // Re-filters the income grid from the stored full table; no new query is run.
            mfngrdInReceiptDetailBind();
        }


        private void ChkLabelVisible_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 데스크 현금장부/결산액 현금마감 이력보기
        /// </summary>
        private void btnPopDeskCashCloseList_Click(object sender, EventArgs e)
        {
            // The history popup is disposed as soon as its modal dialog closes.
            using (PopDeskCashCloseList popDeskCashCloseList = new PopDeskCashCloseList())
            {
                popDeskCashCloseList.StartPosition = FormStartPosition.CenterParent;
                popDeskCashCloseList.ShowDialog(this);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The print popup gets the selected day and the current zero-amount filter, so
            // printing matches what the grid shows.
            PopStastisticsPrintSelectDay popStastisticsPrintSelectDay = new PopStastisticsPrintSelectDay(ucCalStatics.Date.ToString("yyyyMMdd"),
                                                                                                         ChkZeroReceipt.Checked,"");
            popStastisticsPrintSelectDay.StartPosition = FormStartPosition.CenterParent;
            popStastisticsPrintSelectDay.ShowDialog(this);
        }

        /// <summary>
        /// 폼창의 넓이가 적을 시 Control Panel 숨김처리
        /// </summary>
        private void ReadStatisticsDay_Resize(object sender, EventArgs e)
        {
            // Widths above 1620 give Full, 1421 to 1620 give Single, and 1420 or less gives None;
            // e.g. 1500 gives Single. Comparing with mstrGraphSizeMode means panels are reset only
            // when the mode changes, not on every resize event. A SplitContainer collapses only
            // one panel at a time, so setting Panel2Collapsed in the wider modes also brings back
            // a Panel1 collapsed in None.
            if (this.Size.Width > 1620 && mstrGraphSizeMode != GraphSizeMode.Full)
            {
                splitContainerExpend.Panel2Collapsed = true;
                splitContainerALL.Panel2Collapsed = false;

                mstrGraphSizeMode = GraphSizeMode.Full;
            }
            else if (this.Size.Width <= 1620 && this.Size.Width > 1420 && mstrGraphSizeMode != GraphSizeMode.Single)
            {
                splitContainerExpend.Panel2Collapsed = true;

                splitContainerALL.Panel2Collapsed = true;

                mstrGraphSizeMode = GraphSizeMode.Single;
            }
            else if (this.Size.Width <= 1420 && mstrGraphSizeMode != GraphSizeMode.None)
            {
                splitContainerExpend.Panel1Collapsed = true;

                mstrGraphSizeMode = GraphSizeMode.None;
            }
        }

        private void mfnGraphViewSize(string astrSizeMode)
        {
        }


        //전공의 페이 표시 체크박스
        private void chkHealthApp1_CheckedChanged(object sender, EventArgs e)
        {
            // Changing this checkbox reopens all data for the current date.
            mfnCommonOpen();
        }

        //기준일 Changed
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Reopens the screen for whatever date the calendar currently holds.
            mfnCommonOpen();
        }

        /// <summary>
        /// 폼창이 다 로드된 후 Resize 이벤트 바인딩
        /// </summary>
        private void ReadStatisticsDay_Shown(object sender, EventArgs e)
        {
            // Resize is attached only after the form is shown, so the width rules run once it is
            // visible. The date field, if not blank, is parsed with the current culture; otherwise
            // the calendar is set to today.
            this.Resize += new System.EventHandler(ReadStatisticsDay_Resize);
            if (!string.IsNullOrWhiteSpace(date)) ucCalStatics.Date = Convert.ToDateTime(date);
            else ucCalStatics.Date = DateTime.Today;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
